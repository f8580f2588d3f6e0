// Stand-in: the native C++ runtime, STL and Boost types that the decompiled monitor reaches by
// pointer offsets, declared in its own form (empty structs of a fixed size, sized for 64 bits).
using System.Runtime.InteropServices;

namespace boost
{
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct void_weak_ptr_variant
    {
        [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct has_fallback_type_ { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct void_shared_ptr_variant { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct optional_WindowInfo { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct optional_SolutionInfo { }
    [StructLayout(LayoutKind.Sequential, Size = 60)] internal struct optional_EnvironmentInfo { }
    [StructLayout(LayoutKind.Sequential, Size = 60)] internal struct optional_ProjectInfo { }
    [StructLayout(LayoutKind.Sequential, Size = 92)] internal struct optional_DocumentInfo { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct optional_RelativePath { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct bad_weak_ptr { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct false_type { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct function_output_iterator_does_nothing
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct output_proxy { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct shared_ptr_int { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct shared_ptr_signal_impl { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct shared_ptr_invocation_state { }
    [StructLayout(LayoutKind.Sequential, Size = 2)] internal struct optional_void_type { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct aligned_storage_120_4 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct shared_ptr_connection_body { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct shared_ptr_grouped_list { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct shared_ptr_optional_last_value_void { }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct function_void { }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct function0_void { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct optional_int { }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct function_base { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct weak_ptr_void { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct scoped_ptr_foreign_weak_ptr_impl_base { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct optional_uint { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct arg_1 { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct arg_2 { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct arg_3 { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct arg_4 { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct arg_5 { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct arg_6 { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct arg_7 { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct arg_8 { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct arg_9 { }
}
namespace boost._bi
{
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct value_AppController_ptr { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct bind_t_mf0_AppController { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct list1_value_AppController_ptr { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct storage1_value_AppController_ptr { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct list0 { }
}
namespace boost._mfi
{
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct mf0_AppController { }
}
namespace boost.algorithm
{
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct is_equal { }
}
namespace boost.detail
{
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct sp_counted_impl_p_connection_body { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct addr_impl_ref_bind_t { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct addr_impl_ref_mf0 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct sp_counted_impl_p_int { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct sp_any_pointer { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct sp_counted_base { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct weak_count { }
}
namespace boost.detail.aligned_storage
{
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct aligned_storage_imp_120_4 { }
}
namespace boost.detail.function
{
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct basic_vtable0_void { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct function_buffer { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct function_obj_tag { }
    internal enum functor_manager_operation_type { clone_functor_tag, move_functor_tag, destroy_functor_tag, check_functor_type_tag, get_functor_type_tag }
}
namespace boost.detail.variant
{
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct apply_visitor_unrolled { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct copy_into { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct destroyer { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct visitation_impl_step_end { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct go { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct gp { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct backup_holder_weak_ptr_void { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct backup_holder_foreign_void_weak_ptr { }
}
namespace boost.io
{
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct bad_format_string { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct format_error { }
}
namespace boost.mpl
{
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct false_ { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct true_ { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct int_20 { }
}
namespace boost.multi_index.detail
{
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct scope_guard_impl_base { }
}
namespace boost.optional_detail
{
    [StructLayout(LayoutKind.Sequential, Size = 60)] internal struct optional_base_ProjectInfo { }
    [StructLayout(LayoutKind.Sequential, Size = 92)] internal struct optional_base_DocumentInfo { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct optional_base_SolutionInfo { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct optional_base_WindowInfo { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct optional_base_RelativePath { }
    [StructLayout(LayoutKind.Sequential, Size = 60)] internal struct optional_base_EnvironmentInfo { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct aligned_storage_ProjectInfo { }
    [StructLayout(LayoutKind.Sequential, Size = 88)] internal struct aligned_storage_DocumentInfo { }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct aligned_storage_SolutionInfo { }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct aligned_storage_WindowInfo { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct aligned_storage_EnvironmentInfo { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct aligned_storage_RelativePath { }
    [StructLayout(LayoutKind.Sequential, Size = 2)] internal struct optional_base_void_type { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct optional_base_int { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct optional_base_uint { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct aligned_storage_uint { }
}
namespace boost.signals2
{
    [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct critical_section { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct optional_last_value_void { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct signal_void { }
    [StructLayout(LayoutKind.Sequential, Size = 52)] internal struct slot_void { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct expired_slot { }
    [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct mutex { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct slot_base { }
}
namespace boost.signals2.detail
{
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct does_nothing { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct group_key_less_int { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct signal_impl_void
    {
        [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct invocation_janitor { }
        [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct invocation_state { }
        [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct slot_invoker { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct slot_call_iterator_cache_void_type { }
    [StructLayout(LayoutKind.Sequential, Size = 132)] internal struct auto_buffer_void_shared_ptr_variant
    {
        [StructLayout(LayoutKind.Sequential, Size = 132)] internal struct members_type { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct grouped_list_connection_body { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct unique_lock_mutex { }
    [StructLayout(LayoutKind.Sequential, Size = 112)] internal struct connection_body_void { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct foreign_void_weak_ptr { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct foreign_weak_ptr_impl_base { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct tracked_objects_visitor { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct value_tag { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct void_type { }
}
namespace msclr.interop.details
{
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct char_buffer_char { }
}
namespace std
{
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Bool_struct { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Container_base0 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _Exception_ptr { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Iterator_base0 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _Iterator_base12 { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Nonscalar_ptr_iterator_tag { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _String_const_iterator_wchar_t { }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct wstring { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct allocator_wchar_t { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct vector_FileName { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _Vector_val_FileName { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct allocator_FileName { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _String_val_wchar_t { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _List_iterator_shared_ptr_connection_body { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _Tree_const_iterator_group_map { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _List_const_iterator_shared_ptr_connection_body { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct less_int { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct map_group_key_list_iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct list_shared_ptr_connection_body { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct _Tree_group_map { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct pair_slot_meta_group_optional_int { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ev { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct vector_void_weak_ptr_variant { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct exception { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _List_val_shared_ptr_connection_body { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct _List_nod_shared_ptr_connection_body
    {
        [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _Node { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct _Tree_val_group_map { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _List_unchecked_const_iterator_shared_ptr_connection_body { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct allocator_shared_ptr_connection_body { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _Vector_val_void_weak_ptr_variant { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct allocator_void_shared_ptr_variant { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct allocator_list_node_shared_ptr_connection_body { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct allocator_pair_const_group_key_list_iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _Tree_iterator_group_map { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct allocator_tree_node_group_map { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct _Tree_nod_group_map
    {
        [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct _Node { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct pair_const_group_key_list_iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct fs { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _Tree_unchecked_const_iterator_group_map { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct pair_group_map_iterator_bool { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct allocator_void_weak_ptr_variant { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _Vector_const_iterator_void_weak_ptr_variant { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ios_base
    {
        [StructLayout(LayoutKind.Sequential, Size = 48)] internal struct failure { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct la { }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct basic_string_char { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct locale
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct facet { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct logic_error { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct collate_wchar_t { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct allocator_char { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _String_val_char { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _String_iterator_wchar_t { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _Vector_const_iterator_FileName { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _Vector_iterator_FileName { }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal struct system_error { }
}
namespace std.tr1
{
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct _Bitmap { }
    internal enum _Node_flags {  }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct _Ref_count_base { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct shared_ptr_ActiveWindow { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _Ptr_base_ActiveWindow { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct _Regex_traits_wchar_t { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct regex_traits_wchar_t { }
}
namespace std.tr1.regex_constants
{
    internal enum error_type { error_parse }
    internal enum match_flag_type {  }
    internal enum syntax_option_type {  }
}

namespace DBC
{
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct IAssertHandler { }
}

[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct type_info { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _Collvec { }

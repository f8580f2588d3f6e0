// Stand-in: the native C++ runtime, STL and Boost types that the decompiled monitor reaches by
// pointer offsets, declared in its own form (empty structs of a fixed size, sized for 64 bits).
using System.Runtime.InteropServices;

namespace boost
{
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct ah
    {
        [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct has_fallback_type_ { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ai { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct al { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct am { }
    [StructLayout(LayoutKind.Sequential, Size = 60)] internal struct an { }
    [StructLayout(LayoutKind.Sequential, Size = 60)] internal struct ap { }
    [StructLayout(LayoutKind.Sequential, Size = 92)] internal struct aq { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct au { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct bad_weak_ptr { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct cy { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct dp
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct output_proxy { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct dy { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct eb { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ed { }
    [StructLayout(LayoutKind.Sequential, Size = 2)] internal struct ei { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ek { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct en { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ep { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct eq { }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct eu { }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct ex { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct fc { }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct function_base { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct hx { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ij { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct je { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ml { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct mm { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct mn { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct mo { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct mp { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct mq { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct mr { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ms { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct mt { }
}
namespace boost._bi
{
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ja { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jc { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct jq { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct jr { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct list0 { }
}
namespace boost._mfi
{
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct jb { }
}
namespace boost.algorithm
{
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct is_equal { }
}
namespace boost.detail
{
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct js { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct jz { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct kb { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ob { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct sp_any_pointer { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct sp_counted_base { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct weak_count { }
}
namespace boost.detail.aligned_storage
{
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ft { }
}
namespace boost.detail.function
{
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct fu { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct function_buffer { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct function_obj_tag { }
    internal enum functor_manager_operation_type { clone_functor_tag, move_functor_tag, destroy_functor_tag, check_functor_type_tag, get_functor_type_tag }
}
namespace boost.detail.variant
{
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct apply_visitor_unrolled { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct copy_into { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct destroyer { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct gn { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct go { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct gp { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct hy { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ia { }
}
namespace boost.io
{
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct bad_format_string { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct format_error { }
}
namespace boost.mpl
{
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ag { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct aj { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct gm { }
}
namespace boost.multi_index.detail
{
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct scope_guard_impl_base { }
}
namespace boost.optional_detail
{
    [StructLayout(LayoutKind.Sequential, Size = 60)] internal struct ax { }
    [StructLayout(LayoutKind.Sequential, Size = 92)] internal struct ay { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct az { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct ba { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct bb { }
    [StructLayout(LayoutKind.Sequential, Size = 60)] internal struct bc { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct bd { }
    [StructLayout(LayoutKind.Sequential, Size = 88)] internal struct be { }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct bf { }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct bg { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct bh { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct bm { }
    [StructLayout(LayoutKind.Sequential, Size = 2)] internal struct eo { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct fq { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct jk { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct jo { }
}
namespace boost.signals2
{
    [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct critical_section { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct dv { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct dx { }
    [StructLayout(LayoutKind.Sequential, Size = 52)] internal struct es { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct expired_slot { }
    [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct mutex { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct slot_base { }
}
namespace boost.signals2.detail
{
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct does_nothing { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ds { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ec
    {
        [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct invocation_janitor { }
        [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct invocation_state { }
        [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct slot_invoker { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ee { }
    [StructLayout(LayoutKind.Sequential, Size = 132)] internal struct ef
    {
        [StructLayout(LayoutKind.Sequential, Size = 132)] internal struct members_type { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct eg { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct eh { }
    [StructLayout(LayoutKind.Sequential, Size = 112)] internal struct er { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct foreign_void_weak_ptr { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct foreign_weak_ptr_impl_base { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct tracked_objects_visitor { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct value_tag { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct void_type { }
}
namespace msclr.interop.details
{
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct mj { }
}
namespace std
{
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Bool_struct { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Container_base0 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _Exception_ptr { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Iterator_base0 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _Iterator_base12 { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Nonscalar_ptr_iterator_tag { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ac { }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct ao { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct av { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct bi { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct bj { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct bk { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct da { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct dm { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct dq { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct dr { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct dw { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct ej { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct el { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct em { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct et { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ev { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ew { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct exception { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ey { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct ez
    {
        [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _Node { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct fa { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct fb { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct fd { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct fg { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct fh { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct fj { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct fk { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct fn { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct fo { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct fp
    {
        [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct _Node { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct fr { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct fs { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct fv { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ga { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ie { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ik { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ios_base
    {
        [StructLayout(LayoutKind.Sequential, Size = 48)] internal struct failure { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct la { }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct lb { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct locale
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct facet { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct logic_error { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct nm { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct no { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct nr { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ns { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct sg { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct sv { }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal struct system_error { }
}
namespace std.tr1
{
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct _Bitmap { }
    internal enum _Node_flags {  }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct _Ref_count_base { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ji { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct jn { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct su { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct sy { }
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

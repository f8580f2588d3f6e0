/*
 * Low-level helpers that work on native objects through raw pointers and fixed byte offsets. The
 * main layouts are: optional ints and uints (an initialized flag byte with the value 4 bytes in),
 * vectors of weak-pointer variants (pointer words with 12-byte elements), ActiveWindow shared
 * pointers (object pointer plus count pointer), narrow strings, char buffers, and AppController
 * member calls bound into signal slots. Constructors zero their words and return self so calls can
 * be chained. The tracked-object visitor methods are empty, so visiting a slot records nothing.
 * Other helpers forward storage calls, compare and fill wide chars, and report exceptions through
 * Debug.Fail, which the DEBUG define at the top keeps compiled in.
 */
#define DEBUG
using System;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.Runtime.InteropServices;
using EnvDTE80;
using DBC;
using boost;
using boost._bi;
using boost._mfi;
using boost.detail;
using boost.detail.function;
using boost.detail.variant;
using boost.io;
using boost.mpl;
using boost.multi_index.detail;
using boost.optional_detail;
using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.Shell.Interop;
using Microsoft.VisualC;
using msclr.interop.details;
using std;
using std.tr1;

partial class Module1
{
    // Helper functions
    internal unsafe static boost.optional_int* AssignOptionalInt(boost.optional_int* self, boost.optional_int* rhs)
    {
        // Four cases are keyed on the two flag bytes. If both are engaged, only the value is
        // copied. If self is engaged and rhs is empty, only the flag is cleared and the old int
        // stays in memory. If self is empty and rhs is engaged, the value is written and then the
        // flag is set. If both are empty, nothing changes.
        if (*(byte*)self != 0)
        {
            // Self already holds a value, so rhs decides between overwriting that value and
            // clearing the flag.
            if (*(byte*)rhs != 0)
            {
                *(int*)((byte*)self + 4) = *(int*)((byte*)rhs + 4);
            }
            else
            {
                *(byte*)self = 0;
            }
        }
        else if (*(byte*)rhs != 0)
        {
            // The value slot sits 4 bytes after the flag byte. It is filled before the flag is set
            // to 1, so the flag never marks an unwritten value.
            int* storage = (int*)((byte*)self + 4);
            if (storage != null)
            {
                *storage = *(int*)((byte*)rhs + 4);
            }
            *(byte*)self = 1;
        }
        // Returning self lets assignments chain as they do for the native assignment operator.
        return self;
    }
    /// <summary>
    /// All three pointer words are zeroed, giving an empty vector value: GetVectorSize reads words
    /// 0 and 4 and gets (0 - 0) / 12 = 0. The allocator argument is not read.
    /// </summary>
    internal unsafe static std._Vector_val_void_weak_ptr_variant* ConstructVectorValue(std._Vector_val_void_weak_ptr_variant* self, std.allocator_void_weak_ptr_variant* _Al)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }
    /// <summary>
    /// Allocators here hold no state, so copying one only hands back the target.
    /// </summary>
    internal unsafe static std.allocator_void_weak_ptr_variant* CopyAllocator(std.allocator_void_weak_ptr_variant* self, std.allocator_void_weak_ptr_variant* other)
    {
        return self;
    }
    /// <summary>
    /// The first word is cleared so the target starts out empty before AssignFunction copies
    /// other's callable into it.
    /// </summary>
    internal unsafe static boost.function0_void* CopyConstructFunction(boost.function0_void* self, boost.function0_void* other)
    {
        *(int*)self = 0;
        // The copy works through the assignment path, so copy construction and assignment share
        // one code path.
        AssignFunction(self, other);
        return self;
    }
    /// <summary>
    /// Only the flag byte is cleared; the value slot is left as is, because an empty optional is
    /// never read through its flag.
    /// </summary>
    internal unsafe static boost.optional_detail.optional_base_int* ConstructEmptyOptional(boost.optional_detail.optional_base_int* self)
    {
        *(byte*)self = 0;
        return self;
    }
    /// <summary>
    /// Same four-case rule as AssignOptionalInt, but on the base layout and without returning self.
    /// </summary>
    internal unsafe static void AssignOptional(boost.optional_detail.optional_base_int* self, boost.optional_detail.optional_base_int* rhs)
    {
        // Flag byte at offset 0: 0 means empty, nonzero means a value is present at offset 4.
        if (*(byte*)self != 0)
        {
            if (*(byte*)rhs != 0)
            {
                *(int*)((byte*)self + 4) = *(int*)((byte*)rhs + 4);
            }
            else
            {
                *(byte*)self = 0;
            }
        }
        else if (*(byte*)rhs != 0)
        {
            // The value is written first and the flag raised second, so a reader that checks the
            // flag sees a filled slot.
            int* storage = (int*)((byte*)self + 4);
            if (storage != null)
            {
                *storage = *(int*)((byte*)rhs + 4);
            }
            *(byte*)self = 1;
        }
    }
    /// <summary>
    /// Only the value slot is written and the flag byte is left alone, so an optional whose flag is
    /// 0 stays empty after this call. The tag only selects this overload.
    /// </summary>
    internal unsafe static void AssignOptionalValue(boost.optional_detail.optional_base_int* self, int* val, boost.mpl.false_ tag)
    {
        *(int*)((byte*)self + 4) = *val;
    }
    /// <summary>
    /// Returns the slot address whether or not the flag is set; on an empty optional it points at
    /// stale or zero data.
    /// </summary>
    internal unsafe static int* GetOptionalValuePointer(boost.optional_detail.optional_base_int* self)
    {
        return (int*)((byte*)self + 4);
    }
    /// <summary>
    /// The tag only picks this overload; the pointer comes back unchanged.
    /// </summary>
    internal unsafe static int* CastOptionalPointer(boost.optional_detail.optional_base_int* self, int* p, boost.mpl.false_ tag)
    {
        return p;
    }
    /// <summary>
    /// BuyTreeNode allocates a node holding a copy of _Val. InsertTreeNode links it into the
    /// group-map tree and writes the iterator/bool pair into result. The caller's result buffer is
    /// returned.
    /// </summary>
    internal unsafe static std.pair_group_map_iterator_bool* InsertValue(std._Tree_group_map* self, std.pair_group_map_iterator_bool* result, std.pair_const_group_key_list_iterator* _Val)
    {
        InsertTreeNode(self, result, BuyTreeNode((std._Tree_val_group_map*)self, _Val), false);
        return result;
    }
    /// <summary>
    /// The vector keeps its allocator 12 bytes in, after its three pointer words. The nonscalar tag
    /// routes the copy through per-element construction rather than a raw memory copy.
    /// </summary>
    internal unsafe static boost.void_weak_ptr_variant* UninitializedCopyRange(std.vector_void_weak_ptr_variant* self, std._Vector_const_iterator_void_weak_ptr_variant _First, std._Vector_const_iterator_void_weak_ptr_variant _Last, boost.void_weak_ptr_variant* _Ptr)
    {
        // The default tag value carries no data; only its type selects the copy overload.
        std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedCopyVariants(_First, _Last, _Ptr, (std.allocator_void_weak_ptr_variant*)((byte*)self + 12), category);
    }
    /// <summary>
    /// All three words of the slot base are zeroed so it starts with no tracked objects.
    /// </summary>
    internal unsafe static boost.signals2.slot_base* ConstructSlotBase(boost.signals2.slot_base* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }
    /// <summary>
    /// Same three-word zeroing as ConstructVectorValue, so a new vector reports size 0.
    /// </summary>
    internal unsafe static std.vector_void_weak_ptr_variant* ConstructVariantVector(std.vector_void_weak_ptr_variant* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }
    /// <summary>
    /// A zero first word is the empty state that HasTrivialCopyAndDestroy and the assignment
    /// helpers test.
    /// </summary>
    internal unsafe static boost.function_void* ConstructEmptyFunction(boost.function_void* self)
    {
        *(int*)self = 0;
        return self;
    }
    /// <summary>
    /// Both words are exchanged: the count pointer at offset 4 and the object pointer at offset 0.
    /// No reference count is touched, because each count simply changes owner.
    /// </summary>
    internal unsafe static void SwapActiveWindowPointer(std.tr1.shared_ptr_ActiveWindow* self, std.tr1.shared_ptr_ActiveWindow* _Other)
    {
        // The count pointer is held in a temporary so it can be written into _Other after self
        // takes _Other's.
        std.tr1._Ref_count_base* referenceCount = *(std.tr1._Ref_count_base**)((byte*)self + 4);
        *(std.tr1._Ref_count_base**)((byte*)self + 4) = *(std.tr1._Ref_count_base**)((byte*)_Other + 4);
        *(std.tr1._Ref_count_base**)((byte*)_Other + 4) = referenceCount;
        // The object pointer is swapped separately so pointer and count stay paired after the
        // swap.
        ActiveWindow* window = *(ActiveWindow**)self;
        *(ActiveWindow**)self = *(ActiveWindow**)_Other;
        *(ActiveWindow**)_Other = window;
    }
    /// <summary>
    /// Only the AppController pointer is copied, not the controller, so the bound value shares the
    /// object with the caller.
    /// </summary>
    internal unsafe static boost._bi.value_AppController_ptr* ConstructAppControllerValue(boost._bi.value_AppController_ptr* self, AppController** t)
    {
        *(AppController**)self = *t;
        return self;
    }
    /// <summary>
    /// The proxy keeps a pointer back to the iterator. Writes through it go to AssignOutputProxy,
    /// which discards them.
    /// </summary>
    internal unsafe static boost.function_output_iterator_does_nothing.output_proxy* GetOutputProxy(boost.function_output_iterator_does_nothing* iterator, boost.function_output_iterator_does_nothing.output_proxy* proxy)
    {
        *(boost.function_output_iterator_does_nothing**)proxy = iterator;
        return proxy;
    }
    /// <summary>
    /// Incrementing an output iterator that stores nothing is a no-op. The int parameter only marks
    /// this as the postfix form.
    /// </summary>
    internal unsafe static boost.function_output_iterator_does_nothing* PostIncrementOutputIterator(boost.function_output_iterator_does_nothing* iterator, int unused)
    {
        return iterator;
    }
    /// <summary>
    /// A stateless allocator needs no initialization.
    /// </summary>
    internal unsafe static std.allocator_void_weak_ptr_variant* ConstructAllocator(std.allocator_void_weak_ptr_variant* self)
    {
        return self;
    }
    /// <summary>
    /// Same as the other ConstructEmptyFunction: a zero first word means no callable is stored.
    /// </summary>
    internal unsafe static boost.function0_void* ConstructEmptyFunction(boost.function0_void* self)
    {
        *(int*)self = 0;
        return self;
    }
    /// <summary>
    /// The same two-word swap as SwapActiveWindowPointer, applied to the base layout.
    /// </summary>
    internal unsafe static void SwapSharedPointer(std.tr1._Ptr_base_ActiveWindow* self, std.tr1._Ptr_base_ActiveWindow* _Right)
    {
        std.tr1._Ref_count_base* referenceCount = *(std.tr1._Ref_count_base**)((byte*)self + 4);
        *(std.tr1._Ref_count_base**)((byte*)self + 4) = *(std.tr1._Ref_count_base**)((byte*)_Right + 4);
        *(std.tr1._Ref_count_base**)((byte*)_Right + 4) = referenceCount;
        ActiveWindow* window = *(ActiveWindow**)self;
        *(ActiveWindow**)self = *(ActiveWindow**)_Right;
        *(ActiveWindow**)_Right = window;
    }
    /// <summary>
    /// The proxy stores the does_nothing function pointer it will forward to.
    /// </summary>
    internal unsafe static boost.function_output_iterator_does_nothing.output_proxy* ConstructOutputProxy(boost.function_output_iterator_does_nothing.output_proxy* self, boost.signals2.detail.does_nothing* function)
    {
        *(boost.signals2.detail.does_nothing**)self = function;
        return self;
    }
    /// <summary>
    /// The slot's callable lives 24 bytes into the slot. The bound AppController member call is
    /// copied there, replacing whatever was stored.
    /// </summary>
    internal unsafe static void AssignSlotFunction(boost.signals2.slot_void* slot, boost._bi.bind_t_mf0_AppController* function)
    {
        AssignBoundFunction((boost.function_void*)((byte*)slot + 24), *function);
    }
    /// <summary>
    /// Both words are zeroed first so ResetActiveWindowPointerWithNewCount starts from an empty
    /// pointer. It then takes ownership of _Px under a new reference count.
    /// </summary>
    internal unsafe static std.tr1.shared_ptr_ActiveWindow* ConstructActiveWindowPointer(std.tr1.shared_ptr_ActiveWindow* self, ActiveWindow* _Px)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        ResetActiveWindowPointerWithNewCount(self, _Px);
        return self;
    }
    /// <summary>
    /// Nothing is stored; this only satisfies the call shape.
    /// </summary>
    internal unsafe static boost.detail.sp_any_pointer* ConstructAnyPointer(boost.detail.sp_any_pointer* self, boost.shared_ptr_connection_body* pointer)
    {
        return self;
    }
    /// <summary>
    /// Same as the other overload: the pointer is not kept.
    /// </summary>
    internal unsafe static boost.detail.sp_any_pointer* ConstructAnyPointer(boost.detail.sp_any_pointer* self, boost.signals2.detail.connection_body_void* pointer)
    {
        return self;
    }
    /// <summary>
    /// The assigned variant is dropped, so this output iterator discards every value written to it.
    /// </summary>
    internal unsafe static boost.function_output_iterator_does_nothing.output_proxy* AssignOutputProxy(boost.function_output_iterator_does_nothing.output_proxy* self, boost.void_shared_ptr_variant* value)
    {
        return self;
    }
    /// <summary>
    /// Same nonscalar copy as UninitializedCopyRange, but the caller supplies the allocator.
    /// </summary>
    internal unsafe static boost.void_weak_ptr_variant* UninitializedCopy(std._Vector_const_iterator_void_weak_ptr_variant _First, std._Vector_const_iterator_void_weak_ptr_variant _Last, boost.void_weak_ptr_variant* _Dest, std.allocator_void_weak_ptr_variant* _Al)
    {
        std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedCopyVariants(_First, _Last, _Dest, _Al, category);
    }
    /// <summary>
    /// A plain three-step exchange of two count pointers through a temporary.
    /// </summary>
    internal unsafe static void SwapReferenceCounts(std.tr1._Ref_count_base** _Left, std.tr1._Ref_count_base** _Right)
    {
        std.tr1._Ref_count_base* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }
    /// <summary>
    /// A plain exchange of two ActiveWindow pointers; neither object is touched.
    /// </summary>
    internal unsafe static void SwapActiveWindows(ActiveWindow** _Left, ActiveWindow** _Right)
    {
        ActiveWindow* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }
    /// <summary>
    /// Returns null for every requested type, so this counted block reports no custom deleter.
    /// </summary>
    internal unsafe static void* GetDeleter(boost.detail.sp_counted_impl_p_connection_body* self, type_info* type)
    {
        return null;
    }
    /// <summary>
    /// The returned tag is empty; only its type steers overload choice.
    /// </summary>
    internal unsafe static boost.signals2.detail.value_tag GetValueTag(boost._bi.bind_t_mf0_AppController* function)
    {
        return default(boost.signals2.detail.value_tag);
    }
    /// <summary>
    /// The bound function is passed through unchanged.
    /// </summary>
    internal unsafe static boost._bi.bind_t_mf0_AppController* UnwrapBoundFunction(boost._bi.bind_t_mf0_AppController* f, boost.signals2.detail.value_tag tag)
    {
        return f;
    }
    /// <summary>
    /// Empty: visiting a bound AppController call records nothing for tracking.
    /// </summary>
    internal unsafe static void VisitBoundFunction(boost.signals2.detail.tracked_objects_visitor* visitor, boost._bi.bind_t_mf0_AppController* t)
    {
    }
    /// <summary>
    /// The slot's result is discarded.
    /// </summary>
    internal unsafe static void IgnoreSlotResult(boost.signals2.detail.does_nothing* self, boost.void_shared_ptr_variant* result)
    {
    }
    /// <summary>
    /// Only the tag type matters; it picks the nonscalar path for variant elements.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag GetIteratorCategory(std._Vector_const_iterator_void_weak_ptr_variant* iterator, boost.void_weak_ptr_variant** pointer)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }
    /// <summary>
    /// Returns the same address; no count changes hands here.
    /// </summary>
    internal unsafe static std.tr1._Ref_count_base** MoveReferenceCount(std.tr1._Ref_count_base** _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Returns the same address; ownership is not moved by this call.
    /// </summary>
    internal unsafe static ActiveWindow** MoveActiveWindow(ActiveWindow** _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Empty: no tracked objects are added for this argument.
    /// </summary>
    internal unsafe static void VisitBoundFunctionTracked(boost.signals2.detail.tracked_objects_visitor* v, boost._bi.bind_t_mf0_AppController* t, int tag)
    {
    }
    /// <summary>
    /// Casts to the base layout, whose first two words match, and lets ResetSharedPointer store the
    /// object and count.
    /// </summary>
    internal unsafe static void ResetActiveWindowPointer(std.tr1.shared_ptr_ActiveWindow* self, ActiveWindow* _Px, std.tr1._Ref_count_base* _Rx)
    {
        ResetSharedPointer((std.tr1._Ptr_base_ActiveWindow*)self, _Px, _Rx);
    }
    /// <summary>
    /// Empty: the bound call exposes no tracked objects.
    /// </summary>
    internal unsafe static void AcceptVisitorBoundFunction(boost._bi.bind_t_mf0_AppController* self, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }
    /// <summary>
    /// Empty: the member-function pointer holds nothing to track.
    /// </summary>
    internal unsafe static void VisitMemberFunctionTracked(boost.signals2.detail.tracked_objects_visitor* visitor, boost._mfi.mf0_AppController* t, int tag)
    {
    }
    /// <summary>
    /// Empty: the one-argument list is not walked.
    /// </summary>
    internal unsafe static void AcceptVisitorBoundList(boost._bi.list1_value_AppController_ptr* self, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }
    /// <summary>
    /// Both tag overloads use ManageSmallFunctor, so the functor is managed in the in-place buffer
    /// rather than on the heap.
    /// </summary>
    internal unsafe static void ManageFunctor(boost.detail.function.function_buffer* in_buffer, boost.detail.function.function_buffer* out_buffer, boost.detail.function.functor_manager_operation_type op, boost.detail.function.function_obj_tag tag)
    {
        ManageSmallFunctor(in_buffer, out_buffer, op);
    }
    /// <summary>
    /// Same routing as the function_obj_tag overload.
    /// </summary>
    internal unsafe static void ManageFunctor(boost.detail.function.function_buffer* in_buffer, boost.detail.function.function_buffer* out_buffer, boost.detail.function.functor_manager_operation_type op, boost.mpl.true_ tag)
    {
        ManageSmallFunctor(in_buffer, out_buffer, op);
    }
    /// <summary>
    /// Empty: member-function pointers carry no trackable objects.
    /// </summary>
    internal unsafe static void VisitMemberFunction(boost.signals2.detail.tracked_objects_visitor* visitor, boost._mfi.mf0_AppController* t)
    {
    }
    /// <summary>
    /// Empty: the stored AppController pointer is not reported to the visitor.
    /// </summary>
    internal unsafe static void AcceptVisitorArgumentList(boost._bi.storage1_value_AppController_ptr* self, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }
    /// <summary>
    /// The wrapper is returned unchanged.
    /// </summary>
    internal unsafe static boost._mfi.mf0_AppController* UnwrapMemberFunction(boost._mfi.mf0_AppController* f, int tag)
    {
        return f;
    }
    /// <summary>
    /// Empty visitor case.
    /// </summary>
    internal unsafe static void VisitMemberFunctionReference(boost.signals2.detail.tracked_objects_visitor* visitor, boost._mfi.mf0_AppController* t, boost.mpl.false_* tag)
    {
    }
    /// <summary>
    /// Empty: the bound AppController value is not tracked.
    /// </summary>
    internal unsafe static void VisitAppControllerValue(boost.signals2.detail.tracked_objects_visitor* v, boost._bi.value_AppController_ptr* t, int tag)
    {
    }
    /// <summary>
    /// The argument list is ignored. The value wrapper's first field is the AppController pointer,
    /// so its address is returned as that field.
    /// </summary>
    internal unsafe static AppController** GetBoundAppController(boost._bi.list0* arguments, boost._bi.value_AppController_ptr* v)
    {
        return (AppController**)v;
    }
    /// <summary>
    /// The wrapper's address doubles as the address of its stored pointer.
    /// </summary>
    internal unsafe static AppController** GetAppController(boost._bi.value_AppController_ptr* self)
    {
        return (AppController**)self;
    }
    /// <summary>
    /// Same as GetAppController; the two differ only in name.
    /// </summary>
    internal unsafe static AppController** GetAppControllerConst(boost._bi.value_AppController_ptr* self)
    {
        return (AppController**)self;
    }
    /// <summary>
    /// The reference is passed through.
    /// </summary>
    internal unsafe static boost._bi.bind_t_mf0_AppController* UnwrapBoundFunctionReference(boost._bi.bind_t_mf0_AppController* v)
    {
        return v;
    }
    /// <summary>
    /// Empty visitor case.
    /// </summary>
    internal unsafe static void VisitMemberFunctionValue(boost.signals2.detail.tracked_objects_visitor* visitor, boost._mfi.mf0_AppController* t, boost.mpl.false_* tag)
    {
    }
    /// <summary>
    /// Empty: the controller pointer is not recorded.
    /// </summary>
    internal unsafe static void VisitAppControllerPointer(boost.signals2.detail.tracked_objects_visitor* visitor, AppController** t, int tag)
    {
    }
    /// <summary>
    /// Returns the bound function unchanged.
    /// </summary>
    internal unsafe static boost._bi.bind_t_mf0_AppController* GetBoundFunctionTarget(boost._bi.bind_t_mf0_AppController* v, int tag)
    {
        return v;
    }
    /// <summary>
    /// Stores the function's address so GetBoundFunctionReference can read it back.
    /// </summary>
    internal unsafe static boost.detail.addr_impl_ref_bind_t* ConstructBoundFunctionReference(boost.detail.addr_impl_ref_bind_t* self, boost._bi.bind_t_mf0_AppController* v)
    {
        *(boost._bi.bind_t_mf0_AppController**)self = v;
        return self;
    }
    /// <summary>
    /// Reads back the pointer stored by ConstructBoundFunctionReference.
    /// </summary>
    internal unsafe static boost._bi.bind_t_mf0_AppController* GetBoundFunctionReference(boost.detail.addr_impl_ref_bind_t* self)
    {
        return *(boost._bi.bind_t_mf0_AppController**)self;
    }
    /// <summary>
    /// Pass-through.
    /// </summary>
    internal unsafe static boost._mfi.mf0_AppController* UnwrapMemberFunctionReference(boost._mfi.mf0_AppController* v)
    {
        return v;
    }
    /// <summary>
    /// Empty visitor case.
    /// </summary>
    internal unsafe static void VisitMemberFunctionPointer(boost.signals2.detail.tracked_objects_visitor* visitor, boost._mfi.mf0_AppController** t, boost.mpl.true_* tag)
    {
    }
    /// <summary>
    /// Empty: the AppController is not tracked.
    /// </summary>
    internal unsafe static void VisitAppController(boost.signals2.detail.tracked_objects_visitor* visitor, AppController** t)
    {
    }
    /// <summary>
    /// Pass-through.
    /// </summary>
    internal unsafe static boost._mfi.mf0_AppController* GetMemberFunctionTarget(boost._mfi.mf0_AppController* v, int tag)
    {
        return v;
    }
    /// <summary>
    /// Stores the member-function address for later retrieval.
    /// </summary>
    internal unsafe static boost.detail.addr_impl_ref_mf0* ConstructMemberFunctionReference(boost.detail.addr_impl_ref_mf0* self, boost._mfi.mf0_AppController* v)
    {
        *(boost._mfi.mf0_AppController**)self = v;
        return self;
    }
    /// <summary>
    /// Reads the address stored by ConstructMemberFunctionReference.
    /// </summary>
    internal unsafe static boost._mfi.mf0_AppController* GetMemberFunctionReference(boost.detail.addr_impl_ref_mf0* self)
    {
        return *(boost._mfi.mf0_AppController**)self;
    }
    /// <summary>
    /// Empty visitor case.
    /// </summary>
    internal unsafe static void VisitMemberFunctionNonReference(boost.signals2.detail.tracked_objects_visitor* visitor, boost._mfi.mf0_AppController* t, boost.mpl.true_* tag)
    {
    }
    /// <summary>
    /// Empty visitor case.
    /// </summary>
    internal unsafe static void VisitAppControllerReference(boost.signals2.detail.tracked_objects_visitor* visitor, AppController** t, boost.mpl.false_* tag)
    {
    }
    /// <summary>
    /// Empty visitor case.
    /// </summary>
    internal unsafe static void VisitMemberFunctionPointerReference(boost.signals2.detail.tracked_objects_visitor* visitor, boost._mfi.mf0_AppController** t, boost.mpl.false_* tag)
    {
    }
    /// <summary>
    /// Empty visitor case.
    /// </summary>
    internal unsafe static void VisitAppControllerNonReference(boost.signals2.detail.tracked_objects_visitor* visitor, AppController** t, boost.mpl.true_* tag)
    {
    }
    /// <summary>
    /// Empty visitor case.
    /// </summary>
    internal unsafe static void VisitAppControllerObject(boost.signals2.detail.tracked_objects_visitor* visitor, AppController* t, boost.mpl.true_* tag)
    {
    }
    /// <summary>
    /// Empty visitor case.
    /// </summary>
    internal unsafe static void VisitAppControllerPointerReference(boost.signals2.detail.tracked_objects_visitor* visitor, AppController** t, boost.mpl.false_* tag)
    {
    }
    /// <summary>
    /// Empty: untracked objects are skipped.
    /// </summary>
    internal unsafe static void VisitUntrackedObject(boost.signals2.detail.tracked_objects_visitor* visitor, void* pointer)
    {
    }
    /// <summary>
    /// An empty argument list has no state to set.
    /// </summary>
    internal unsafe static boost._bi.list0* ConstructEmptyArgumentList(boost._bi.list0* self)
    {
        return self;
    }
    /// <summary>
    /// Both arguments are ignored.
    /// </summary>
    internal unsafe static void IgnoreObject(void* first, void* second)
    {
    }
    /// <summary>
    /// Null for every type: no deleter is reported.
    /// </summary>
    internal unsafe static void* GetDeleter(std.tr1._Ref_count_base* self, type_info* type)
    {
        return null;
    }
    /// <summary>
    /// Stores the raw pointer; the scoped pointer then owns it.
    /// </summary>
    internal unsafe static boost.scoped_ptr_foreign_weak_ptr_impl_base* ConstructForeignWeakPointer(boost.scoped_ptr_foreign_weak_ptr_impl_base* self, boost.signals2.detail.foreign_weak_ptr_impl_base* p)
    {
        *(boost.signals2.detail.foreign_weak_ptr_impl_base**)self = p;
        return self;
    }
    /// <summary>
    /// No alternative is handled here; control goes straight to VariantForcedReturn.
    /// </summary>
    internal unsafe static void VisitCopyIntoUnrolled(int internalWhich, boost.detail.variant.copy_into* visitor, void* storage, boost.detail.variant.apply_visitor_unrolled* step, boost.void_weak_ptr_variant.has_fallback_type_ fallback, int tag)
    {
        VariantForcedReturn();
    }
    /// <summary>
    /// The last-step overload also goes only to VariantForcedReturn.
    /// </summary>
    internal unsafe static void VisitCopyIntoStep(int internalWhich, int logicalWhich, boost.detail.variant.copy_into* visitor, void* storage, boost.mpl.true_ isLast, boost.void_weak_ptr_variant.has_fallback_type_ fallback, boost.mpl.int_20* which, boost.detail.variant.visitation_impl_step_end* step)
    {
        VariantForcedReturn();
    }
    /// <summary>
    /// The active-alternative index is the variant's first word.
    /// </summary>
    internal unsafe static void SetVariantIndex(boost.void_weak_ptr_variant* self, int which)
    {
        *(int*)self = which;
    }
    /// <summary>
    /// The allocator is not used; the element is copy-constructed in place by CopyVariant.
    /// </summary>
    internal unsafe static void ConstructVariant(std.allocator_void_weak_ptr_variant* allocator, boost.void_weak_ptr_variant* _Ptr, boost.void_weak_ptr_variant* _Val)
    {
        CopyVariant(_Ptr, _Val);
    }
    /// <summary>
    /// Pass-through forwarding.
    /// </summary>
    internal unsafe static boost.void_weak_ptr_variant* ForwardVariant(boost.void_weak_ptr_variant* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Same as ConstructVariant under another name.
    /// </summary>
    internal unsafe static void ConstructVariantValue(std.allocator_void_weak_ptr_variant* _Alval, boost.void_weak_ptr_variant* _Pdest, boost.void_weak_ptr_variant* _Src)
    {
        CopyVariant(_Pdest, _Src);
    }
    /// <summary>
    /// The visitor keeps the slot it will add tracked objects to.
    /// </summary>
    internal unsafe static boost.signals2.detail.tracked_objects_visitor* ConstructTrackedObjectsVisitor(boost.signals2.detail.tracked_objects_visitor* self, boost.signals2.slot_base* slot)
    {
        *(boost.signals2.slot_base**)self = slot;
        return self;
    }
    /// <summary>
    /// Zeroing the manager word marks the function as empty.
    /// </summary>
    internal unsafe static boost.function_base* ConstructFunctionBase(boost.function_base* self)
    {
        *(int*)self = 0;
        return self;
    }
    /// <summary>
    /// The count is passed to AllocateVariantArray together with 0.
    /// </summary>
    internal unsafe static boost.void_weak_ptr_variant* AllocateVariants(std.allocator_void_weak_ptr_variant* allocator, uint _Count)
    {
        return AllocateVariantArray(_Count, 0);
    }
    /// <summary>
    /// 357913941 is uint.MaxValue / 12 rounded down, the most 12-byte elements that fit in 32 bits:
    /// 12 × 357913941 = 4294967292, at most 4294967295.
    /// </summary>
    internal unsafe static uint GetMaxAllocatorSize(std.allocator_void_weak_ptr_variant* allocator)
    {
        return 357913941u;
    }
    /// <summary>
    /// Same limit as GetMaxAllocatorSize.
    /// </summary>
    internal unsafe static uint GetMaxVectorSize(std.vector_void_weak_ptr_variant* vector)
    {
        return 357913941u;
    }
    /// <summary>
    /// (end - begin) / 12, with both words read as ints. For example, begin 1000 and end 1036 gives
    /// 36 / 12 = 3 elements.
    /// </summary>
    internal unsafe static uint GetVectorSize(std.vector_void_weak_ptr_variant* vector)
    {
        return (uint)((*(int*)((byte*)vector + 4) - *(int*)vector) / 12);
    }
    /// <summary>
    /// A zero count pointer means no weak count is held.
    /// </summary>
    internal unsafe static boost.detail.weak_count* ConstructWeakCount(boost.detail.weak_count* self)
    {
        *(int*)self = 0;
        return self;
    }
    /// <summary>
    /// Both the object pointer and the count word start at zero.
    /// </summary>
    internal unsafe static boost.weak_ptr_void* ConstructWeakPointer(boost.weak_ptr_void* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        return self;
    }
    /// <summary>
    /// Bit 0 of the first word is the flag tested here.
    /// </summary>
    internal unsafe static bool HasTrivialCopyAndDestroy(boost.function_base* self)
    {
        return (*(int*)self & 1) != 0;
    }
    /// <summary>
    /// The whole block is released with delete.
    /// </summary>
    internal unsafe static void DeallocateVariants(std.allocator_void_weak_ptr_variant* allocator, boost.void_weak_ptr_variant* _Ptr, uint count)
    {
        delete(_Ptr);
    }
    /// <summary>
    /// Reinterprets raw variant storage as a weak pointer.
    /// </summary>
    internal unsafe static boost.weak_ptr_void* CastWeakPointerStorage(void* storage)
    {
        return (boost.weak_ptr_void*)storage;
    }
    /// <summary>
    /// The holder is destroyed first. Bit 0 of flags then decides whether its memory is freed too:
    /// flags 1 destroys and frees, flags 0 only destroys. The returned pointer must not be used
    /// after a free.
    /// </summary>
    internal unsafe static void* DeleteVariantHolder(boost.detail.variant.backup_holder_weak_ptr_void* self, uint flags)
    {
        DestroyBackupHolder(self);
        if ((flags & 1u) != 0u)
        {
            delete(self);
        }
        return self;
    }
    /// <summary>
    /// The tag is ignored; the holder's contents are destroyed in place.
    /// </summary>
    internal unsafe static void DestroyVariantHolder(boost.detail.variant.destroyer* destroyer, boost.detail.variant.backup_holder_weak_ptr_void* operand, int tag)
    {
        DestroyBackupHolder(operand);
    }
    /// <summary>
    /// Storage cast for the backup-holder alternative.
    /// </summary>
    internal unsafe static boost.detail.variant.backup_holder_weak_ptr_void* CastVariantHolderStorage(void* storage)
    {
        return (boost.detail.variant.backup_holder_weak_ptr_void*)storage;
    }
    /// <summary>
    /// Storage cast for the foreign weak pointer alternative.
    /// </summary>
    internal unsafe static boost.signals2.detail.foreign_void_weak_ptr* CastForeignWeakPointerStorage(void* storage)
    {
        return (boost.signals2.detail.foreign_void_weak_ptr*)storage;
    }
    /// <summary>
    /// Storage cast for the foreign backup holder.
    /// </summary>
    internal unsafe static boost.detail.variant.backup_holder_foreign_void_weak_ptr* CastVariantStorage(void* storage)
    {
        return (boost.detail.variant.backup_holder_foreign_void_weak_ptr*)storage;
    }
    /// <summary>
    /// As with copying, this destroyer step only calls VariantForcedReturn.
    /// </summary>
    internal unsafe static void VisitDestroyerUnrolled(int internalWhich, boost.detail.variant.destroyer* visitor, void* storage, boost.detail.variant.apply_visitor_unrolled* step, boost.void_weak_ptr_variant.has_fallback_type_ fallback, int tag)
    {
        VariantForcedReturn();
    }
    /// <summary>
    /// The end step also only calls VariantForcedReturn.
    /// </summary>
    internal unsafe static void VisitDestroyerStep(int internalWhich, int logicalWhich, boost.detail.variant.destroyer* visitor, void* storage, boost.mpl.true_ isLast, boost.void_weak_ptr_variant.has_fallback_type_ fallback, boost.mpl.int_20* which, boost.detail.variant.visitation_impl_step_end* step)
    {
        VariantForcedReturn();
    }
    /// <summary>
    /// Tag only; no data is read from the pointers.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag GetPointerCategory(boost.void_weak_ptr_variant* first, boost.void_weak_ptr_variant* second)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }
    /// <summary>
    /// Each element in [_First, _Last) is destroyed on the nonscalar path.
    /// </summary>
    internal unsafe static void DestroyVariants(boost.void_weak_ptr_variant* _First, boost.void_weak_ptr_variant* _Last, std.allocator_void_weak_ptr_variant* _Al)
    {
        std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
        DestroyVariantRange(_First, _Last, _Al, category);
    }
    /// <summary>
    /// The vector's own allocator, 12 bytes in, is used to destroy the range.
    /// </summary>
    internal unsafe static void DestroyVectorRange(std.vector_void_weak_ptr_variant* vector, boost.void_weak_ptr_variant* _First, boost.void_weak_ptr_variant* _Last)
    {
        std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
        DestroyVariantRange(_First, _Last, (std.allocator_void_weak_ptr_variant*)((byte*)vector + 12), category);
    }
    /// <summary>
    /// The bool struct has no state.
    /// </summary>
    internal unsafe static void ConstructBoolStruct(std._Bool_struct* self)
    {
    }
    /// <summary>
    /// Never rethrows. The exception is always turned into a Debug.Fail report, so in builds with
    /// DEBUG defined a failure shows as an assertion instead of crashing the host.
    /// </summary>
    internal unsafe static void handle_unhandled_exception(Exception e)
    {
        //handle/eat exception
        string msg = null;
        // The default description applies when the full exception text can be built.
        string description = "[Visual Time Spent] Unhandled exception.";
        try
        {
            // ToString gives type, message and stack trace, but it can itself throw.
            msg = e.ToString();
        }
        catch (Exception anyException)
        {
            // Falls back to the bare message and flags the report as a second failure.
            msg = e.Message;
            description = "[Visual Time Spent] Double unhandled exception.";
        }
        // With DEBUG defined at the top, this call is compiled in and shows the description and
        // details.
        Debug.Fail(description, msg);
    }
    /// <summary>
    /// Destroys the controller, then frees its memory only if bit 0 of flags is set. The pointer is
    /// returned either way.
    /// </summary>
    internal unsafe static void* DeleteAppController(AppController* controller, uint flags)
    {
        DestroyAppController(controller);
        if ((flags & 1u) != 0u)
        {
            delete(controller);
        }
        return controller;
    }
    /// <summary>
    /// Copying goes through the runtime's exception-pointer copy, which shares the stored
    /// exception.
    /// </summary>
    internal unsafe static std._Exception_ptr* CopyExceptionPointer(std._Exception_ptr* self, std._Exception_ptr* _Rhs)
    {
        __ExceptionPtrCopy(self, _Rhs);
        return self;
    }
    /// <summary>
    /// memmove is used so overlapping source and destination ranges copy correctly.
    /// </summary>
    internal unsafe static sbyte* MoveChars(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        return (sbyte*)memmove(_First1, _First2, _Count);
    }
    internal unsafe static void AssignChar(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }
    /// <summary>
    /// Both words are zeroed so AssignIteratorBase starts from an unattached iterator.
    /// </summary>
    internal unsafe static std._Iterator_base12* CopyIteratorBase(std._Iterator_base12* self, std._Iterator_base12* _Right)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        AssignIteratorBase(self, _Right);
        return self;
    }
    /// <summary>
    /// Nothing to release.
    /// </summary>
    internal unsafe static void DestroyIteratorBase(std._Iterator_base12* self)
    {
    }
    /// <summary>
    /// Empty type: copying is a no-op.
    /// </summary>
    internal unsafe static std.la* CopyEmptyValue(std.la* self, std.la* other)
    {
        return self;
    }
    /// <summary>
    /// The implementation pointer is shared rather than duplicated. Its facet reference count is
    /// raised so each locale copy accounts for its own hold.
    /// </summary>
    internal unsafe static std.locale* CopyLocale(std.locale* self, std.locale* _Right)
    {
        int implementation = *(int*)_Right;
        *(int*)self = implementation;
        IncrementFacetReference(implementation);
        return self;
    }
    /// <summary>
    /// Exception types here are torn down through the std.exception base.
    /// </summary>
    internal unsafe static void DestroySystemError(std.system_error* error)
    {
        DestroyException((std.exception*)error);
    }
    internal unsafe static void DestroyIosFailure(std.ios_base.failure* error)
    {
        DestroyException((std.exception*)error);
    }
    internal unsafe static void DestroyBadWeakPointer(boost.bad_weak_ptr* error)
    {
        DestroyException((std.exception*)error);
    }
    internal unsafe static void DestroyExpiredSlot(boost.signals2.expired_slot* error)
    {
        DestroyException((std.exception*)error);
    }
    /// <summary>
    /// The pointer is ignored.
    /// </summary>
    internal unsafe static void IgnorePointer(void* pointer)
    {
    }
    /// <summary>
    /// Moves responsibility: the copy takes other's dismissed flag, then other is marked dismissed
    /// (1), so only the copy can still act.
    /// </summary>
    internal unsafe static boost.multi_index.detail.scope_guard_impl_base* CopyScopeGuard(boost.multi_index.detail.scope_guard_impl_base* self, boost.multi_index.detail.scope_guard_impl_base* other)
    {
        *(byte*)self = *(byte*)other;
        *(byte*)other = 1;
        return self;
    }
    internal unsafe static void DestroyFormatError(boost.io.format_error* error)
    {
        DestroyException((std.exception*)error);
    }
    internal unsafe static void DestroyBadFormatString(boost.io.bad_format_string* error)
    {
        DestroyException((std.exception*)error);
    }
    /// <summary>
    /// The capacity word 20 bytes in decides the storage. At 16 or more the text is on the heap at
    /// word 0 and is freed. For example, capacity 31 is deleted, capacity 15 is not. The string is
    /// then reset to the inline empty state: capacity 15, length 0, first char 0.
    /// </summary>
    internal unsafe static void ReleaseString(std.basic_string_char* self)
    {
        if (16u <= *(uint*)((byte*)self + 20))
        {
            delete(*(void**)self);
        }
        *(int*)((byte*)self + 20) = 15;
        *(int*)((byte*)self + 16) = 0;
        *(byte*)self = 0;
    }
    /// <summary>
    /// The length word sits 16 bytes in.
    /// </summary>
    internal unsafe static uint GetStringLength(std.basic_string_char* self)
    {
        return *(uint*)((byte*)self + 16);
    }
    /// <summary>
    /// The buffer is allocated with _size bytes and its pointer kept in the first word.
    /// </summary>
    internal unsafe static msclr.interop.details.char_buffer_char* ConstructCharBuffer(msclr.interop.details.char_buffer_char* self, uint _size)
    {
        *(sbyte**)self = (sbyte*)OperatorNew(_size);
        return self;
    }
    internal unsafe static void DestroyCharBuffer(msclr.interop.details.char_buffer_char* self)
    {
        // Frees the buffer held in the first word.
        OperatorDeleteArray(*(sbyte**)self);
    }
    internal unsafe static sbyte* GetCharBuffer(msclr.interop.details.char_buffer_char* self)
    {
        return *(sbyte**)self;
    }
    /// <summary>
    /// Hands ownership to the caller: the stored pointer is nulled, so this object no longer holds
    /// the buffer.
    /// </summary>
    internal unsafe static sbyte* ReleaseCharBuffer(msclr.interop.details.char_buffer_char* self)
    {
        sbyte* buffer = *(sbyte**)self;
        *(sbyte**)self = null;
        return buffer;
    }
    /// <summary>
    /// The placeholder types hold no state, so each constructor returns self unchanged.
    /// </summary>
    internal unsafe static boost.arg_1* ConstructPlaceholder(boost.arg_1* self)
    {
        return self;
    }
    internal unsafe static boost.arg_2* ConstructPlaceholder(boost.arg_2* self)
    {
        return self;
    }
    internal unsafe static boost.arg_3* ConstructPlaceholder(boost.arg_3* self)
    {
        return self;
    }
    internal unsafe static boost.arg_4* ConstructPlaceholder(boost.arg_4* self)
    {
        return self;
    }
    internal unsafe static boost.arg_5* ConstructPlaceholder(boost.arg_5* self)
    {
        return self;
    }
    internal unsafe static boost.arg_6* ConstructPlaceholder(boost.arg_6* self)
    {
        return self;
    }
    internal unsafe static boost.arg_7* ConstructPlaceholder(boost.arg_7* self)
    {
        return self;
    }
    internal unsafe static boost.arg_8* ConstructPlaceholder(boost.arg_8* self)
    {
        return self;
    }
    internal unsafe static boost.arg_9* ConstructPlaceholder(boost.arg_9* self)
    {
        return self;
    }
    /// <summary>
    /// Sets the empty inline state first (capacity 15, length 0, terminator 0) so AssignNarrowChars
    /// starts from a valid string. Position 0 with the largest count requests all of _Right.
    /// </summary>
    internal unsafe static std.basic_string_char* CopyString(std.basic_string_char* self, std.basic_string_char* _Right)
    {
        *(int*)((byte*)self + 20) = 15;
        *(int*)((byte*)self + 16) = 0;
        *(byte*)self = 0;
        AssignNarrowChars(self, _Right, 0u, uint.MaxValue);
        return self;
    }
    /// <summary>
    /// Nothing to initialize.
    /// </summary>
    internal unsafe static std._String_val_char* ConstructStringValue(std._String_val_char* self, std.allocator_char* _Al)
    {
        return self;
    }
    /// <summary>
    /// Nothing to release.
    /// </summary>
    internal unsafe static void DestroyStringValue(std._String_val_char* self)
    {
    }
    /// <summary>
    /// Stateless allocator copy.
    /// </summary>
    internal unsafe static std.allocator_char* CopyCharAllocator(std.allocator_char* self, std.allocator_char* other)
    {
        return self;
    }
    /// <summary>
    /// Stateless allocator copy.
    /// </summary>
    internal unsafe static std.allocator_void_shared_ptr_variant* CopyAllocator(std.allocator_void_shared_ptr_variant* self, std.allocator_void_shared_ptr_variant* other)
    {
        return self;
    }
    /// <summary>
    /// The whole block is released with delete.
    /// </summary>
    internal unsafe static void DeallocateChars(std.allocator_char* allocator, sbyte* _Ptr, uint count)
    {
        delete(_Ptr);
    }
    /// <summary>
    /// uint.MaxValue - 1.
    /// </summary>
    internal unsafe static uint GetMaxStringSize(std.basic_string_char* self)
    {
        return 4294967294u;
    }
    /// <summary>
    /// The char allocator reports the full 32-bit range.
    /// </summary>
    internal unsafe static uint GetMaxCharAllocatorSize(std.allocator_char* allocator)
    {
        return uint.MaxValue;
    }
    /// <summary>
    /// Nothing is stored.
    /// </summary>
    internal unsafe static boost.detail.sp_any_pointer* ConstructAnyPointer(boost.detail.sp_any_pointer* self, boost.shared_ptr_int* pointer)
    {
        return self;
    }
    /// <summary>
    /// Nothing is stored.
    /// </summary>
    internal unsafe static boost.detail.sp_any_pointer* ConstructAnyPointer(boost.detail.sp_any_pointer* self, int* pointer)
    {
        return self;
    }
    /// <summary>
    /// The owned int pointer sits 12 bytes into the counted block and is deleted when the last
    /// strong owner releases it.
    /// </summary>
    internal unsafe static void DisposeOwnedPointer(boost.detail.sp_counted_impl_p_int* self)
    {
        delete(*(void**)((byte*)self + 12));
    }
    /// <summary>
    /// Null: no custom deleter.
    /// </summary>
    internal unsafe static void* GetDeleter(boost.detail.sp_counted_impl_p_int* self, type_info* type)
    {
        return null;
    }
    internal unsafe static void DeleteInt(int* x)
    {
        delete(x);
    }
    /// <summary>
    /// The new holder gets a zeroed first word instead of other's contents.
    /// </summary>
    internal unsafe static boost.detail.variant.go* CopyBackupHolder(boost.detail.variant.go* self, boost.detail.variant.go* other)
    {
        *(int*)self = 0;
        return self;
    }
    /// <summary>
    /// Same zeroing for the gp holder.
    /// </summary>
    internal unsafe static boost.detail.variant.gp* CopyBackupHolder(boost.detail.variant.gp* self, boost.detail.variant.gp* other)
    {
        *(int*)self = 0;
        return self;
    }
    /// <summary>
    /// The controller's Storage sits 4 bytes in, and the activity is inserted there.
    /// </summary>
    internal unsafe static void StoreUserActivity(StorageController* controller, UserActivity* activity)
    {
        InsertUserActivity((Storage*)((byte*)controller + 4), activity);
    }
    /// <summary>
    /// Returns InsertEnvironmentInfo's result from the embedded Storage unchanged.
    /// </summary>
    internal unsafe static uint StoreEnvironmentInfo(StorageController* controller, EnvironmentInfo* environmentInfo)
    {
        return InsertEnvironmentInfo((Storage*)((byte*)controller + 4), environmentInfo);
    }
    /// <summary>
    /// Counts above int.MaxValue are rejected because the string constructor takes an int length.
    /// For example, 2147483648 throws instead of wrapping to a negative length.
    /// </summary>
    internal unsafe static string ToManagedString(char* _src, uint _count)
    {
        if (_count > 2147483647u)
        {
            throw new System.ArgumentOutOfRangeException("Size of string exceeds INT_MAX.");
        }
        return new string(_src, 0, (int)_count);
    }
    /// <summary>
    /// Replaces the process-wide assert handler; later assertions go to the new one.
    /// </summary>
    internal unsafe static void SetAssertHandler(IAssertHandler* assert_handler)
    {
        AssertHandler = assert_handler;
    }
    /// <summary>
    /// WorkItemIDs holds four optional uints at offsets 0, 8, 16 and 24. Each pair is compared with
    /// OptionalEqualPointees, and the &amp;&amp; chain stops at the first mismatch.
    /// </summary>
    internal unsafe static bool WorkItemIDsEqual(WorkItemIDs* self, WorkItemIDs* other)
    {
        return OptionalEqualPointees((boost.optional_uint*)self, (boost.optional_uint*)other)
            && OptionalEqualPointees((boost.optional_uint*)((byte*)self + 8), (boost.optional_uint*)((byte*)other + 8))
            && OptionalEqualPointees((boost.optional_uint*)((byte*)self + 16), (boost.optional_uint*)((byte*)other + 16))
            && OptionalEqualPointees((boost.optional_uint*)((byte*)self + 24), (boost.optional_uint*)((byte*)other + 24));
    }
    /// <summary>
    /// Defined as the exact negation of WorkItemIDsEqual.
    /// </summary>
    internal unsafe static bool WorkItemIDsNotEqual(WorkItemIDs* self, WorkItemIDs* other)
    {
        return !WorkItemIDsEqual(self, other);
    }
    /// <summary>
    /// GCHandle.Alloc keeps the boxed value alive and fixed in its handle table until the handle is
    /// freed. The handle's pointer value is stored in the first word.
    /// </summary>
    internal unsafe static gcroot_ValueType* ConstructGcRoot(gcroot_ValueType* self, System.ValueType value)
    {
        System.IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(value));
        *(void**)self = handle.ToPointer();
        return self;
    }
    /// <summary>
    /// Starts empty, then takes rhs's value and raises the flag only if rhs is engaged.
    /// </summary>
    internal unsafe static boost.optional_uint* CopyOptionalUInt(boost.optional_uint* self, boost.optional_uint* rhs)
    {
        *(byte*)self = 0;
        if (*(byte*)rhs != 0)
        {
            uint* storage = (uint*)((byte*)self + 4);
            if (storage != null)
            {
                *storage = *(uint*)((byte*)rhs + 4);
            }
            *(byte*)self = 1;
        }
        return self;
    }
    /// <summary>
    /// Same copy rule as CopyOptionalUInt, on the base layout.
    /// </summary>
    internal unsafe static boost.optional_detail.optional_base_uint* CopyOptionalBase(boost.optional_detail.optional_base_uint* self, boost.optional_detail.optional_base_uint* rhs)
    {
        *(byte*)self = 0;
        if (*(byte*)rhs != 0)
        {
            uint* storage = (uint*)((byte*)self + 4);
            if (storage != null)
            {
                *storage = *(uint*)((byte*)rhs + 4);
            }
            *(byte*)self = 1;
        }
        return self;
    }
    /// <summary>
    /// The value address is returned regardless of the flag.
    /// </summary>
    internal unsafe static uint* GetOptionalBaseValue(boost.optional_detail.optional_base_uint* self)
    {
        return (uint*)((byte*)self + 4);
    }
    /// <summary>
    /// Identical to GetOptionalBaseValue.
    /// </summary>
    internal unsafe static uint* GetOptionalBaseValueConst(boost.optional_detail.optional_base_uint* self)
    {
        return (uint*)((byte*)self + 4);
    }
    /// <summary>
    /// The tag picks the overload; p is returned unchanged.
    /// </summary>
    internal unsafe static uint* CastOptionalBasePointer(boost.optional_detail.optional_base_uint* self, uint* p, boost.mpl.false_ tag)
    {
        return p;
    }
    /// <summary>
    /// The aligned storage's address is the value address.
    /// </summary>
    internal unsafe static void* GetOptionalStorageAddress(boost.optional_detail.aligned_storage_uint* self)
    {
        return self;
    }
    /// <summary>
    /// Delegates to OptionalEqualPointees.
    /// </summary>
    internal unsafe static bool OptionalEquals(boost.optional_uint* x, boost.optional_uint* y)
    {
        return OptionalEqualPointees(x, y);
    }
    /// <summary>
    /// Two empty optionals are equal. One empty and one engaged are unequal. Two engaged optionals
    /// compare values. For example, both holding 5 gives true, while 5 against an empty one gives
    /// false.
    /// </summary>
    internal unsafe static bool OptionalEqualPointees(boost.optional_uint* x, boost.optional_uint* y)
    {
        bool xEmpty = *(byte*)x == 0;
        bool yEmpty = *(byte*)y == 0;
        if (xEmpty != yEmpty)
        {
            return false;
        }
        if (xEmpty)
        {
            return true;
        }
        return *(uint*)((byte*)x + 4) == *(uint*)((byte*)y + 4);
    }
    /// <summary>
    /// Address of the stored uint, valid to read only when the flag is set.
    /// </summary>
    internal unsafe static uint* GetOptionalUIntValue(boost.optional_uint* self)
    {
        return (uint*)((byte*)self + 4);
    }
    /// <summary>
    /// Empty when the flag byte is 0.
    /// </summary>
    internal unsafe static bool IsOptionalEmpty(boost.optional_uint* self)
    {
        return *(byte*)self == 0;
    }
    /// <summary>
    /// Same address as GetOptionalUIntValue.
    /// </summary>
    internal unsafe static uint* GetOptionalUIntValueConst(boost.optional_uint* self)
    {
        return (uint*)((byte*)self + 4);
    }
    /// <summary>
    /// Scans at most _N chars and returns the first match or null. When _N is 0 the loop never runs
    /// and null is returned.
    /// </summary>
    internal unsafe static char* wmemchr(char* _S, [MarshalAs(UnmanagedType.U2)] char _C, uint _N)
    {
        while (_N > 0)
        {
            if (*_S == _C)
            {
                return _S;
            }
            ++_S; --_N;
        }
        return null;
    }
    /// <summary>
    /// Stops at the first differing char and returns -1 or +1 by 16-bit char value. For example,
    /// 'a' against 'b' gives -1. Equal ranges, including _N of 0, give 0.
    /// </summary>
    internal unsafe static int wmemcmp(char* _S1, char* _S2, uint _N)
    {
        for (; 0 < _N; ++_S1, ++_S2, --_N)
        {
            if (*_S1 != *_S2)
            {
                return (*_S1 < *_S2 ? -1 : +1);
            }
        }
        return (0);
    }
    /// <summary>
    /// Writes _C into _N chars and returns the original start, since _S has been advanced.
    /// </summary>
    internal unsafe static char* wmemset(char* _S, [MarshalAs(UnmanagedType.U2)] char _C, uint _N)
    {
        char* wchar_t___return_value = _S;
        for (; 0 < _N; ++_S, --_N)
        {
            *_S = _C;
        }
        return (wchar_t___return_value);
    }
    /// <summary>
    /// Same comparison rule as wmemcmp.
    /// </summary>
    internal unsafe static int CompareChars(char* _First1, char* _First2, uint _Count)
    {
        for (; 0 < _Count; ++_First1, ++_First2, --_Count)
        {
            if (*_First1 != *_First2)
            {
                return (*_First1 < *_First2 ? -1 : +1);
            }
        }
        return (0);
    }
    /// <summary>
    /// Returns a pointer to the first char equal to *_Ch within _Count chars, or null.
    /// </summary>
    internal unsafe static char* FindChar(char* _First, uint _Count, char* _Ch)
    {
        for (; 0 < _Count; ++_First, --_Count)
        {
            if (*_First == *_Ch)
            {
                return _First;
            }
        }
        return null;
    }
}

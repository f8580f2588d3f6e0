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
    internal unsafe static boost.fc* AssignOptionalInt(boost.fc* self, boost.fc* rhs)
    {
        // The first byte is the "has value" flag and the int payload sits at offset 4. All four
        // combinations of engaged and empty are handled, so assigning an empty value clears self
        // instead of leaving stale data.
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
            // The payload is written before the flag is set, so the flag never marks uninitialised
            // storage as holding a value.
            int* storage = (int*)((byte*)self + 4);
            if (storage != null)
            {
                *storage = *(int*)((byte*)rhs + 4);
            }
            *(byte*)self = 1;
        }
        return self;
    }
    /// <summary>
    /// All three words (first, last, end) are zero, which is the empty state. Size and capacity
    /// both read as 0 and no memory is owned.
    /// </summary>
    internal unsafe static std.fg* ConstructEmptyVector(std.fg* self, std.ie* _Al)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }
    internal unsafe static std.ie* CopyAllocator(std.ie* self, std.ie* other)
    {
        return self;
    }
    /// <summary>
    /// The functor word is cleared first, so the assignment sees an empty target and never manages
    /// garbage.
    /// </summary>
    internal unsafe static boost.ex* CopyConstructFunction(boost.ex* self, boost.ex* other)
    {
        *(int*)self = 0;
        den(self, other);
        return self;
    }
    internal unsafe static boost.optional_detail.fq* ConstructEmptyOptional(boost.optional_detail.fq* self)
    {
        *(byte*)self = 0;
        return self;
    }
    internal unsafe static void AssignOptional(boost.optional_detail.fq* self, boost.optional_detail.fq* rhs)
    {
        // The rules are the same as for the int optional above: flag at byte 0, payload at offset
        // 4, and an empty rhs disengages self.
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
            // Self was empty here, so the value is written into raw storage and only then marked
            // as present.
            int* storage = (int*)((byte*)self + 4);
            if (storage != null)
            {
                *storage = *(int*)((byte*)rhs + 4);
            }
            *(byte*)self = 1;
        }
    }
    /// <summary>
    /// Only the payload is written and the flag is left alone. The caller must already know the
    /// optional is engaged.
    /// </summary>
    internal unsafe static void AssignOptionalValue(boost.optional_detail.fq* self, int* val, boost.mpl.ag tag)
    {
        *(int*)((byte*)self + 4) = *val;
    }
    internal unsafe static int* GetOptionalValuePointer(boost.optional_detail.fq* self)
    {
        return (int*)((byte*)self + 4);
    }
    internal unsafe static int* CastOptionalPointer(boost.optional_detail.fq* self, int* p, boost.mpl.ag tag)
    {
        return p;
    }
    internal unsafe static std.ga* InsertValue(std.em* self, std.ga* result, std.fr* _Val)
    {
        cmr(self, result, coa((std.fa*)self, _Val), false);
        return result;
    }
    internal unsafe static boost.ah* UninitializedCopyRange(std.ew* self, std.ik _First, std.ik _Last, boost.ah* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
        // The allocator lives at byte offset 12, just after the three vector pointers.
        return dgd(_First, _Last, _Ptr, (std.ie*)((byte*)self + 12), category);
    }
    internal unsafe static boost.signals2.slot_base* ConstructSlotBase(boost.signals2.slot_base* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }
    /// <summary>
    /// This is the same empty three-pointer state as the plain vector: there is nothing to destroy
    /// or free.
    /// </summary>
    internal unsafe static std.ew* ConstructVariantVector(std.ew* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }
    internal unsafe static boost.eu* ConstructNullHandle(boost.eu* self)
    {
        *(int*)self = 0;
        return self;
    }
    internal unsafe static void SwapActiveWindowPointer(std.tr1.ji* self, std.tr1.ji* _Other)
    {
        // The reference-count pointer (offset 4) and the object pointer (offset 0) are swapped
        // separately. No counts change, so neither object is released or re-owned.
        std.tr1._Ref_count_base* referenceCount = *(std.tr1._Ref_count_base**)((byte*)self + 4);
        *(std.tr1._Ref_count_base**)((byte*)self + 4) = *(std.tr1._Ref_count_base**)((byte*)_Other + 4);
        *(std.tr1._Ref_count_base**)((byte*)_Other + 4) = referenceCount;
        ActiveWindow* window = *(ActiveWindow**)self;
        *(ActiveWindow**)self = *(ActiveWindow**)_Other;
        *(ActiveWindow**)_Other = window;
    }
    internal unsafe static boost._bi.ja* ConstructAppControllerValue(boost._bi.ja* self, AppController** t)
    {
        *(AppController**)self = *t;
        return self;
    }
    internal unsafe static boost.dp.output_proxy* GetOutputProxy(boost.dp* iterator, boost.dp.output_proxy* proxy)
    {
        *(boost.dp**)proxy = iterator;
        return proxy;
    }
    internal unsafe static boost.dp* PostIncrementOutputIterator(boost.dp* iterator, int unused)
    {
        return iterator;
    }
    internal unsafe static std.ie* ConstructAllocator(std.ie* self)
    {
        return self;
    }
    internal unsafe static boost.ex* ConstructEmptyFunction(boost.ex* self)
    {
        *(int*)self = 0;
        return self;
    }
    internal unsafe static void SwapSharedPointer(std.tr1.jn* self, std.tr1.jn* _Right)
    {
        // The layout is the same as the active-window pointer: offset 0 holds the object and
        // offset 4 holds its control block. Swapping both keeps each pair matched.
        std.tr1._Ref_count_base* referenceCount = *(std.tr1._Ref_count_base**)((byte*)self + 4);
        *(std.tr1._Ref_count_base**)((byte*)self + 4) = *(std.tr1._Ref_count_base**)((byte*)_Right + 4);
        *(std.tr1._Ref_count_base**)((byte*)_Right + 4) = referenceCount;
        ActiveWindow* window = *(ActiveWindow**)self;
        *(ActiveWindow**)self = *(ActiveWindow**)_Right;
        *(ActiveWindow**)_Right = window;
    }
    internal unsafe static boost.dp.output_proxy* ConstructOutputProxy(boost.dp.output_proxy* self, boost.signals2.detail.does_nothing* function)
    {
        *(boost.signals2.detail.does_nothing**)self = function;
        return self;
    }
    internal unsafe static void AssignSlotFunction(boost.signals2.es* slot, boost._bi.jc* function)
    {
        dfx((boost.eu*)((byte*)slot + 24), *function);
    }
    /// <summary>
    /// Both words are zeroed before the reset call, so that call starts from an empty pointer with
    /// no control block to release.
    /// </summary>
    internal unsafe static std.tr1.ji* ConstructActiveWindowPointer(std.tr1.ji* self, ActiveWindow* _Px)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        dfz(self, _Px);
        return self;
    }
    internal unsafe static boost.detail.sp_any_pointer* ConstructAnyPointer(boost.detail.sp_any_pointer* self, boost.en* pointer)
    {
        return self;
    }
    internal unsafe static boost.detail.sp_any_pointer* ConstructAnyPointer(boost.detail.sp_any_pointer* self, boost.signals2.detail.er* pointer)
    {
        return self;
    }
    internal unsafe static boost.dp.output_proxy* AssignOutputProxy(boost.dp.output_proxy* self, boost.ai* value)
    {
        return self;
    }
    internal unsafe static boost.ah* UninitializedCopy(std.ik _First, std.ik _Last, boost.ah* _Dest, std.ie* _Al)
    {
        std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
        return dgd(_First, _Last, _Dest, _Al, category);
    }
    internal unsafe static void SwapReferenceCounts(std.tr1._Ref_count_base** _Left, std.tr1._Ref_count_base** _Right)
    {
        std.tr1._Ref_count_base* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }
    internal unsafe static void SwapActiveWindows(ActiveWindow** _Left, ActiveWindow** _Right)
    {
        ActiveWindow* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }
    internal unsafe static void* GetDeleter(boost.detail.js* self, type_info* type)
    {
        return null;
    }
    internal unsafe static boost.signals2.detail.value_tag GetValueTag(boost._bi.jc* function)
    {
        return default(boost.signals2.detail.value_tag);
    }
    internal unsafe static boost._bi.jc* UnwrapBoundFunction(boost._bi.jc* f, boost.signals2.detail.value_tag tag)
    {
        return f;
    }
    internal unsafe static void VisitBoundFunction(boost.signals2.detail.tracked_objects_visitor* visitor, boost._bi.jc* t)
    {
    }
    internal unsafe static void IgnoreSlotResult(boost.signals2.detail.does_nothing* self, boost.ai* result)
    {
    }
    internal unsafe static std._Nonscalar_ptr_iterator_tag GetIteratorCategory(std.ik* iterator, boost.ah** pointer)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }
    internal unsafe static std.tr1._Ref_count_base** MoveReferenceCount(std.tr1._Ref_count_base** _Arg)
    {
        return _Arg;
    }
    internal unsafe static ActiveWindow** MoveActiveWindow(ActiveWindow** _Arg)
    {
        return _Arg;
    }
    internal unsafe static void VisitBoundFunctionTracked(boost.signals2.detail.tracked_objects_visitor* v, boost._bi.jc* t, int tag)
    {
    }
    internal unsafe static void ResetActiveWindowPointer(std.tr1.ji* self, ActiveWindow* _Px, std.tr1._Ref_count_base* _Rx)
    {
        dgs((std.tr1.jn*)self, _Px, _Rx);
    }
    internal unsafe static void AcceptVisitorBoundFunction(boost._bi.jc* self, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }
    internal unsafe static void VisitMemberFunctionTracked(boost.signals2.detail.tracked_objects_visitor* visitor, boost._mfi.jb* t, int tag)
    {
    }
    internal unsafe static void AcceptVisitorBoundList(boost._bi.jq* self, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }
    internal unsafe static void ManageFunctor(boost.detail.function.function_buffer* in_buffer, boost.detail.function.function_buffer* out_buffer, boost.detail.function.functor_manager_operation_type op, boost.detail.function.function_obj_tag tag)
    {
        dhc(in_buffer, out_buffer, op);
    }
    internal unsafe static void ManageFunctor(boost.detail.function.function_buffer* in_buffer, boost.detail.function.function_buffer* out_buffer, boost.detail.function.functor_manager_operation_type op, boost.mpl.aj tag)
    {
        dhc(in_buffer, out_buffer, op);
    }
    internal unsafe static void VisitMemberFunction(boost.signals2.detail.tracked_objects_visitor* visitor, boost._mfi.jb* t)
    {
    }
    internal unsafe static void AcceptVisitorArgumentList(boost._bi.jr* self, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }
    internal unsafe static boost._mfi.jb* UnwrapMemberFunction(boost._mfi.jb* f, int tag)
    {
        return f;
    }
    internal unsafe static void VisitMemberFunctionReference(boost.signals2.detail.tracked_objects_visitor* visitor, boost._mfi.jb* t, boost.mpl.ag* tag)
    {
    }
    internal unsafe static void VisitAppControllerValue(boost.signals2.detail.tracked_objects_visitor* v, boost._bi.ja* t, int tag)
    {
    }
    internal unsafe static AppController** GetBoundAppController(boost._bi.list0* arguments, boost._bi.ja* v)
    {
        return (AppController**)v;
    }
    internal unsafe static AppController** GetAppController(boost._bi.ja* self)
    {
        return (AppController**)self;
    }
    internal unsafe static AppController** GetAppControllerConst(boost._bi.ja* self)
    {
        return (AppController**)self;
    }
    internal unsafe static boost._bi.jc* UnwrapBoundFunctionReference(boost._bi.jc* v)
    {
        return v;
    }
    internal unsafe static void VisitMemberFunctionValue(boost.signals2.detail.tracked_objects_visitor* visitor, boost._mfi.jb* t, boost.mpl.ag* tag)
    {
    }
    internal unsafe static void VisitAppControllerPointer(boost.signals2.detail.tracked_objects_visitor* visitor, AppController** t, int tag)
    {
    }
    internal unsafe static boost._bi.jc* GetBoundFunctionTarget(boost._bi.jc* v, int tag)
    {
        return v;
    }
    internal unsafe static boost.detail.jz* ConstructBoundFunctionReference(boost.detail.jz* self, boost._bi.jc* v)
    {
        *(boost._bi.jc**)self = v;
        return self;
    }
    internal unsafe static boost._bi.jc* GetBoundFunctionReference(boost.detail.jz* self)
    {
        return *(boost._bi.jc**)self;
    }
    internal unsafe static boost._mfi.jb* UnwrapMemberFunctionReference(boost._mfi.jb* v)
    {
        return v;
    }
    internal unsafe static void VisitMemberFunctionPointer(boost.signals2.detail.tracked_objects_visitor* visitor, boost._mfi.jb** t, boost.mpl.aj* tag)
    {
    }
    internal unsafe static void VisitAppController(boost.signals2.detail.tracked_objects_visitor* visitor, AppController** t)
    {
    }
    internal unsafe static boost._mfi.jb* GetMemberFunctionTarget(boost._mfi.jb* v, int tag)
    {
        return v;
    }
    internal unsafe static boost.detail.kb* ConstructMemberFunctionReference(boost.detail.kb* self, boost._mfi.jb* v)
    {
        *(boost._mfi.jb**)self = v;
        return self;
    }
    internal unsafe static boost._mfi.jb* GetMemberFunctionReference(boost.detail.kb* self)
    {
        return *(boost._mfi.jb**)self;
    }
    internal unsafe static void VisitMemberFunctionNonReference(boost.signals2.detail.tracked_objects_visitor* visitor, boost._mfi.jb* t, boost.mpl.aj* tag)
    {
    }
    internal unsafe static void VisitAppControllerReference(boost.signals2.detail.tracked_objects_visitor* visitor, AppController** t, boost.mpl.ag* tag)
    {
    }
    internal unsafe static void VisitMemberFunctionPointerReference(boost.signals2.detail.tracked_objects_visitor* visitor, boost._mfi.jb** t, boost.mpl.ag* tag)
    {
    }
    internal unsafe static void VisitAppControllerNonReference(boost.signals2.detail.tracked_objects_visitor* visitor, AppController** t, boost.mpl.aj* tag)
    {
    }
    internal unsafe static void VisitAppControllerObject(boost.signals2.detail.tracked_objects_visitor* visitor, AppController* t, boost.mpl.aj* tag)
    {
    }
    internal unsafe static void VisitAppControllerPointerReference(boost.signals2.detail.tracked_objects_visitor* visitor, AppController** t, boost.mpl.ag* tag)
    {
    }
    internal unsafe static void VisitUntrackedObject(boost.signals2.detail.tracked_objects_visitor* visitor, void* pointer)
    {
    }
    internal unsafe static boost._bi.list0* ConstructEmptyArgumentList(boost._bi.list0* self)
    {
        return self;
    }
    internal unsafe static void IgnoreObject(void* first, void* second)
    {
    }
    internal unsafe static void* GetDeleter(std.tr1._Ref_count_base* self, type_info* type)
    {
        return null;
    }
    internal unsafe static boost.ij* ConstructForeignWeakPointer(boost.ij* self, boost.signals2.detail.foreign_weak_ptr_impl_base* p)
    {
        *(boost.signals2.detail.foreign_weak_ptr_impl_base**)self = p;
        return self;
    }
    internal unsafe static void VisitCopyIntoUnrolled(int internalWhich, boost.detail.variant.copy_into* visitor, void* storage, boost.detail.variant.apply_visitor_unrolled* step, boost.ah.has_fallback_type_ fallback, int tag)
    {
        cxv();
    }
    internal unsafe static void VisitCopyIntoStep(int internalWhich, int logicalWhich, boost.detail.variant.copy_into* visitor, void* storage, boost.mpl.aj isLast, boost.ah.has_fallback_type_ fallback, boost.mpl.gm* which, boost.detail.variant.gn* step)
    {
        cxv();
    }
    /// <summary>
    /// The discriminator index is stored in the first word of the variant.
    /// </summary>
    internal unsafe static void SetVariantIndex(boost.ah* self, int which)
    {
        *(int*)self = which;
    }
    internal unsafe static void ConstructVariant(std.ie* allocator, boost.ah* _Ptr, boost.ah* _Val)
    {
        djd(_Ptr, _Val);
    }
    internal unsafe static boost.ah* ForwardVariant(boost.ah* _Arg)
    {
        return _Arg;
    }
    internal unsafe static void ConstructVariantValue(std.ie* _Alval, boost.ah* _Pdest, boost.ah* _Src)
    {
        djd(_Pdest, _Src);
    }
    internal unsafe static boost.signals2.detail.tracked_objects_visitor* ConstructTrackedObjectsVisitor(boost.signals2.detail.tracked_objects_visitor* self, boost.signals2.slot_base* slot)
    {
        *(boost.signals2.slot_base**)self = slot;
        return self;
    }
    internal unsafe static boost.function_base* ConstructFunctionBase(boost.function_base* self)
    {
        *(int*)self = 0;
        return self;
    }
    internal unsafe static boost.ah* AllocateVariants(std.ie* allocator, uint _Count)
    {
        // The count is in elements, not bytes.
        return djk(_Count, 0);
    }
    internal unsafe static uint GetMaxAllocatorSize(std.ie* allocator)
    {
        // This is uint.MaxValue divided by the 12-byte element size (4294967295 / 12 = 357913941),
        // so a request for this many elements still fits a 32-bit byte count.
        return 357913941u;
    }
    internal unsafe static uint GetMaxVectorSize(std.ew* vector)
    {
        // This is the same limit as the allocator's maximum, because the vector cannot hold more
        // elements than its allocator can supply.
        return 357913941u;
    }
    internal unsafe static uint GetVectorSize(std.ew* vector)
    {
        // The element count is the byte distance between the first and end pointers divided by the
        // 12-byte element size; for example, pointers 36 bytes apart give a size of 3.
        return (uint)((*(int*)((byte*)vector + 4) - *(int*)vector) / 12);
    }
    internal unsafe static boost.detail.weak_count* ConstructWeakCount(boost.detail.weak_count* self)
    {
        *(int*)self = 0;
        return self;
    }
    internal unsafe static boost.hx* ConstructWeakPointer(boost.hx* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        return self;
    }
    /// <summary>
    /// Bit 0 of the first word flags a functor that can be copied and destroyed bitwise, without
    /// calling its manager.
    /// </summary>
    internal unsafe static bool HasTrivialCopyAndDestroy(boost.function_base* self)
    {
        return (*(int*)self & 1) != 0;
    }
    /// <summary>
    /// The count is not needed, because the whole block is freed with a single delete.
    /// </summary>
    internal unsafe static void DeallocateVariants(std.ie* allocator, boost.ah* _Ptr, uint count)
    {
        delete(_Ptr);
    }
    internal unsafe static boost.hx* CastWeakPointerStorage(void* storage)
    {
        return (boost.hx*)storage;
    }
    /// <summary>
    /// The destructor always runs, but the memory is freed only when bit 0 of flags is set. This
    /// lets the same routine serve both a plain destruct and a scalar delete.
    /// </summary>
    internal unsafe static void* DeleteVariantHolder(boost.detail.variant.hy* self, uint flags)
    {
        dkd(self);
        if ((flags & 1u) != 0u)
        {
            delete(self);
        }
        return self;
    }
    internal unsafe static void DestroyVariantHolder(boost.detail.variant.destroyer* destroyer, boost.detail.variant.hy* operand, int tag)
    {
        dkd(operand);
    }
    internal unsafe static boost.detail.variant.hy* CastVariantHolderStorage(void* storage)
    {
        return (boost.detail.variant.hy*)storage;
    }
    internal unsafe static boost.signals2.detail.foreign_void_weak_ptr* CastForeignWeakPointerStorage(void* storage)
    {
        return (boost.signals2.detail.foreign_void_weak_ptr*)storage;
    }
    internal unsafe static boost.detail.variant.ia* CastVariantStorage(void* storage)
    {
        return (boost.detail.variant.ia*)storage;
    }
    internal unsafe static void VisitDestroyerUnrolled(int internalWhich, boost.detail.variant.destroyer* visitor, void* storage, boost.detail.variant.apply_visitor_unrolled* step, boost.ah.has_fallback_type_ fallback, int tag)
    {
        cxv();
    }
    internal unsafe static void VisitDestroyerStep(int internalWhich, int logicalWhich, boost.detail.variant.destroyer* visitor, void* storage, boost.mpl.aj isLast, boost.ah.has_fallback_type_ fallback, boost.mpl.gm* which, boost.detail.variant.gn* step)
    {
        cxv();
    }
    internal unsafe static std._Nonscalar_ptr_iterator_tag GetPointerCategory(boost.ah* first, boost.ah* second)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }
    internal unsafe static void DestroyVariants(boost.ah* _First, boost.ah* _Last, std.ie* _Al)
    {
        std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
        dld(_First, _Last, _Al, category);
    }
    internal unsafe static void DestroyVectorRange(std.ew* vector, boost.ah* _First, boost.ah* _Last)
    {
        std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
        // The elements in the range are destroyed through the allocator at offset 12; the vector's
        // pointers are not updated here.
        dld(_First, _Last, (std.ie*)((byte*)vector + 12), category);
    }
    internal unsafe static void ConstructBoolStruct(std._Bool_struct* self)
    {
    }
    /// <summary>
    /// The exception is reported and swallowed so it does not escape. If formatting the full text
    /// throws, only the message is used and the report is marked as a double failure.
    /// </summary>
    internal unsafe static void handle_unhandled_exception(Exception e)
    {
        //handle/eat exception
        string msg = null;
        string description = "[Visual Time Spent] Unhandled exception.";
        try
        {
            msg = e.ToString();
        }
        catch (Exception anyException)
        {
            msg = e.Message;
            description = "[Visual Time Spent] Double unhandled exception.";
        }
        // Debug.Fail shows the report only in debug builds; in release builds the exception is
        // simply swallowed.
        Debug.Fail(description, msg);
    }
    /// <summary>
    /// As with the variant holder, the object is always destructed and freed only when bit 0 of
    /// flags is set; the pointer is returned either way.
    /// </summary>
    internal unsafe static void* DeleteAppController(AppController* controller, uint flags)
    {
        dax(controller);
        if ((flags & 1u) != 0u)
        {
            delete(controller);
        }
        return controller;
    }
    internal unsafe static std._Exception_ptr* CopyExceptionPointer(std._Exception_ptr* self, std._Exception_ptr* _Rhs)
    {
        __ExceptionPtrCopy(self, _Rhs);
        return self;
    }
    internal unsafe static sbyte* MoveChars(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        // memmove is used so that overlapping source and destination ranges still copy correctly.
        return (sbyte*)memmove(_First1, _First2, _Count);
    }
    internal unsafe static void AssignChar(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }
    /// <summary>
    /// The new iterator starts detached (no container proxy, no next link) before it is adopted
    /// into the source's container chain.
    /// </summary>
    internal unsafe static std._Iterator_base12* CopyIteratorBase(std._Iterator_base12* self, std._Iterator_base12* _Right)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        dlq(self, _Right);
        return self;
    }
    internal unsafe static void DestroyIteratorBase(std._Iterator_base12* self)
    {
    }
    internal unsafe static std.la* CopyEmptyValue(std.la* self, std.la* other)
    {
        return self;
    }
    internal unsafe static std.locale* CopyLocale(std.locale* self, std.locale* _Right)
    {
        // The implementation pointer is shared rather than cloned, so its reference is bumped to
        // keep it alive while both locales use it.
        int implementation = *(int*)_Right;
        *(int*)self = implementation;
        fho(implementation);
        return self;
    }
    internal unsafe static void DestroySystemError(std.system_error* error)
    {
        fhk((std.exception*)error);
    }
    internal unsafe static void DestroyIosFailure(std.ios_base.failure* error)
    {
        fhk((std.exception*)error);
    }
    internal unsafe static void DestroyBadWeakPointer(boost.bad_weak_ptr* error)
    {
        fhk((std.exception*)error);
    }
    internal unsafe static void DestroyExpiredSlot(boost.signals2.expired_slot* error)
    {
        fhk((std.exception*)error);
    }
    internal unsafe static void IgnorePointer(void* pointer)
    {
    }
    /// <summary>
    /// Ownership of the dismiss flag moves to the copy, and the source is marked dismissed (1), so
    /// only one guard ever runs the rollback.
    /// </summary>
    internal unsafe static boost.multi_index.detail.scope_guard_impl_base* CopyScopeGuard(boost.multi_index.detail.scope_guard_impl_base* self, boost.multi_index.detail.scope_guard_impl_base* other)
    {
        *(byte*)self = *(byte*)other;
        *(byte*)other = 1;
        return self;
    }
    internal unsafe static void DestroyFormatError(boost.io.format_error* error)
    {
        fhk((std.exception*)error);
    }
    internal unsafe static void DestroyBadFormatString(boost.io.bad_format_string* error)
    {
        fhk((std.exception*)error);
    }
    internal unsafe static void ReleaseString(std.lb* self)
    {
        // A capacity of 16 or more means the characters sit in a separately allocated buffer whose
        // pointer is stored in the first word. A smaller capacity means they sit inline in the
        // object, so there is nothing to free.
        if (16u <= *(uint*)((byte*)self + 20))
        {
            delete(*(void**)self);
        }
        *(int*)((byte*)self + 20) = 15;
        *(int*)((byte*)self + 16) = 0;
        *(byte*)self = 0;
    }
    internal unsafe static uint GetStringLength(std.lb* self)
    {
        // The length is stored at byte offset 16. The capacity is at offset 20, and the inline
        // buffer or heap pointer starts at offset 0.
        return *(uint*)((byte*)self + 16);
    }
    /// <summary>
    /// The buffer holds _size bytes and is owned by this object until it is destroyed or released.
    /// </summary>
    internal unsafe static msclr.interop.details.mj* ConstructCharBuffer(msclr.interop.details.mj* self, uint _size)
    {
        *(sbyte**)self = (sbyte*)fhp(_size);
        return self;
    }
    internal unsafe static void DestroyCharBuffer(msclr.interop.details.mj* self)
    {
        fhl(*(sbyte**)self);
    }
    internal unsafe static sbyte* GetCharBuffer(msclr.interop.details.mj* self)
    {
        return *(sbyte**)self;
    }
    /// <summary>
    /// Ownership of the buffer passes to the caller. The stored pointer is cleared so that a later
    /// destroy does not free it a second time.
    /// </summary>
    internal unsafe static sbyte* ReleaseCharBuffer(msclr.interop.details.mj* self)
    {
        sbyte* buffer = *(sbyte**)self;
        *(sbyte**)self = null;
        return buffer;
    }
    internal unsafe static boost.ml* ConstructPlaceholder(boost.ml* self)
    {
        return self;
    }
    internal unsafe static boost.mm* ConstructPlaceholder(boost.mm* self)
    {
        return self;
    }
    internal unsafe static boost.mn* ConstructPlaceholder(boost.mn* self)
    {
        return self;
    }
    internal unsafe static boost.mo* ConstructPlaceholder(boost.mo* self)
    {
        return self;
    }
    internal unsafe static boost.mp* ConstructPlaceholder(boost.mp* self)
    {
        return self;
    }
    internal unsafe static boost.mq* ConstructPlaceholder(boost.mq* self)
    {
        return self;
    }
    internal unsafe static boost.mr* ConstructPlaceholder(boost.mr* self)
    {
        return self;
    }
    internal unsafe static boost.ms* ConstructPlaceholder(boost.ms* self)
    {
        return self;
    }
    internal unsafe static boost.mt* ConstructPlaceholder(boost.mt* self)
    {
        return self;
    }
    /// <summary>
    /// The string is first put into the empty inline state (capacity 15, length 0, terminator at
    /// the first byte). This lets the assign call treat it as a valid empty string before copying;
    /// a count of uint.MaxValue means "to the end of the source".
    /// </summary>
    internal unsafe static std.lb* CopyString(std.lb* self, std.lb* _Right)
    {
        *(int*)((byte*)self + 20) = 15;
        *(int*)((byte*)self + 16) = 0;
        *(byte*)self = 0;
        dnq(self, _Right, 0u, uint.MaxValue);
        return self;
    }
    internal unsafe static std.nr* ConstructStringValue(std.nr* self, std.no* _Al)
    {
        return self;
    }
    internal unsafe static void DestroyStringValue(std.nr* self)
    {
    }
    internal unsafe static std.no* CopyCharAllocator(std.no* self, std.no* other)
    {
        return self;
    }
    internal unsafe static std.fh* CopyEmptyValue(std.fh* self, std.fh* other)
    {
        return self;
    }
    internal unsafe static void DeallocateChars(std.no* allocator, sbyte* _Ptr, uint count)
    {
        delete(_Ptr);
    }
    internal unsafe static uint GetMaxStringSize(std.lb* self)
    {
        // This is one less than uint.MaxValue, leaving room for the terminating character in a
        // 32-bit size.
        return 4294967294u;
    }
    internal unsafe static uint GetMaxCharAllocatorSize(std.no* allocator)
    {
        return uint.MaxValue;
    }
    internal unsafe static boost.detail.sp_any_pointer* ConstructAnyPointer(boost.detail.sp_any_pointer* self, boost.dy* pointer)
    {
        return self;
    }
    internal unsafe static boost.detail.sp_any_pointer* ConstructAnyPointer(boost.detail.sp_any_pointer* self, int* pointer)
    {
        return self;
    }
    internal unsafe static void DisposeOwnedPointer(boost.detail.ob* self)
    {
        // The owned pointer is stored at byte offset 12, after the control block's counts.
        delete(*(void**)((byte*)self + 12));
    }
    internal unsafe static void* GetDeleter(boost.detail.ob* self, type_info* type)
    {
        return null;
    }
    internal unsafe static void DeleteInt(int* x)
    {
        delete(x);
    }
    internal unsafe static boost.detail.variant.go* CopyVariantVisitor(boost.detail.variant.go* self, boost.detail.variant.go* other)
    {
        *(int*)self = 0;
        return self;
    }
    internal unsafe static boost.detail.variant.gp* CopyVariantVisitor(boost.detail.variant.gp* self, boost.detail.variant.gp* other)
    {
        *(int*)self = 0;
        return self;
    }
    internal unsafe static void StoreUserActivity(StorageController* controller, UserActivity* activity)
    {
        // The storage object is embedded at byte offset 4 of the controller. The activity is
        // passed on by pointer and not copied here.
        ets((Storage*)((byte*)controller + 4), activity);
    }
    internal unsafe static uint StoreEnvironmentInfo(StorageController* controller, EnvironmentInfo* environmentInfo)
    {
        // The returned value comes from the storage call unchanged.
        return eud((Storage*)((byte*)controller + 4), environmentInfo);
    }
    internal unsafe static string ToManagedString(char* _src, uint _count)
    {
        // The managed string constructor takes an int length, so counts above 2147483647 are
        // rejected instead of wrapping to a negative value.
        if (_count > 2147483647u)
        {
            throw new System.ArgumentOutOfRangeException("Size of string exceeds INT_MAX.");
        }
        // The first _count characters are copied as they are, including any embedded nulls; no
        // terminator is searched for.
        return new string(_src, 0, (int)_count);
    }
    internal unsafe static void SetAssertHandler(IAssertHandler* assert_handler)
    {
        bib = assert_handler;
    }
    /// <summary>
    /// The four optional IDs are laid out 8 bytes apart (flag plus 4-byte value each). They are
    /// compared in order, and the comparison stops at the first mismatch.
    /// </summary>
    internal unsafe static bool WorkItemIDsEqual(WorkItemIDs* self, WorkItemIDs* other)
    {
        return OptionalEqualPointees((boost.je*)self, (boost.je*)other)
            && OptionalEqualPointees((boost.je*)((byte*)self + 8), (boost.je*)((byte*)other + 8))
            && OptionalEqualPointees((boost.je*)((byte*)self + 16), (boost.je*)((byte*)other + 16))
            && OptionalEqualPointees((boost.je*)((byte*)self + 24), (boost.je*)((byte*)other + 24));
    }
    internal unsafe static bool WorkItemIDsNotEqual(WorkItemIDs* self, WorkItemIDs* other)
    {
        return !WorkItemIDsEqual(self, other);
    }
    internal unsafe static dz* ConstructGcRoot(dz* self, System.ValueType value)
    {
        // The handle keeps the boxed value alive and reachable from native memory until the handle
        // is freed. Only the raw handle value is kept in self.
        System.IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(value));
        *(void**)self = handle.ToPointer();
        return self;
    }
    /// <summary>
    /// Self starts empty and becomes engaged only if rhs is. An empty source therefore yields an
    /// empty copy and its payload is never read.
    /// </summary>
    internal unsafe static boost.je* CopyOptionalUInt(boost.je* self, boost.je* rhs)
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
    internal unsafe static boost.optional_detail.jk* CopyOptionalBase(boost.optional_detail.jk* self, boost.optional_detail.jk* rhs)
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
    internal unsafe static uint* GetOptionalBaseValue(boost.optional_detail.jk* self)
    {
        return (uint*)((byte*)self + 4);
    }
    internal unsafe static uint* GetOptionalBaseValueConst(boost.optional_detail.jk* self)
    {
        return (uint*)((byte*)self + 4);
    }
    internal unsafe static uint* CastOptionalBasePointer(boost.optional_detail.jk* self, uint* p, boost.mpl.ag tag)
    {
        return p;
    }
    internal unsafe static void* GetOptionalStorageAddress(boost.optional_detail.jo* self)
    {
        return self;
    }
    internal unsafe static bool OptionalEquals(boost.je* x, boost.je* y)
    {
        return OptionalEqualPointees(x, y);
    }
    /// <summary>
    /// Two empty optionals compare equal, an empty and an engaged one never do, and two engaged
    /// ones compare their uint payloads. The payloads of empty optionals are never read.
    /// </summary>
    internal unsafe static bool OptionalEqualPointees(boost.je* x, boost.je* y)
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
    internal unsafe static uint* GetOptionalUIntValue(boost.je* self)
    {
        return (uint*)((byte*)self + 4);
    }
    internal unsafe static bool IsOptionalEmpty(boost.je* self)
    {
        return *(byte*)self == 0;
    }
    internal unsafe static uint* GetOptionalUIntValueConst(boost.je* self)
    {
        return (uint*)((byte*)self + 4);
    }
    /// <summary>
    /// Only the first _N characters are scanned, null characters included. Null is returned when
    /// there is no match or when _N is 0.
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
    /// This returns -1, 0 or +1 from the first differing UTF-16 code unit, compared as unsigned; a
    /// zero count compares equal.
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
    internal unsafe static char* wmemset(char* _S, [MarshalAs(UnmanagedType.U2)] char _C, uint _N)
    {
        // The original start pointer is saved because _S is advanced while filling.
        char* wchar_t___return_value = _S;
        for (; 0 < _N; ++_S, --_N)
        {
            *_S = _C;
        }
        return (wchar_t___return_value);
    }
    /// <summary>
    /// This uses the same ordering as wmemcmp: the sign comes from the first differing code unit,
    /// and zero-length ranges are equal.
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
    /// This returns a pointer to the first match within _Count characters, or null; a count of 0
    /// always gives null.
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

// Stand-in for the Boost pieces the decompiled monitor calls: the signals2 signal (its impl word
// is a GCHandle of the connected managed handlers), boost::function, shared_ptr and the tracked
// objects' variants, in the layouts the decompiled files read.
using System;
using System.Runtime.InteropServices;
using System.Threading;

internal static partial class Module1
{
    /// <summary>
    /// Raises the signal: calls the handlers connected to it, if any.
    /// </summary>
    internal static void InvokeSignalImpl(int _Impl)
    {
        if (_Impl != 0)
            ((Action)GCHandle.FromIntPtr(new IntPtr(_Impl)).Target)?.Invoke();
    }

    /// <summary>
    /// Disconnects every handler and releases the signal's handle.
    /// </summary>
    internal static void ReleaseSignalImpl(int _Impl)
    {
        if (_Impl != 0)
            GCHandle.FromIntPtr(new IntPtr(_Impl)).Free();
    }

    /// <summary>
    /// A slot has expired when one of its tracked objects (12-byte variants, count block at +8)
    /// is gone.
    /// </summary>
    internal static unsafe bool IsSlotExpired(boost.signals2.slot_base* self)
    {
        for (boost.void_weak_ptr_variant* tracked = *(boost.void_weak_ptr_variant**)self; tracked != *(boost.void_weak_ptr_variant**)((byte*)self + 4); tracked = (boost.void_weak_ptr_variant*)((byte*)tracked + 12))
        {
            boost.detail.sp_counted_base* count = *(boost.detail.sp_counted_base**)((byte*)tracked + 8);
            if (count == null || *(int*)((byte*)count + 4) == 0)
                return true;
        }
        return false;
    }

    internal static unsafe void DestroyAutoBufferElements(boost.signals2.detail.auto_buffer_void_shared_ptr_variant* self, uint _Size, boost.false_type* _X)
    {
        boost.void_weak_ptr_variant* first = *(boost.void_weak_ptr_variant**)((byte*)self + 124);
        DestroyVariantRange(first, (boost.void_weak_ptr_variant*)((byte*)first + _Size * 12), null, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Copies a tracked object's variant and takes a weak reference on its count block.
    /// </summary>
    internal static unsafe void CopyVariant(boost.void_weak_ptr_variant* self, boost.void_weak_ptr_variant* _Right)
    {
        memmove(self, _Right, 12);
        boost.detail.sp_counted_base* count = *(boost.detail.sp_counted_base**)((byte*)self + 8);
        if (count != null)
            Interlocked.Increment(ref *(int*)((byte*)count + 8));
    }

    internal static unsafe void DestroyVariantRange(boost.void_weak_ptr_variant* _First, boost.void_weak_ptr_variant* _Last, std.allocator_void_weak_ptr_variant* _Al, std._Nonscalar_ptr_iterator_tag _Cat)
    {
        for (; _First != _Last; _First = (boost.void_weak_ptr_variant*)((byte*)_First + 12))
        {
            boost.detail.sp_counted_base* count = *(boost.detail.sp_counted_base**)((byte*)_First + 8);
            if (count != null)
                Interlocked.Decrement(ref *(int*)((byte*)count + 8));
        }
    }

    internal static unsafe boost.void_weak_ptr_variant* UninitializedCopyVariants(std._Vector_const_iterator_void_weak_ptr_variant _First, std._Vector_const_iterator_void_weak_ptr_variant _Last, boost.void_weak_ptr_variant* _Dest, std.allocator_void_weak_ptr_variant* _Al, std._Nonscalar_ptr_iterator_tag _Cat)
    {
        for (boost.void_weak_ptr_variant* source = *(boost.void_weak_ptr_variant**)&_First; source != *(boost.void_weak_ptr_variant**)&_Last; source = (boost.void_weak_ptr_variant*)((byte*)source + 12), _Dest = (boost.void_weak_ptr_variant*)((byte*)_Dest + 12))
            CopyVariant(_Dest, source);
        return _Dest;
    }

    /// <summary>
    /// A variant's backup holder owns the heap copy it points to.
    /// </summary>
    internal static unsafe void DestroyBackupHolder(boost.detail.variant.backup_holder_weak_ptr_void* self)
    {
        delete(*(void**)self);
    }

    /// <summary>
    /// The functor stored in place is a bound member function: copied bytewise, owning nothing.
    /// Without RTTI here, the type queries answer null.
    /// </summary>
    internal static unsafe void ManageSmallFunctor(boost.detail.function.function_buffer* in_buffer, boost.detail.function.function_buffer* out_buffer, boost.detail.function.functor_manager_operation_type op)
    {
        switch (op)
        {
            case boost.detail.function.functor_manager_operation_type.clone_functor_tag:
            case boost.detail.function.functor_manager_operation_type.move_functor_tag:
                memmove(out_buffer, in_buffer, (uint)sizeof(boost._bi.bind_t_mf0_AppController));
                break;
            case boost.detail.function.functor_manager_operation_type.destroy_functor_tag:
                break;
            default:
                *(void**)out_buffer = null;
                break;
        }
    }

    internal static unsafe void AssignFunction(boost.function0_void* self, boost.function0_void* other)
    {
        if (self == other)
            return;
        if (*(int*)self != 0)
            ManageSmallFunctor((boost.detail.function.function_buffer*)((byte*)self + 4), (boost.detail.function.function_buffer*)((byte*)self + 4), boost.detail.function.functor_manager_operation_type.destroy_functor_tag);
        *(int*)self = *(int*)other;
        if (*(int*)other != 0)
            ManageSmallFunctor((boost.detail.function.function_buffer*)((byte*)other + 4), (boost.detail.function.function_buffer*)((byte*)self + 4), boost.detail.function.functor_manager_operation_type.clone_functor_tag);
    }

    /// <summary>
    /// Stores the bound function in place; bit 0 of the first word marks a functor that is copied
    /// and destroyed bitwise.
    /// </summary>
    internal static unsafe void AssignBoundFunction(boost.function_void* self, boost._bi.bind_t_mf0_AppController f)
    {
        *(boost._bi.bind_t_mf0_AppController*)((byte*)self + 4) = f;
        *(int*)self = 1;
    }

    internal static unsafe void ResetActiveWindowPointerWithNewCount(std.tr1.shared_ptr_ActiveWindow* self, ActiveWindow* _Px)
    {
        std.tr1._Ref_count_base* count = (std.tr1._Ref_count_base*)OperatorNew(12);
        *(int*)count = 0;
        *(int*)((byte*)count + 4) = 1;
        *(int*)((byte*)count + 8) = 1;
        ResetSharedPointer((std.tr1._Ptr_base_ActiveWindow*)self, _Px, count);
    }

    /// <summary>
    /// Drops the old reference (the object and its count block go with the last one), then holds
    /// the new pair.
    /// </summary>
    internal static unsafe void ResetSharedPointer(std.tr1._Ptr_base_ActiveWindow* self, ActiveWindow* _Px, std.tr1._Ref_count_base* _Rx)
    {
        std.tr1._Ref_count_base* old = *(std.tr1._Ref_count_base**)((byte*)self + 4);
        if (old != null && Interlocked.Decrement(ref *(int*)((byte*)old + 4)) == 0)
        {
            delete(*(void**)self);
            delete(old);
        }
        *(ActiveWindow**)self = _Px;
        *(std.tr1._Ref_count_base**)((byte*)self + 4) = _Rx;
    }
}

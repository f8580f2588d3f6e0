// Stand-in for the C and C++ runtime and kernel32 pieces the decompiled monitor calls: operator
// new/delete and memmove go to libc (Mono maps msvcrt to it), the rest is a small replacement.
using System;
using System.Runtime.InteropServices;
using System.Threading;

internal static partial class Module1
{
    internal static unsafe DBC.IAssertHandler* AssertHandler;

    private static unsafe std.locale.facet* classic_facet;

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl)]
    private static extern unsafe void* malloc(UIntPtr size);

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl)]
    private static extern unsafe void* memmove(void* _Dst, void* _Src, UIntPtr _Size);

    internal static unsafe void* memmove(void* _Dst, void* _Src, uint _Size)
    {
        return memmove(_Dst, _Src, (UIntPtr)_Size);
    }

    /// <summary>
    /// operator new: throws instead of returning null.
    /// </summary>
    internal static unsafe void* OperatorNew(uint _Size)
    {
        void* p = malloc((UIntPtr)_Size);
        if (p == null)
            throw new OutOfMemoryException();
        return p;
    }

    internal static unsafe void OperatorDeleteArray(sbyte* _Ptr)
    {
        delete(_Ptr);
    }

    internal static unsafe char* AllocateCharArray(uint _Count, char* _Hint)
    {
        return (char*)OperatorNew(checked(_Count * 2));
    }

    internal static unsafe FileName* AllocateFileNameArray(uint _Count, FileName* _Hint)
    {
        return (FileName*)OperatorNew(checked(_Count * 28));
    }

    internal static unsafe std._List_nod_shared_ptr_connection_body._Node* AllocateListNodeArray(uint _Count, void* _Hint)
    {
        return (std._List_nod_shared_ptr_connection_body._Node*)OperatorNew(checked(_Count * 16));
    }

    internal static unsafe boost.void_weak_ptr_variant* AllocateVariantArray(uint _Count, int _Hint)
    {
        return (boost.void_weak_ptr_variant*)OperatorNew(checked(_Count * 12));
    }

    internal static unsafe void __ExceptionPtrCopy(std._Exception_ptr* _Dest, std._Exception_ptr* _Src)
    {
        memmove(_Dest, _Src, (uint)sizeof(std._Exception_ptr));
    }

    /// <summary>
    /// Collation in the "C" locale: code units compared in order, giving -1, 0 or +1.
    /// </summary>
    internal static unsafe int _Wcscoll(char* _First1, char* _Last1, char* _First2, char* _Last2, _Collvec* _Coll)
    {
        string left = new string(_First1, 0, (int)(_Last1 - _First1));
        string right = new string(_First2, 0, (int)(_Last2 - _First2));
        return Math.Sign(string.CompareOrdinal(left, right));
    }

    /// <summary>
    /// A re-entrant lock in the section's first two words: the owning thread's id and the count.
    /// </summary>
    internal static unsafe void EnterCriticalSection(boost.signals2.critical_section* _Section)
    {
        int thread = Thread.CurrentThread.ManagedThreadId;
        if (*(int*)_Section != thread)
        {
            while (Interlocked.CompareExchange(ref *(int*)_Section, thread, 0) != 0)
                Thread.Yield();
        }
        ++*(int*)((byte*)_Section + 4);
    }

    internal static unsafe void LeaveCriticalSection(boost.signals2.critical_section* _Section)
    {
        if (--*(int*)((byte*)_Section + 4) == 0)
            Volatile.Write(ref *(int*)_Section, 0);
    }

    /// <summary>
    /// std::exception's destructor: the message at +4 is freed when the flag at +8 says it is owned.
    /// </summary>
    internal static unsafe void DestroyException(std.exception* _Exception)
    {
        if (*((byte*)_Exception + 8) != 0)
            delete(*(void**)((byte*)_Exception + 4));
        *((byte*)_Exception + 8) = 0;
    }

    /// <summary>
    /// A facet owns nothing besides its reference count, so there is nothing to release.
    /// </summary>
    internal static unsafe void DestroyFacetBase(std.locale.facet* _Facet)
    {
    }

    internal static unsafe void IncrementFacetReference(std.locale.facet* _Facet)
    {
        Interlocked.Increment(ref *(int*)((byte*)_Facet + 4));
    }

    internal static unsafe void IncrementFacetReference(int _Facet)
    {
        IncrementFacetReference((std.locale.facet*)_Facet);
    }

    /// <summary>
    /// The classic locale's facet, made once: a zeroed block whose word at +4 is the count.
    /// </summary>
    internal static unsafe std.locale.facet* GetClassicLocaleFacet()
    {
        if (classic_facet == null)
        {
            std.locale.facet* facet = (std.locale.facet*)OperatorNew(8);
            *(long*)facet = 0;
            classic_facet = facet;
        }
        return classic_facet;
    }

    /// <summary>
    /// The global locale is the classic one, kept as a 32-bit word like every locale here.
    /// </summary>
    internal static unsafe int GetGlobalLocale()
    {
        return (int)GetClassicLocaleFacet();
    }

    internal static void ThrowRegexError(std.tr1.regex_constants.error_type _Code)
    {
        throw new ArgumentException("regex_error: " + _Code);
    }

    internal static void VariantForcedReturn()
    {
        throw new InvalidOperationException("boost::variant: forced_return reached.");
    }

    /// <summary>
    /// This build keeps no debug iterators, so there is nothing to orphan.
    /// </summary>
    internal static unsafe void OrphanAllIterators(std._Container_base0* _Container)
    {
    }
}

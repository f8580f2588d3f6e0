using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
   [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "free")]
   [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
   internal static extern unsafe void delete(void* p0);

   
   /// <summary>
   /// Destroys every string in [_First, _Last), freeing heap buffers and leaving each one empty and
   /// inline. An empty range touches nothing.
   /// </summary>
   internal static unsafe void cba(FileName* _First, FileName* _Last, std.bk* _Al, std._Nonscalar_ptr_iterator_tag unusedTag)
   {
      if (_First != _Last)
      {
         do
         {
            // Wide string layout, 28 bytes: characters or a heap pointer at 0, length in chars at
            // 16, capacity at 20. Capacity 7 means the text sits inline in the first 16 bytes (7
            // chars plus terminator); 8 or more means offset 0 holds an owned heap pointer.
            FileName* ptr = (FileName*)((byte*)_First + 20);
            if (8U <= *(uint*)ptr)
               Module1.delete(*(void**)_First);
            *(int*)ptr = 7;
            *(int*)((byte*)_First + 16) = 0;
            *(short*)_First = (short)0;
            // Advance one 28-byte element.
            _First = (FileName*)((byte*)_First + 28);
         }
         while (_First != _Last);
      }
   }

   
   internal static unsafe void cbh(std.bk* _Alval, FileName* _Pdest)
   {
      FileName* ptr = (FileName*)((byte*)_Pdest + 20);
      if (8U <= *(uint*)ptr)
         Module1.delete(*(void**)_Pdest);
      *(int*)ptr = 7;
      *(int*)((byte*)_Pdest + 16) = 0;
      *(short*)_Pdest = (short)0;
   }

   
   /// <summary>
   /// Steps the char position back by one 2-byte char.
   /// </summary>
   internal static unsafe std.ac* cbi(std.ac* self)
   {
      *(int*)self = *(int*)self - 2;
      return (std.ac*)self;
   }

   
   internal static unsafe void cbj(std.bk* self, FileName* _Ptr)
   {
      FileName* ptr = (FileName*)((byte*)_Ptr + 20);
      if (8U <= *(uint*)ptr)
         Module1.delete(*(void**)_Ptr);
      *(int*)ptr = 7;
      *(int*)((byte*)_Ptr + 16) = 0;
      *(short*)_Ptr = (short)0;
   }

   
   internal static unsafe int cbk(std.ao* self)
   {
      std.ao* ptr = (std.ao*)((byte*)self + 20);
      if (8U <= *(uint*)ptr)
         Module1.delete(*(void**)self);
      *(int*)ptr = 7;
      *(int*)((byte*)self + 16) = 0;
      *(short*)self = (short)0;
      return 0;
   }

   
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool cbo(boost.algorithm.is_equal* self, char* Arg1, char* Arg2)
   {
      // Compares one UTF-16 code unit each, exactly, with no case folding.
      return (int) *(ushort*)Arg1 == (int) *(ushort*)Arg2;
   }

   
   internal static unsafe void cbp(FileName* _Ptr)
   {
      FileName* ptr = (FileName*)((byte*)_Ptr + 20);
      if (8U <= *(uint*)ptr)
         Module1.delete(*(void**)_Ptr);
      *(int*)ptr = 7;
      *(int*)((byte*)_Ptr + 16) = 0;
      *(short*)_Ptr = (short)0;
   }

   
   internal static unsafe void* cbq(FileName* self, uint flags)
   {
      FileName* ptr = (FileName*)((byte*)self + 20);
      if (8U <= *(uint*)ptr)
         Module1.delete(*(void**)self);
      *(int*)ptr = 7;
      *(int*)((byte*)self + 16) = 0;
      *(short*)self = (short)0;
      // Bit 0 of flags also releases the object's own storage after its contents are cleared. The
      // returned address then no longer refers to live storage.
      if ((flags & 1U) != 0U)
         Module1.delete((void*)self);
      return (void*)self;
   }

   
   internal static unsafe std.ac* cbx(std.ac* self, std.ao* r)
   {
      char* data;
      // Begin position: the heap pointer when capacity is 8 or more, else the inline buffer.
      if (8U <= *(uint*)((byte*)r + 20))
         data = *(char**)r;
      else
         data = (char*)r;
      *(char**)self = data;
      return (std.ac*)self;
   }

   
   internal static unsafe std.ac* cby(std.ac* self, std.ao* r)
   {
      // End position: data plus length in chars. Length 5 places it 10 bytes past the start.
      char* data;
      if (8U <= *(uint*)((byte*)r + 20))
         data = *(char**)r;
      else
         data = (char*)r;
      *(char**)self = data + *(uint*)((byte*)r + 16);
      return (std.ac*)self;
   }

   
   internal static unsafe std.ac* cbz(std.ac* self, std.ao* c)
   {
      char* data;
      if (8U <= *(uint*)((byte*)c + 20))
         data = *(char**)c;
      else
         data = (char*)c;
      *(char**)self = data;
      return (std.ac*)self;
   }

   
   internal static unsafe std.ac* cca(std.ac* self, std.ao* c)
   {
      char* data;
      if (8U <= *(uint*)((byte*)c + 20))
         data = *(char**)c;
      else
         data = (char*)c;
      *(char**)self = data + *(uint*)((byte*)c + 16);
      return (std.ac*)self;
   }

   
   internal static unsafe std.ac* ccb(std.ao* self, std.ac* result)
   {
      char* data;
      if (8U <= *(uint*)((byte*)self + 20))
         data = *(char**)self;
      else
         data = (char*)self;
      *(char**)result = data;
      return (std.ac*)result;
   }

   
   internal static unsafe std.ac* ccc(std.ao* self, std.ac* result)
   {
      char* data;
      if (8U <= *(uint*)((byte*)self + 20))
         data = *(char**)self;
      else
         data = (char*)self;
      *(char**)result = data + *(uint*)((byte*)self + 16);
      return (std.ac*)result;
   }

   
   internal static unsafe void ccd(std._Iterator_base0* self, void* other)
   {
   }

   
   internal static unsafe std.ac* cce(std.ac* self, char* _Parg, std._Container_base0* _Pstring)
   {
      *(void**)self = (void*)_Parg;
      return (std.ac*)self;
   }

   
   internal static unsafe char* ccf(std.ac* self)
   {
      return *(char**)self;
   }

   
   internal static unsafe void ccg(std.ac* self, std.ac* other)
   {
   }

   
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool cch(std.ac* self, std.ac* _Right)
   {
      // Positions are equal only when they hold the same address.
      return *(char**)self == *(char**)_Right;
   }

   
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool cci(std.ac* self, std.ac* _Right)
   {
      return *(char**)self != *(char**)_Right;
   }

   
   /// <summary>
   /// Copy constructor: starts empty, then assigns all of _Right; offset 0 with count uint.MaxValue
   /// means to the end.
   /// </summary>
   [SpecialName]
   internal static unsafe std.ao* byg(std.ao* self, std.ao* _Right)
   {
      *(int*)((byte*)self + 20) = 7;
      *(int*)((byte*)self + 16) = 0;
      *(short*)self = (short)0;
      ccm(self, _Right, 0U, uint.MaxValue);
      return (std.ao*)self;
   }

   
   internal static unsafe void delete(void* pointer, void* place)
   {
   }

   
   /// <summary>
   /// Placement form: returns _Where and allocates nothing; the matching delete does nothing.
   /// </summary>
   internal static unsafe void* @new(uint size, void* _Where)
   {
      return _Where;
   }

   
   internal static unsafe std.ao* byg(std.ao* self)
   {
      *(int*)((byte*)self + 20) = 7;
      *(int*)((byte*)self + 16) = 0;
      *(short*)self = (short)0;
      return (std.ao*)self;
   }

   
   internal static unsafe uint ccj(std.ao* self)
   {
      return *(uint*)((byte*)self + 16);
   }

   
   internal static unsafe std.ao* cck(std.ao* self, std.ao* _Right)
   {
      return flj(self, _Right);
   }

   
   /// <summary>
   /// Length in chars up to the terminator, which is not counted. An empty string gives 0.
   /// ptr[2&gt;&gt;1] advances one char, and the byte distance is halved: "ab" ends 4 bytes on,
   /// giving 2.
   /// </summary>
   internal static unsafe uint ccl(char* _First)
   {
      char* ptr = _First;
      if (*(short*)_First != (short)0)
      {
         do
         {
            ptr = &ptr[2>>1];
         }
         while (*(short*)ptr != (short)0);
      }
      return (uint) unchecked ((int) ((nint) ptr - (nint) _First) >> 1);
   }

   
   internal static unsafe std.ao* ccm(std.ao* self, char* _Ptr)
   {
      char* ptr = _Ptr;
      if (*(short*)_Ptr != (short)0)
      {
         do
         {
            ptr = &ptr[2>>1];
         }
         while (*(short*)ptr != (short)0);
      }
      uint count = (uint) unchecked ((int) ((nint) ptr - (nint) _Ptr) >> 1);
      // The count comes from scanning to the terminator, as in ccl.
      return ccm(self, _Ptr, count);
   }

   
   internal static unsafe std.ao* byg(std.ao* self, char* _Ptr)
   {
      *(int*)((byte*)self + 20) = 7;
      *(int*)((byte*)self + 16) = 0;
      *(short*)self = (short)0;
      char* ptr = _Ptr;
      if (*(short*)_Ptr != (short)0)
      {
         do
         {
            ptr = &ptr[2>>1];
         }
         while (*(short*)ptr != (short)0);
      }
      uint count = (uint) unchecked ((int) ((nint) ptr - (nint) _Ptr) >> 1);
      ccm(self, _Ptr, count);
      return (std.ao*)self;
   }

   
   internal static unsafe std.av* ccn(std.av* self)
   {
      return self;
   }

   
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool cco(std.ao* self, char* _Ptr)
   {
      // True only when _Ptr lies inside the current characters [data, data + size). Null and the
      // terminator position give false.
      if (_Ptr != null)
      {
         char* ptr;
         char* data;
         uint num = *(uint*)((byte*)self + 20);
         if (8U <= num)
            ptr = *(char**)self;
         else
            ptr = (char*)self;
         if (_Ptr >= ptr)
         {
            if (8U <= num)
               data = *(char**)self;
            else
               data = (char*)self;
            if (data + *(uint*)((byte*)self + 16) > _Ptr)
               return true;
         }
      }
      return false;
   }

   
   /// <summary>
   /// Starts empty before ccm assigns, so the assignment never frees uninitialised memory.
   /// </summary>
   internal static unsafe std.ao* byg(std.ao* self, char* _Ptr, uint _Count)
   {
      *(int*)((byte*)self + 20) = 7;
      *(int*)((byte*)self + 16) = 0;
      *(short*)self = (short)0;
      ccm(self, _Ptr, _Count);
      return (std.ao*)self;
   }

   
   internal static unsafe std.da* ccp(std.da* self, std.av* _Al)
   {
      return (std.da*)self;
   }

   
   internal static unsafe std.av* ccq(std.av* _Arg)
   {
      return _Arg;
   }

   
   /// <summary>
   /// Allocators of this kind always compare equal.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool ccr(std.av* self, std.av* other)
   {
      return true;
   }

   
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool ccs(std.av* _Left, std.av* _Right)
   {
      return false;
   }

   
   [SpecialName]
   internal static unsafe std.av* ccn(std.av* self, std.av* other)
   {
      return self;
   }

   
   internal static unsafe std.av* cct(std.ao* self, std.av* allocator)
   {
      return allocator;
   }

   
   internal static unsafe uint ccu(std.ao* self)
   {
      return *(uint*)((byte*)self + 16);
   }

   
   /// <summary>
   /// Largest element count accepted by this allocator.
   /// </summary>
   internal static unsafe uint ccy(std.av* self)
   {
      return int.MaxValue;
   }

   
   /// <summary>
   /// Largest length reported for these strings.
   /// </summary>
   internal static unsafe uint ccz(std.ao* self)
   {
      return 2147483646U;
   }

   
   internal static unsafe char* cde(std.av* self, uint _Count)
   {
      return cdd(_Count, null);
   }

   
   internal static unsafe std.ao* ccm(std.ao* self, std.ao* _Right)
   {
      return ccm(self, _Right, 0U, uint.MaxValue);
   }

   
   internal static unsafe std.ao* flh(std.ao* self, std.ao* _Right)
   {
      return ccm(self, _Right, 0U, uint.MaxValue);
   }

   
   internal static unsafe char* wmemmove(char* _S1, char* _S2, uint _N)
   {
      // _N counts chars; the shift doubles it to bytes, so 5 chars move 10 bytes.
      return (char*)Module1.memmove((void*)_S1, (void*)_S2, (uint) ((int) _N << 1));
   }

   
   internal static unsafe char* cdi(char* _First1, char* _First2, uint _Count)
   {
      // _Count counts chars and is doubled to bytes.
      return (char*)Module1.memmove((void*)_First1, (void*)_First2, (uint) ((int) _Count << 1));
   }

   
   /// <summary>
   /// Move assignment. Assigning to itself does nothing. Any heap buffer of the target is freed
   /// first. An inline source is copied byte for byte, including the terminator: size 3 copies 3 *
   /// 2 + 2 = 8 bytes. A heap source hands over its pointer instead.
   /// </summary>
   internal static unsafe std.ao* flj(std.ao* self, std.ao* _Right)
   {
      if (self != _Right)
      {
         uint num = *(uint*)((byte*)self + 20);
         if (8U <= num)
            Module1.delete(*(void**)self);
         *(int*)((byte*)self + 20) = 7;
         *(int*)((byte*)self + 16) = 0;
         *(short*)self = (short)0;
         // After the handover the source is reset to capacity 7 and size 0, so its destructor
         // never frees the buffer now owned by self.
         if (*(uint*)((byte*)_Right + 20) < 8U)
           Module1.memmove((void*)self, (void*)_Right, *(uint*)((byte*)_Right + 16) * 2U + 2U);
         else
         {
            *(void**)self = *(void**)_Right;
            *(void**)_Right = (void*)0;
         }
         *(uint*)((byte*)self + 16) = *(uint*)((byte*)_Right + 16);
         *(uint*)((byte*)self + 20) = *(uint*)((byte*)_Right + 20);
         *(int*)((byte*)_Right + 20) = 7;
         *(int*)((byte*)_Right + 16) = 0;
         *(short*)_Right = (short)0;
      }
      return (std.ao*)self;
   }
   
   internal static unsafe std.ao* cdj(std.ao* _Arg)
   {
      return _Arg;
   }

   
   /// <summary>
   /// Move constructor. The target is set to the empty inline state first because flj reads the
   /// capacity at offset 20 to decide whether to free. Uninitialised memory there could make it
   /// delete a stray pointer.
   /// </summary>
   internal static unsafe std.ao* flg(std.ao* self, std.ao* _Right)
   {
      *(int*)((byte*)self + 20) = 7;
      *(int*)((byte*)self + 16) = 0;
      *(short*)self = (short)0;
      flj(self, _Right);
      return (std.ao*)self;
   }

   
   internal static unsafe void cdk(std.da* self)
   {
   }

   
   /// <summary>
   /// The count is ignored; the whole block is freed.
   /// </summary>
   internal static unsafe void cdm(std.av* self, char* _Ptr, uint count)
   {
      Module1.delete((void*)_Ptr);
   }

   
   internal static unsafe void cdn(char* _Left, char* _Right)
   {
      *(short*)_Left = *(short*)_Right;
   }

   
   /// <summary>
   /// Sets the length and writes a terminator at that position. _Newsize must not exceed the
   /// capacity.
   /// </summary>
   internal static unsafe void cdo(std.ao* self, uint _Newsize)
   {
      *(uint*)((byte*)self + 16) = _Newsize;
      char* data;
      if (8U <= *(uint*)((byte*)self + 20))
         data = *(char**)self;
      else
         data = (char*)self;
      *(short*)(data + _Newsize) = (short)0;
   }

   
   /// <summary>
   /// Frees any heap buffer, then returns to the empty inline state so a later destroy or reuse
   /// finds nothing to free.
   /// </summary>
   internal static unsafe void cdq(std.ao* self)
   {
      uint num = *(uint*)((byte*)self + 20);
      if (8U <= num)
         Module1.delete(*(void**)self);
      *(int*)((byte*)self + 20) = 7;
      *(int*)((byte*)self + 16) = 0;
      *(short*)self = (short)0;
   }

   
   internal static unsafe void ceb(ActivityMonitor* self)
   {
      // Throttled activity notice. Byte 28 guards against re-entry while a notice is being raised.
      // Byte 29 is set on the first exception and is never cleared here, so after one failure this
      // object raises nothing more. The notice goes out only when no previous time is stored or at
      // least one second has passed: with the last notice at 10:00:00.4, a call at 10:00:01.2 is
      // skipped and one at 10:00:01.4 raises. The times are UTC, so a local clock turned back (the
      // end of summer time) does not hold the notices back.
      if (*((byte*)self + 28) == (byte)0 && *((byte*)self + 29) == (byte)0)
      {
         *(sbyte*)((byte*)self + 28) = (sbyte)1;
         try
         {
            DateTime now = DateTime.UtcNow;
            dz* lastRaised = (dz*)((byte*)self + 24);
            if (cej(lastRaised) == null || (now - (DateTime) cej(lastRaised)).TotalSeconds >= 1.0)
            {
               // The timestamp is stored before ces runs, so a notice that throws still counts
               // toward the one-second window.
               cei(lastRaised, (ValueType) now);
               ces(*(int*)((byte*)self + 8));
            }
         }
         catch (Exception ex)
         {
            *(sbyte*)((byte*)self + 29) = (sbyte)1;
            // The exception is not rethrown; byte 28 is still cleared after this block, but byte
            // 29 stays set and stops later notices.
            Module1.handle_unhandled_exception(ex);
         }
         *(sbyte*)((byte*)self + 28) = (sbyte)0;
      }
   }

   
   internal static unsafe void cee(boost.signals2.dx* self)
   {
      ces(*(int*)((byte*)self + 8));
   }

   /// <summary>
   /// Allocates a handle whose target starts as null. cej returns null until cei stores a value,
   /// which ceb treats as "never raised". The handle is read back as 4 bytes, matching the 4-byte
   /// pointer slots used throughout this layout.
   /// </summary>
   [SecuritySafeCritical]
   [DebuggerStepThrough]
   internal static unsafe dz* ceg(dz* self)
   {
      *(int*)self = (int)(IntPtr) GCHandle.Alloc((object) null);
      return self;
   }

   [SecurityCritical]
   [DebuggerStepThrough]
   internal static unsafe void ceh(dz* self)
   {
      // The slot is zeroed after Free so the released handle is not reused.
      GCHandle handle = (GCHandle) new IntPtr(*(int*)self);
      handle.Free();
      *(int*)self = 0;
   }

   [SecurityCritical]
   [DebuggerStepThrough]
   internal static unsafe dz* cei(dz* self, ValueType t)
   {
      GCHandle handle = (GCHandle) new IntPtr(*(int*)self);
      // Setting the target boxes the DateTime. The handle keeps that box reachable until ceh frees
      // it.
      handle.Target = (object) t;
      return self;
   }

   [SecuritySafeCritical]
   internal static unsafe ValueType cej(dz* self)
   {
      GCHandle handle = (GCHandle) new IntPtr(*(int*)self);
      return (ValueType) handle.Target;
   }

   
   /// <summary>
   /// The handle keeps the delegate reachable until cel frees it.
   /// </summary>
   internal static unsafe ea* cek(ea* self, i.EventProcDelegate t)
   {
      *(int*)self = (int)(IntPtr) GCHandle.Alloc((object) t);
      return self;
   }

   [SecurityCritical]
   [DebuggerStepThrough]
   internal static unsafe void cel(ea* self)
   {
      GCHandle handle = (GCHandle) new IntPtr(*(int*)self);
      handle.Free();
      *(int*)self = 0;
   }

   [SecuritySafeCritical]
   internal static unsafe i.EventProcDelegate cem(ea* self)
   {
      GCHandle handle = (GCHandle) new IntPtr(*(int*)self);
      return (i.EventProcDelegate) handle.Target;
   }

   
   internal static unsafe void cer(boost.signals2.dx* self)
   {
      cez(*(int*)((byte*)self + 8));
   }
   
   internal static unsafe boost.signals2.detail.ec* cet(boost.eb* self)
   {
      return *(boost.signals2.detail.ec**)self;
   }

   
   internal static unsafe std.dm* cfc(boost.signals2.detail.eg* self, std.dm* result)
   {
      *(boost.signals2.detail.eg**)result = *(boost.signals2.detail.eg**)self;
      return (std.dm*)result;
   }
   
   internal static unsafe boost.ed* cfd(boost.ed* self)
   {
      *(boost.signals2.detail.ec.invocation_state**)self = (boost.signals2.detail.ec.invocation_state*)0;
      *(boost.detail.sp_counted_base**)((byte*)self + 4) = (boost.detail.sp_counted_base*)0;
      return (boost.ed*)self;
   }
   
   internal static unsafe boost.signals2.detail.ec.invocation_state* cff(boost.ed* self)
   {
      return *(boost.signals2.detail.ec.invocation_state**)self;
   }
   
   internal static unsafe std.dm* cfh(std.dm* self)
   {
      *(void**)self = (void*)0;
      return (std.dm*)self;
   }

   
   /// <summary>
   /// The lock is taken here and released by cfj. The mutex pointer is kept so the same critical
   /// section is left.
   /// </summary>
   internal static unsafe boost.signals2.detail.eh* cfi(boost.signals2.detail.eh* self, boost.signals2.mutex* m)
   {
      *(int*)self = (int)m;
      Module1.EnterCriticalSection((boost.signals2.critical_section*)m);
      return (boost.signals2.detail.eh*)self;
   }
   
   internal static unsafe void cfj(boost.signals2.detail.eh* self)
   {
      Module1.LeaveCriticalSection((boost.signals2.critical_section*)(*(void**)self));
   }
   
   internal static unsafe boost.signals2.detail.ec.slot_invoker* cfk(boost.signals2.detail.ec.slot_invoker* self)
   {
      return (boost.signals2.detail.ec.slot_invoker*)self;
   }

   
   /// <summary>
   /// Clears the engaged flag only when it is set.
   /// </summary>
   internal static unsafe void cfm(boost.ei* self)
   {
      if ((uint) *(byte*)self != 0U)
        *(sbyte*)self = (sbyte)0;
   }
   
   internal static unsafe boost.signals2.detail.eg* cfn(boost.signals2.detail.ec.invocation_state* self)
   {
      return *(boost.signals2.detail.eg**)self;
   }
   
   internal static unsafe boost.signals2.dv* cfo(boost.signals2.detail.ec.invocation_state* self)
   {
      return *(boost.signals2.dv**)((byte*)self + 8);
   }

   
   internal static unsafe boost.signals2.detail.ec.invocation_janitor* cfp(boost.signals2.detail.ec.invocation_janitor* self, boost.signals2.detail.ee* cache, boost.signals2.detail.ec* sig, boost.signals2.detail.eg* connection_bodies)
   {
      *(void**)self = (void*)cache;
      *(int*)((byte*)self + 4) = (int)sig;
      *(int*)((byte*)self + 8) = (int)connection_bodies;
      return (boost.signals2.detail.ec.invocation_janitor*)self;
   }

   
   internal static unsafe void cfs(boost.signals2.detail.ef.members_type* self)
   {
   }

   
   internal static unsafe void cfu(std.ej* self)
   {
      cgf((std.em*)self);
   }

   
   /// <summary>
   /// Buffer with 10 inline slots: capacity at 120, data pointer at 124, element count at 128.
   /// Stored elements are destroyed first. The buffer is freed only when the capacity grew past the
   /// inline 10.
   /// </summary>
   internal static unsafe void cfv(boost.signals2.detail.ef* self, boost.cy* x)
   {
      uint size = *(uint*)((byte*)self + 128);
      if (size != 0U)
        cgz(self, size, x);
      if (*(uint*)((byte*)self + 120) <= 10U)
        return;
      Module1.delete(*(void**)((byte*)self + 124));
   }

   
   /// <summary>
   /// Starts with the data pointer aimed at the object itself, so the first 10 elements use inline
   /// storage.
   /// </summary>
   internal static unsafe boost.signals2.detail.ef* cfw(boost.signals2.detail.ef* self)
   {
      *(uint*)((byte*)self + 120) = 10U;
      *(int*)((byte*)self + 124) = (int)self;
      *(int*)((byte*)self + 128) = 0;
      return (boost.signals2.detail.ef*)self;
   }

   
   internal static unsafe void cfx(boost.ek* self)
   {
   }

   
   internal static unsafe std.dm* cge(std.el* self, std.dm* result)
   {
      *(boost.signals2.detail.eg**)result = *(boost.signals2.detail.eg**)self;
      return (std.dm*)result;
   }

   
   internal static unsafe boost.signals2.detail.ds* cgg(boost.signals2.detail.ds* self, std.dw* group_compare)
   {
      return (boost.signals2.detail.ds*)self;
   }

   
   /// <summary>
   /// Swaps both fields, the state pointer and the count block at offset 4.
   /// </summary>
   internal static unsafe void cgh(boost.ed* self, boost.ed* other)
   {
      boost.signals2.detail.ec.invocation_state* state = *(boost.signals2.detail.ec.invocation_state**)self;
      *(boost.signals2.detail.ec.invocation_state**)self = *(boost.signals2.detail.ec.invocation_state**)other;
      *(boost.signals2.detail.ec.invocation_state**)other = state;
      boost.detail.sp_counted_base* spCountedBase2 = *(boost.detail.sp_counted_base**)((byte*)other + 4);
      *(boost.detail.sp_counted_base**)((byte*)other + 4) = *(boost.detail.sp_counted_base**)((byte*)self + 4);
      *(boost.detail.sp_counted_base**)((byte*)self + 4) = spCountedBase2;
   }
   
   internal static unsafe boost.en* cgi(std.dm* self)
   {
      return (boost.en*)((int) *(uint*)self + 8);
   }

   
   internal static unsafe std.dr* cgk(std.dr* self)
   {
      *(void**)self = (void*)0;
      return (std.dr*)self;
   }

   
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool cgl(std.dr* self, std.dr* _Right)
   {
      return (uint) *(boost.signals2.detail.eg**)self == (uint) *(boost.signals2.detail.eg**)_Right;
   }

   
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool cgm(std.dr* self, std.dr* _Right)
   {
      return ((uint) *(boost.signals2.detail.eg**)self != (uint) *(boost.signals2.detail.eg**)_Right);
   }
   
   internal static unsafe boost.ei* cgn(boost.ei* self)
   {
      *(sbyte*)self = (sbyte)0;
      return (boost.ei*)self;
   }

   
   internal static unsafe void cgo(boost.optional_detail.eo* self)
   {
      if ((uint) *(byte*)self != 0U)
        *(sbyte*)self = (sbyte)0;
   }
   
   internal static unsafe boost.signals2.detail.eg* cgq(boost.ep* self)
   {
      return *(boost.signals2.detail.eg**)self;
   }
   
   internal static unsafe boost.signals2.dv* cgr(boost.eq* self)
   {
      return *(boost.signals2.dv**)self;
   }
   
   internal static unsafe boost.signals2.detail.er* cgt(boost.en* self)
   {
      return *(boost.signals2.detail.er**)self;
   }

   
   internal static unsafe void cgw(std.et* self)
   {
      boost.fc* fc = (boost.fc*)((byte*)self + 4);
      if ((uint) *(byte*)fc != 0U)
        *(sbyte*)fc = (sbyte)0;
   }

   
   internal static unsafe void cgx(std.ev* self)
   {
      boost.fc* fc = (boost.fc*)((byte*)self + 4);
      if ((uint) *(byte*)fc != 0U)
        *(sbyte*)fc = (sbyte)0;
   }

   
   /// <summary>
   /// Storage is released only when capacity exceeds the inline 10; inline storage belongs to the
   /// object.
   /// </summary>
   internal static unsafe void cgy(boost.signals2.detail.ef* self, boost.ai* @where, uint capacity_arg)
   {
      if (capacity_arg <= 10U)
        return;
      Module1.delete((void*)@where);
   }
   
   internal static unsafe boost.signals2.detail.ef.members_type* chb(boost.signals2.detail.ef.members_type* self, uint capacity)
   {
      *(uint*)((byte*)self + 120) = capacity;
      return (boost.signals2.detail.ef.members_type*)self;
   }
   
   internal static unsafe void* chc(boost.signals2.detail.ef.members_type* self)
   {
      return (void*)self;
   }

   
   internal static unsafe void chf(std.el* self)
   {
      cid(self);
   }
   
   internal static unsafe void chg(std.ey* self)
   {
      Module1.delete(*(void**)self);
   }
   
   internal static unsafe std.ez._Node** chh(std.ez._Node* _Pnode)
   {
      return (std.ez._Node**)_Pnode;
   }

   
   internal static unsafe void chk(std.fa* self)
   {
      Module1.delete(*(void**)((byte*)self + 4));
   }
   
   internal static unsafe boost.signals2.detail.ec.invocation_state* chl(boost.ed* self)
   {
      return *(boost.signals2.detail.ec.invocation_state**)self;
   }

   
   internal static unsafe std.dm* cfh(std.dm* self, std.ez._Node* _Pnode, std.ey* _Plist)
   {
      *(void**)self = (void*)_Pnode;
      return (std.dm*)self;
   }
   
   internal static unsafe boost.en* chm(std.dr* self)
   {
      return (boost.en*)((int) *(uint*)self + 8);
   }

   
   internal static unsafe std.fb* cho(std.fb* self)
   {
      *(void**)self = (void*)0;
      return (std.fb*)self;
   }

   
   internal static unsafe boost.optional_detail.eo* chp(boost.optional_detail.eo* self)
   {
      *(sbyte*)self = (sbyte)0;
      return (boost.optional_detail.eo*)self;
   }

   
   internal static unsafe void chq(boost.optional_detail.eo* self)
   {
      if ((uint) *(byte*)self != 0U)
        *(sbyte*)self = (sbyte)0;
   }
   
   internal static unsafe boost.signals2.detail.er* chr(boost.en* self)
   {
      return *(boost.signals2.detail.er**)self;
   }
   
   internal static unsafe std.et* chs(boost.signals2.detail.er* self)
   {
      return (std.et*)((byte*)self + 96);
   }

   
   /// <summary>
   /// When czl reports true for the slot at offset 16, the flag byte at offset 4 is cleared. The
   /// czl result is returned either way.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool cht(boost.signals2.detail.er* self)
   {
      bool flag1 = true;
      bool flag2 = czl((boost.signals2.slot_base*)((byte*)self + 16));
      if (flag2 == flag1)
        *(sbyte*)((byte*)self + 4) = (sbyte)0;
      return flag2;
   }

   
   internal static unsafe void chu(boost.fc* self)
   {
      if ((uint) *(byte*)self != 0U)
        *(sbyte*)self = (sbyte)0;
   }
   
   internal static unsafe std.fh* chw(boost.signals2.detail.ef* self)
   {
      return (std.fh*)self;
   }
   
   internal static unsafe boost.ek* chy(boost.ek* self)
   {
      return (boost.ek*)self;
   }
   
   internal static unsafe void* chz(boost.ek* self)
   {
      return (void*)self;
   }
   
   internal static unsafe boost.en* cif(std.ez._Node* _Pnode)
   {
      return (boost.en*)((byte*)_Pnode + 8);
   }
   
   internal static unsafe std.fd* cig(std.fd* self)
   {
      return (std.fd*)self;
   }

   
   [SpecialName]
   internal static unsafe std.fd* cig(std.fd* self, std.fd* other)
   {
      return (std.fd*)self;
   }

   
   internal static unsafe void cih(std.fj* self, std.ez._Node* _Ptr, uint count)
   {
      Module1.delete((void*)_Ptr);
   }

   
   [SpecialName]
   internal static unsafe std.ej* chi(std.ej* self, std.ej* _Right)
   {
      cij((std.em*)self, (std.em*)_Right);
      return self;
   }

   
   internal static unsafe std.fn* cil(std.em* self, std.fn* result)
   {
      *(uint*)result = *(uint*)((byte*)self + 4);
      return (std.fn*)result;
   }
   
   internal static unsafe std.dq* cil(std.em* self, std.dq* result)
   {
      *(int*)result = *(int*)((byte*)self + 4);
      return (std.dq*)result;
   }

   
   internal static unsafe std.fn* cin(std.em* self, std.fn* result, std.et* _Keyval)
   {
      *(void**)result = cjh(self, _Keyval);
      return (std.fn*)result;
   }
   
   internal static unsafe std.fk* cio(std.fk* self)
   {
      return (std.fk*)self;
   }
   
   internal static unsafe boost.signals2.detail.ds* cgg(boost.signals2.detail.ds* self)
   {
      return (boost.signals2.detail.ds*)self;
   }

   
   internal static unsafe void cip(std.fo* self, std.fp._Node* _Ptr, uint count)
   {
      Module1.delete((void*)_Ptr);
   }

   
   internal static unsafe std.dr* cgk(std.dr* self, std.ez._Node* _Pnode, std.ey* _Plist)
   {
      *(void**)self = (void*)_Pnode;
      return (std.dr*)self;
   }

   
   internal static unsafe void ciq(boost.optional_detail.eo* self, boost.mpl.ag tag)
   {
      *(sbyte*)self = (sbyte)0;
   }

   
   internal static unsafe void cir(boost.optional_detail.fq* self)
   {
      if ((uint) *(byte*)self != 0U)
        *(sbyte*)self = (sbyte)0;
   }

   
   internal static unsafe std.dq* cis(std.dq* self)
   {
      *(void**)self = (void*)0;
      return (std.dq*)self;
   }

   
   internal static unsafe std.dq* cit(std.dq* self)
   {
      cke((std.fv*)self);
      return (std.dq*)self;
   }

   
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool ciu(std.dq* self, std.dq* _Right)
   {
      return ((uint) *(boost.signals2.detail.er**)self != (uint) *(boost.signals2.detail.er**)_Right);
   }
   
   internal static unsafe std.fr* civ(std.fn* self)
   {
      return (std.fr*)((int) *(uint*)self + 12);
   }
   
   internal static unsafe std.fn* ciw(std.fn* self)
   {
      cke((std.fv*)self);
      return (std.fn*)self;
   }

   
   internal static unsafe void cix(std.fr* self)
   {
      boost.fc* fc = (boost.fc*)((byte*)self + 4);
      if ((uint) *(byte*)fc != 0U)
        *(sbyte*)fc = (sbyte)0;
   }

   
   internal static unsafe void ciy(std.fs* self)
   {
      boost.fc* fc = (boost.fc*)((byte*)self + 4);
      if ((uint) *(byte*)fc != 0U)
        *(sbyte*)fc = (sbyte)0;
   }
   
   internal static unsafe void* ciz(boost.detail.aligned_storage.ft* self)
   {
      return (void*)self;
   }
   
   internal static unsafe boost.detail.function.fu* cja(boost.ex* self)
   {
      // The low bit of the stored pointer is a tag. Masking with -2 clears it, so 0x1001 yields
      // 0x1000.
      return (boost.detail.function.fu*) unchecked ((int) *(uint*)self & -2);
   }

   
   internal static unsafe std.dr* cge(std.el* self, std.dr* result)
   {
      *(boost.signals2.detail.eg**)result = *(boost.signals2.detail.eg**)self;
      return (std.dr*)result;
   }
   
   /// <summary>
   /// List nodes hold two link pointers at 0 and 4, with the value at offset 8.
   /// </summary>
   internal static unsafe std.ez._Node** cjc(std.ez._Node* _Pnode)
   {
      return (std.ez._Node**)((byte*)_Pnode + 4);
   }
   
   internal static unsafe std.ez* cjd(std.ez* self, std.fd* _Al)
   {
      return (std.ez*)self;
   }
   
   internal static unsafe std.ez._Node* cje(std.fj* self, uint _Count)
   {
      return cmc(_Count, null);
   }
   
   internal static unsafe std.fn* cjg(std.em* self, std.fn* result, std.et* _Keyval)
   {
      *(void**)result = ckm(self, _Keyval);
      return (std.fn*)result;
   }
   
   /// <summary>
   /// Tree node layout: link pointers at 0, 4 and 8, value at 12, flag bytes at 28 and 29. The
   /// container keeps its head node pointer at offset 4.
   /// </summary>
   internal static unsafe std.fp._Node** cji(std.em* self)
   {
      return *(std.fp._Node***)((byte*)self + 4);
   }
   
   internal static unsafe std.fp._Node** cjk(std.em* self)
   {
      return (std.fp._Node**)((int) *(uint*)((byte*)self + 4) + 8);
   }
   
   internal static unsafe std.fp._Node** cjl(std.em* self)
   {
      return (std.fp._Node**)((int) *(uint*)((byte*)self + 4) + 4);
   }
   
   internal static unsafe sbyte* cjo(std.fp._Node* _Pnode)
   {
      return (sbyte*)((byte*)_Pnode + 28);
   }
   
   internal static unsafe sbyte* cjp(std.fp._Node* _Pnode)
   {
      return (sbyte*)((byte*)_Pnode + 29);
   }
   
   internal static unsafe std.et* cjq(std.fp._Node* _Pnode)
   {
      return (std.et*)((byte*)_Pnode + 12);
   }
   
   internal static unsafe std.fp._Node** cjr(std.fp._Node* _Pnode)
   {
      return (std.fp._Node**)_Pnode;
   }
   
   internal static unsafe std.fp._Node** cjs(std.fp._Node* _Pnode)
   {
      return (std.fp._Node**)((byte*)_Pnode + 4);
   }
   
   internal static unsafe std.fp._Node** cjt(std.fp._Node* _Pnode)
   {
      return (std.fp._Node**)((byte*)_Pnode + 8);
   }
   
   internal static unsafe std.fr* cju(std.fp._Node* _Pnode)
   {
      return (std.fr*)((byte*)_Pnode + 12);
   }

   
   [SpecialName]
   internal static unsafe std.fk* cio(std.fk* self, std.fk* other)
   {
      return (std.fk*)self;
   }

   
   /// <summary>
   /// Orders keys by the kind field at offset 0 first. Only when both kinds equal 1 is the number
   /// at offset 8 compared. So (1,5) &lt; (1,7) holds, while two keys of kind 0 or 2 always compare
   /// equal.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool cjx(boost.signals2.detail.ds* self, std.et* key1, std.et* key2)
   {
      int num1 = *(int*)key1;
      int num2 = *(int*)key2;
      if (num1 != num2)
        return num1 < num2;
      if (num1 != 1)
        return false;
      return *(int*)((byte*)key1 + 8) < *(int*)((byte*)key2 + 8);
   }
   
   internal static unsafe std.fb* cho(std.fb* self, std.ez._Node* _Pnode, std.ey* _Plist)
   {
      *(void**)self = (void*)_Pnode;
      return (std.fb*)self;
   }
   
   internal static unsafe std.ez._Node* cjy(std.fb* self)
   {
      return *(std.ez._Node**)self;
   }
   
   /// <summary>
   /// The stored value begins one byte past the engaged flag.
   /// </summary>
   internal static unsafe boost.signals2.detail.void_type* cjz(boost.optional_detail.eo* self)
   {
      return (boost.signals2.detail.void_type*)((byte*)self + 1);
   }

   
   internal static unsafe void cka(boost.optional_detail.fq* self)
   {
      if ((uint) *(byte*)self != 0U)
        *(sbyte*)self = (sbyte)0;
   }
   
   internal static unsafe std.dq* cis(std.dq* self, std.fp._Node* _Pnode, std.fa* _Plist)
   {
      *(void**)self = (void*)_Pnode;
      return (std.dq*)self;
   }
}

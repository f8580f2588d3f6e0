/*
 * Implements, over raw pointers and fixed byte offsets, the native wide-string, list, tree,
 * optional and signal structures used by the monitor's activity code, plus the GC handles that tie
 * managed values to that memory. Wide strings share one layout: characters sit inline in the first
 * 16 bytes or on the heap behind the pointer at offset 0, the length is at offset 16 and the
 * capacity at offset 20, and a capacity of 8 or more selects the heap. Every destroy and move path
 * resets a string to the empty inline state (capacity 7, length 0, terminator), so a second
 * destroy frees nothing. Constructors set that state before assigning, heap blocks go back through
 * the C runtime free, and ConstructUniqueLock must be paired with DestroyUniqueLock.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
   /// <summary>
   /// Binds to the C runtime free, so each call of the one-argument delete here releases a block
   /// from the matching C heap; a null pointer is ignored by free, as the C standard requires.
   /// </summary>
   [DllImport("msvcrt", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "free")]
   [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
   internal static extern unsafe void delete(void* p0);

   
   /// <summary>
   /// Resets the string at the start of every FileName in the range from _First up to, but not
   /// including, _Last, stepping 28 bytes at a time; an empty range does nothing. _Last must lie a
   /// whole number of 28-byte steps after _First, because the loop stops only on exact equality:
   /// three elements span 84 bytes. The allocator and tag arguments are not read.
   /// </summary>
   internal static unsafe void DestroyFileNameRange(FileName* _First, FileName* _Last, std.allocator_FileName* _Al, std._Nonscalar_ptr_iterator_tag unusedTag)
   {
      if (_First != _Last)
      {
         do
         {
            // A capacity of 8 or more at offset 20 means the characters live on the heap behind
            // the pointer at offset 0, which must be freed; below 8 they sit inline in the first
            // 16 bytes and nothing is freed.
            if (8U <= *(uint*)((byte*)_First + 20))
               delete(*(void**)_First);
            *(int*)((byte*)_First + 20) = 7;
            *(int*)((byte*)_First + 16) = 0;
            *(short*)_First = 0;
            // 28 bytes is the element stride. Only the string at the start of each element is
            // reset; the remaining bytes are left as they are.
            _First = (FileName*)((byte*)_First + 28);
         }
         while (_First != _Last);
      }
   }

   
   /// <summary>
   /// Same reset as one step of DestroyFileNameRange, for a single element; the allocator argument
   /// is not read.
   /// </summary>
   internal static unsafe void DestroyFileNameValue(std.allocator_FileName* _Alval, FileName* _Pdest)
   {
      if (8U <= *(uint*)((byte*)_Pdest + 20))
         delete(*(void**)_Pdest);
      *(int*)((byte*)_Pdest + 20) = 7;
      *(int*)((byte*)_Pdest + 16) = 0;
      *(short*)_Pdest = 0;
   }

   
   /// <summary>
   /// Moves the iterator back one wide character by subtracting 2 bytes from the address it stores.
   /// The caller must keep it at or after the string's first character, since nothing here checks
   /// the range.
   /// </summary>
   internal static unsafe std._String_const_iterator_wchar_t* DecrementCharIterator(std._String_const_iterator_wchar_t* self)
   {
      *(int*)self = *(int*)self - 2;
      return self;
   }

   
   /// <summary>
   /// Frees the heap buffer of the string at the start of _Ptr, if there is one, and leaves it
   /// empty and inline; the FileName memory itself stays allocated.
   /// </summary>
   internal static unsafe void AllocatorDestroyFileName(std.allocator_FileName* self, FileName* _Ptr)
   {
      if (8U <= *(uint*)((byte*)_Ptr + 20))
         delete(*(void**)_Ptr);
      *(int*)((byte*)_Ptr + 20) = 7;
      *(int*)((byte*)_Ptr + 16) = 0;
      *(short*)_Ptr = 0;
   }

   
   /// <summary>
   /// Same reset as DestroyWideString, but returns 0 so it can be used where an int result is
   /// expected.
   /// </summary>
   internal static unsafe int DestroyWideStringReturningZero(std.wstring* self)
   {
      if (8U <= *(uint*)((byte*)self + 20))
         delete(*(void**)self);
      *(int*)((byte*)self + 20) = 7;
      *(int*)((byte*)self + 16) = 0;
      *(short*)self = 0;
      return 0;
   }

   
   /// <summary>
   /// Compares exactly one 16-bit code unit with no case or culture folding, so 'a' and 'A' differ;
   /// the predicate object is not read.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool InvokeIsEqual(boost.algorithm.is_equal* self, char* Arg1, char* Arg2)
   {
      return *(ushort*)Arg1 == *(ushort*)Arg2;
   }

   
   /// <summary>
   /// In-place destruction: the string's heap buffer is released, but the FileName storage itself
   /// is not freed.
   /// </summary>
   internal static unsafe void DestroyFileNameInPlace(FileName* _Ptr)
   {
      if (8U <= *(uint*)((byte*)_Ptr + 20))
         delete(*(void**)_Ptr);
      *(int*)((byte*)_Ptr + 20) = 7;
      *(int*)((byte*)_Ptr + 16) = 0;
      *(short*)_Ptr = 0;
   }

   
   /// <summary>
   /// Bit 0 of flags chooses whether the FileName block itself is also freed after its string. With
   /// flags 1 both are released; with 0 only the string is reset. The pointer is returned either
   /// way, so when bit 0 is set the caller must not use it again.
   /// </summary>
   internal static unsafe void* DeleteFileName(FileName* self, uint flags)
   {
      if (8U <= *(uint*)((byte*)self + 20))
         delete(*(void**)self);
      *(int*)((byte*)self + 20) = 7;
      *(int*)((byte*)self + 16) = 0;
      *(short*)self = 0;
      if ((flags & 1U) != 0U)
         delete(self);
      return (void*)self;
   }

   
   /// <summary>
   /// Stores the address of the first character, inline or on the heap, in the iterator and returns
   /// that iterator.
   /// </summary>
   internal static unsafe std._String_const_iterator_wchar_t* RangeBegin(std._String_const_iterator_wchar_t* self, std.wstring* r)
   {
      char* data;
      // The capacity test picks where the characters live, so an inline string yields the string's
      // own address and a heap string yields the stored pointer.
      if (8U <= *(uint*)((byte*)r + 20))
         data = *(char**)r;
      else
         data = (char*)r;
      *(char**)self = data;
      return self;
   }

   
   /// <summary>
   /// Stores the position one past the last character, which is where the terminator sits. Adding
   /// the length to a char pointer scales by 2 bytes, so a length of 5 gives an address 10 bytes
   /// after the start.
   /// </summary>
   internal static unsafe std._String_const_iterator_wchar_t* RangeEnd(std._String_const_iterator_wchar_t* self, std.wstring* r)
   {
      char* data;
      if (8U <= *(uint*)((byte*)r + 20))
         data = *(char**)r;
      else
         data = (char*)r;
      *(char**)self = data + *(uint*)((byte*)r + 16);
      return self;
   }

   
   /// <summary>
   /// Same result as RangeBegin, taking the string through the argument named c.
   /// </summary>
   internal static unsafe std._String_const_iterator_wchar_t* RangeBeginImpl(std._String_const_iterator_wchar_t* self, std.wstring* c)
   {
      char* data;
      if (8U <= *(uint*)((byte*)c + 20))
         data = *(char**)c;
      else
         data = (char*)c;
      *(char**)self = data;
      return self;
   }

   
   /// <summary>
   /// Same result as RangeEnd: start address plus the length at offset 16.
   /// </summary>
   internal static unsafe std._String_const_iterator_wchar_t* RangeEndImpl(std._String_const_iterator_wchar_t* self, std.wstring* c)
   {
      char* data;
      if (8U <= *(uint*)((byte*)c + 20))
         data = *(char**)c;
      else
         data = (char*)c;
      *(char**)self = data + *(uint*)((byte*)c + 16);
      return self;
   }

   
   /// <summary>
   /// Writes the first-character address into result rather than into self, and returns result.
   /// </summary>
   internal static unsafe std._String_const_iterator_wchar_t* StringBegin(std.wstring* self, std._String_const_iterator_wchar_t* result)
   {
      char* data;
      if (8U <= *(uint*)((byte*)self + 20))
         data = *(char**)self;
      else
         data = (char*)self;
      *(char**)result = data;
      return result;
   }

   
   /// <summary>
   /// Writes start plus length into result, so for an empty string it equals StringBegin's result.
   /// </summary>
   internal static unsafe std._String_const_iterator_wchar_t* StringEnd(std.wstring* self, std._String_const_iterator_wchar_t* result)
   {
      char* data;
      if (8U <= *(uint*)((byte*)self + 20))
         data = *(char**)self;
      else
         data = (char*)self;
      *(char**)result = data + *(uint*)((byte*)self + 16);
      return result;
   }

   
   /// <summary>
   /// Iterators here carry only a raw character pointer and no link to their container, so there is
   /// nothing to adopt.
   /// </summary>
   internal static unsafe void AdoptIteratorContainer(std._Iterator_base0* self, void* other)
   {
   }

   
   /// <summary>
   /// Keeps only the character address; the container argument is not stored, so the iterator
   /// cannot tell which string it belongs to.
   /// </summary>
   internal static unsafe std._String_const_iterator_wchar_t* ConstructCharIteratorAt(std._String_const_iterator_wchar_t* self, char* _Parg, std._Container_base0* _Pstring)
   {
      *(void**)self = (void*)_Parg;
      return self;
   }

   
   /// <summary>
   /// Returns the stored address itself rather than a copied character, so writes through it change
   /// the string.
   /// </summary>
   internal static unsafe char* DereferenceCharIterator(std._String_const_iterator_wchar_t* self)
   {
      return *(char**)self;
   }

   
   /// <summary>
   /// No compatibility test is made; iterators into different strings pass silently.
   /// </summary>
   internal static unsafe void CheckCharIteratorsCompatible(std._String_const_iterator_wchar_t* self, std._String_const_iterator_wchar_t* other)
   {
   }

   
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool CharIteratorEquals(std._String_const_iterator_wchar_t* self, std._String_const_iterator_wchar_t* _Right)
   {
      // Equality is by address only: two iterators are equal exactly when they point at the same
      // character slot.
      return *(char**)self == *(char**)_Right;
   }

   
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool CharIteratorNotEquals(std._String_const_iterator_wchar_t* self, std._String_const_iterator_wchar_t* _Right)
   {
      return *(char**)self != *(char**)_Right;
   }

   
   /// <summary>
   /// Copy constructor. It sets the empty inline state first so AssignWideString sees a valid
   /// string with nothing to free, then copies from position 0 with uint.MaxValue as the count.
   /// </summary>
   [SpecialName]
   internal static unsafe std.wstring* ConstructWideString(std.wstring* self, std.wstring* _Right)
   {
      *(int*)((byte*)self + 20) = 7;
      *(int*)((byte*)self + 16) = 0;
      *(short*)self = 0;
      AssignWideString(self, _Right, 0U, uint.MaxValue);
      return self;
   }

   
   /// <summary>
   /// Placement delete: the memory belongs to the caller, so nothing is freed.
   /// </summary>
   internal static unsafe void delete(void* pointer, void* place)
   {
   }

   
   /// <summary>
   /// Placement new: returns _Where unchanged and allocates nothing; size is not read.
   /// </summary>
   internal static unsafe void* @new(uint size, void* _Where)
   {
      return _Where;
   }

   
   /// <summary>
   /// Default constructor: an empty inline string with capacity 7, length 0 and a terminator in the
   /// first slot.
   /// </summary>
   internal static unsafe std.wstring* ConstructWideString(std.wstring* self)
   {
      *(int*)((byte*)self + 20) = 7;
      *(int*)((byte*)self + 16) = 0;
      *(short*)self = 0;
      return self;
   }

   
   /// <summary>
   /// The length is counted in characters, not bytes, and excludes the terminator.
   /// </summary>
   internal static unsafe uint StringSize(std.wstring* self)
   {
      return *(uint*)((byte*)self + 16);
   }

   
   /// <summary>
   /// Forwards to MoveAssignWideString, which also handles the case of self and _Right being the
   /// same string.
   /// </summary>
   internal static unsafe std.wstring* MoveAssignWideStringOperator(std.wstring* self, std.wstring* _Right)
   {
      return MoveAssignWideString(self, _Right);
   }

   
   /// <summary>
   /// Counts 16-bit units up to the first zero unit. For "abc" the scan ends 6 bytes past the start
   /// and 6 &gt;&gt; 1 gives 3; an empty string gives 0 without entering the loop. The input must
   /// be terminated.
   /// </summary>
   internal static unsafe uint WideLength(char* _First)
   {
      char* ptr = _First;
      if (*(short*)_First != (short)0)
      {
         do
         {
            // 2 >> 1 is 1, so each step moves one wide character.
            ptr = &ptr[2>>1];
         }
         while (*(short*)ptr != (short)0);
      }
      // The byte distance is halved to give characters; the cast goes through int, so it assumes
      // the string is shorter than the int range in bytes.
      return (uint) unchecked ((int) ((nint) ptr - (nint) _First) >> 1);
   }

   
   /// <summary>
   /// Assigns from a terminated wide string; the terminator is not counted, so "ab" is assigned
   /// with a count of 2.
   /// </summary>
   internal static unsafe std.wstring* AssignWideString(std.wstring* self, char* _Ptr)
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
      // The count comes from scanning to the terminator, as in WideLength.
      return AssignWideString(self, _Ptr, count);
   }

   
   /// <summary>
   /// Builds an empty inline string first, then assigns the terminated input, so AssignWideString
   /// never inspects uninitialised capacity bytes.
   /// </summary>
   internal static unsafe std.wstring* ConstructWideString(std.wstring* self, char* _Ptr)
   {
      *(int*)((byte*)self + 20) = 7;
      *(int*)((byte*)self + 16) = 0;
      *(short*)self = 0;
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
      AssignWideString(self, _Ptr, count);
      return self;
   }

   
   /// <summary>
   /// The character allocator holds no state, so construction just returns the object.
   /// </summary>
   internal static unsafe std.allocator_wchar_t* ConstructCharAllocator(std.allocator_wchar_t* self)
   {
      return self;
   }

   
   /// <summary>
   /// Tells whether _Ptr points at one of the string's characters, inline or on the heap. The
   /// terminator slot is excluded: for length 4, start + 3 is inside and start + 4 is not. A null
   /// pointer is always outside.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool IsInsideWideString(std.wstring* self, char* _Ptr)
   {
      if (_Ptr != null)
      {
         char* ptr;
         char* data;
         // The capacity is read once and used for both the lower-bound and upper-bound tests, so
         // both use the same storage location.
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
            // The upper bound is strict, so a pointer exactly at the end or past it returns false.
            if (data + *(uint*)((byte*)self + 16) > _Ptr)
               return true;
         }
      }
      return false;
   }

   
   /// <summary>
   /// Starts empty before AssignWideString assigns, so the assignment never frees uninitialised
   /// memory.
   /// </summary>
   internal static unsafe std.wstring* ConstructWideString(std.wstring* self, char* _Ptr, uint _Count)
   {
      *(int*)((byte*)self + 20) = 7;
      *(int*)((byte*)self + 16) = 0;
      *(short*)self = 0;
      AssignWideString(self, _Ptr, _Count);
      return self;
   }

   
   /// <summary>
   /// Nothing to set up: the string value part holds no allocator state.
   /// </summary>
   internal static unsafe std._String_val_wchar_t* ConstructStringValue(std._String_val_wchar_t* self, std.allocator_wchar_t* _Al)
   {
      return self;
   }

   
   /// <summary>
   /// Returns the allocator pointer unchanged.
   /// </summary>
   internal static unsafe std.allocator_wchar_t* ForwardCharAllocator(std.allocator_wchar_t* _Arg)
   {
      return _Arg;
   }

   
   /// <summary>
   /// Allocators hold no state, so any two are equal and memory taken through one may be released
   /// through another.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool CharAllocatorEquals(std.allocator_wchar_t* self, std.allocator_wchar_t* other)
   {
      return true;
   }

   
   /// <summary>
   /// Always false, matching CharAllocatorEquals.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool CharAllocatorNotEquals(std.allocator_wchar_t* _Left, std.allocator_wchar_t* _Right)
   {
      return false;
   }

   
   /// <summary>
   /// Copying a stateless allocator copies nothing; other is not read.
   /// </summary>
   [SpecialName]
   internal static unsafe std.allocator_wchar_t* ConstructCharAllocator(std.allocator_wchar_t* self, std.allocator_wchar_t* other)
   {
      return self;
   }

   
   /// <summary>
   /// Returns the allocator pointer supplied by the caller; the string itself is not read.
   /// </summary>
   internal static unsafe std.allocator_wchar_t* GetStringAllocator(std.wstring* self, std.allocator_wchar_t* allocator)
   {
      return allocator;
   }

   
   /// <summary>
   /// Same value as StringSize: the character count at offset 16.
   /// </summary>
   internal static unsafe uint GetStringLength(std.wstring* self)
   {
      return *(uint*)((byte*)self + 16);
   }

   
   /// <summary>
   /// Fixed limit reported for the character allocator.
   /// </summary>
   internal static unsafe uint GetMaxCharAllocatorSize(std.allocator_wchar_t* self)
   {
      return int.MaxValue;
   }

   
   internal static unsafe uint GetMaxStringSize(std.wstring* self)
   {
      // A fixed limit, one below the allocator's int.MaxValue.
      return 2147483646U;
   }

   
   /// <summary>
   /// Goes through AllocateCharArray with a null hint; the count is in characters.
   /// </summary>
   internal static unsafe char* AllocateChars(std.allocator_wchar_t* self, uint _Count)
   {
      return AllocateCharArray(_Count, null);
   }

   
   /// <summary>
   /// Whole-string assignment: starts at position 0 and passes uint.MaxValue as the count.
   /// </summary>
   internal static unsafe std.wstring* AssignWideString(std.wstring* self, std.wstring* _Right)
   {
      return AssignWideString(self, _Right, 0U, uint.MaxValue);
   }

   
   /// <summary>
   /// Same call as AssignWideString, used for the assignment operator.
   /// </summary>
   internal static unsafe std.wstring* CopyAssignWideString(std.wstring* self, std.wstring* _Right)
   {
      return AssignWideString(self, _Right, 0U, uint.MaxValue);
   }

   
   /// <summary>
   /// The count is in characters and is doubled into bytes, so 5 characters move 10 bytes; memmove
   /// allows the two ranges to overlap.
   /// </summary>
   internal static unsafe char* wmemmove(char* _S1, char* _S2, uint _N)
   {
      return (char*)Module1.memmove((void*)_S1, (void*)_S2, (uint) ((int) _N << 1));
   }

   
   /// <summary>
   /// Same byte arithmetic as wmemmove: _Count characters become _Count × 2 bytes.
   /// </summary>
   internal static unsafe char* CopyChars(char* _First1, char* _First2, uint _Count)
   {
      return (char*)Module1.memmove((void*)_First1, (void*)_First2, (uint) ((int) _Count << 1));
   }

   
   /// <summary>
   /// Moves the contents of _Right into self and leaves _Right empty and inline. A heap buffer is
   /// taken over by pointer, with no copy; an inline string is copied byte for byte.
   /// </summary>
   internal static unsafe std.wstring* MoveAssignWideString(std.wstring* self, std.wstring* _Right)
   {
      // Without this check, a self-move would free the buffer it is about to take over.
      if (self != _Right)
      {
         // The old contents of self are released first, so a heap buffer it held is not lost when
         // the new contents arrive.
         uint num = *(uint*)((byte*)self + 20);
         if (8U <= num)
            delete(*(void**)self);
         *(int*)((byte*)self + 20) = 7;
         *(int*)((byte*)self + 16) = 0;
         *(short*)self = 0;
         // An inline source copies length × 2 + 2 bytes, characters plus terminator: length 3
         // copies 8 bytes. A heap source hands over its pointer and has its own slot zeroed, so
         // the buffer has only one owner.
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
         *(short*)_Right = 0;
      }
      return self;
   }
   
   /// <summary>
   /// Returns the argument unchanged so callers can pass it to the move operations.
   /// </summary>
   internal static unsafe std.wstring* MoveString(std.wstring* _Arg)
   {
      return _Arg;
   }

   
   /// <summary>
   /// Move constructor. The target is set to the empty inline state first because
   /// MoveAssignWideString reads the capacity at offset 20 to decide whether to free. Uninitialised
   /// memory there could make it delete a stray pointer.
   /// </summary>
   internal static unsafe std.wstring* MoveConstructWideString(std.wstring* self, std.wstring* _Right)
   {
      *(int*)((byte*)self + 20) = 7;
      *(int*)((byte*)self + 16) = 0;
      *(short*)self = 0;
      MoveAssignWideString(self, _Right);
      return self;
   }

   
   /// <summary>
   /// The string value part owns nothing separately, so nothing is done here.
   /// </summary>
   internal static unsafe void DestroyStringValue(std._String_val_wchar_t* self)
   {
   }

   
   /// <summary>
   /// count is not read; the block is returned with the C runtime free.
   /// </summary>
   internal static unsafe void DeallocateChars(std.allocator_wchar_t* self, char* _Ptr, uint count)
   {
      delete(_Ptr);
   }

   
   /// <summary>
   /// Copies one 16-bit unit from _Right to _Left.
   /// </summary>
   internal static unsafe void AssignChar(char* _Left, char* _Right)
   {
      *(short*)_Left = *(short*)_Right;
   }

   
   /// <summary>
   /// Stores the new length and writes a terminator at that index. _Newsize must not exceed the
   /// capacity, since the terminator is written there: a length of 3 puts it 6 bytes into the data.
   /// </summary>
   internal static unsafe void SetStringLength(std.wstring* self, uint _Newsize)
   {
      *(uint*)((byte*)self + 16) = _Newsize;
      char* data;
      if (8U <= *(uint*)((byte*)self + 20))
         data = *(char**)self;
      else
         data = (char*)self;
      *(short*)(data + _Newsize) = 0;
   }

   
   /// <summary>
   /// Releases the heap buffer when the capacity is 8 or more, then leaves the empty inline state,
   /// so a second call frees nothing.
   /// </summary>
   internal static unsafe void DestroyWideString(std.wstring* self)
   {
      uint num = *(uint*)((byte*)self + 20);
      if (8U <= num)
         delete(*(void**)self);
      *(int*)((byte*)self + 20) = 7;
      *(int*)((byte*)self + 16) = 0;
      *(short*)self = 0;
   }

   
   internal static unsafe void RaiseActivityNotice(ActivityMonitor* self)
   {
      // Throttled activity notice. Byte 28 guards against re-entry while a notice is being raised.
      // Byte 29 is set on the first exception and is never cleared here, so after one failure this
      // object raises nothing more. The notice goes out only when no previous time is stored or at
      // least one second has passed: with the last notice at 10:00:00.4, a call at 10:00:01.2 is
      // skipped and one at 10:00:01.4 raises. The times are UTC, so a local clock turned back (the
      // end of summer time) does not hold the notices back.
      if (*((byte*)self + 28) == (byte)0 && *((byte*)self + 29) == (byte)0)
      {
         *(sbyte*)((byte*)self + 28) = 1;
         // Byte 28 is cleared after this block whether or not the try part threw, so a caught
         // exception does not leave the guard set.
         try
         {
            DateTime now = DateTime.UtcNow;
            // The handle at offset 24 holds the boxed time of the last notice, or null if none has
            // been raised yet.
            gcroot_ValueType* lastRaised = (gcroot_ValueType*)((byte*)self + 24);
            // A null target short-circuits before the cast, so the first call always raises.
            if (GetGcRootTarget(lastRaised) == null || (now - (DateTime) GetGcRootTarget(lastRaised)).TotalSeconds >= 1.0)
            {
               // The timestamp is stored before InvokeSignalImpl runs, so a notice that throws
               // still counts toward the one-second window.
               AssignGcRoot(lastRaised, (ValueType) now);
               // The int at offset 8 is the signal value handed to InvokeSignalImpl.
               InvokeSignalImpl(*(int*)((byte*)self + 8));
            }
         }
         catch (Exception ex)
         {
            *(sbyte*)((byte*)self + 29) = 1;
            // After this, byte 29 stays set, so every later call skips the notice.
            Module1.handle_unhandled_exception(ex);
         }
         *(sbyte*)((byte*)self + 28) = 0;
      }
   }

   
   /// <summary>
   /// Passes the int at offset 8 of the signal object to InvokeSignalImpl, with no throttling or
   /// re-entry guard.
   /// </summary>
   internal static unsafe void InvokeSignal(boost.signals2.signal_void* self)
   {
      InvokeSignalImpl(*(int*)((byte*)self + 8));
   }

   /// <summary>
   /// Allocates a handle whose target starts as null. GetGcRootTarget returns null until
   /// AssignGcRoot stores a value, which RaiseActivityNotice treats as "never raised". The handle
   /// is read back as 4 bytes, matching the 4-byte pointer slots used throughout this layout.
   /// </summary>
   [SecuritySafeCritical]
   [DebuggerStepThrough]
   internal static unsafe gcroot_ValueType* ConstructEmptyGcRoot(gcroot_ValueType* self)
   {
      *(int*)self = (int)(IntPtr) GCHandle.Alloc(null);
      return self;
   }

   /// <summary>
   /// Frees the handle and zeroes the 4-byte slot, so the boxed value is no longer kept reachable.
   /// This must run once for each ConstructEmptyGcRoot.
   /// </summary>
   [SecurityCritical]
   [DebuggerStepThrough]
   internal static unsafe void DestroyGcRoot(gcroot_ValueType* self)
   {
      // The handle was stored as a 4-byte integer, so it is rebuilt from that value before use.
      GCHandle handle = (GCHandle) new IntPtr(*(int*)self);
      handle.Free();
      *(int*)self = 0;
   }

   /// <summary>
   /// Reuses the existing handle and only swaps its target, so no new handle is allocated and one
   /// DestroyGcRoot is still enough.
   /// </summary>
   [SecurityCritical]
   [DebuggerStepThrough]
   internal static unsafe gcroot_ValueType* AssignGcRoot(gcroot_ValueType* self, ValueType t)
   {
      GCHandle handle = (GCHandle) new IntPtr(*(int*)self);
      // Setting the target boxes the DateTime. The handle keeps that box reachable until
      // DestroyGcRoot frees it.
      handle.Target = t;
      return self;
   }

   /// <summary>
   /// Returns the current target, or null when nothing has been stored yet.
   /// </summary>
   [SecuritySafeCritical]
   internal static unsafe ValueType GetGcRootTarget(gcroot_ValueType* self)
   {
      GCHandle handle = (GCHandle) new IntPtr(*(int*)self);
      // A null target passes the cast unchanged; a stored DateTime comes back boxed.
      return (ValueType) handle.Target;
   }

   
   /// <summary>
   /// The handle keeps the delegate reachable until DestroyGcRoot frees it.
   /// </summary>
   internal static unsafe gcroot_EventProcDelegate* ConstructGcRoot(gcroot_EventProcDelegate* self, ActivityHook.EventProcDelegate t)
   {
      *(int*)self = (int)(IntPtr) GCHandle.Alloc(t);
      return self;
   }

   /// <summary>
   /// Frees the delegate's handle and zeroes the slot, after which the delegate is no longer kept
   /// reachable through it.
   /// </summary>
   [SecurityCritical]
   [DebuggerStepThrough]
   internal static unsafe void DestroyGcRoot(gcroot_EventProcDelegate* self)
   {
      GCHandle handle = (GCHandle) new IntPtr(*(int*)self);
      handle.Free();
      *(int*)self = 0;
   }

   /// <summary>
   /// Casts the target back to the delegate type; this is the delegate stored by ConstructGcRoot.
   /// </summary>
   [SecuritySafeCritical]
   internal static unsafe ActivityHook.EventProcDelegate GetGcRootTarget(gcroot_EventProcDelegate* self)
   {
      GCHandle handle = (GCHandle) new IntPtr(*(int*)self);
      return (ActivityHook.EventProcDelegate) handle.Target;
   }

   
   /// <summary>
   /// Hands the int at offset 8, the same slot InvokeSignal reads, to ReleaseSignalImpl.
   /// </summary>
   internal static unsafe void DestroySignal(boost.signals2.signal_void* self)
   {
      ReleaseSignalImpl(*(int*)((byte*)self + 8));
   }
   
   /// <summary>
   /// Returns the raw object pointer at offset 0 without changing any reference count.
   /// </summary>
   internal static unsafe boost.signals2.detail.signal_impl_void* DereferenceSignalImpl(boost.shared_ptr_signal_impl* self)
   {
      return *(boost.signals2.detail.signal_impl_void**)self;
   }

   
   /// <summary>
   /// The end position is the node pointer stored at offset 0 of the list.
   /// </summary>
   internal static unsafe std._List_iterator_shared_ptr_connection_body* GroupedListEnd(boost.signals2.detail.grouped_list_connection_body* self, std._List_iterator_shared_ptr_connection_body* result)
   {
      *(boost.signals2.detail.grouped_list_connection_body**)result = *(boost.signals2.detail.grouped_list_connection_body**)self;
      return result;
   }
   
   /// <summary>
   /// A null shared pointer: both the object pointer at offset 0 and the count-block pointer at
   /// offset 4 are null.
   /// </summary>
   internal static unsafe boost.shared_ptr_invocation_state* ConstructInvocationStatePointer(boost.shared_ptr_invocation_state* self)
   {
      *(boost.signals2.detail.signal_impl_void.invocation_state**)self = (boost.signals2.detail.signal_impl_void.invocation_state*)0;
      *(boost.detail.sp_counted_base**)((byte*)self + 4) = (boost.detail.sp_counted_base*)0;
      return self;
   }
   
   /// <summary>
   /// Same raw read as DereferenceInvocationState: the pointer at offset 0.
   /// </summary>
   internal static unsafe boost.signals2.detail.signal_impl_void.invocation_state* AccessInvocationState(boost.shared_ptr_invocation_state* self)
   {
      return *(boost.signals2.detail.signal_impl_void.invocation_state**)self;
   }
   
   /// <summary>
   /// A default list iterator holds a null node pointer.
   /// </summary>
   internal static unsafe std._List_iterator_shared_ptr_connection_body* ConstructConnectionListIterator(std._List_iterator_shared_ptr_connection_body* self)
   {
      *(void**)self = (void*)0;
      return self;
   }

   
   /// <summary>
   /// The lock is taken here and released by DestroyUniqueLock. The mutex pointer is kept so the
   /// same critical section is left.
   /// </summary>
   internal static unsafe boost.signals2.detail.unique_lock_mutex* ConstructUniqueLock(boost.signals2.detail.unique_lock_mutex* self, boost.signals2.mutex* m)
   {
      *(int*)self = (int)m;
      Module1.EnterCriticalSection((boost.signals2.critical_section*)m);
      return self;
   }
   
   /// <summary>
   /// Leaves the critical section whose address ConstructUniqueLock saved at offset 0; a Windows
   /// critical section must be left by the thread that entered it.
   /// </summary>
   internal static unsafe void DestroyUniqueLock(boost.signals2.detail.unique_lock_mutex* self)
   {
      Module1.LeaveCriticalSection((boost.signals2.critical_section*)(*(void**)self));
   }
   
   /// <summary>
   /// The slot invoker holds nothing to initialise.
   /// </summary>
   internal static unsafe boost.signals2.detail.signal_impl_void.slot_invoker* ConstructSlotInvoker(boost.signals2.detail.signal_impl_void.slot_invoker* self)
   {
      return self;
   }

   
   /// <summary>
   /// Byte 0 is the engaged flag. Clearing it is the whole destruction, since the void value holds
   /// no data.
   /// </summary>
   internal static unsafe void DestroyOptionalVoid(boost.optional_void_type* self)
   {
      if ((uint) *(byte*)self != 0U)
        *(sbyte*)self = 0;
   }
   
   /// <summary>
   /// The connection-body list pointer is at offset 0 of the invocation state.
   /// </summary>
   internal static unsafe boost.signals2.detail.grouped_list_connection_body* GetConnectionBodies(boost.signals2.detail.signal_impl_void.invocation_state* self)
   {
      return *(boost.signals2.detail.grouped_list_connection_body**)self;
   }
   
   /// <summary>
   /// The combiner pointer is at offset 8, the next pointer slot after the one at offset 4.
   /// </summary>
   internal static unsafe boost.signals2.optional_last_value_void* GetCombiner(boost.signals2.detail.signal_impl_void.invocation_state* self)
   {
      return *(boost.signals2.optional_last_value_void**)((byte*)self + 8);
   }

   
   /// <summary>
   /// Stores the cache, signal and list pointers in three 4-byte slots at offsets 0, 4 and 8.
   /// </summary>
   internal static unsafe boost.signals2.detail.signal_impl_void.invocation_janitor* ConstructInvocationJanitor(boost.signals2.detail.signal_impl_void.invocation_janitor* self, boost.signals2.detail.slot_call_iterator_cache_void_type* cache, boost.signals2.detail.signal_impl_void* sig, boost.signals2.detail.grouped_list_connection_body* connection_bodies)
   {
      *(void**)self = (void*)cache;
      *(int*)((byte*)self + 4) = (int)sig;
      *(int*)((byte*)self + 8) = (int)connection_bodies;
      return self;
   }

   
   /// <summary>
   /// Members are released through DestroyAutoBuffer instead, so nothing is done here.
   /// </summary>
   internal static unsafe void DestroyAutoBufferMembers(boost.signals2.detail.auto_buffer_void_shared_ptr_variant.members_type* self)
   {
   }

   
   /// <summary>
   /// The map and its tree share an address, so the tree teardown covers the map.
   /// </summary>
   internal static unsafe void DestroyGroupMap(std.map_group_key_list_iterator* self)
   {
      DestroyTree((std._Tree_group_map*)self);
   }

   
   /// <summary>
   /// Destroys the live elements counted at offset 128, then frees the buffer at offset 124 only
   /// when the capacity at offset 120 exceeds 10. Up to 10 elements use the object's own storage,
   /// so capacity 10 frees nothing and capacity 16 frees the heap block.
   /// </summary>
   internal static unsafe void DestroyAutoBuffer(boost.signals2.detail.auto_buffer_void_shared_ptr_variant* self, boost.false_type* x)
   {
      uint size = *(uint*)((byte*)self + 128);
      if (size != 0U)
        DestroyAutoBufferElements(self, size, x);
      if (*(uint*)((byte*)self + 120) <= 10U)
        return;
      delete(*(void**)((byte*)self + 124));
   }

   
   /// <summary>
   /// Starts with capacity 10, the buffer pointer set to the object's own start (the 120-byte
   /// inline storage, 12 bytes per element) and no elements, so DestroyAutoBuffer frees nothing for
   /// it.
   /// </summary>
   internal static unsafe boost.signals2.detail.auto_buffer_void_shared_ptr_variant* ConstructAutoBuffer(boost.signals2.detail.auto_buffer_void_shared_ptr_variant* self)
   {
      *(uint*)((byte*)self + 120) = 10U;
      *(int*)((byte*)self + 124) = (int)self;
      *(int*)((byte*)self + 128) = 0;
      return self;
   }

   
   /// <summary>
   /// Raw storage has nothing to destroy.
   /// </summary>
   internal static unsafe void DestroyAlignedStorage(boost.aligned_storage_120_4* self)
   {
   }

   
   /// <summary>
   /// Same as GroupedListEnd: the node pointer at offset 0 is the end position.
   /// </summary>
   internal static unsafe std._List_iterator_shared_ptr_connection_body* ConnectionListEnd(std.list_shared_ptr_connection_body* self, std._List_iterator_shared_ptr_connection_body* result)
   {
      *(boost.signals2.detail.grouped_list_connection_body**)result = *(boost.signals2.detail.grouped_list_connection_body**)self;
      return result;
   }

   
   /// <summary>
   /// The comparator keeps no state, so group_compare is not read.
   /// </summary>
   internal static unsafe boost.signals2.detail.group_key_less_int* ConstructGroupKeyLess(boost.signals2.detail.group_key_less_int* self, std.less_int* group_compare)
   {
      return self;
   }

   
   /// <summary>
   /// Swaps the object pointers and the count-block pointers separately without touching any count,
   /// so ownership changes hands and no reference is added or dropped.
   /// </summary>
   internal static unsafe void SwapInvocationStatePointer(boost.shared_ptr_invocation_state* self, boost.shared_ptr_invocation_state* other)
   {
      boost.signals2.detail.signal_impl_void.invocation_state* state = *(boost.signals2.detail.signal_impl_void.invocation_state**)self;
      *(boost.signals2.detail.signal_impl_void.invocation_state**)self = *(boost.signals2.detail.signal_impl_void.invocation_state**)other;
      *(boost.signals2.detail.signal_impl_void.invocation_state**)other = state;
      boost.detail.sp_counted_base* spCountedBase2 = *(boost.detail.sp_counted_base**)((byte*)other + 4);
      *(boost.detail.sp_counted_base**)((byte*)other + 4) = *(boost.detail.sp_counted_base**)((byte*)self + 4);
      *(boost.detail.sp_counted_base**)((byte*)self + 4) = spCountedBase2;
   }
   
   /// <summary>
   /// The element sits 8 bytes into a node, after the next link at 0 and the previous link at 4.
   /// </summary>
   internal static unsafe boost.shared_ptr_connection_body* DereferenceConnectionListIterator(std._List_iterator_shared_ptr_connection_body* self)
   {
      return (boost.shared_ptr_connection_body*)((int) *(uint*)self + 8);
   }

   
   /// <summary>
   /// A default const iterator holds a null node pointer.
   /// </summary>
   internal static unsafe std._List_const_iterator_shared_ptr_connection_body* ConstructConnectionListConstIterator(std._List_const_iterator_shared_ptr_connection_body* self)
   {
      *(void**)self = (void*)0;
      return self;
   }

   
   /// <summary>
   /// Compares node addresses, so two iterators are equal only on the same node.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool ConnectionListIteratorEquals(std._List_const_iterator_shared_ptr_connection_body* self, std._List_const_iterator_shared_ptr_connection_body* _Right)
   {
      return (uint) *(boost.signals2.detail.grouped_list_connection_body**)self == (uint) *(boost.signals2.detail.grouped_list_connection_body**)_Right;
   }

   
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool ConnectionListIteratorNotEquals(std._List_const_iterator_shared_ptr_connection_body* self, std._List_const_iterator_shared_ptr_connection_body* _Right)
   {
      return ((uint) *(boost.signals2.detail.grouped_list_connection_body**)self != (uint) *(boost.signals2.detail.grouped_list_connection_body**)_Right);
   }
   
   /// <summary>
   /// An empty optional: the engaged flag byte at offset 0 is cleared.
   /// </summary>
   internal static unsafe boost.optional_void_type* ConstructOptionalVoid(boost.optional_void_type* self)
   {
      *(sbyte*)self = 0;
      return self;
   }

   
   /// <summary>
   /// Clears the engaged flag if set; the result is the same as clearing it unconditionally.
   /// </summary>
   internal static unsafe void DestroyOptionalBaseVoid(boost.optional_detail.optional_base_void_type* self)
   {
      if ((uint) *(byte*)self != 0U)
        *(sbyte*)self = 0;
   }
   
   /// <summary>
   /// Reads the raw list pointer at offset 0 without touching the count.
   /// </summary>
   internal static unsafe boost.signals2.detail.grouped_list_connection_body* DereferenceConnectionBodies(boost.shared_ptr_grouped_list* self)
   {
      return *(boost.signals2.detail.grouped_list_connection_body**)self;
   }
   
   /// <summary>
   /// Reads the raw combiner pointer at offset 0.
   /// </summary>
   internal static unsafe boost.signals2.optional_last_value_void* DereferenceCombiner(boost.shared_ptr_optional_last_value_void* self)
   {
      return *(boost.signals2.optional_last_value_void**)self;
   }
   
   /// <summary>
   /// Reads the raw connection-body pointer at offset 0.
   /// </summary>
   internal static unsafe boost.signals2.detail.connection_body_void* AccessConnectionBody(boost.shared_ptr_connection_body* self)
   {
      return *(boost.signals2.detail.connection_body_void**)self;
   }

   
   /// <summary>
   /// The key's optional group number starts at offset 4, with its flag byte first; clearing the
   /// flag empties it.
   /// </summary>
   internal static unsafe void DestroyGroupKey(std.pair_slot_meta_group_optional_int* self)
   {
      boost.optional_int* groupNumber = (boost.optional_int*)((byte*)self + 4);
      if ((uint) *(byte*)groupNumber != 0U)
        *(sbyte*)groupNumber = 0;
   }

   
   /// <summary>
   /// Same offset-4 optional reset as DestroyGroupKey.
   /// </summary>
   internal static unsafe void DestroyGroupKeyBase(std.ev* self)
   {
      boost.optional_int* groupNumber = (boost.optional_int*)((byte*)self + 4);
      if ((uint) *(byte*)groupNumber != 0U)
        *(sbyte*)groupNumber = 0;
   }

   
   /// <summary>
   /// A capacity of 10 or less means the buffer is the object's own storage and must not be freed.
   /// </summary>
   internal static unsafe void DeallocateAutoBuffer(boost.signals2.detail.auto_buffer_void_shared_ptr_variant* self, boost.void_shared_ptr_variant* @where, uint capacity_arg)
   {
      if (capacity_arg <= 10U)
        return;
      delete(@where);
   }
   
   /// <summary>
   /// Records only the capacity at offset 120; the buffer pointer and size are set by
   /// ConstructAutoBuffer.
   /// </summary>
   internal static unsafe boost.signals2.detail.auto_buffer_void_shared_ptr_variant.members_type* ConstructAutoBufferMembers(boost.signals2.detail.auto_buffer_void_shared_ptr_variant.members_type* self, uint capacity)
   {
      *(uint*)((byte*)self + 120) = capacity;
      return self;
   }
   
   /// <summary>
   /// The members and their storage share the object's address.
   /// </summary>
   internal static unsafe void* GetAutoBufferMembersAddress(boost.signals2.detail.auto_buffer_void_shared_ptr_variant.members_type* self)
   {
      return (void*)self;
   }

   
   /// <summary>
   /// Releases the list's nodes through FreeListNodes.
   /// </summary>
   internal static unsafe void DestroyConnectionList(std.list_shared_ptr_connection_body* self)
   {
      FreeListNodes(self);
   }
   
   /// <summary>
   /// Frees the head node whose pointer is at offset 0; the other nodes must already be gone.
   /// </summary>
   internal static unsafe void DestroyConnectionListBase(std._List_val_shared_ptr_connection_body* self)
   {
      delete(*(void**)self);
   }
   
   /// <summary>
   /// The next link is the node's first field, so the node address is also the link's address.
   /// </summary>
   internal static unsafe std._List_nod_shared_ptr_connection_body._Node** ListNodeNext(std._List_nod_shared_ptr_connection_body._Node* _Pnode)
   {
      return (std._List_nod_shared_ptr_connection_body._Node**)_Pnode;
   }

   
   /// <summary>
   /// Frees the head node whose pointer is at offset 4 of the tree value.
   /// </summary>
   internal static unsafe void DestroyGroupMapBase(std._Tree_val_group_map* self)
   {
      delete(*(void**)((byte*)self + 4));
   }
   
   /// <summary>
   /// Raw read of the pointer at offset 0, the same as AccessInvocationState.
   /// </summary>
   internal static unsafe boost.signals2.detail.signal_impl_void.invocation_state* DereferenceInvocationState(boost.shared_ptr_invocation_state* self)
   {
      return *(boost.signals2.detail.signal_impl_void.invocation_state**)self;
   }

   
   /// <summary>
   /// Keeps only the node pointer; the list argument is not stored.
   /// </summary>
   internal static unsafe std._List_iterator_shared_ptr_connection_body* ConstructConnectionListIterator(std._List_iterator_shared_ptr_connection_body* self, std._List_nod_shared_ptr_connection_body._Node* _Pnode, std._List_val_shared_ptr_connection_body* _Plist)
   {
      *(void**)self = (void*)_Pnode;
      return self;
   }
   
   /// <summary>
   /// Same 8-byte step into the node as the non-const dereference.
   /// </summary>
   internal static unsafe boost.shared_ptr_connection_body* DereferenceConnectionListConstIterator(std._List_const_iterator_shared_ptr_connection_body* self)
   {
      return (boost.shared_ptr_connection_body*)((int) *(uint*)self + 8);
   }

   
   /// <summary>
   /// A default unchecked iterator holds a null node pointer.
   /// </summary>
   internal static unsafe std._List_unchecked_const_iterator_shared_ptr_connection_body* ConstructUncheckedConnectionListIterator(std._List_unchecked_const_iterator_shared_ptr_connection_body* self)
   {
      *(void**)self = (void*)0;
      return self;
   }

   
   /// <summary>
   /// Starts disengaged, with flag byte 0.
   /// </summary>
   internal static unsafe boost.optional_detail.optional_base_void_type* ConstructOptionalBaseVoid(boost.optional_detail.optional_base_void_type* self)
   {
      *(sbyte*)self = 0;
      return self;
   }

   
   /// <summary>
   /// Clears the engaged flag if it is set.
   /// </summary>
   internal static unsafe void ResetOptionalBaseVoid(boost.optional_detail.optional_base_void_type* self)
   {
      if ((uint) *(byte*)self != 0U)
        *(sbyte*)self = 0;
   }
   
   /// <summary>
   /// Raw read of the connection-body pointer at offset 0.
   /// </summary>
   internal static unsafe boost.signals2.detail.connection_body_void* DereferenceConnectionBody(boost.shared_ptr_connection_body* self)
   {
      return *(boost.signals2.detail.connection_body_void**)self;
   }
   
   /// <summary>
   /// The group key is embedded 96 bytes into the connection body and is returned by address, not
   /// copied.
   /// </summary>
   internal static unsafe std.pair_slot_meta_group_optional_int* GetConnectionGroupKey(boost.signals2.detail.connection_body_void* self)
   {
      return (std.pair_slot_meta_group_optional_int*)((byte*)self + 96);
   }

   
   /// <summary>
   /// When IsSlotExpired reports true for the slot at offset 16, the flag byte at offset 4 is
   /// cleared. The IsSlotExpired result is returned either way.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool CheckConnectionSlotExpired(boost.signals2.detail.connection_body_void* self)
   {
      bool flag1 = true;
      bool flag2 = IsSlotExpired((boost.signals2.slot_base*)((byte*)self + 16));
      if (flag2 == flag1)
        *(sbyte*)((byte*)self + 4) = 0;
      return flag2;
   }

   
   /// <summary>
   /// Byte 0 is the flag; the int value is left as it is.
   /// </summary>
   internal static unsafe void DestroyOptionalInt(boost.optional_int* self)
   {
      if ((uint) *(byte*)self != 0U)
        *(sbyte*)self = 0;
   }
   
   /// <summary>
   /// The allocator is taken to share the buffer's address, so the buffer pointer is returned
   /// recast.
   /// </summary>
   internal static unsafe std.allocator_void_shared_ptr_variant* GetAutoBufferAllocator(boost.signals2.detail.auto_buffer_void_shared_ptr_variant* self)
   {
      return (std.allocator_void_shared_ptr_variant*)self;
   }
   
   /// <summary>
   /// Raw storage has nothing to initialise.
   /// </summary>
   internal static unsafe boost.aligned_storage_120_4* ConstructAlignedStorage(boost.aligned_storage_120_4* self)
   {
      return self;
   }
   
   /// <summary>
   /// The storage address is the object's own address.
   /// </summary>
   internal static unsafe void* GetAlignedStorageAddress(boost.aligned_storage_120_4* self)
   {
      return (void*)self;
   }
   
   /// <summary>
   /// Same 8-byte offset as the iterator dereferences, given a node directly.
   /// </summary>
   internal static unsafe boost.shared_ptr_connection_body* ListNodeValue(std._List_nod_shared_ptr_connection_body._Node* _Pnode)
   {
      return (boost.shared_ptr_connection_body*)((byte*)_Pnode + 8);
   }
   
   /// <summary>
   /// The list allocator is stateless, so construction returns the object.
   /// </summary>
   internal static unsafe std.allocator_shared_ptr_connection_body* ConstructConnectionListAllocator(std.allocator_shared_ptr_connection_body* self)
   {
      return self;
   }

   
   /// <summary>
   /// Copying a stateless allocator copies nothing.
   /// </summary>
   [SpecialName]
   internal static unsafe std.allocator_shared_ptr_connection_body* ConstructConnectionListAllocator(std.allocator_shared_ptr_connection_body* self, std.allocator_shared_ptr_connection_body* other)
   {
      return self;
   }

   
   /// <summary>
   /// count is not read; the node block goes back through the C runtime free.
   /// </summary>
   internal static unsafe void DeallocateConnectionListNodes(std.allocator_list_node_shared_ptr_connection_body* self, std._List_nod_shared_ptr_connection_body._Node* _Ptr, uint count)
   {
      delete(_Ptr);
   }

   
   /// <summary>
   /// Delegates to AssignTree, since the map is its tree, and returns self so the assignment can be
   /// chained.
   /// </summary>
   [SpecialName]
   internal static unsafe std.map_group_key_list_iterator* AssignGroupMap(std.map_group_key_list_iterator* self, std.map_group_key_list_iterator* _Right)
   {
      AssignTree((std._Tree_group_map*)self, (std._Tree_group_map*)_Right);
      return self;
   }

   
   /// <summary>
   /// The end position is the head node pointer at offset 4.
   /// </summary>
   internal static unsafe std._Tree_iterator_group_map* GroupMapEnd(std._Tree_group_map* self, std._Tree_iterator_group_map* result)
   {
      *(uint*)result = *(uint*)((byte*)self + 4);
      return result;
   }
   
   /// <summary>
   /// Const form of the same end position.
   /// </summary>
   internal static unsafe std._Tree_const_iterator_group_map* GroupMapEnd(std._Tree_group_map* self, std._Tree_const_iterator_group_map* result)
   {
      *(int*)result = *(int*)((byte*)self + 4);
      return result;
   }

   
   /// <summary>
   /// Stores the node found by TreeLowerBound as the iterator's position.
   /// </summary>
   internal static unsafe std._Tree_iterator_group_map* GroupMapLowerBound(std._Tree_group_map* self, std._Tree_iterator_group_map* result, std.pair_slot_meta_group_optional_int* _Keyval)
   {
      *(void**)result = TreeLowerBound(self, _Keyval);
      return result;
   }
   
   /// <summary>
   /// The map allocator is stateless.
   /// </summary>
   internal static unsafe std.allocator_pair_const_group_key_list_iterator* ConstructGroupMapAllocator(std.allocator_pair_const_group_key_list_iterator* self)
   {
      return self;
   }
   
   /// <summary>
   /// The comparator keeps no state.
   /// </summary>
   internal static unsafe boost.signals2.detail.group_key_less_int* ConstructGroupKeyLess(boost.signals2.detail.group_key_less_int* self)
   {
      return self;
   }

   
   /// <summary>
   /// count is not read; nodes go back through the C runtime free.
   /// </summary>
   internal static unsafe void DeallocateGroupMapNodes(std.allocator_tree_node_group_map* self, std._Tree_nod_group_map._Node* _Ptr, uint count)
   {
      delete(_Ptr);
   }

   
   /// <summary>
   /// Keeps only the node pointer; the list argument is not stored.
   /// </summary>
   internal static unsafe std._List_const_iterator_shared_ptr_connection_body* ConstructConnectionListConstIterator(std._List_const_iterator_shared_ptr_connection_body* self, std._List_nod_shared_ptr_connection_body._Node* _Pnode, std._List_val_shared_ptr_connection_body* _Plist)
   {
      *(void**)self = (void*)_Pnode;
      return self;
   }

   
   /// <summary>
   /// Clears the flag without checking it first; the end state matches DestroyOptionalBaseVoid.
   /// </summary>
   internal static unsafe void DestroyOptionalBaseVoidImpl(boost.optional_detail.optional_base_void_type* self, boost.mpl.false_ tag)
   {
      *(sbyte*)self = 0;
   }

   
   /// <summary>
   /// Clears the flag if it is set; the stored int is not touched.
   /// </summary>
   internal static unsafe void DestroyOptionalBaseInt(boost.optional_detail.optional_base_int* self)
   {
      if ((uint) *(byte*)self != 0U)
        *(sbyte*)self = 0;
   }

   
   /// <summary>
   /// A default map iterator holds a null node pointer.
   /// </summary>
   internal static unsafe std._Tree_const_iterator_group_map* ConstructGroupMapConstIterator(std._Tree_const_iterator_group_map* self)
   {
      *(void**)self = (void*)0;
      return self;
   }

   
   /// <summary>
   /// Steps the iterator in place to the next node in order and returns the same object.
   /// </summary>
   internal static unsafe std._Tree_const_iterator_group_map* IncrementGroupMapConstIterator(std._Tree_const_iterator_group_map* self)
   {
      IncrementTreeIterator((std._Tree_unchecked_const_iterator_group_map*)self);
      return self;
   }

   
   /// <summary>
   /// Compares the stored node addresses; the pointer type in the cast does not affect the result.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool GroupMapIteratorNotEquals(std._Tree_const_iterator_group_map* self, std._Tree_const_iterator_group_map* _Right)
   {
      return ((uint) *(boost.signals2.detail.connection_body_void**)self != (uint) *(boost.signals2.detail.connection_body_void**)_Right);
   }
   
   /// <summary>
   /// The key-value pair starts 12 bytes into a tree node, after the left, parent and right links.
   /// </summary>
   internal static unsafe std.pair_const_group_key_list_iterator* DereferenceGroupMapIterator(std._Tree_iterator_group_map* self)
   {
      return (std.pair_const_group_key_list_iterator*)((int) *(uint*)self + 12);
   }
   
   /// <summary>
   /// Same in-place step as the const iterator.
   /// </summary>
   internal static unsafe std._Tree_iterator_group_map* IncrementGroupMapIterator(std._Tree_iterator_group_map* self)
   {
      IncrementTreeIterator((std._Tree_unchecked_const_iterator_group_map*)self);
      return self;
   }

   
   /// <summary>
   /// The pair begins with the key, so the optional group number is again at offset 4.
   /// </summary>
   internal static unsafe void DestroyGroupMapValue(std.pair_const_group_key_list_iterator* self)
   {
      boost.optional_int* groupNumber = (boost.optional_int*)((byte*)self + 4);
      if ((uint) *(byte*)groupNumber != 0U)
        *(sbyte*)groupNumber = 0;
   }

   
   /// <summary>
   /// Same offset-4 optional reset as DestroyGroupMapValue.
   /// </summary>
   internal static unsafe void DestroyGroupMapValueBase(std.fs* self)
   {
      boost.optional_int* groupNumber = (boost.optional_int*)((byte*)self + 4);
      if ((uint) *(byte*)groupNumber != 0U)
        *(sbyte*)groupNumber = 0;
   }
   
   /// <summary>
   /// The storage address is the object's own address.
   /// </summary>
   internal static unsafe void* GetAlignedStorageImplAddress(boost.detail.aligned_storage.aligned_storage_imp_120_4* self)
   {
      return (void*)self;
   }
   
   /// <summary>
   /// Clears bit 0 of the stored word before using it as the table address, so a stored value of
   /// 4101 yields 4100.
   /// </summary>
   internal static unsafe boost.detail.function.basic_vtable0_void* GetFunctionVtable(boost.function0_void* self)
   {
      return (boost.detail.function.basic_vtable0_void*) unchecked ((int) *(uint*)self & -2);
   }

   
   /// <summary>
   /// Const form of ConnectionListEnd: the node pointer at offset 0.
   /// </summary>
   internal static unsafe std._List_const_iterator_shared_ptr_connection_body* ConnectionListEnd(std.list_shared_ptr_connection_body* self, std._List_const_iterator_shared_ptr_connection_body* result)
   {
      *(boost.signals2.detail.grouped_list_connection_body**)result = *(boost.signals2.detail.grouped_list_connection_body**)self;
      return result;
   }
   
   /// <summary>
   /// The previous link follows the next link at offset 4.
   /// </summary>
   internal static unsafe std._List_nod_shared_ptr_connection_body._Node** ListNodePrevious(std._List_nod_shared_ptr_connection_body._Node* _Pnode)
   {
      return (std._List_nod_shared_ptr_connection_body._Node**)((byte*)_Pnode + 4);
   }
   
   /// <summary>
   /// The node base holds no allocator state.
   /// </summary>
   internal static unsafe std._List_nod_shared_ptr_connection_body* ConstructConnectionListNodeBase(std._List_nod_shared_ptr_connection_body* self, std.allocator_shared_ptr_connection_body* _Al)
   {
      return self;
   }
   
   /// <summary>
   /// Goes through AllocateListNodeArray with a null hint; the count is in nodes.
   /// </summary>
   internal static unsafe std._List_nod_shared_ptr_connection_body._Node* AllocateConnectionListNodes(std.allocator_list_node_shared_ptr_connection_body* self, uint _Count)
   {
      return AllocateListNodeArray(_Count, null);
   }
   
   /// <summary>
   /// Stores the node found by TreeUpperBound.
   /// </summary>
   internal static unsafe std._Tree_iterator_group_map* GroupMapUpperBound(std._Tree_group_map* self, std._Tree_iterator_group_map* result, std.pair_slot_meta_group_optional_int* _Keyval)
   {
      *(void**)result = TreeUpperBound(self, _Keyval);
      return result;
   }
   
   /// <summary>
   /// The head node's address is at offset 4, and its left link at offset 0 of the head is returned
   /// as the leftmost slot.
   /// </summary>
   internal static unsafe std._Tree_nod_group_map._Node** GroupMapLeftmost(std._Tree_group_map* self)
   {
      return *(std._Tree_nod_group_map._Node***)((byte*)self + 4);
   }
   
   /// <summary>
   /// The head node's right link, 8 bytes in, serves as the rightmost slot.
   /// </summary>
   internal static unsafe std._Tree_nod_group_map._Node** GroupMapRightmost(std._Tree_group_map* self)
   {
      return (std._Tree_nod_group_map._Node**)((int) *(uint*)((byte*)self + 4) + 8);
   }
   
   /// <summary>
   /// The head node's parent link, 4 bytes in, holds the root.
   /// </summary>
   internal static unsafe std._Tree_nod_group_map._Node** GroupMapRoot(std._Tree_group_map* self)
   {
      return (std._Tree_nod_group_map._Node**)((int) *(uint*)((byte*)self + 4) + 4);
   }
   
   /// <summary>
   /// The color byte follows the 16-byte value that starts at offset 12.
   /// </summary>
   internal static unsafe sbyte* TreeNodeColor(std._Tree_nod_group_map._Node* _Pnode)
   {
      return (sbyte*)((byte*)_Pnode + 28);
   }
   
   /// <summary>
   /// The nil-marker byte directly follows the color byte.
   /// </summary>
   internal static unsafe sbyte* TreeNodeIsNil(std._Tree_nod_group_map._Node* _Pnode)
   {
      return (sbyte*)((byte*)_Pnode + 29);
   }
   
   /// <summary>
   /// The key is the first part of the value at offset 12, so both accessors return the same
   /// address.
   /// </summary>
   internal static unsafe std.pair_slot_meta_group_optional_int* TreeNodeKey(std._Tree_nod_group_map._Node* _Pnode)
   {
      return (std.pair_slot_meta_group_optional_int*)((byte*)_Pnode + 12);
   }
   
   /// <summary>
   /// The left link is the node's first field.
   /// </summary>
   internal static unsafe std._Tree_nod_group_map._Node** TreeNodeLeft(std._Tree_nod_group_map._Node* _Pnode)
   {
      return (std._Tree_nod_group_map._Node**)_Pnode;
   }
   
   /// <summary>
   /// The parent link is at offset 4.
   /// </summary>
   internal static unsafe std._Tree_nod_group_map._Node** TreeNodeParent(std._Tree_nod_group_map._Node* _Pnode)
   {
      return (std._Tree_nod_group_map._Node**)((byte*)_Pnode + 4);
   }
   
   /// <summary>
   /// The right link is at offset 8.
   /// </summary>
   internal static unsafe std._Tree_nod_group_map._Node** TreeNodeRight(std._Tree_nod_group_map._Node* _Pnode)
   {
      return (std._Tree_nod_group_map._Node**)((byte*)_Pnode + 8);
   }
   
   /// <summary>
   /// Same address as TreeNodeKey, typed as the whole pair.
   /// </summary>
   internal static unsafe std.pair_const_group_key_list_iterator* TreeNodeValue(std._Tree_nod_group_map._Node* _Pnode)
   {
      return (std.pair_const_group_key_list_iterator*)((byte*)_Pnode + 12);
   }

   
   /// <summary>
   /// Copying a stateless allocator copies nothing.
   /// </summary>
   [SpecialName]
   internal static unsafe std.allocator_pair_const_group_key_list_iterator* ConstructGroupMapAllocator(std.allocator_pair_const_group_key_list_iterator* self, std.allocator_pair_const_group_key_list_iterator* other)
   {
      return self;
   }

   
   /// <summary>
   /// Orders keys by the int at offset 0 first; only when both are 1 does the int at offset 8
   /// decide. Key (0, any) comes before (1, 5), and (1, 3) before (1, 7). Keys (2, 9) and (2, 1)
   /// are equal, since neither comes before the other.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool GroupKeyLess(boost.signals2.detail.group_key_less_int* self, std.pair_slot_meta_group_optional_int* key1, std.pair_slot_meta_group_optional_int* key2)
   {
      int num1 = *(int*)key1;
      int num2 = *(int*)key2;
      if (num1 != num2)
        return num1 < num2;
      // For equal first parts other than 1, the second int is ignored and the keys count as equal.
      if (num1 != 1)
        return false;
      return *(int*)((byte*)key1 + 8) < *(int*)((byte*)key2 + 8);
   }
   
   /// <summary>
   /// Keeps only the node pointer; the list argument is not stored.
   /// </summary>
   internal static unsafe std._List_unchecked_const_iterator_shared_ptr_connection_body* ConstructUncheckedConnectionListIterator(std._List_unchecked_const_iterator_shared_ptr_connection_body* self, std._List_nod_shared_ptr_connection_body._Node* _Pnode, std._List_val_shared_ptr_connection_body* _Plist)
   {
      *(void**)self = (void*)_Pnode;
      return self;
   }
   
   /// <summary>
   /// Returns the stored node pointer.
   /// </summary>
   internal static unsafe std._List_nod_shared_ptr_connection_body._Node* GetConnectionListIteratorNode(std._List_unchecked_const_iterator_shared_ptr_connection_body* self)
   {
      return *(std._List_nod_shared_ptr_connection_body._Node**)self;
   }
   
   /// <summary>
   /// The value byte follows the flag byte at offset 0.
   /// </summary>
   internal static unsafe boost.signals2.detail.void_type* GetOptionalBaseVoidObject(boost.optional_detail.optional_base_void_type* self)
   {
      return (boost.signals2.detail.void_type*)((byte*)self + 1);
   }

   
   /// <summary>
   /// Clears the engaged flag if it is set.
   /// </summary>
   internal static unsafe void ResetOptionalBaseInt(boost.optional_detail.optional_base_int* self)
   {
      if ((uint) *(byte*)self != 0U)
        *(sbyte*)self = 0;
   }
   
   /// <summary>
   /// Keeps only the node pointer; the tree argument is not stored.
   /// </summary>
   internal static unsafe std._Tree_const_iterator_group_map* ConstructGroupMapConstIterator(std._Tree_const_iterator_group_map* self, std._Tree_nod_group_map._Node* _Pnode, std._Tree_val_group_map* _Plist)
   {
      *(void**)self = (void*)_Pnode;
      return self;
   }
}

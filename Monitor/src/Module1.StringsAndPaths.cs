/*
 * Low-level helpers that the rest of Module1 uses to work on raw memory layouts: wide and narrow
 * strings, vectors of 28-byte FileName entries, optional RelativePath holders, regex traits and
 * character bitmaps. Strings are read through fixed byte offsets: the length is at 16 and the
 * capacity at 20. Characters sit inline at offset 0 until the capacity reaches 8 for wide strings
 * or 16 for narrow ones; after that, offset 0 holds a pointer to them. Vector helpers read first,
 * last and end-of-storage pointers at offsets 0, 4 and 8, and step 28 bytes per element. Optional
 * holders keep an initialized flag in byte 0 and the value at offset 4. All pointer arithmetic
 * goes through uint, so every offset and stride assumes 32-bit addresses.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal static partial class Module1
{
	/// <summary>
	/// Writes _Ch into _Count consecutive wide characters starting at _First and returns _First. A
	/// zero count writes nothing. No terminator is added.
	/// </summary>
	internal static unsafe char* FillChars(char* _First, uint _Count, [MarshalAs(UnmanagedType.U2)] char _Ch)
	{
		uint num = _Count;
		char* ptr = _First;
		if (0 < _Count)
		{
			do
			{
				*ptr = _Ch;
				// Each step advances 2 bytes, which is one wide character.
				ptr = (char*)((uint)ptr + 2u);
				num--;
			}
			while (num != 0);
		}
		return _First;
	}

	/// <summary>
	/// Compares the 16-bit values the two pointers point at, not the pointers themselves.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CharIntEquals(ushort* _Left, ushort* _Right)
	{
		return *_Left == *_Right;
	}

	/// <summary>
	/// Returns 65535, the largest ushort value.
	/// </summary>
	internal static ushort EndOfFile()
	{
		return 65535;
	}

	/// <summary>
	/// Appends a single copy of _Ch by calling the count-based AppendChars with a count of 1.
	/// </summary>
	internal static unsafe std.wstring* AppendChar(std.wstring* str, [MarshalAs(UnmanagedType.U2)] char _Ch)
	{
		return AppendChars(str, 1u, _Ch);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEmpty(std.wstring* str)
	{
		// Byte 16 of a wide string holds its character count.
		return *(int*)((byte*)str + 16) == 0;
	}

	/// <summary>
	/// Resolves the data pointer and length of _Right, then delegates to the pointer-and-count
	/// overload. The same capacity test at byte 20 decides whether the characters are inline or
	/// behind a pointer.
	/// </summary>
	internal static unsafe uint FindFirstOf(std.wstring* str, std.wstring* _Right, uint _Off)
	{
		char* ptr;
		uint num = (uint)(*(int*)((byte*)_Right + 16));
		ptr = ((8u <= (uint)(*(int*)((byte*)_Right + 20))) ? (*(char**)_Right) : ((char*)_Right));
		return FindFirstOf(str, ptr, _Off, num);
	}

	/// <summary>
	/// Scans str from index _Off for the first character that appears anywhere among the _Count
	/// characters at _Ptr. It returns that index, or uint.MaxValue if there is no match. An empty
	/// set or an _Off at or past the length also yields uint.MaxValue. Example: str "abc", set
	/// "cb", _Off 0: 'a' matches nothing, 'b' matches the set's second entry, so the result is 1.
	/// </summary>
	internal static unsafe uint FindFirstOf(std.wstring* str, char* _Ptr, uint _Off, uint _Count)
	{
		if (0 < _Count)
		{
			uint num = (uint)(*(int*)((byte*)str + 16));
			if (_Off < num)
			{
				uint num2 = (uint)(*(int*)((byte*)str + 20));
				// A capacity of 8 or more means the characters live on the heap behind the pointer
				// at offset 0; below that they are inline.
				char* ptr = ((8u <= num2) ? (*(char**)str) : ((char*)str));
				// ptr2 is one past the last character, so the outer loop stops at the string's
				// length, not at its capacity.
				char* ptr2 = (char*)((uint)(num * 2) + (uint)ptr);
				char* ptr3 = (char*)((uint)(_Off * 2) + (uint)ptr);
				while ((uint)ptr3 < (uint)ptr2)
				{
					ushort num4 = *(ushort*)ptr3;
					char* ptr4 = _Ptr;
					for (uint num3 = _Count; num3 > 0; num3--)
					{
						if (*(ushort*)ptr4 == num4)
						{
							// Converts the byte distance from the start of the data back to a
							// character index by halving it.
							return ((uint)ptr3 - (uint)ptr) >> 1;
						}
						ptr4 = (char*)((uint)ptr4 + 2u);
					}
					ptr3 = (char*)((uint)ptr3 + 2u);
				}
			}
		}
		return uint.MaxValue;
	}

	/// <summary>
	/// Overwrites _Count characters starting at index _Off with _Ch. It does not check the range
	/// and does not change the length or terminator, so _Off + _Count must already lie inside the
	/// string's buffer.
	/// </summary>
	internal static unsafe void AssignChars(std.wstring* str, uint _Off, uint _Count, [MarshalAs(UnmanagedType.U2)] char _Ch)
	{
		// A count of 1 takes a direct single store instead of the loop. Both paths give the same
		// result.
		if (_Count == 1)
		{
			*(char*)((uint)(_Off * 2) + (uint)((8u <= (uint)(*(int*)((byte*)str + 20))) ? (*(char**)str) : ((char*)str))) = _Ch;
			return;
		}
		char* ptr = (char*)((uint)(_Off * 2) + (uint)((8u <= (uint)(*(int*)((byte*)str + 20))) ? (*(char**)str) : ((char*)str)));
		uint num = _Count;
		if (0 < _Count)
		{
			do
			{
				*ptr = _Ch;
				ptr = (char*)((uint)ptr + 2u);
				num--;
			}
			while (num != 0);
		}
	}

	/// <summary>
	/// Measures _Right up to its terminator, then compares all of _Left against that many
	/// characters. It returns true only when CompareSubstring reports 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EqualsCString(std.wstring* _Left, char* _Right)
	{
		char* ptr = _Right;
		if (*(ushort*)_Right != 0)
		{
			do
			{
				ptr = (char*)((uint)ptr + 2u);
			}
			while (*(ushort*)ptr != 0);
		}
		// Halving the byte distance gives the character count. An empty C string gives 0, so it
		// matches only an empty _Left.
		uint num = (uint)((int)((uint)((int)((uint)ptr - (uint)_Right) >> 1) & -1));
		return CompareSubstring(_Left, 0u, (uint)(*(int*)((byte*)_Left + 16)), _Right, num) == 0;
	}

	/// <summary>
	/// Returns CompareSubstring's ordering of the whole of str against the C string at _Ptr. The
	/// string's length comes from byte 16 and the C string's length from its terminator.
	/// </summary>
	internal static unsafe int Compare(std.wstring* str, char* _Ptr)
	{
		char* ptr = _Ptr;
		if (*(ushort*)_Ptr != 0)
		{
			do
			{
				ptr = (char*)((uint)ptr + 2u);
			}
			while (*(ushort*)ptr != 0);
		}
		uint num = (uint)((int)((uint)((int)((uint)ptr - (uint)_Ptr) >> 1) & -1));
		return CompareSubstring(str, 0u, (uint)(*(int*)((byte*)str + 16)), _Ptr, num);
	}

	/// <summary>
	/// Counts the bytes before the first zero byte. An empty string returns 0. The shift by 0 and
	/// the mask with -1 leave the value unchanged.
	/// </summary>
	internal static unsafe uint NarrowLength(sbyte* _First)
	{
		sbyte* ptr = _First;
		if (*_First != 0)
		{
			do
			{
				ptr = (sbyte*)((uint)ptr + 1u);
			}
			while (*ptr != 0);
		}
		return (uint)((int)((uint)((int)((uint)ptr - (uint)_First) >> 0) & -1));
	}

	/// <summary>
	/// Does nothing; a single wide character needs no cleanup.
	/// </summary>
	internal static unsafe void DestroyChar(char* value)
	{
	}

	internal static unsafe void DestroyLogicError(std.logic_error* error)
	{
		DestroyException((std.exception*)error);
	}

	internal static unsafe void DestroyFacet(std.locale.facet* facet)
	{
		DestroyFacetBase(facet);
	}

	/// <summary>
	/// Stores the value from GetGlobalLocale in the locale's first field, then takes a reference on
	/// the facet returned by GetClassicLocaleFacet.
	/// </summary>
	internal static unsafe std.locale* ConstructLocale(std.locale* locale)
	{
		*(int*)locale = GetGlobalLocale();
		IncrementFacetReference((std.locale.facet*)GetClassicLocaleFacet());
		return locale;
	}

	internal static std.tr1.regex_constants.syntax_option_type AndFlags(std.tr1.regex_constants.syntax_option_type _Left, std.tr1.regex_constants.syntax_option_type _Right)
	{
		return _Left & _Right;
	}

	internal static std.tr1.regex_constants.match_flag_type AndFlags(std.tr1.regex_constants.match_flag_type _Left, std.tr1.regex_constants.match_flag_type _Right)
	{
		return _Left & _Right;
	}

	internal static std.tr1.regex_constants.match_flag_type OrFlags(std.tr1.regex_constants.match_flag_type _Left, std.tr1.regex_constants.match_flag_type _Right)
	{
		return _Left | _Right;
	}

	/// <summary>
	/// Converts one character to its digit value in the given base, or returns -1. Base 8 accepts
	/// only '0' to '7'. Any other base accepts '0' to '9', and base 16 also accepts 'a' to 'f' and
	/// 'A' to 'F'. Example: 'b' (98) gives 98 - 87 = 11, and 'B' (66) gives 66 - 55 = 11. Letters
	/// are never accepted for bases other than 16.
	/// </summary>
	internal static unsafe int DigitValue(std.tr1._Regex_traits_wchar_t* traits, [MarshalAs(UnmanagedType.U2)] char ch, int @base)
	{
		if (@base == 8)
		{
			// The ushort cast makes characters below '0' wrap to large values, so a single
			// comparison checks both ends of the range.
			if ((ushort)(ch - 48) <= 7)
			{
				return (int)((uint)ch - 48u);
			}
		}
		else
		{
			if (48 <= ch)
			{
				if (ch <= 57)
				{
					return (int)((uint)ch - 48u);
				}
			}
			if (@base == 16)
			{
				if ((ushort)(ch - 97) <= 5)
				{
					return (int)((uint)ch - 87u);
				}
				if ((ushort)(ch - 65) <= 5)
				{
					return (int)((uint)ch - 55u);
				}
			}
		}
		return -1;
	}

	/// <summary>
	/// ORs _Right into the flags stored at _Left in place and returns the updated value.
	/// </summary>
	internal static unsafe std.tr1._Node_flags OrAssignFlags(std.tr1._Node_flags* _Left, std.tr1._Node_flags _Right)
	{
		*(int*)_Left = (*(int*)_Left) | (int)_Right;
		return (std.tr1._Node_flags)(*(int*)_Left);
	}

	/// <summary>
	/// Toggles the bits of _Right in the flags at _Left and returns the result. Applying the same
	/// _Right twice restores the original flags.
	/// </summary>
	internal static unsafe std.tr1._Node_flags XorAssignFlags(std.tr1._Node_flags* _Left, std.tr1._Node_flags _Right)
	{
		*(int*)_Left = (*(int*)_Left) ^ (int)_Right;
		return (std.tr1._Node_flags)(*(int*)_Left);
	}

	/// <summary>
	/// Sets the bit for character _Ch: byte _Ch / 8, bit _Ch % 8. Example: _Ch 65 sets bit 1 of
	/// byte 8. The bitmap must be at least (_Ch / 8) + 1 bytes long, because nothing checks the
	/// index.
	/// </summary>
	internal static unsafe void MarkBit(std.tr1._Bitmap* bitmap, uint _Ch)
	{
		std.tr1._Bitmap* ptr = (std.tr1._Bitmap*)((uint)bitmap + (uint)((int)((uint)_Ch >> 3) & 0x1FFFFFFF));
		*(byte*)ptr = (byte)((1 << (int)((int)_Ch & 7)) | *(byte*)ptr);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasBit(std.tr1._Bitmap* bitmap, uint _Ch)
	{
		// Reads the same byte and bit that MarkBit sets, so a character reports true only after it
		// has been marked.
		return (((1 << (int)((int)_Ch & 7)) & *(byte*)((uint)((int)((uint)_Ch >> 3) & 0x1FFFFFFF) + (uint)bitmap)) != 0) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsRecognizedPath(std.wstring* path)
	{
		// IsRootedLocalPath is consulted only when IsServerPath returns false. Either one being
		// true makes the path recognized.
		if (!IsServerPath(path))
		{
			int result;
			if (IsRootedLocalPath(path))
			{
				result = 1;
			}
			else
			{
				result = 0;
			}
			return (byte)result != 0;
		}
		return true;
	}

	/// <summary>
	/// A zero byte at offset 28 of the AbsolutePath marks it as unset.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsUnset(AbsolutePath* path)
	{
		return *(sbyte*)((byte*)path + 28) == 0;
	}

	/// <summary>
	/// Frees the heap buffer when the capacity at byte 20 is above 7. It then resets the string to
	/// the inline empty state: capacity 7, length 0, and a zero first character. After this reset,
	/// a second call will not free the buffer again.
	/// </summary>
	internal static unsafe void DestroyServerName(ServerName* name)
	{
		if (7u < (uint)(*(int*)((byte*)name + 20)))
		{
			delete((void*)(*(int*)name));
		}
		*(int*)((byte*)name + 20) = 7;
		*(int*)((byte*)name + 16) = 0;
		*(ushort*)name = 0;
	}

	/// <summary>
	/// Treats both RelativePaths as FileName vectors and assigns one to the other, returning the
	/// target.
	/// </summary>
	internal static unsafe RelativePath* AssignRelativePath(RelativePath* path, RelativePath* other)
	{
		AssignFileNameVector((std.vector_FileName*)path, (std.vector_FileName*)other);
		return path;
	}

	[SpecialName]
	internal static unsafe RelativePath* CopyRelativePath(RelativePath* path, RelativePath* other)
	{
		// Copy-constructs the target's FileName vector from the other path's vector.
		CopyFileNameVector((std.vector_FileName*)path, (std.vector_FileName*)other);
		return path;
	}

	/// <summary>
	/// Puts the target into the empty inline state (capacity 7, length 0, zero first character)
	/// before copying. This ensures AssignWideString starts from a well-formed string rather than
	/// from whatever memory was there.
	/// </summary>
	[SpecialName]
	internal static unsafe FileName* CopyFileName(FileName* name, FileName* other)
	{
		*(int*)((byte*)name + 20) = 7;
		*(int*)((byte*)name + 16) = 0;
		*(ushort*)name = 0;
		AssignWideString((std.wstring*)name, (std.wstring*)other, 0u, uint.MaxValue);
		return name;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AbsolutePathNotEquals(AbsolutePath* path, AbsolutePath* rhs)
	{
		// Negates AbsolutePathEquals, so the two always give opposite answers.
		return !AbsolutePathEquals(path, rhs);
	}

	/// <summary>
	/// Narrow strings keep 15 characters inline, which is why the heap test in ReleaseString uses 16
	/// rather than 8.
	/// </summary>
	internal static unsafe std.basic_string_char* ConstructNarrowString(std.basic_string_char* str, sbyte* _Ptr)
	{
		*(int*)((byte*)str + 20) = 15;
		*(int*)((byte*)str + 16) = 0;
		*(sbyte*)str = 0;
		sbyte* ptr = _Ptr;
		if (*_Ptr != 0)
		{
			do
			{
				ptr = (sbyte*)((uint)ptr + 1u);
			}
			while (*ptr != 0);
		}
		int num = (int)((uint)ptr - (uint)_Ptr);
		AssignNarrowChars(str, _Ptr, (uint)num);
		return str;
	}

	/// <summary>
	/// Returns the address of character _Off without a bounds check. The index may go up to the
	/// capacity, not only the length.
	/// </summary>
	internal static unsafe char* CharAt(std.wstring* str, uint _Off)
	{
		char* ptr = ((8u <= (uint)(*(int*)((byte*)str + 20))) ? (*(char**)str) : ((char*)str));
		return (char*)((uint)(_Off * 2) + (uint)ptr);
	}

	internal static unsafe std._Vector_iterator_FileName* Begin(std.vector_FileName* vec, std._Vector_iterator_FileName* result)
	{
		*(int*)result = *(int*)vec;
		return result;
	}

	/// <summary>
	/// Divides the used byte span by the 28-byte element size. Example: first and last 84 bytes
	/// apart gives 3 elements.
	/// </summary>
	internal static unsafe uint VectorSize(std.vector_FileName* vec)
	{
		return (uint)(((*(int*)((byte*)vec + 4) - *(int*)vec) / 28) & -1);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool VectorIsEmpty(std.vector_FileName* vec)
	{
		// A vector is empty when its first and last pointers are equal, which includes the
		// never-allocated case where both are 0.
		return (*(int*)vec) == *(int*)((byte*)vec + 4);
	}

	internal static unsafe FileName* VectorAt(std.vector_FileName* vec, uint _Pos)
	{
		// Unchecked indexing: the element address is first + _Pos * 28.
		return (FileName*)((int)(_Pos * 28) + (*(int*)vec));
	}

	/// <summary>
	/// Returns the first element's address; on an empty vector this is the first pointer as stored,
	/// which may be 0.
	/// </summary>
	internal static unsafe FileName* VectorFront(std.vector_FileName* vec)
	{
		return *(FileName**)vec;
	}

	/// <summary>
	/// Marks the optional as empty by clearing byte 0; the storage at offset 4 is left untouched.
	/// </summary>
	internal static unsafe boost.optional_RelativePath* ConstructOptional(boost.optional_RelativePath* opt)
	{
		*(sbyte*)opt = 0;
		return opt;
	}

	/// <summary>
	/// Copies val into the storage at offset 4 and only then sets the initialized flag. If
	/// CopyFileNameVector throws, the finally block calls delete on the storage address and the
	/// flag stays 0.
	/// </summary>
	internal static unsafe boost.optional_RelativePath* ConstructOptional(boost.optional_RelativePath* opt, RelativePath* val)
	{
		*(sbyte*)opt = 0;
		void* ptr = (byte*)opt + 4;
		bool flag = false;
		try
		{
			if (ptr != null)
			{
				CopyFileNameVector((std.vector_FileName*)ptr, (std.vector_FileName*)val);
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, ptr);
			}
		}
		*(sbyte*)opt = 1;
		return opt;
	}

	[SpecialName]
	internal static unsafe boost.optional_RelativePath* ConstructOptional(boost.optional_RelativePath* opt, boost.optional_RelativePath* rhs)
	{
		*(sbyte*)opt = 0;
		if (*(sbyte*)rhs != 0)
		{
			void* ptr = (byte*)opt + 4;
			bool flag = false;
			try
			{
				if (ptr != null)
				{
					CopyFileNameVector((std.vector_FileName*)ptr, (std.vector_FileName*)((byte*)rhs + 4));
				}
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					delete(ptr, ptr);
				}
			}
			*(sbyte*)opt = 1;
		}
		return opt;
	}

	/// <summary>
	/// Assigns through AssignOptionalBase, which picks between assigning into an existing value and
	/// constructing a new one.
	/// </summary>
	internal static unsafe boost.optional_RelativePath* AssignOptional(boost.optional_RelativePath* opt, RelativePath* val)
	{
		AssignOptionalBase((boost.optional_detail.optional_base_RelativePath*)opt, val);
		return opt;
	}

	/// <summary>
	/// Returns the storage address whether or not the flag is set. Callers must check
	/// OptionalIsEmpty first before reading the value.
	/// </summary>
	internal static unsafe RelativePath* OptionalGet(boost.optional_RelativePath* opt)
	{
		return (RelativePath*)((byte*)opt + 4);
	}

	internal static unsafe RelativePath* OptionalGetConst(boost.optional_RelativePath* opt)
	{
		return (RelativePath*)((byte*)opt + 4);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool OptionalIsEmpty(boost.optional_RelativePath* opt)
	{
		return *(sbyte*)opt == 0;
	}

	/// <summary>
	/// Passes both character ranges and the collation data at byte 8 of the facet to _Wcscoll.
	/// </summary>
	internal static unsafe int CollateCompare(std.collate_wchar_t* collate, char* _First1, char* _Last1, char* _First2, char* _Last2)
	{
		return _Wcscoll(_First1, _Last1, _First2, _Last2, (_Collvec*)((byte*)collate + 8));
	}

	/// <summary>
	/// Hashes the range by rotating the running value left 8 bits and adding each character.
	/// Example "AB": 0 rotated plus 65 gives 65; then 65 rotated is 16640, plus 66 gives 16706. An
	/// empty range hashes to 0.
	/// </summary>
	internal static unsafe int CollateHash(std.collate_wchar_t* collate, char* _First, char* _Last)
	{
		uint num = 0u;
		if (_First != _Last)
		{
			do
			{
				num = ((num >> 24) | (num << 8)) + *(ushort*)_First;
				_First = (char*)((uint)_First + 2u);
			}
			while (_First != _Last);
		}
		return (int)((uint)((int)num & -1) & -1);
	}

	/// <summary>
	/// Zeroes the first two fields and stores the global locale value at byte 8. It then takes a
	/// reference on the classic locale facet, the same as ConstructLocale does.
	/// </summary>
	internal static unsafe std.tr1._Regex_traits_wchar_t* ConstructRegexTraitsBase(std.tr1._Regex_traits_wchar_t* traits)
	{
		*(int*)traits = 0;
		*(int*)((byte*)traits + 4) = 0;
		*(int*)((byte*)traits + 8) = GetGlobalLocale();
		IncrementFacetReference((std.locale.facet*)GetClassicLocaleFacet());
		return traits;
	}

	/// <summary>
	/// Measures _Ptr up to its terminator and replaces the string's contents with those bytes.
	/// </summary>
	internal static unsafe std.basic_string_char* AssignNarrowString(std.basic_string_char* str, sbyte* _Ptr)
	{
		sbyte* ptr = _Ptr;
		if (*_Ptr != 0)
		{
			do
			{
				ptr = (sbyte*)((uint)ptr + 1u);
			}
			while (*ptr != 0);
		}
		int num = (int)((uint)ptr - (uint)_Ptr);
		return AssignNarrowChars(str, _Ptr, (uint)num);
	}

	internal static unsafe std.allocator_char* ConstructAllocator(std.allocator_char* allocator)
	{
		return allocator;
	}

	/// <summary>
	/// Starts from the empty inline state (capacity 7, length 0, zero first character) and then
	/// fills it with _Count copies of _Ch through AssignWideString.
	/// </summary>
	internal static unsafe std.wstring* ConstructFilled(std.wstring* str, uint _Count, [MarshalAs(UnmanagedType.U2)] char _Ch)
	{
		*(int*)((byte*)str + 20) = 7;
		*(int*)((byte*)str + 16) = 0;
		*(ushort*)str = 0;
		AssignWideString(str, _Count, _Ch);
		return str;
	}

	internal static unsafe std._String_iterator_wchar_t* StringBegin(std.wstring* str, std._String_iterator_wchar_t* result)
	{
		*(char**)result = ((8u <= (uint)(*(int*)((byte*)str + 20))) ? (*(char**)str) : ((char*)str));
		return result;
	}

	internal static unsafe char* CharAtConst(std.wstring* str, uint _Off)
	{
		char* ptr = ((8u <= (uint)(*(int*)((byte*)str + 20))) ? (*(char**)str) : ((char*)str));
		return (char*)((uint)(_Off * 2) + (uint)ptr);
	}

	internal static unsafe uint VectorCapacity(std.vector_FileName* vec)
	{
		return (uint)(((*(int*)((byte*)vec + 8) - *(int*)vec) / 28) & -1);
	}

	internal static unsafe std._Vector_const_iterator_FileName* Begin(std.vector_FileName* vec, std._Vector_const_iterator_FileName* result)
	{
		*(int*)result = *(int*)vec;
		return result;
	}

	/// <summary>
	/// The end iterator holds the last pointer at byte 4, one past the final element.
	/// </summary>
	internal static unsafe std._Vector_iterator_FileName* End(std.vector_FileName* vec, std._Vector_iterator_FileName* result)
	{
		*(int*)result = *(int*)((byte*)vec + 4);
		return result;
	}

	internal static unsafe std._Vector_const_iterator_FileName* End(std.vector_FileName* vec, std._Vector_const_iterator_FileName* result)
	{
		*(int*)result = *(int*)((byte*)vec + 4);
		return result;
	}

	/// <summary>
	/// Zeroes the first, last and end-of-storage pointers, which is the state VectorIsEmpty and
	/// VectorSize read as an empty vector. The allocator argument is not used.
	/// </summary>
	internal static unsafe std._Vector_val_FileName* ConstructVectorValue(std._Vector_val_FileName* vec, std.allocator_FileName* _Al)
	{
		*(int*)vec = 0;
		*(int*)((byte*)vec + 4) = 0;
		*(int*)((byte*)vec + 8) = 0;
		return vec;
	}

	[SpecialName]
	internal static unsafe std.allocator_FileName* CopyAllocator(std.allocator_FileName* allocator, std.allocator_FileName* other)
	{
		return allocator;
	}

	internal static unsafe boost.optional_detail.optional_base_RelativePath* ConstructOptionalBase(boost.optional_detail.optional_base_RelativePath* opt)
	{
		*(sbyte*)opt = 0;
		return opt;
	}

	internal static unsafe boost.optional_detail.optional_base_RelativePath* ConstructOptionalBase(boost.optional_detail.optional_base_RelativePath* opt, RelativePath* val)
	{
		*(sbyte*)opt = 0;
		void* ptr = (byte*)opt + 4;
		bool flag = false;
		try
		{
			if (ptr != null)
			{
				CopyFileNameVector((std.vector_FileName*)ptr, (std.vector_FileName*)val);
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, ptr);
			}
		}
		*(sbyte*)opt = 1;
		return opt;
	}

	[SpecialName]
	internal static unsafe boost.optional_detail.optional_base_RelativePath* ConstructOptionalBase(boost.optional_detail.optional_base_RelativePath* opt, boost.optional_detail.optional_base_RelativePath* rhs)
	{
		*(sbyte*)opt = 0;
		if (*(sbyte*)rhs != 0)
		{
			void* ptr = (byte*)opt + 4;
			bool flag = false;
			try
			{
				if (ptr != null)
				{
					CopyFileNameVector((std.vector_FileName*)ptr, (std.vector_FileName*)((byte*)rhs + 4));
				}
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					delete(ptr, ptr);
				}
			}
			*(sbyte*)opt = 1;
		}
		return opt;
	}

	/// <summary>
	/// If the optional already holds a value, it assigns into that vector in place. Otherwise it
	/// copy-constructs into the storage and sets the flag only after the copy returns. A failed
	/// copy runs delete on the storage and leaves the flag at 0.
	/// </summary>
	internal static unsafe void AssignOptionalBase(boost.optional_detail.optional_base_RelativePath* opt, RelativePath* val)
	{
		if (*(sbyte*)opt != 0)
		{
			AssignFileNameVector((std.vector_FileName*)((byte*)opt + 4), (std.vector_FileName*)val);
			return;
		}
		void* ptr = (byte*)opt + 4;
		bool flag = false;
		try
		{
			if (ptr != null)
			{
				CopyFileNameVector((std.vector_FileName*)ptr, (std.vector_FileName*)val);
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, ptr);
			}
		}
		*(sbyte*)opt = 1;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool OptionalBaseIsInitialized(boost.optional_detail.optional_base_RelativePath* opt)
	{
		// A non-zero byte 0 means the storage at offset 4 holds a constructed RelativePath.
		return *(sbyte*)opt != 0;
	}

	internal static unsafe RelativePath* OptionalBaseGet(boost.optional_detail.optional_base_RelativePath* opt)
	{
		return (RelativePath*)((byte*)opt + 4);
	}

	internal static unsafe RelativePath* OptionalBaseGetConst(boost.optional_detail.optional_base_RelativePath* opt)
	{
		return (RelativePath*)((byte*)opt + 4);
	}

	internal static unsafe uint RegexTraitsLength(char* _Str)
	{
		// A null pointer is sent to ThrowRegexError with error_parse instead of being measured.
		// Zero is returned only if that call comes back.
		if (_Str != null)
		{
			char* ptr = _Str;
			if (*(ushort*)_Str != 0)
			{
				do
				{
					ptr = (char*)((uint)ptr + 2u);
				}
				while (*(ushort*)ptr != 0);
			}
			// Returns the wide-character count before the terminator; an empty string gives 0.
			return (uint)((int)((uint)((int)((uint)ptr - (uint)_Str) >> 1) & -1));
		}
		ThrowRegexError(std.tr1.regex_constants.error_type.error_parse);
		return 0u;
	}

	internal static unsafe std.tr1.regex_traits_wchar_t* ConstructRegexTraits(std.tr1.regex_traits_wchar_t* traits)
	{
		*(int*)traits = 0;
		*(int*)((byte*)traits + 4) = 0;
		*(int*)((byte*)traits + 8) = GetGlobalLocale();
		IncrementFacetReference((std.locale.facet*)GetClassicLocaleFacet());
		return traits;
	}

	/// <summary>
	/// The iterator is only a raw element pointer; the container argument is not stored.
	/// </summary>
	internal static unsafe std._Vector_iterator_FileName* ConstructIterator(std._Vector_iterator_FileName* it, FileName* _Parg, std._Container_base0* _Pvector)
	{
		*(FileName**)it = _Parg;
		return it;
	}

	internal static unsafe FileName* DereferenceIterator(std._Vector_iterator_FileName* it)
	{
		return *(FileName**)it;
	}

	internal static unsafe std._Vector_iterator_FileName* AdvanceIterator(std._Vector_iterator_FileName* it, int _Off)
	{
		*(int*)it = (*(int*)it) + _Off * 28;
		return it;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConstIteratorNotEquals(std._Vector_const_iterator_FileName* it, std._Vector_const_iterator_FileName* _Right)
	{
		return ((*(int*)it == *(int*)_Right) ? true : false) == false;
	}

	internal static unsafe char* DereferenceStringIterator(std._String_iterator_wchar_t* it)
	{
		return *(char**)it;
	}

	/// <summary>
	/// Appends all of _Right. Passing uint.MaxValue as the count means take everything from offset
	/// 0 onward.
	/// </summary>
	internal static unsafe std.wstring* AppendString(std.wstring* str, std.wstring* _Right)
	{
		return AppendChars(str, _Right, 0u, uint.MaxValue);
	}

	internal static unsafe std._String_iterator_wchar_t* StringEnd(std.wstring* str, std._String_iterator_wchar_t* result)
	{
		*(int*)result = (int)((uint)(*(int*)((byte*)str + 16) * 2) + (uint)((8u <= (uint)(*(int*)((byte*)str + 20))) ? (*(char**)str) : ((char*)str)));
		return result;
	}

	/// <summary>
	/// Sizes at or below the current length go to EraseChars. Larger sizes append (_Newsize - length)
	/// copies of _Ch.
	/// </summary>
	internal static unsafe void Resize(std.wstring* str, uint _Newsize, [MarshalAs(UnmanagedType.U2)] char _Ch)
	{
		// Example: a length of 5 with _Newsize 8 appends 3 copies of _Ch; _Newsize 3 erases from
		// index 3 onward.
		uint num = (uint)(*(int*)((byte*)str + 16));
		if (_Newsize <= num)
		{
			EraseChars(str, _Newsize, uint.MaxValue);
		}
		else
		{
			AppendChars(str, _Newsize - num, _Ch);
		}
	}

	internal static unsafe uint VectorMaxSize(std.vector_FileName* vec)
	{
		// Returns a fixed limit that does not depend on the vector's contents.
		return 153391689u;
	}

	internal static unsafe FileName* Allocate(std.allocator_FileName* allocator, uint _Count)
	{
		// Hands the element count to AllocateFileNameArray; the allocator object itself carries no
		// state here.
		return AllocateFileNameArray(_Count, (FileName*)0);
	}

	/// <summary>
	/// Unlike ConstructOptionalBase, this does not clear the flag first. It writes the value into
	/// storage and sets the flag, so callers must only use it on an optional that is empty.
	/// </summary>
	internal static unsafe void OptionalBaseConstruct(boost.optional_detail.optional_base_RelativePath* opt, RelativePath* val)
	{
		void* ptr = (byte*)opt + 4;
		bool flag = false;
		try
		{
			if (ptr != null)
			{
				CopyFileNameVector((std.vector_FileName*)ptr, (std.vector_FileName*)val);
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, ptr);
			}
		}
		*(sbyte*)opt = 1;
	}

	/// <summary>
	/// Assumes the optional is already initialized and assigns into the existing vector at offset
	/// 4.
	/// </summary>
	internal static unsafe void OptionalBaseAssignValue(boost.optional_detail.optional_base_RelativePath* opt, RelativePath* val, boost.mpl.false_ __unnamed001)
	{
		AssignFileNameVector((std.vector_FileName*)((byte*)opt + 4), (std.vector_FileName*)val);
	}

	internal static unsafe RelativePath* OptionalBaseGetImpl(boost.optional_detail.optional_base_RelativePath* opt)
	{
		return (RelativePath*)((byte*)opt + 4);
	}

	internal static unsafe RelativePath* OptionalBaseCastPointer(boost.optional_detail.optional_base_RelativePath* opt, RelativePath* p, boost.mpl.false_ __unnamed001)
	{
		return p;
	}

	internal static unsafe RelativePath* OptionalBaseCastPointerConst(boost.optional_detail.optional_base_RelativePath* opt, RelativePath* p, boost.mpl.false_ __unnamed001)
	{
		return p;
	}

	internal static unsafe std._String_const_iterator_wchar_t* ConstructCharIterator(std._String_const_iterator_wchar_t* it)
	{
		*(int*)it = 0;
		return it;
	}

	internal static unsafe std._String_const_iterator_wchar_t* IncrementCharIterator(std._String_const_iterator_wchar_t* it)
	{
		*(int*)it = (*(int*)it) + 2;
		return it;
	}

	internal static unsafe std._Vector_iterator_FileName* RetreatIterator(std._Vector_iterator_FileName* it, int _Off)
	{
		*(int*)it = (*(int*)it) + _Off * -28;
		return it;
	}

	internal static unsafe std._Vector_const_iterator_FileName* ConstructConstIterator(std._Vector_const_iterator_FileName* it, FileName* _Parg, std._Container_base0* _Pvector)
	{
		*(FileName**)it = _Parg;
		return it;
	}

	internal static unsafe FileName* DereferenceConstIterator(std._Vector_const_iterator_FileName* it)
	{
		return *(FileName**)it;
	}

	internal static unsafe std._Vector_const_iterator_FileName* AdvanceConstIterator(std._Vector_const_iterator_FileName* it, int _Off)
	{
		*(int*)it = (*(int*)it) + _Off * 28;
		return it;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConstIteratorEquals(std._Vector_const_iterator_FileName* it, std._Vector_const_iterator_FileName* _Right)
	{
		return *(int*)it == *(int*)_Right;
	}

	internal static unsafe std._String_iterator_wchar_t* ConstructStringIterator(std._String_iterator_wchar_t* it, char* _Parg, std._Container_base0* _Pstring)
	{
		*(char**)it = _Parg;
		return it;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsInsideNarrowString(std.basic_string_char* str, sbyte* _Ptr)
	{
		if (_Ptr != null)
		{
			uint num = (uint)(*(int*)((byte*)str + 20));
			// Narrow strings switch to a heap pointer at capacity 16, not 8 as wide strings do.
			sbyte* ptr = ((num >= 16) ? (*(sbyte**)str) : ((sbyte*)str));
			if (_Ptr >= ptr)
			{
				sbyte* ptr2 = ((num >= 16) ? (*(sbyte**)str) : ((sbyte*)str));
				if (ptr2 + *(int*)((byte*)str + 16) > _Ptr)
				{
					return true;
				}
			}
		}
		return false;
	}

	internal static unsafe uint AllocatorMaxSize(std.allocator_FileName* allocator)
	{
		return 153391689u;
	}

	internal static unsafe RelativePath* OptionalBaseGetImplConst(boost.optional_detail.optional_base_RelativePath* opt)
	{
		return (RelativePath*)((byte*)opt + 4);
	}

	internal static unsafe void* OptionalStorageAddress(boost.optional_detail.aligned_storage_RelativePath* storage)
	{
		return (void*)storage;
	}

	/// <summary>
	/// Performs no checks and returns immediately for any range.
	/// </summary>
	internal static unsafe void CheckIteratorRange(std._Vector_const_iterator_FileName* first, std._Vector_const_iterator_FileName* last)
	{
	}

	internal static unsafe RelativePath* OptionalBaseCastPointerImpl(boost.optional_detail.optional_base_RelativePath* opt, RelativePath* p, boost.mpl.false_ __unnamed001)
	{
		return p;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool NotEqualsCString(std.wstring* _Left, char* _Right)
	{
		char* ptr = _Right;
		if (*(ushort*)_Right != 0)
		{
			do
			{
				ptr = (char*)((uint)ptr + 2u);
			}
			while (*(ushort*)ptr != 0);
		}
		uint num = (uint)((int)((uint)((int)((uint)ptr - (uint)_Right) >> 1) & -1));
		int num2 = CompareSubstring(_Left, 0u, (uint)(*(int*)((byte*)_Left + 16)), _Right, num);
		return ((num2 == 0) ? true : false) == false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool OptionalEquals(boost.optional_RelativePath* x, boost.optional_RelativePath* y)
	{
		return EqualPointees(x, y);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool OptionalLess(boost.optional_RelativePath* x, boost.optional_RelativePath* y)
	{
		return LessPointees(x, y);
	}

	/// <summary>
	/// Copies elements from the iterator range into raw memory at _Ptr, using the vector's
	/// allocator at byte 12.
	/// </summary>
	internal static unsafe FileName* UninitializedCopyRange(std.vector_FileName* vec, std._Vector_const_iterator_FileName _First, std._Vector_const_iterator_FileName _Last, FileName* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		std._Vector_const_iterator_FileName first = _First;
		std._Vector_const_iterator_FileName last = _Last;
		return UninitializedCopyFileNamesFromIterators(first, last, _Ptr, (std.allocator_FileName*)((byte*)vec + 12), nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Assigns each source FileName onto an existing destination string, stepping both 28 bytes at
	/// a time. It returns the position just past the last written element. An empty range returns
	/// _Dest unchanged.
	/// </summary>
	internal static unsafe FileName* CopyFileNames(FileName* _First, FileName* _Last, FileName* _Dest)
	{
		FileName* ptr = _Dest;
		FileName* ptr2 = _First;
		if (_First != _Last)
		{
			do
			{
				AssignWideString((std.wstring*)ptr, (std.wstring*)ptr2, 0u, uint.MaxValue);
				ptr = (FileName*)((uint)ptr + 28u);
				ptr2 = (FileName*)((int)ptr2 + 28);
			}
			while (ptr2 != _Last);
			return ptr;
		}
		return ptr;
	}

	/// <summary>
	/// The pointer-range counterpart of UninitializedCopyRange, also using the allocator at byte 12
	/// of the vector.
	/// </summary>
	internal static unsafe FileName* UninitializedCopyPointers(std.vector_FileName* vec, FileName* _First, FileName* _Last, FileName* _Ptr)
	{
		return UninitializedCopyFileNames(_First, _Last, _Ptr, (std.allocator_FileName*)((byte*)vec + 12), default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe FileName* CopyFileNameRange(FileName* _First, FileName* _Last, FileName* _Dest)
	{
		FileName* ptr = _Dest;
		FileName* ptr2 = _First;
		if (_First != _Last)
		{
			do
			{
				AssignWideString((std.wstring*)ptr, (std.wstring*)ptr2, 0u, uint.MaxValue);
				ptr = (FileName*)((uint)ptr + 28u);
				ptr2 = (FileName*)((int)ptr2 + 28);
			}
			while (ptr2 != _Last);
			return ptr;
		}
		return ptr;
	}

	internal static unsafe std.wstring* InsertString(std.wstring* str, uint _Off, std.wstring* _Right)
	{
		return InsertSubstring(str, _Off, _Right, 0u, uint.MaxValue);
	}

	/// <summary>
	/// Measures the C string to its terminator and inserts that many characters at _Off.
	/// </summary>
	internal static unsafe std.wstring* InsertString(std.wstring* str, uint _Off, char* _Ptr)
	{
		char* ptr = _Ptr;
		if (*(ushort*)_Ptr != 0)
		{
			do
			{
				ptr = (char*)((uint)ptr + 2u);
			}
			while (*(ushort*)ptr != 0);
		}
		uint num = (uint)((int)((uint)((int)((uint)ptr - (uint)_Ptr) >> 1) & -1));
		return InsertSubstring(str, _Off, _Ptr, num);
	}

	internal static unsafe uint StringReserved(std.wstring* str)
	{
		// Returns the capacity field at byte 20. Below 8, this is the inline buffer size.
		return (uint)(*(int*)((byte*)str + 20));
	}

	internal static unsafe std.wstring* ForwardString(std.wstring* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Two empty optionals are equal, and an empty optional never equals a filled one. Only when
	/// both hold values are the RelativePaths compared.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EqualPointees(boost.optional_RelativePath* x, boost.optional_RelativePath* y)
	{
		byte* ptr = (byte*)x;
		byte* ptr2 = (byte*)y;
		bool flag = *ptr == 0;
		bool flag2 = *ptr2 == 0;
		if (flag != flag2)
		{
			return false;
		}
		if (flag)
		{
			return true;
		}
		RelativePath* lhs = (RelativePath*)((byte*)x + 4);
		RelativePath* rhs = (RelativePath*)((byte*)y + 4);
		return RelativePathEquals(lhs, rhs);
	}

	/// <summary>
	/// Orders an empty optional before any filled one. Anything compared with an empty y is false,
	/// an empty x against a filled y is true, and two filled optionals fall through to
	/// RelativePathLess.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool LessPointees(boost.optional_RelativePath* x, boost.optional_RelativePath* y)
	{
		if ((*(sbyte*)y == 0) ? true : false)
		{
			return false;
		}
		if ((*(sbyte*)x == 0) ? true : false)
		{
			return true;
		}
		RelativePath* lhs = (RelativePath*)((byte*)x + 4);
		RelativePath* rhs = (RelativePath*)((byte*)y + 4);
		return RelativePathLess(lhs, rhs);
	}

	/// <summary>
	/// Passes the iterator range and the given allocator straight through to
	/// UninitializedCopyFileNamesFromIterators.
	/// </summary>
	internal static unsafe FileName* UninitializedCopyWithAllocator(std._Vector_const_iterator_FileName _First, std._Vector_const_iterator_FileName _Last, FileName* _Dest, std.allocator_FileName* _Al)
	{
		std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedCopyFileNamesFromIterators(_First, _Last, _Dest, _Al, nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Same element-by-element assignment as the two-argument CopyFileNames. The tag parameter only
	/// selects this overload and is not read.
	/// </summary>
	internal static unsafe FileName* CopyFileNames(FileName* _First, FileName* _Last, FileName* _Dest, std._Nonscalar_ptr_iterator_tag _Unused)
	{
		if (_First != _Last)
		{
			do
			{
				AssignWideString((std.wstring*)_Dest, (std.wstring*)_First, 0u, uint.MaxValue);
				_Dest = (FileName*)((uint)_Dest + 28u);
				_First = (FileName*)((int)_First + 28);
			}
			while (_First != _Last);
			return _Dest;
		}
		return _Dest;
	}

	/// <summary>
	/// Passes the pointer range and allocator to UninitializedCopyFileNames with a default tag
	/// value.
	/// </summary>
	internal static unsafe FileName* UninitializedCopyPointersWithAllocator(FileName* _First, FileName* _Last, FileName* _Dest, std.allocator_FileName* _Al)
	{
		std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedCopyFileNames(_First, _Last, _Dest, _Al, nonscalar_ptr_iterator_tag);
	}
}

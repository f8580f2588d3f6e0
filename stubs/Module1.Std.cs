// Stand-in for the C++ standard library pieces the decompiled monitor calls (MSVC's layouts as the
// decompiled files read them): wide and narrow string operations, vector<FileName>, and the map
// and list that signals2 keeps its groups in.
using System;
using System.Runtime.InteropServices;

internal static partial class Module1
{
    internal static unsafe char* StringData(std.wstring* _Str)
    {
        std._String_const_iterator_wchar_t begin;
        return DereferenceCharIterator(StringBegin(_Str, &begin));
    }

    private static void CheckPosition(uint _Size, uint _Off)
    {
        if (_Size < _Off)
            throw new ArgumentOutOfRangeException("_Off", "invalid string position");
    }

    /// <summary>
    /// Grows the buffer to hold _Size characters and a terminator, keeping the characters.
    /// </summary>
    private static unsafe void ReserveChars(std.wstring* _Str, uint _Size)
    {
        uint capacity = *(uint*)((byte*)_Str + 20);
        if (_Size <= capacity)
            return;
        uint newCapacity = Math.Max(_Size | 7, capacity + capacity / 2);
        char* buffer = AllocateCharArray(newCapacity + 1, null);
        char* data = StringData(_Str);
        CopyChars(buffer, data, StringSize(_Str) + 1);
        if (8 <= capacity)
            delete(data);
        *(char**)_Str = buffer;
        *(uint*)((byte*)_Str + 20) = newCapacity;
    }

    /// <summary>
    /// Inserts _Count characters at _Off. They are copied out first, since _Ptr may point into
    /// the string itself.
    /// </summary>
    private static unsafe std.wstring* InsertChars(std.wstring* _Str, uint _Off, char* _Ptr, uint _Count)
    {
        string text = new string(_Ptr, 0, (int)_Count);
        uint size = StringSize(_Str);
        ReserveChars(_Str, size + _Count);
        char* data = StringData(_Str);
        wmemmove(data + _Off + _Count, data + _Off, size - _Off);
        fixed (char* source = text)
            CopyChars(data + _Off, source, _Count);
        SetStringLength(_Str, size + _Count);
        return _Str;
    }

    internal static unsafe std.wstring* AssignWideString(std.wstring* self, std.wstring* _Right, uint _Roff, uint _Count)
    {
        uint size = StringSize(_Right);
        CheckPosition(size, _Roff);
        return AssignWideString(self, StringData(_Right) + _Roff, Math.Min(_Count, size - _Roff));
    }

    internal static unsafe std.wstring* AssignWideString(std.wstring* self, char* _Ptr, uint _Count)
    {
        fixed (char* source = new string(_Ptr, 0, (int)_Count))
        {
            SetStringLength(self, 0);
            return InsertChars(self, 0, source, _Count);
        }
    }

    internal static unsafe std.wstring* AssignWideString(std.wstring* self, uint _Count, char _Ch)
    {
        SetStringLength(self, 0);
        return AppendChars(self, _Count, _Ch);
    }

    internal static unsafe std.wstring* EraseChars(std.wstring* self, uint _Off, uint _Count)
    {
        uint size = StringSize(self);
        CheckPosition(size, _Off);
        _Count = Math.Min(_Count, size - _Off);
        char* data = StringData(self);
        wmemmove(data + _Off, data + _Off + _Count, size - _Off - _Count);
        SetStringLength(self, size - _Count);
        return self;
    }

    internal static unsafe std.wstring* AppendChars(std.wstring* self, uint _Count, char _Ch)
    {
        fixed (char* source = new string(_Ch, (int)_Count))
            return InsertChars(self, StringSize(self), source, _Count);
    }

    internal static unsafe std.wstring* AppendChars(std.wstring* self, std.wstring* _Right, uint _Roff, uint _Count)
    {
        return InsertSubstring(self, StringSize(self), _Right, _Roff, _Count);
    }

    internal static unsafe std.wstring* InsertSubstring(std.wstring* self, uint _Off, std.wstring* _Right, uint _Roff, uint _Count)
    {
        uint size = StringSize(_Right);
        CheckPosition(size, _Roff);
        return InsertSubstring(self, _Off, StringData(_Right) + _Roff, Math.Min(_Count, size - _Roff));
    }

    internal static unsafe std.wstring* InsertSubstring(std.wstring* self, uint _Off, char* _Ptr, uint _Count)
    {
        CheckPosition(StringSize(self), _Off);
        return InsertChars(self, _Off, _Ptr, _Count);
    }

    /// <summary>
    /// Compares [_Off, _Off + _N0) of the string with _Count characters at _Ptr: -1, 0 or +1.
    /// </summary>
    internal static unsafe int CompareSubstring(std.wstring* self, uint _Off, uint _N0, char* _Ptr, uint _Count)
    {
        uint size = StringSize(self);
        CheckPosition(size, _Off);
        _N0 = Math.Min(_N0, size - _Off);
        int answer = wmemcmp(StringData(self) + _Off, _Ptr, Math.Min(_N0, _Count));
        return answer != 0 ? answer : _N0 < _Count ? -1 : _N0 == _Count ? 0 : 1;
    }

    internal static unsafe std.basic_string_char* AssignNarrowChars(std.basic_string_char* self, std.basic_string_char* _Right, uint _Roff, uint _Count)
    {
        uint size = GetStringLength(_Right);
        CheckPosition(size, _Roff);
        sbyte* data = 16u <= *(uint*)((byte*)_Right + 20) ? *(sbyte**)_Right : (sbyte*)_Right;
        return AssignNarrowChars(self, data + _Roff, Math.Min(_Count, size - _Roff));
    }

    /// <summary>
    /// Narrow strings keep 15 characters inline; a longer text gets a heap buffer.
    /// </summary>
    internal static unsafe std.basic_string_char* AssignNarrowChars(std.basic_string_char* self, sbyte* _Ptr, uint _Count)
    {
        byte[] text = new byte[_Count + 1];
        Marshal.Copy((IntPtr)_Ptr, text, 0, (int)_Count);
        if (*(uint*)((byte*)self + 20) < _Count)
        {
            ReleaseString(self);
            *(sbyte**)self = (sbyte*)OperatorNew((_Count | 15) + 1);
            *(uint*)((byte*)self + 20) = _Count | 15;
        }
        sbyte* data = 16u <= *(uint*)((byte*)self + 20) ? *(sbyte**)self : (sbyte*)self;
        Marshal.Copy(text, 0, (IntPtr)data, (int)_Count + 1);
        *(uint*)((byte*)self + 16) = _Count;
        return self;
    }

    internal static unsafe std.vector_FileName* CopyFileNameVector(std.vector_FileName* self, std.vector_FileName* _Right)
    {
        uint count = VectorSize(_Right);
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        if (count != 0)
        {
            FileName* buffer = AllocateFileNameArray(count, null);
            *(FileName**)self = buffer;
            *(FileName**)((byte*)self + 4) = UninitializedCopyFileNames(*(FileName**)_Right, *(FileName**)((byte*)_Right + 4), buffer, (std.allocator_FileName*)((byte*)self + 12), default(std._Nonscalar_ptr_iterator_tag));
            *(FileName**)((byte*)self + 8) = (FileName*)((byte*)buffer + count * 28);
        }
        return self;
    }

    internal static unsafe std.vector_FileName* AssignFileNameVector(std.vector_FileName* self, std.vector_FileName* _Right)
    {
        if (self != _Right)
        {
            DestroyFileNameVector(self);
            CopyFileNameVector(self, _Right);
        }
        return self;
    }

    internal static unsafe FileName* UninitializedCopyFileNames(FileName* _First, FileName* _Last, FileName* _Dest, std.allocator_FileName* _Al, std._Nonscalar_ptr_iterator_tag _Cat)
    {
        for (; _First != _Last; _First = (FileName*)((byte*)_First + 28), _Dest = (FileName*)((byte*)_Dest + 28))
            CopyFileName(_Dest, _First);
        return _Dest;
    }

    internal static unsafe FileName* UninitializedCopyFileNamesFromIterators(std._Vector_const_iterator_FileName _First, std._Vector_const_iterator_FileName _Last, FileName* _Dest, std.allocator_FileName* _Al, std._Nonscalar_ptr_iterator_tag _Cat)
    {
        return UninitializedCopyFileNames(DereferenceConstIterator(&_First), DereferenceConstIterator(&_Last), _Dest, _Al, _Cat);
    }

    internal static unsafe std._Tree_nod_group_map._Node* TreeLowerBound(std._Tree_group_map* self, std.pair_slot_meta_group_optional_int* _Keyval)
    {
        std._Tree_nod_group_map._Node* result = *(std._Tree_nod_group_map._Node**)((byte*)self + 4);
        for (std._Tree_nod_group_map._Node* node = *GroupMapRoot(self); *TreeNodeIsNil(node) == 0; )
        {
            if (GroupKeyLess(null, TreeNodeKey(node), _Keyval))
                node = *TreeNodeRight(node);
            else
            {
                result = node;
                node = *TreeNodeLeft(node);
            }
        }
        return result;
    }

    internal static unsafe std._Tree_nod_group_map._Node* TreeUpperBound(std._Tree_group_map* self, std.pair_slot_meta_group_optional_int* _Keyval)
    {
        std._Tree_nod_group_map._Node* result = *(std._Tree_nod_group_map._Node**)((byte*)self + 4);
        for (std._Tree_nod_group_map._Node* node = *GroupMapRoot(self); *TreeNodeIsNil(node) == 0; )
        {
            if (GroupKeyLess(null, _Keyval, TreeNodeKey(node)))
            {
                result = node;
                node = *TreeNodeLeft(node);
            }
            else
                node = *TreeNodeRight(node);
        }
        return result;
    }

    /// <summary>
    /// In-order successor; the end (the head node) stays where it is.
    /// </summary>
    internal static unsafe void IncrementTreeIterator(std._Tree_unchecked_const_iterator_group_map* self)
    {
        std._Tree_nod_group_map._Node* node = *(std._Tree_nod_group_map._Node**)self;
        if (*TreeNodeIsNil(node) != 0)
            return;
        if (*TreeNodeIsNil(*TreeNodeRight(node)) == 0)
        {
            node = *TreeNodeRight(node);
            while (*TreeNodeIsNil(*TreeNodeLeft(node)) == 0)
                node = *TreeNodeLeft(node);
        }
        else
        {
            std._Tree_nod_group_map._Node* parent;
            while (*TreeNodeIsNil(parent = *TreeNodeParent(node)) == 0 && node == *TreeNodeRight(parent))
                node = parent;
            node = parent;
        }
        *(std._Tree_nod_group_map._Node**)self = node;
    }

    internal static unsafe std._Tree_nod_group_map._Node* BuyTreeNode(std._Tree_val_group_map* self, std.pair_const_group_key_list_iterator* _Val)
    {
        std._Tree_nod_group_map._Node* head = *(std._Tree_nod_group_map._Node**)((byte*)self + 4);
        std._Tree_nod_group_map._Node* node = (std._Tree_nod_group_map._Node*)OperatorNew(32);
        *TreeNodeLeft(node) = head;
        *TreeNodeParent(node) = head;
        *TreeNodeRight(node) = head;
        memmove(TreeNodeValue(node), _Val, 16);
        *TreeNodeColor(node) = 0;
        *TreeNodeIsNil(node) = 0;
        return node;
    }

    /// <summary>
    /// Links a bought node in key order, or frees it when the key is already there. The tree is
    /// kept as a plain binary search tree: it is not rebalanced.
    /// </summary>
    internal static unsafe std.pair_group_map_iterator_bool* InsertTreeNode(std._Tree_group_map* self, std.pair_group_map_iterator_bool* result, std._Tree_nod_group_map._Node* _Node, bool _Leftish)
    {
        std._Tree_nod_group_map._Node* head = *(std._Tree_nod_group_map._Node**)((byte*)self + 4);
        std._Tree_nod_group_map._Node* match = TreeLowerBound(self, TreeNodeKey(_Node));
        bool inserted = match == head || GroupKeyLess(null, TreeNodeKey(_Node), TreeNodeKey(match));
        if (!inserted)
        {
            delete(_Node);
            _Node = match;
        }
        else
        {
            std._Tree_nod_group_map._Node* parent = head;
            bool left = true;
            for (std._Tree_nod_group_map._Node* node = *GroupMapRoot(self); *TreeNodeIsNil(node) == 0; node = left ? *TreeNodeLeft(node) : *TreeNodeRight(node))
            {
                parent = node;
                left = GroupKeyLess(null, TreeNodeKey(_Node), TreeNodeKey(node));
            }
            *TreeNodeParent(_Node) = parent;
            if (parent == head)
            {
                *GroupMapRoot(self) = _Node;
                *GroupMapLeftmost(self) = _Node;
                *GroupMapRightmost(self) = _Node;
            }
            else if (left)
            {
                *TreeNodeLeft(parent) = _Node;
                if (parent == *GroupMapLeftmost(self))
                    *GroupMapLeftmost(self) = _Node;
            }
            else
            {
                *TreeNodeRight(parent) = _Node;
                if (parent == *GroupMapRightmost(self))
                    *GroupMapRightmost(self) = _Node;
            }
            ++*(uint*)((byte*)self + 8);
        }
        *(std._Tree_nod_group_map._Node**)result = _Node;
        *((byte*)result + 4) = inserted ? (byte)1 : (byte)0;
        return result;
    }

    private static unsafe void EraseTree(std._Tree_nod_group_map._Node* _Node)
    {
        while (*TreeNodeIsNil(_Node) == 0)
        {
            EraseTree(*TreeNodeRight(_Node));
            std._Tree_nod_group_map._Node* left = *TreeNodeLeft(_Node);
            DestroyGroupMapValue(TreeNodeValue(_Node));
            delete(_Node);
            _Node = left;
        }
    }

    internal static unsafe void DestroyTree(std._Tree_group_map* self)
    {
        EraseTree(*GroupMapRoot(self));
        delete(*(void**)((byte*)self + 4));
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
    }

    internal static unsafe void AssignTree(std._Tree_group_map* self, std._Tree_group_map* _Right)
    {
        if (self == _Right)
            return;
        std._Tree_nod_group_map._Node* head = *(std._Tree_nod_group_map._Node**)((byte*)self + 4);
        EraseTree(*GroupMapRoot(self));
        *GroupMapRoot(self) = head;
        *GroupMapLeftmost(self) = head;
        *GroupMapRightmost(self) = head;
        *(uint*)((byte*)self + 8) = 0;
        std._Tree_nod_group_map._Node* rightHead = *(std._Tree_nod_group_map._Node**)((byte*)_Right + 4);
        std.pair_group_map_iterator_bool inserted;
        for (std._Tree_nod_group_map._Node* node = *GroupMapLeftmost(_Right); node != rightHead; IncrementTreeIterator((std._Tree_unchecked_const_iterator_group_map*)&node))
            InsertTreeNode(self, &inserted, BuyTreeNode((std._Tree_val_group_map*)self, TreeNodeValue(node)), false);
    }

    /// <summary>
    /// The list's destructor: every node, then the head node, is freed.
    /// </summary>
    internal static unsafe void FreeListNodes(std.list_shared_ptr_connection_body* self)
    {
        std._List_nod_shared_ptr_connection_body._Node* head = *(std._List_nod_shared_ptr_connection_body._Node**)((byte*)self + 4);
        if (head == null)
            return;
        for (std._List_nod_shared_ptr_connection_body._Node* node = *ListNodeNext(head); node != head; )
        {
            std._List_nod_shared_ptr_connection_body._Node* next = *ListNodeNext(node);
            delete(node);
            node = next;
        }
        delete(head);
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
    }

    internal static unsafe void AssignIteratorBase(std._Iterator_base12* self, std._Iterator_base12* _Right)
    {
        *(int*)self = *(int*)_Right;
    }
}

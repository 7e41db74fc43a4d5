// A plain stand-in for Open CASCADE's Standard layer, written from the callers in src/: memory,
// handles, the reference counts of the objects they hold, and run-time type descriptors. It is
// not Open CASCADE and does only what the Module1 files ask of it.
//
// Memory: Allocate hands out pieces of one block, each behind 8 bytes that hold its size and the
// number of handles that refer to it. A handle is one int, the offset of its object in the block,
// or -16973824 when it is empty, so a 32-bit handle leads back to a 64-bit address. An object is
// released when its last handle gives it back; its piece then serves the next request of the
// same size.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    private const int EmptyHandle = -16973824;
    private const int BlockSize = 64 << 20;
    private static byte* block;
    private static int used;
    private static readonly Dictionary<uint, Stack<int>> released = new Dictionary<uint, Stack<int>>();
    private static readonly TypeHandle*[] descriptors = new TypeHandle*[26];

    internal static void* Allocate(uint size)
    {
        lock (released)
        {
            if (block == null)
            {
                block = (byte*)NativeMemory.AllocZeroed(BlockSize);
            }
            int offset;
            if (released.TryGetValue(size, out Stack<int> pieces) && pieces.Count > 0)
            {
                offset = pieces.Pop();
                NativeMemory.Clear(block + offset, size);
            }
            else
            {
                if ((long)used + 8 + size > BlockSize)
                {
                    throw new OutOfMemoryException();
                }
                offset = used + 8;
                used = offset + (int)((size + 7) & ~7u);
            }
            *(uint*)(block + offset - 8) = size;
            *(int*)(block + offset - 4) = 0;
            return block + offset;
        }
    }

    /// <summary>
    /// Gives a piece of the block back for reuse. A pointer from elsewhere is left alone.
    /// </summary>
    internal static void Free(void* item)
    {
        lock (released)
        {
            if (item == null || (byte*)item < block + 8 || (byte*)item >= block + used)
            {
                return;
            }
            uint size = *(uint*)((byte*)item - 8);
            if (!released.TryGetValue(size, out Stack<int> pieces))
            {
                released[size] = pieces = new Stack<int>();
            }
            pieces.Push((int)((byte*)item - block));
        }
    }

    internal static uint IsNull(Handle* handle)
    {
        return (uint)(*(int*)handle == EmptyHandle ? 1 : 0);
    }

    internal static void* GetObject(Handle* handle)
    {
        return IsNull(handle) != 0 ? null : block + *(int*)handle;
    }

    internal static Transient* GetTransient(Handle* handle)
    {
        return (Transient*)GetObject(handle);
    }

    internal static uint IsSame(Handle* handle, Handle* other)
    {
        return (uint)(*(int*)handle == *(int*)other ? 1 : 0);
    }

    internal static void AddReference(Handle* handle)
    {
        if (IsNull(handle) == 0)
        {
            ((int*)GetObject(handle))[-1]++;
        }
    }

    /// <summary>
    /// Gives the handle's reference back and empties the handle. The last one releases the object.
    /// </summary>
    internal static void RemoveReference(Handle* handle)
    {
        if (IsNull(handle) == 0 && --((int*)GetObject(handle))[-1] == 0)
        {
            eval_b((eval_as*)GetObject(handle));
        }
        *(int*)handle = EmptyHandle;
    }

    /// <summary>
    /// Makes the handle refer to the object (none when it is null), giving back what it held.
    /// </summary>
    internal static void Assign(Handle* handle, Transient* item)
    {
        if (GetObject(handle) != item)
        {
            RemoveReference(handle);
            *(int*)handle = item == null ? EmptyHandle : (int)((byte*)item - block);
            AddReference(handle);
        }
    }

    internal static void eval_a(eval_ar* handle)
    {
        *(int*)handle = EmptyHandle;
    }

    internal static void eval_c(Handle* handle)
    {
        eval_a((eval_ar*)handle);
    }

    internal static void eval_a(eval_a3* handle)
    {
        eval_a((eval_ar*)handle);
    }

    internal static void eval_a(eval_a7* handle)
    {
        eval_a((eval_ar*)handle);
    }

    /// <summary>
    /// Starts a handle on the object.
    /// </summary>
    internal static void eval_a(eval_ar* handle, eval_as* item)
    {
        eval_a(handle);
        Assign((Handle*)handle, (Transient*)item);
    }

    internal static void eval_a(eval_bw* handle, eval_bx* item)
    {
        eval_a((eval_ar*)handle, (eval_as*)item);
    }

    internal static void eval_b(eval_b4* handle, eval_ec* item)
    {
        eval_a((eval_ar*)handle, (eval_as*)item);
    }

    internal static eval_ay* eval_a(eval_ay* handle, eval_ay* other)
    {
        Assign((Handle*)handle, GetTransient((Handle*)other));
        return handle;
    }

    /// <summary>
    /// The object's own release: its piece of memory is given back.
    /// </summary>
    internal static void eval_b(eval_as* item)
    {
        Free(item);
    }

    internal static void abf(eval_ai* handle)
    {
        Destroy((Handle*)handle);
    }

    /// <summary>
    /// Releases the text that the string holds at 0.
    /// </summary>
    internal static void abc(eval_ak* text)
    {
        Free(*(sbyte**)text);
        *(sbyte**)text = null;
    }

    /// <summary>
    /// The handle to type descriptor number index, made at its first request. Number 0 describes
    /// the plain transient object that every class falls back on.
    /// </summary>
    private static TypeHandle* Descriptor(int index)
    {
        lock (descriptors)
        {
            if (descriptors[index] == null)
            {
                TypeHandle* handle = (TypeHandle*)Allocate(4);
                eval_a((eval_ar*)handle, (eval_as*)Allocate(4));
                descriptors[index] = handle;
            }
            return descriptors[index];
        }
    }

    /// <summary>
    /// The base-class test: a plain transient object is of its own kind only.
    /// </summary>
    internal static uint eval_a(Transient* item, TypeHandle* type)
    {
        return IsSame((Handle*)Descriptor(0), (Handle*)type);
    }

    internal static TypeHandle* eval_lw()
    {
        return Descriptor(1);
    }

    internal static TypeHandle* eval_lp()
    {
        return Descriptor(2);
    }

    internal static TypeHandle* eval_li()
    {
        return Descriptor(3);
    }

    internal static TypeHandle* eval_lb()
    {
        return Descriptor(4);
    }

    internal static TypeHandle* eval_kx()
    {
        return Descriptor(5);
    }

    internal static TypeHandle* eval_kq()
    {
        return Descriptor(6);
    }

    internal static TypeHandle* eval_kj()
    {
        return Descriptor(7);
    }

    internal static TypeHandle* eval_kc()
    {
        return Descriptor(8);
    }

    internal static TypeHandle* eval_k4()
    {
        return Descriptor(9);
    }

    internal static TypeHandle* eval_jy()
    {
        return Descriptor(10);
    }

    internal static TypeHandle* eval_jr()
    {
        return Descriptor(11);
    }

    internal static TypeHandle* eval_jk()
    {
        return Descriptor(12);
    }

    internal static TypeHandle* eval_jd()
    {
        return Descriptor(13);
    }

    internal static TypeHandle* eval_j5()
    {
        return Descriptor(14);
    }

    internal static TypeHandle* eval_iz()
    {
        return Descriptor(15);
    }

    internal static TypeHandle* eval_is()
    {
        return Descriptor(16);
    }

    internal static TypeHandle* eval_il()
    {
        return Descriptor(17);
    }

    internal static TypeHandle* eval_ie()
    {
        return Descriptor(18);
    }

    internal static TypeHandle* eval_i6()
    {
        return Descriptor(19);
    }

    internal static TypeHandle* eval_ht()
    {
        return Descriptor(20);
    }

    internal static TypeHandle* eval_hm()
    {
        return Descriptor(21);
    }

    internal static TypeHandle* eval_hf()
    {
        return Descriptor(22);
    }

    internal static TypeHandle* eval_h7()
    {
        return Descriptor(23);
    }

    internal static TypeHandle* eval_h0()
    {
        return Descriptor(24);
    }

    internal static TypeHandle* eval_g8()
    {
        return Descriptor(25);
    }
}

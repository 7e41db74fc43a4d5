// A plain stand-in for the parts of Open CASCADE's topology and collections that the Module1
// files call, written from those callers: shapes and their locations, an indexed collection of
// shapes, real and point arrays, lists, and the releases of the types they hold.
//
// A shape is a handle at 0 to an object whose first int is the shape's kind, its
// location (a handle, Location) at 4 and its orientation at 8. Two locations are equal when they
// refer to the same object.
using System;
using System.Runtime.InteropServices;

/// <summary>
/// An indexed collection of shapes: Count shapes from Shapes on, numbered from 1.
/// </summary>
internal unsafe struct IndexedShapes
{
    internal Shape* Shapes;
    internal int Count;
}

/// <summary>
/// A point array laid out like the real array (RealArray): the lower and upper bounds, and the
/// points shifted by the lower bound so that Points + index addresses the element.
/// </summary>
internal unsafe struct PointArray
{
    internal int Lower;
    internal int Upper;
    internal Point* Points;
}

/// <summary>
/// A list: its head node, whose Next is the first node.
/// </summary>
internal struct eval_f8
{
    internal ListNode Head;
}

internal unsafe partial class Module1
{
    internal static uint IsNull(Shape* shape)
    {
        return IsNull((Handle*)shape);
    }

    internal static ShapeKind GetKind(Shape* shape)
    {
        return *(ShapeKind*)GetObject((Handle*)shape);
    }

    /// <summary>
    /// The empty shape: no object, no location, orientation 0.
    /// </summary>
    internal static void Construct(Shape* shape)
    {
        eval_a((eval_ar*)shape);
        eval_a((eval_ar*)((byte*)shape + 4));
        *(int*)((byte*)shape + 8) = 0;
    }

    internal static void Destroy(Shape* shape)
    {
        Destroy((Location*)((byte*)shape + 4));
        Destroy((Handle*)shape);
    }

    internal static void Assign(Shape* shape, Shape* other)
    {
        Assign((Handle*)shape, GetTransient((Handle*)other));
        eval_a(shape, (Location*)((byte*)other + 4));
        *(int*)((byte*)shape + 8) = *(int*)((byte*)other + 8);
    }

    internal static void eval_a(Location* location, Location* other)
    {
        Assign((Handle*)location, GetTransient((Handle*)other));
    }

    internal static uint IsEqual(Location* location, Location* other)
    {
        return IsSame((Handle*)location, (Handle*)other);
    }

    internal static void eval_b(eval_b8* location)
    {
        Destroy((Handle*)location);
    }

    internal static void eval_b(eval_b8* location, eval_b8* other)
    {
        Assign((Handle*)location, (Handle*)other);
    }

    internal static Shape* FindKey(IndexedShapes* shapes, int index)
    {
        if (index < 1 || index > shapes->Count)
        {
            throw new IndexOutOfRangeException();
        }
        return shapes->Shapes + (index - 1);
    }

    /// <summary>
    /// Stores the value at index, through the same bounds test that reads it.
    /// </summary>
    internal static void SetValue(RealArray* array, int index, double* value)
    {
        *eval_a(array, index) = *value;
    }

    internal static void Destroy(RealArray* array)
    {
        if (array->Values != null)
        {
            Free(array->Values + *(int*)array);
            array->Values = null;
        }
    }

    internal static void SetValue(PointArray* array, int index, Point* point)
    {
        if (index < array->Lower || index > array->Upper)
        {
            throw new IndexOutOfRangeException();
        }
        Construct(array->Points + index, GetX(point), GetY(point), GetZ(point));
    }

    internal static void Destroy(PointArray* array)
    {
        if (array->Points != null)
        {
            Free(array->Points + array->Lower);
            array->Points = null;
        }
    }

    /// <summary>
    /// Starts the iterator at the list's head node.
    /// </summary>
    internal static void eval_a(ListIterator* iterator, ListNode* head)
    {
        iterator->Node = head;
    }

    internal static void eval_a(eval_f8* list, ListIterator* iterator)
    {
        eval_a(iterator, &list->Head);
    }

    /// <summary>
    /// Empties the list, giving its nodes back.
    /// </summary>
    internal static void eval_a(eval_f8* list)
    {
        while (list->Head.Next != null)
        {
            ListNode* node = list->Head.Next;
            list->Head.Next = node->Next;
            Free(node);
        }
    }

    /// <summary>
    /// An eval_fo holds a handle: two differ when they refer to different objects.
    /// </summary>
    internal static uint aby(eval_fo* item, eval_fo* other)
    {
        return IsSame((Handle*)item, (Handle*)other) != 0 ? 0u : 1u;
    }

    /// <summary>
    /// Nonzero when flag number mode is set in flags.
    /// </summary>
    internal static uint eval_a(int flags, eval_mf mode)
    {
        return (uint)((flags >> (int)mode) & 1);
    }

    internal static void abm(eval_bq* item)
    {
        NativeMemory.Clear(item, (nuint)sizeof(eval_bq));
    }

    // The releases of types built on a handle or an object go through it.
    internal static void eval_a(eval_h9* item)
    {
        Destroy((eval_cd*)item);
    }

    internal static void eval_b(eval_jw* item)
    {
        Destroy((eval_fv*)item);
    }

    internal static void eval_b(eval_b4* item)
    {
        Destroy((eval_bw*)item);
    }

    internal static void eval_b(eval_cy* item)
    {
        eval_b((eval_as*)item);
    }

    internal static void eval_a(eval_b6* item)
    {
        eval_b((eval_as*)item);
    }

    // The files show nothing of these types: the stand-in's hold nothing to release.
    internal static void eval_a(eval_at* item)
    {
    }

    internal static void eval_a(eval_ca* item)
    {
    }

    internal static void eval_a(eval_cz* item)
    {
    }

    internal static void eval_a(eval_dg* item)
    {
    }

    internal static void eval_a(eval_ef* item)
    {
    }

    internal static void eval_a(eval_ih* item)
    {
    }

    internal static void eval_a(eval_j0* item)
    {
    }

    internal static void eval_a(eval_lt* item)
    {
    }

    internal static void eval_a(eval_lu* item)
    {
    }

    internal static void eval_a(eval_lv* item)
    {
    }

    internal static void eval_a(eval_ly* item)
    {
    }

    internal static void eval_a(eval_m4* item)
    {
    }

    internal static void eval_a(eval_m6* item)
    {
    }

    internal static void eval_a(eval_mt* item)
    {
    }

    internal static void eval_a(eval_nf* item)
    {
    }

    internal static void eval_a(eval_o3* item)
    {
    }

    internal static void eval_a(eval_o4* item)
    {
    }

    internal static void eval_a(eval_o7* item)
    {
    }

    internal static void eval_a(eval_ok* item)
    {
    }

    internal static void eval_a(eval_ol* item)
    {
    }

    internal static void eval_a(eval_on* item)
    {
    }

    internal static void eval_a(eval_oo* item)
    {
    }

    internal static void eval_a(eval_op* item)
    {
    }

    internal static void eval_a(eval_oq* item)
    {
    }

    internal static void eval_a(eval_ow* item)
    {
    }

    internal static void eval_a(eval_ox* item)
    {
    }

    internal static void eval_a(eval_pg* item)
    {
    }

    internal static void eval_a(eval_py* item)
    {
    }

    internal static void eval_a(eval_pz* item)
    {
    }

    internal static void eval_a(eval_qc* item)
    {
    }

    internal static void eval_a(eval_qj* item)
    {
    }

    internal static void eval_b(eval_dd* item)
    {
    }

    internal static void eval_b(eval_i4* item)
    {
    }

    internal static void eval_b(eval_iv* item)
    {
    }

    internal static void eval_b(eval_fs* item)
    {
    }

    internal static void eval_d(eval_fu* item)
    {
    }

    internal static void eval_a(eval_da* item)
    {
    }

    internal static void eval_a(eval_db* item)
    {
    }
}

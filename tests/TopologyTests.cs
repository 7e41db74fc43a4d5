/*
 * Tests the shape, location, collection, array and list helpers against the layouts given in
 * stubs/Topology.cs. A helper allocates an 8-byte object holding a shape kind and attaches it to a
 * new shape. The tests cover kind checks, sameness by object and location, giving a released
 * object back to the allocator, 1-based indexing with range exceptions, arrays indexed from their
 * lower bound, and list iteration from the head node.
 */
using Xunit;

public unsafe class TopologyTests
{
    // A shape's object holds its kind in its first int (stubs/Topology.cs).
    private static Shape Shape(int kind)
    {
        Shape shape;
        Module1.Construct(&shape);
        // Eight bytes leave room for the kind int that GetKind reads at the object's start.
        int* item = (int*)Module1.eval_a(8u);
        *item = kind;
        Module1.Assign((Handle*)&shape, (Transient*)item);
        return shape;
    }

    /// <summary>
    /// Twenty functions share one signature and one set of expected answers, so they are called
    /// through function pointers in a single loop.
    /// </summary>
    private static readonly delegate*<Shape*, ShapeKind, uint>[] Checks =
    {
        &Module1.eval_c, &Module1.eval_d, &Module1.eval_e, &Module1.eval_f, &Module1.eval_g, &Module1.eval_h,
        &Module1.eval_i, &Module1.eval_j, &Module1.eval_k, &Module1.eval_l, &Module1.eval_m, &Module1.eval_n,
        &Module1.eval_o, &Module1.eval_p, &Module1.eval_q, &Module1.eval_r, &Module1.eval_s, &Module1.eval_t,
        &Module1.eval_a, &Module1.eval_b,
    };

    [Fact]
    public void ShapeChecksAnswerForEmptyOtherAndSameKinds()
    {
        Shape empty;
        Module1.eval_a((eval_cq*)&empty);
        Shape face = Shape((int)ShapeKind.Mode4);
        foreach (delegate*<Shape*, ShapeKind, uint> check in Checks)
        {
            // Each check is expected to give 0 for the empty shape, 1 for a Mode4 shape tested
            // against kind 7, and 0 for that shape against its own kind.
            Assert.Equal(0u, check(&empty, ShapeKind.Mode4));
            Assert.Equal(1u, check(&face, (ShapeKind)7));
            Assert.Equal(0u, check(&face, ShapeKind.Mode4));
        }

        *(int*)((byte*)&face + 8) = 1;
        // The int at byte 8 is the shape's orientation; once it is set to 1, the assertion expects
        // eval_x 1 back.
        Assert.Equal((eval_x)1, Module1.xj(&face));
    }

    [Fact]
    public void SamenessNeedsTheSameObjectAndLocation()
    {
        Shape first = Shape(4);
        Shape copy, other = Shape(4);
        Module1.eval_a((eval_cq*)&copy);
        // copy takes first's object and location, so the two are expected to be the same.
        Module1.eval_a((eval_cq*)&copy, (eval_cq*)&first);
        Assert.Equal(1u, Module1.xg(&first, &copy));
        // other holds a different object of the same kind, so matching kinds alone do not make
        // shapes the same.
        Assert.Equal(0u, Module1.xg(&first, &other));

        Location moved;
        // moved refers to a fresh object; giving it to copy alone makes the shapes differ, and
        // giving it to first as well restores sameness, because locations are equal when they
        // refer to the same object.
        Module1.eval_a((eval_ar*)&moved, (eval_as*)Module1.eval_a(8u));
        Module1.eval_a(&copy, &moved);
        Assert.Equal(0u, Module1.xg(&first, &copy));
        Module1.eval_a(&first, &moved);
        Assert.Equal(1u, Module1.xg(&first, &copy));
    }

    [Fact]
    public void ReleasingAShapeGivesBackItsObject()
    {
        Shape shape = Shape(4);
        void* item = Module1.GetObject((Handle*)&shape);
        // After the release the shape reads as empty, and the next 8-byte piece is its old object,
        // so that object had no other handle.
        Module1.Destroy((eval_ey*)&shape);
        Assert.Equal(1u, Module1.IsNull(&shape));
        Assert.True(Module1.eval_a(8u) == item);
    }

    [Fact]
    public void IndexedShapesAreNumberedFromOne()
    {
        Shape* shapes = stackalloc Shape[3];
        IndexedShapes collection;
        collection.Shapes = shapes;
        collection.Count = 3;
        // Index 1 is shapes[0] and index 3 is shapes[2]; 0 and 4 lie outside 1..Count and throw.
        // The pointer is taken before the lambdas, since a captured local cannot have its address
        // taken there.
        Assert.True(Module1.GetShape(&collection, 1) == shapes);
        Assert.True(Module1.GetShape(&collection, 3) == shapes + 2);
        IndexedShapes* held = &collection;
        Assert.Throws<System.IndexOutOfRangeException>(() => Module1.GetShape(held, 0));
        Assert.Throws<System.IndexOutOfRangeException>(() => Module1.GetShape(held, 4));
    }

    [Fact]
    public void RealArrayStoresAndReadsAtTheShiftedBuffer()
    {
        // Elements 1 to 4 sit at buffer[1] to buffer[4]; buffer[0] and buffer[5] lie outside.
        double* buffer = stackalloc double[6];
        eval_mr array;
        *(int*)&array.fh = 1;
        array.fh.Upper = 4;
        array.fh.Values = buffer;
        double value = 2.5;
        // Index 3 is stored at buffer[3], and both reading calls are expected to address that same
        // cell.
        Module1.SetValue(&array, 3, &value);
        Assert.True(Module1.eval_a(&array, 3) == array.fh.Values + 3);
        Assert.Equal(2.5, buffer[3]);
        Assert.Equal(2.5, *Module1.zu(&array.fh, 3));

        eval_mr* held = &array;
        double* stored = &value;
        // Indexes 0 and 5 lie outside 1..4 and throw; the cells next to the range still read 0.0,
        // so the failed calls wrote nothing.
        Assert.Throws<System.IndexOutOfRangeException>(() => Module1.SetValue(held, 0, stored));
        Assert.Throws<System.IndexOutOfRangeException>(() => Module1.SetValue(held, 5, stored));
        Assert.Throws<System.IndexOutOfRangeException>(() => Module1.zu(&held->fh, 5));
        Assert.Equal((0.0, 0.0), (buffer[0], buffer[5]));
    }

    [Fact]
    public void PointArrayStoresThePointAtItsIndex()
    {
        // Points 1 to 3 sit at points[1] to points[3]; points[0] and points[4] lie outside.
        Point* points = stackalloc Point[5];
        eval_ku array;
        // The point array is read from 8 bytes into eval_ku.
        PointArray* inner = (PointArray*)((byte*)&array + 8);
        inner->Lower = 1;
        inner->Upper = 3;
        inner->Points = points;
        Point p;
        Module1.Construct(&p, 1, 2, 3);
        // Index 2 stores the point at points[2].
        Module1.SetValue(&array, 2, &p);
        Assert.Equal((1.0, 2.0, 3.0), (Module1.GetX(points + 2), Module1.GetY(points + 2), Module1.GetZ(points + 2)));

        eval_ku* held = &array;
        Point* point = &p;
        // Indexes 0 and 4 lie outside 1..3 and throw, leaving points[0] and points[4] unwritten.
        Assert.Throws<System.IndexOutOfRangeException>(() => Module1.SetValue(held, 0, point));
        Assert.Throws<System.IndexOutOfRangeException>(() => Module1.SetValue(held, 4, point));
        Assert.Equal((0.0, 0.0), (Module1.GetX(points), Module1.GetX(points + 4)));
    }

    [Fact]
    public void ListIterationStartsAtTheHead()
    {
        ListNode last;
        last.Next = null;
        List list;
        list.Head.Next = &last;
        ListIterator iterator, other;
        // The iterator starts on the head node itself, not the first element; eval_b is expected
        // to give 1 while the current node has a next node and 0 on last, whose Next is null.
        Assert.True(Module1.eval_a(&list, &iterator) == &iterator);
        Assert.True(iterator.Node == &list.Head);
        Assert.Equal(1u, Module1.eval_b(&iterator));

        iterator.Node = &last;
        Assert.Equal(0u, Module1.eval_b(&iterator));

        eval_f8 empty;
        empty.Head.Next = null;
        // On an empty list the iterator starts at a head with no next node, so eval_b gives 0;
        // NotEqual is 1 while the iterators sit on different nodes and 0 once both are on last.
        Module1.Apply((eval_f9*)&empty, &other);
        Assert.Equal(0u, Module1.eval_b(&other));
        Assert.Equal(1u, Module1.NotEqual(&iterator, &other));
        other.Node = &last;
        Assert.Equal(0u, Module1.NotEqual(&iterator, &other));
    }
}

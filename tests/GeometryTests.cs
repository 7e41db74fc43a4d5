/*
 * Checks Module1's geometry helpers against values worked out by hand: vector length, cross
 * products, in-place scaling and negation, subtraction into a target, 3D and 2D distances, default
 * axes and frames, normalized directions, a point placed on a plane, the in-memory order of a
 * matrix and of the default transform, and the 2D cross product, difference and axis. Each test
 * builds its values on the stack through Construct overloads. It reads them back through GetX,
 * GetY and GetZ or through raw pointers.
 */
using Xunit;

public unsafe class GeometryTests
{
    /// <summary>
    /// Each coordinate is compared to 12 decimal places, so rounding in computed results such as
    /// square roots does not fail the test.
    /// </summary>
    private static void AssertXyz(double x, double y, double z, XYZ* vector)
    {
        Assert.Equal(x, Module1.GetX(vector), 12);
        Assert.Equal(y, Module1.GetY(vector), 12);
        Assert.Equal(z, Module1.GetZ(vector), 12);
    }

    [Fact]
    public void VectorOperationsGiveTheValuesTheirCommentsGive()
    {
        XYZ v, other, second;
        Module1.Construct(&v, 3, 4, 12);
        // sqrt(9 + 16 + 144) = sqrt(169) = 13.
        Assert.Equal(13, Module1.Length(&v), 12);

        Module1.Construct(&v, 1, 0, 0);
        Module1.Construct(&other, 0, 1, 0);
        // Cross changes v in place: x cross y gives the z axis.
        Module1.Cross(&v, &other);
        AssertXyz(0, 0, 1, &v);

        Module1.Construct(&v, 1, 0, 0);
        Module1.Construct(&other, 1, 0, 0);
        Module1.Construct(&second, 0, 1, 0);
        // The expected (0,-1,0) is v × (other × second): (1,0,0)×(0,1,0) = (0,0,1), then
        // (1,0,0)×(0,0,1) = (0,-1,0).
        Module1.CrossTriple(&v, &other, &second);
        AssertXyz(0, -1, 0, &v);

        Module1.Construct(&v, 1, -2, 4);
        // Scale, Divide and Negate each change v in place: (1,-2,4)·2 = (2,-4,8), then /4 =
        // (0.5,-1,2), then negated (-0.5,1,-2).
        Module1.Scale(&v, 2);
        AssertXyz(2, -4, 8, &v);
        Module1.Divide(&v, 4);
        AssertXyz(0.5, -1, 2, &v);
        Module1.Negate(&v);
        AssertXyz(-0.5, 1, -2, &v);

        Module1.Construct(&v, 5, 2, 1);
        Module1.Construct(&other, 1, 1, 1);
        // Subtract writes v − other into its second argument and returns that pointer: (5,2,1) −
        // (1,1,1) = (4,1,0), overwriting second's earlier value.
        Assert.True(Module1.Subtract(&v, &second, &other) == &second);
        AssertXyz(4, 1, 0, &second);

        Vector scaled;
        // Multiplied reads v as a Vector, writes 3v into scaled and returns scaled; the last
        // assertion shows v itself keeps (5,2,1).
        Assert.True(Module1.Multiplied((Vector*)&v, &scaled, 3) == &scaled);
        AssertXyz(15, 6, 3, (XYZ*)&scaled);
        AssertXyz(5, 2, 1, &v);
    }

    [Fact]
    public void DistancesInThreeAndTwoDimensions()
    {
        Point p, origin;
        Module1.Construct(&p, 1, 2, 2);
        Module1.Construct(&origin, 0, 0, 0);
        // sqrt(1 + 4 + 4) = 3; below, the 3-4-5 triangle is measured against the point from the
        // one-argument Construct, which this expects to be the origin.
        Assert.Equal(3, Module1.Distance(&p, &origin), 12);

        Point2d q, zero;
        Module1.Construct(&q, 3, 4);
        Module1.Construct(&zero);
        Assert.Equal(5, Module1.Distance(&q, &zero), 12);
    }

    [Fact]
    public void AxesFramesDirectionsAndPlanePoints()
    {
        Axis axis;
        // The default axis is expected at the origin, pointing along z.
        Module1.Construct(&axis);
        AssertXyz(0, 0, 0, (XYZ*)Module1.GetOrigin(&axis));
        AssertXyz(0, 0, 1, (XYZ*)Module1.GetDirection(&axis));

        Frame frame;
        Module1.Construct(&frame);
        AssertXyz(0, 1, 0, (XYZ*)Module1.GetFirstDirection(&frame));
        AssertXyz(1, 0, 0, (XYZ*)Module1.GetSecondDirection(&frame));

        Direction direction;
        Module1.Construct(&direction, 3, 0, 4);
        // Construct normalizes a direction: (3,0,4) has length 5, giving (0.6,0,0.8), compared
        // here without tolerance.
        Assert.Equal((0.6, 0.0, 0.8), (Module1.GetX(&direction), Module1.GetY(&direction), Module1.GetZ(&direction)));

        // Only the frame's origin moves, to (1,2,3); the expected (3,7,3) is that origin plus 2
        // along x and 5 along y.
        Module1.Construct(Module1.GetOrigin(Module1.GetAxis(&frame)), 1, 2, 3);
        Point point;
        Assert.True(Module1.PointOnPlane(&point, 2, 5, (iy*)&frame) == &point);
        AssertXyz(3, 7, 3, (XYZ*)&point);
    }

    [Fact]
    public void MatricesAndTransformsAreInRowOrder()
    {
        Matrix matrix;
        // The nine arguments land in memory in the order given, row by row; SetIdentity then
        // overwrites all nine.
        Module1.Construct(&matrix, 1, 2, 3, 4, 5, 6, 7, 8, 9);
        double* m = (double*)&matrix;
        Assert.Equal(new double[] { 1, 2, 3, 4, 5, 6, 7, 8, 9 }, new[] { m[0], m[1], m[2], m[3], m[4], m[5], m[6], m[7], m[8] });
        Module1.SetIdentity(&matrix);
        Assert.Equal(new double[] { 1, 0, 0, 0, 1, 0, 0, 0, 1 }, new[] { m[0], m[1], m[2], m[3], m[4], m[5], m[6], m[7], m[8] });

        Transform transform;
        // The default transform is read as a double 1 at byte 0, an int 0 at byte 8, a 3×3
        // identity of nine doubles from byte 16, and a zero triple at byte 88, right after them.
        Module1.Construct(&transform);
        byte* t = (byte*)&transform;
        Assert.Equal(1, *(double*)t);
        Assert.Equal(0, *(int*)(t + 8));
        double* rotation = (double*)(t + 16);
        Assert.Equal(new double[] { 1, 0, 0, 0, 1, 0, 0, 0, 1 }, new[] { rotation[0], rotation[1], rotation[2], rotation[3], rotation[4], rotation[5], rotation[6], rotation[7], rotation[8] });
        AssertXyz(0, 0, 0, (XYZ*)(t + 88));
    }

    [Fact]
    public void TwoDimensionalCrossDifferenceAndAxis()
    {
        XY a, b;
        Module1.Construct(&a, 1, 0);
        Module1.Construct(&b, 0, 1);
        // The 2D cross is x1·y2 − y1·x2: (1,0) with (0,1) gives 1, and swapping the order gives
        // −1.
        Assert.Equal(1, Module1.Crossed(&a, &b));
        Assert.Equal(-1, Module1.Crossed(&b, &a));

        Module1.Construct(&a, 5, 7);
        Module1.Construct(&b, 2, 3);
        // Subtract changes a in place: (5,7) − (2,3) = (3,4).
        Module1.Subtract(&a, &b);
        Assert.Equal((3.0, 4.0), (Module1.GetX(&a), Module1.GetY(&a)));

        eval_ne axis;
        Point2d location;
        Direction2d direction;
        Module1.Construct(&location, 1, 2);
        // The direction's coordinates are written through its vector view.
        Module1.Construct(Module1.AsVector(&direction), 0, 1);
        // Construct returns its first argument; read as an Axis2d, the axis holds the location
        // (1,2) and the direction (0,1).
        Assert.True(Module1.Construct(&axis, &location, &direction) == &axis);
        Axis2d* placed = (Axis2d*)&axis;
        Assert.Equal((1.0, 2.0), (Module1.GetX(Module1.GetOrigin(placed)), Module1.GetY(Module1.GetOrigin(placed))));
        Assert.Equal((0.0, 1.0), (Module1.GetX(Module1.AsVector(Module1.GetDirection(placed))), Module1.GetY(Module1.AsVector(Module1.GetDirection(placed)))));
    }
}

using Xunit;

public unsafe class GeometryTests
{
    private static void AssertXyz(double x, double y, double z, bb* vector)
    {
        Assert.Equal(x, Module1.GetX(vector), 12);
        Assert.Equal(y, Module1.GetY(vector), 12);
        Assert.Equal(z, Module1.GetZ(vector), 12);
    }

    [Fact]
    public void VectorOperationsGiveTheValuesTheirCommentsGive()
    {
        bb v, other, second;
        Module1.Construct(&v, 3, 4, 12);
        Assert.Equal(13, Module1.Length(&v), 12);

        Module1.Construct(&v, 1, 0, 0);
        Module1.Construct(&other, 0, 1, 0);
        Module1.Cross(&v, &other);
        AssertXyz(0, 0, 1, &v);

        Module1.Construct(&v, 1, 0, 0);
        Module1.Construct(&other, 1, 0, 0);
        Module1.Construct(&second, 0, 1, 0);
        Module1.CrossTriple(&v, &other, &second);
        AssertXyz(0, -1, 0, &v);

        Module1.Construct(&v, 1, -2, 4);
        Module1.Scale(&v, 2);
        AssertXyz(2, -4, 8, &v);
        Module1.Divide(&v, 4);
        AssertXyz(0.5, -1, 2, &v);
        Module1.Negate(&v);
        AssertXyz(-0.5, 1, -2, &v);

        Module1.Construct(&v, 5, 2, 1);
        Module1.Construct(&other, 1, 1, 1);
        Assert.True(Module1.Subtract(&v, &second, &other) == &second);
        AssertXyz(4, 1, 0, &second);

        bi scaled;
        Assert.True(Module1.eval_a((bi*)&v, &scaled, 3) == &scaled);
        AssertXyz(15, 6, 3, (bb*)&scaled);
        AssertXyz(5, 2, 1, &v);
    }

    [Fact]
    public void DistancesInThreeAndTwoDimensions()
    {
        bk p, origin;
        Module1.Construct(&p, 1, 2, 2);
        Module1.Construct(&origin, 0, 0, 0);
        Assert.Equal(3, Module1.eval_a(&p, &origin), 12);

        eval_be q, zero;
        Module1.eval_a(&q, 3, 4);
        Module1.abq(&zero);
        Assert.Equal(5, Module1.eval_a(&q, &zero), 12);
    }

    [Fact]
    public void AxesFramesDirectionsAndPlanePoints()
    {
        bj axis;
        Module1.Construct(&axis);
        AssertXyz(0, 0, 0, (bb*)Module1.GetOrigin(&axis));
        AssertXyz(0, 0, 1, (bb*)Module1.GetDirection(&axis));

        bm frame;
        Module1.vf(&frame);
        AssertXyz(0, 1, 0, (bb*)Module1.GetFirstDirection(&frame));
        AssertXyz(1, 0, 0, (bb*)Module1.GetSecondDirection(&frame));

        bh direction;
        Module1.eval_a(&direction, 3, 0, 4);
        Assert.Equal((0.6, 0.0, 0.8), (Module1.GetX(&direction), Module1.GetY(&direction), Module1.GetZ(&direction)));

        Module1.Construct(Module1.GetOrigin(Module1.GetAxis(&frame)), 1, 2, 3);
        bk point;
        Assert.True(Module1.eval_a(&point, 2, 5, (iy*)&frame) == &point);
        AssertXyz(3, 7, 3, (bb*)&point);
    }

    [Fact]
    public void MatricesAndTransformsAreInRowOrder()
    {
        ba matrix;
        Module1.Construct(&matrix, 1, 2, 3, 4, 5, 6, 7, 8, 9);
        double* m = (double*)&matrix;
        Assert.Equal(new double[] { 1, 2, 3, 4, 5, 6, 7, 8, 9 }, new[] { m[0], m[1], m[2], m[3], m[4], m[5], m[6], m[7], m[8] });
        Module1.eval_a(&matrix);
        Assert.Equal(new double[] { 1, 0, 0, 0, 1, 0, 0, 0, 1 }, new[] { m[0], m[1], m[2], m[3], m[4], m[5], m[6], m[7], m[8] });

        eval_bl transform;
        Module1.Construct(&transform);
        byte* t = (byte*)&transform;
        Assert.Equal(1, *(double*)t);
        Assert.Equal(0, *(int*)(t + 8));
        double* rotation = (double*)(t + 16);
        Assert.Equal(new double[] { 1, 0, 0, 0, 1, 0, 0, 0, 1 }, new[] { rotation[0], rotation[1], rotation[2], rotation[3], rotation[4], rotation[5], rotation[6], rotation[7], rotation[8] });
        AssertXyz(0, 0, 0, (bb*)(t + 88));
    }

    [Fact]
    public void TwoDimensionalCrossDifferenceAndAxis()
    {
        bc a, b;
        Module1.eval_a(&a, 1, 0);
        Module1.eval_a(&b, 0, 1);
        Assert.Equal(1, Module1.abp(&a, &b));
        Assert.Equal(-1, Module1.abp(&b, &a));

        Module1.eval_a(&a, 5, 7);
        Module1.eval_a(&b, 2, 3);
        Module1.eval_a(&a, &b);
        Assert.Equal((3.0, 4.0), (Module1.eval_a(&a), Module1.eval_b(&a)));

        eval_ne axis;
        eval_be location;
        eval_bf direction;
        Module1.eval_a(&location, 1, 2);
        Module1.eval_a(Module1.eval_a(&direction), 0, 1);
        Assert.True(Module1.eval_a(&axis, &location, &direction) == &axis);
        eval_bd* placed = (eval_bd*)&axis;
        Assert.Equal((1.0, 2.0), (Module1.eval_b(Module1.eval_a(placed)), Module1.eval_c(Module1.eval_a(placed))));
        Assert.Equal((0.0, 1.0), (Module1.eval_a(Module1.eval_a(Module1.eval_b(placed))), Module1.eval_b(Module1.eval_a(Module1.eval_b(placed)))));
    }
}

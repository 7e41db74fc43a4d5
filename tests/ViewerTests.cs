using Xunit;

public unsafe class ViewerTests
{
    private static eval_pf* Start()
    {
        return Module1.Construct((eval_pf*)Module1.eval_a((uint)sizeof(eval_pf)));
    }

    private static eval_a9* View(eval_pf* viewer)
    {
        return Module1.eval_a(&viewer->d8);
    }

    private static eval_ek* Context(eval_pf* viewer)
    {
        return Module1.eval_a(&viewer->d9);
    }

    [Fact]
    public void NavigationReachesTheView()
    {
        eval_pf* viewer = Start();
        Assert.Equal(1f, Module1.eval_k(viewer));

        Module1.eval_d(viewer, 0, 0, 60, 40);
        Assert.Equal(2f, Module1.eval_k(viewer));
        Module1.eval_c(viewer, 10, 10, 210, 110);
        Assert.Equal(4f, Module1.eval_k(viewer));
        Module1.eval_d(viewer, 10, -20);
        Assert.Equal((10, -20), (View(viewer)->PanX, View(viewer)->PanY));
        Assert.Equal(4f, Module1.eval_k(viewer));

        Module1.eval_b(viewer, 5, 5);
        Module1.eval_c(viewer, 35, 15);
        Assert.Equal((30, 10), (View(viewer)->RotationX, View(viewer)->RotationY));

        Module1.eval_l(viewer);
        Assert.Equal(0.99f, Module1.eval_k(viewer));
        Assert.Equal(0, View(viewer)->PanX);

        Module1.eval_d(viewer, 0, 0, 100, 0);
        Module1.eval_j(viewer);
        Assert.Equal(1f, Module1.eval_k(viewer));
        Assert.Equal(0, View(viewer)->RotationX);

        Module1.eval_z(viewer);
        Module1.eval_x(viewer);
        Module1.eval_w(viewer);
        Module1.eval_y(viewer);
        Assert.Equal((3, 1), (View(viewer)->Redraws, View(viewer)->Resizes));
    }

    [Fact]
    public void EachProjectionSetsItsDirection()
    {
        eval_pf* viewer = Start();
        delegate*<eval_pf*, void>[] commands =
        {
            &Module1.eval_m, &Module1.eval_s, &Module1.eval_r, &Module1.eval_q, &Module1.eval_p, &Module1.eval_o, &Module1.eval_n,
        };
        eval_n[] directions = { eval_n.XposYnegZpos, eval_n.Xpos, eval_n.Zpos, eval_n.Ypos, eval_n.Xneg, eval_n.Yneg, eval_n.Zneg };
        for (int i = 0; i < commands.Length; i++)
        {
            commands[i](viewer);
            Assert.Equal(directions[i], View(viewer)->Projection);
        }
    }

    [Fact]
    public void BackgroundColourIsScaledToOne()
    {
        eval_pf* viewer = Start();
        Module1.eval_k(viewer, 255, 51, 0);
        Assert.Equal(1.0, View(viewer)->Red, 12);
        Assert.Equal(0.2, View(viewer)->Green, 12);
        Assert.Equal(0.0, View(viewer)->Blue, 12);
    }

    [Fact]
    public void SelectionFollowsWhatIsDetected()
    {
        eval_pf* viewer = Start();
        Module1.eval_v(viewer);
        Assert.False(Module1.eval_f(viewer));

        Module1.eval_a(viewer, 50, 60);
        Module1.eval_v(viewer);
        Assert.True(Module1.eval_f(viewer));

        Module1.eval_a(viewer, 500, 60);
        Module1.eval_v(viewer);
        Assert.False(Module1.eval_f(viewer));

        Assert.Equal(1, Module1.eval_ao(viewer, 7));
        Assert.Equal(1, Context(viewer)->LocalContexts);
        Assert.Equal(eval_w.Mode4, Context(viewer)->Mode);
    }

    [Fact]
    public void RectangleAndShiftSelection()
    {
        eval_pf* viewer = Start();
        Module1.eval_a(viewer, 50, 60);
        Module1.eval_b(viewer, 0, 0, 40, 40);
        Assert.False(Module1.eval_f(viewer));
        Module1.eval_b(viewer, 0, 0, 100, 100);
        Assert.True(Module1.eval_f(viewer));

        Module1.eval_a(viewer, 0, 0, 100, 100);
        Assert.False(Module1.eval_f(viewer));
        Module1.eval_u(viewer);
        Assert.True(Module1.eval_f(viewer));

        // A rectangle dragged from its lower right corner to its upper left is the same rectangle.
        Module1.eval_b(viewer, 100, 100, 0, 0);
        Assert.True(Module1.eval_f(viewer));
        Module1.eval_a(viewer, 100, 100, 0, 0);
        Assert.False(Module1.eval_f(viewer));

        Module1.eval_t(viewer);
        Assert.Equal(1, Context(viewer)->ViewerUpdates);
    }

    [Fact]
    public void SettingsAndColourBands()
    {
        eval_pf* viewer = Start();
        Module1.eval_af(viewer, 17);
        Assert.Equal((17, 17), (Module1.eval_awi, Module1.eval_aps));

        (int value, eval_i colour)[] bands =
        {
            (5, 0), (15, 0), (25, eval_i.Color412), (35, eval_i.Color359), (45, eval_i.Color510),
            (55, eval_i.Color229), (65, eval_i.Color22), (75, eval_i.Color261), (85, eval_i.Color27), (99, eval_i.Color516),
        };
        foreach ((int value, eval_i colour) in bands)
        {
            Module1.eval_ae(viewer, value);
            Assert.Equal(colour, Module1.eval_apv);
        }
        Module1.eval_ae(viewer, 100);
        Module1.eval_ae(viewer, -1);
        Assert.Equal(eval_i.Color516, Module1.eval_apv);
    }

    [Fact]
    public void SortIsAscendingAndLeavesShortArraysAlone()
    {
        eval_pf* viewer = Start();
        double[] values = { 3, -1, 2, 2, 0 };
        fixed (double* first = values)
        {
            Module1.eval_a(viewer, first, values.Length);
            Assert.Equal(new double[] { -1, 0, 2, 2, 3 }, values);

            values[0] = 9;
            Module1.eval_a(viewer, first, 1);
            Module1.eval_a(viewer, first, 0);
            Assert.Equal(new double[] { 9, 0, 2, 2, 3 }, values);
        }
    }

    [Fact]
    public void CommandsOnAViewerWithoutViewOrContextDoNothing()
    {
        eval_pf viewer;
        Module1.abl(&viewer.d8);
        Module1.abj(&viewer.d9);

        Module1.eval_z(&viewer);
        Module1.eval_s(&viewer);
        Module1.eval_d(&viewer, 0, 0, 10, 10);
        Module1.eval_k(&viewer, 1, 2, 3);
        Module1.eval_j(&viewer);
        Module1.eval_a(&viewer, 1, 1);
        Module1.eval_v(&viewer);
        Module1.eval_a(&viewer, 0, 0, 1, 1);
        Assert.Equal(-1f, Module1.eval_k(&viewer));
        Assert.False(Module1.eval_f(&viewer));

        // With a context but no view, the commands that hand the view on do nothing either.
        eval_pf* started = Start();
        Module1.Destroy(&started->d8);
        Module1.eval_a(started, 50, 60);
        Assert.Equal(0, Context(started)->Detected);
        Assert.Equal(-1f, Module1.eval_k(started));
    }
}

/*
 * Exercises the viewer commands exposed through Module1 by building a Viewer in unmanaged memory,
 * calling commands on it and reading its view and interactive context back through pointers. Each
 * test starts from a freshly constructed viewer returned by Start, so the only values shared
 * between tests are static members read from Module1, such as Color. The View and Context helpers
 * resolve the viewer's View and Context members to the objects they hold, and the tests check pan,
 * rotation, projection, colour, counters and selection there. The last test uses a viewer whose
 * view and context are missing or destroyed, and checks that commands then have no effect.
 */
using Xunit;

public unsafe class ViewerTests
{
    /// <summary>
    /// Allocates sizeof(Viewer) bytes through Module1.eval_a and constructs a viewer in place; none
    /// of these tests release it.
    /// </summary>
    private static Viewer* Start()
    {
        return Module1.Construct((Viewer*)Module1.eval_a((uint)sizeof(Viewer)));
    }

    private static View* View(Viewer* viewer)
    {
        // Passes the address of the viewer's View member so GetView can return the view it refers
        // to.
        return Module1.GetView(&viewer->View);
    }

    private static InteractiveContext* Context(Viewer* viewer)
    {
        return Module1.GetContext(&viewer->Context);
    }

    [Fact]
    public void NavigationReachesTheView()
    {
        Viewer* viewer = Start();
        // A fresh viewer reports scale 1. The zoom drag from (0,0) to (60,40) doubles it, and
        // fitting the window (10,10)-(210,110) raises it to 4.
        Assert.Equal(1f, Module1.GetScale(viewer));

        Module1.Zoom(viewer, 0, 0, 60, 40);
        Assert.Equal(2f, Module1.GetScale(viewer));
        Module1.WindowFit(viewer, 10, 10, 210, 110);
        Assert.Equal(4f, Module1.GetScale(viewer));
        Module1.Pan(viewer, 10, -20);
        Assert.Equal((10, -20), (View(viewer)->PanX, View(viewer)->PanY));
        // Panning moves the view without changing the scale.
        Assert.Equal(4f, Module1.GetScale(viewer));

        Module1.StartRotation(viewer, 5, 5);
        Module1.Rotate(viewer, 35, 15);
        // Rotation is measured from the StartRotation point, so moving from (5,5) to (35,15) gives
        // (30,10).
        Assert.Equal((30, 10), (View(viewer)->RotationX, View(viewer)->RotationY));

        Module1.FitAll(viewer);
        // FitAll sets the scale to 0.99 and clears the pan.
        Assert.Equal(0.99f, Module1.GetScale(viewer));
        Assert.Equal(0, View(viewer)->PanX);

        Module1.Zoom(viewer, 0, 0, 100, 0);
        // Reset restores scale 1 and zero rotation even after a zoom.
        Module1.Reset(viewer);
        Assert.Equal(1f, Module1.GetScale(viewer));
        Assert.Equal(0, View(viewer)->RotationX);

        Module1.Redraw(viewer);
        Module1.Update(viewer);
        Module1.eval_w(viewer);
        Module1.Resize(viewer);
        // After these four calls the view reports three redraws and one resize.
        Assert.Equal((3, 1), (View(viewer)->Redraws, View(viewer)->Resizes));
    }

    [Fact]
    public void EachProjectionSetsItsDirection()
    {
        Viewer* viewer = Start();
        delegate*<Viewer*, void>[] commands =
        {
            &Module1.AxoView, &Module1.RightView, &Module1.TopView, &Module1.BackView, &Module1.LeftView, &Module1.FrontView, &Module1.BottomView,
        };
        // The two arrays pair by index: each command must leave the projection at the orientation
        // in the same position, so a new command needs a matching entry.
        ViewOrientation[] directions = { ViewOrientation.XposYnegZpos, ViewOrientation.Xpos, ViewOrientation.Zpos, ViewOrientation.Ypos, ViewOrientation.Xneg, ViewOrientation.Yneg, ViewOrientation.Zneg };
        for (int i = 0; i < commands.Length; i++)
        {
            commands[i](viewer);
            Assert.Equal(directions[i], View(viewer)->Projection);
        }
    }

    [Fact]
    public void BackgroundColourIsScaledToOne()
    {
        Viewer* viewer = Start();
        // Each channel is divided by 255, so 51 gives 0.2, 255 gives 1 and 0 gives 0; the
        // comparisons use 12 decimal places.
        Module1.SetBackgroundColor(viewer, 255, 51, 0);
        Assert.Equal(1.0, View(viewer)->Red, 12);
        Assert.Equal(0.2, View(viewer)->Green, 12);
        Assert.Equal(0.0, View(viewer)->Blue, 12);
    }

    [Fact]
    public void SelectionFollowsWhatIsDetected()
    {
        Viewer* viewer = Start();
        Module1.Select(viewer);
        // With nothing detected, Select leaves nothing selected. MoveTo(50,60) detects an object
        // that Select then picks, and moving to (500,60) detects nothing, so Select clears the
        // selection.
        Assert.False(Module1.IsObjectSelected(viewer));

        Module1.MoveTo(viewer, 50, 60);
        Module1.Select(viewer);
        Assert.True(Module1.IsObjectSelected(viewer));

        Module1.MoveTo(viewer, 500, 60);
        Module1.Select(viewer);
        Assert.False(Module1.IsObjectSelected(viewer));

        // Once eval_ao(viewer, 7) returns 1, the context reports one local context and mode Mode4.
        Assert.Equal(1, Module1.eval_ao(viewer, 7));
        Assert.Equal(1, Context(viewer)->LocalContexts);
        Assert.Equal(ShapeKind.Mode4, Context(viewer)->Mode);
    }

    [Fact]
    public void RectangleAndShiftSelection()
    {
        Viewer* viewer = Start();
        Module1.MoveTo(viewer, 50, 60);
        Module1.Select(viewer, 0, 0, 40, 40);
        // The rectangle must contain the object detected at (50,60): 0 to 40 misses it and 0 to
        // 100 covers it.
        Assert.False(Module1.IsObjectSelected(viewer));
        Module1.Select(viewer, 0, 0, 100, 100);
        Assert.True(Module1.IsObjectSelected(viewer));

        // Shift selection toggles: a shift rectangle over the selected object deselects it, and a
        // shift click selects it again.
        Module1.ShiftSelect(viewer, 0, 0, 100, 100);
        Assert.False(Module1.IsObjectSelected(viewer));
        Module1.ShiftSelect(viewer);
        Assert.True(Module1.IsObjectSelected(viewer));

        // A rectangle dragged from its lower right corner to its upper left is the same rectangle.
        Module1.Select(viewer, 100, 100, 0, 0);
        Assert.True(Module1.IsObjectSelected(viewer));
        Module1.ShiftSelect(viewer, 100, 100, 0, 0);
        Assert.False(Module1.IsObjectSelected(viewer));

        Module1.UpdateCurrentViewer(viewer);
        // UpdateCurrentViewer is counted on the context, not the view.
        Assert.Equal(1, Context(viewer)->ViewerUpdates);
    }

    [Fact]
    public void SettingsAndColourBands()
    {
        Viewer* viewer = Start();
        Module1.eval_af(viewer, 17);
        // After eval_af(viewer, 17), both eval_awi and eval_aps hold 17.
        Assert.Equal((17, 17), (Module1.eval_awi, Module1.eval_aps));

        (int value, ColorName colour)[] bands =
        {
            (5, 0), (15, 0), (25, ColorName.Color412), (35, ColorName.Color359), (45, ColorName.Color510),
            (55, ColorName.Color229), (65, ColorName.Color22), (75, ColorName.Color261), (85, ColorName.Color27), (99, ColorName.Color516),
        };
        // One value is probed from each band of ten, from 5 to 99; the two lowest probes both
        // expect the zero value of ColorName.
        foreach ((int value, ColorName colour) in bands)
        {
            Module1.SetColor(viewer, value);
            Assert.Equal(colour, Module1.Color);
        }
        Module1.SetColor(viewer, 100);
        Module1.SetColor(viewer, -1);
        // After 100 and -1 the colour is still Color516, the value set by 99.
        Assert.Equal(ColorName.Color516, Module1.Color);
    }

    [Fact]
    public void SortIsAscendingAndLeavesShortArraysAlone()
    {
        Viewer* viewer = Start();
        double[] values = { 3, -1, 2, 2, 0 };
        fixed (double* first = values)
        {
            // Sorts in place into ascending order and keeps duplicates.
            Module1.Sort(viewer, first, values.Length);
            Assert.Equal(new double[] { -1, 0, 2, 2, 3 }, values);

            values[0] = 9;
            // Counts of 1 and 0 leave the array untouched, shown by the out-of-order 9 staying
            // first.
            Module1.Sort(viewer, first, 1);
            Module1.Sort(viewer, first, 0);
            Assert.Equal(new double[] { 9, 0, 2, 2, 3 }, values);
        }
    }

    [Fact]
    public void CommandsOnAViewerWithoutViewOrContextDoNothing()
    {
        Viewer viewer;
        // Only the View and Context members are constructed, not the viewer itself, which leaves
        // it without a view or context.
        Module1.Construct(&viewer.View);
        Module1.Construct(&viewer.Context);

        Module1.Redraw(&viewer);
        Module1.RightView(&viewer);
        Module1.Zoom(&viewer, 0, 0, 10, 10);
        Module1.SetBackgroundColor(&viewer, 1, 2, 3);
        Module1.Reset(&viewer);
        Module1.MoveTo(&viewer, 1, 1);
        Module1.Select(&viewer);
        Module1.ShiftSelect(&viewer, 0, 0, 1, 1);
        // Without a view, GetScale returns -1 and nothing is selected.
        Assert.Equal(-1f, Module1.GetScale(&viewer));
        Assert.False(Module1.IsObjectSelected(&viewer));

        // With a context but no view, the commands that hand the view on do nothing either.
        Viewer* started = Start();
        // Destroying the view of a started viewer keeps its context, yet MoveTo detects nothing
        // and GetScale falls back to -1.
        Module1.Destroy(&started->View);
        Module1.MoveTo(started, 50, 60);
        Assert.Equal(0, Context(started)->Detected);
        Assert.Equal(-1f, Module1.GetScale(started));
    }
}

// A plain stand-in for Open CASCADE's view and interactive context, written from the viewer
// commands in src/. It draws nothing: each call keeps what it is told, so that a
// caller can read it back.
//
// The rules it keeps, on a window of WindowSize pixels a side:
// - the scale starts at 1. Zoom from (x1,y1) to (x2,y2) multiplies it by 2^((x2-x1 + y2-y1)/100);
//   a window fit multiplies it by WindowSize over the larger side of the rectangle (a rectangle
//   of no size changes nothing); a pan moves the centre by (dx,dy) and multiplies the scale by its
//   factor; fit-all sets it to 1 less the margin and centres the view; reset sets it back to 1,
//   with no pan and no rotation.
// - a rotation is the drag from the point where it started, in pixels.
// - MoveTo detects the point under the mouse when it lies in the window. Select makes the
//   selection what is detected; ShiftSelect adds it to the selection or takes it out; with a
//   rectangle, only a detected point inside the rectangle counts. One object can be selected.
using System;
using System.Runtime.InteropServices;

internal struct View
{
    internal ViewOrientation Projection;
    internal double Red;
    internal double Green;
    internal double Blue;
    internal double Scale;
    internal int PanX;
    internal int PanY;
    internal int RotationStartX;
    internal int RotationStartY;
    internal int RotationX;
    internal int RotationY;
    internal double DepthMargin;
    internal int Redraws;
    internal int Resizes;
}

/// <summary>
/// The context's own fields stay below byte 40: src/displaytgcad.out.cs reads a handle at 40, a
/// handle at 112 and an int at 164.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 168)]
internal struct InteractiveContext
{
    [FieldOffset(0)] internal int DetectedX;
    [FieldOffset(4)] internal int DetectedY;
    [FieldOffset(8)] internal int Detected;
    [FieldOffset(12)] internal int Selected;
    [FieldOffset(16)] internal int Current;
    [FieldOffset(20)] internal int LocalContexts;
    [FieldOffset(24)] internal ShapeKind Mode;
    [FieldOffset(28)] internal int ViewerUpdates;
}

internal unsafe partial class Module1
{
    private const int WindowSize = 400;

    internal static View* Construct(View* view)
    {
        *view = default(View);
        view->Scale = 1.0;
        return view;
    }

    internal static InteractiveContext* Construct(InteractiveContext* context)
    {
        *context = default(InteractiveContext);
        eval_a((eval_ar*)((byte*)context + 40));
        eval_a((eval_ar*)((byte*)context + 112));
        return context;
    }

    /// <summary>
    /// Redraw.
    /// </summary>
    internal static void Redraw(View* view)
    {
        view->Redraws++;
    }

    /// <summary>
    /// Update, which redraws as well.
    /// </summary>
    internal static void Update(View* view)
    {
        Redraw(view);
    }

    /// <summary>
    /// The window has changed size.
    /// </summary>
    internal static void MustBeResized(View* view)
    {
        view->Resizes++;
    }

    internal static void SetProjection(View* view, ViewOrientation projection)
    {
        view->Projection = projection;
    }

    internal static void SetBackgroundColor(View* view, int type, double red, double green, double blue)
    {
        view->Red = red;
        view->Green = green;
        view->Blue = blue;
    }

    internal static double GetScale(View* view)
    {
        return view->Scale;
    }

    /// <summary>
    /// Zoom by the drag from (x1,y1) to (x2,y2).
    /// </summary>
    internal static void Zoom(View* view, int x1, int y1, int x2, int y2)
    {
        view->Scale *= Math.Pow(2.0, (x2 - x1 + y2 - y1) / 100.0);
    }

    /// <summary>
    /// Window fit: the rectangle fills the window.
    /// </summary>
    internal static void WindowFit(View* view, int xMin, int yMin, int xMax, int yMax)
    {
        int side = Math.Max(Math.Abs(xMax - xMin), Math.Abs(yMax - yMin));
        if (side != 0)
        {
            view->Scale *= (double)WindowSize / side;
        }
    }

    /// <summary>
    /// Pan by (dx,dy), then zoom by factor.
    /// </summary>
    internal static void Pan(View* view, int dx, int dy, double factor)
    {
        view->PanX += dx;
        view->PanY += dy;
        view->Scale *= factor;
    }

    /// <summary>
    /// Start a rotation at (x,y).
    /// </summary>
    internal static void StartRotation(View* view, int x, int y, double threshold)
    {
        view->RotationStartX = x;
        view->RotationStartY = y;
        view->RotationX = 0;
        view->RotationY = 0;
    }

    /// <summary>
    /// Rotate to (x,y).
    /// </summary>
    internal static void Rotate(View* view, int x, int y)
    {
        view->RotationX = x - view->RotationStartX;
        view->RotationY = y - view->RotationStartY;
    }

    /// <summary>
    /// Fit all, keeping margin around the scene.
    /// </summary>
    internal static void FitAll(View* view, double margin, uint fitZ, uint update)
    {
        view->Scale = 1.0 - margin;
        view->PanX = 0;
        view->PanY = 0;
    }

    /// <summary>
    /// Fit the depth, keeping margin.
    /// </summary>
    internal static void FitDepth(View* view, double margin)
    {
        view->DepthMargin = margin;
    }

    /// <summary>
    /// Reset.
    /// </summary>
    internal static void Reset(View* view, uint update)
    {
        view->Scale = 1.0;
        view->PanX = 0;
        view->PanY = 0;
        view->RotationX = 0;
        view->RotationY = 0;
    }

    /// <summary>
    /// MoveTo: detects the point when it lies in the window.
    /// </summary>
    internal static void MoveTo(InteractiveContext* context, int x, int y, ViewHandle* view)
    {
        context->DetectedX = x;
        context->DetectedY = y;
        context->Detected = x >= 0 && y >= 0 && x < WindowSize && y < WindowSize ? 1 : 0;
    }

    /// <summary>
    /// Select what is detected.
    /// </summary>
    internal static void Select(InteractiveContext* context, uint update)
    {
        context->Selected = context->Detected;
    }

    /// <summary>
    /// ShiftSelect: what is detected goes into the selection, or out of it.
    /// </summary>
    internal static void ShiftSelect(InteractiveContext* context, uint update)
    {
        if (context->Detected != 0)
        {
            context->Selected = 1 - context->Selected;
        }
    }

    /// <summary>
    /// Select in the rectangle.
    /// </summary>
    internal static void Select(InteractiveContext* context, int xMin, int yMin, int xMax, int yMax, ViewHandle* view, uint update)
    {
        context->Selected = InRectangle(context, xMin, yMin, xMax, yMax);
    }

    /// <summary>
    /// ShiftSelect in the rectangle.
    /// </summary>
    internal static void ShiftSelect(InteractiveContext* context, int xMin, int yMin, int xMax, int yMax, ViewHandle* view, uint update)
    {
        if (InRectangle(context, xMin, yMin, xMax, yMax) != 0)
        {
            context->Selected = 1 - context->Selected;
        }
    }

    private static int InRectangle(InteractiveContext* context, int xMin, int yMin, int xMax, int yMax)
    {
        return context->Detected != 0 && context->DetectedX >= Math.Min(xMin, xMax) && context->DetectedX <= Math.Max(xMin, xMax) && context->DetectedY >= Math.Min(yMin, yMax) && context->DetectedY <= Math.Max(yMin, yMax) ? 1 : 0;
    }

    /// <summary>
    /// UpdateCurrentViewer.
    /// </summary>
    internal static void UpdateCurrentViewer(InteractiveContext* context)
    {
        context->ViewerUpdates++;
    }

    /// <summary>
    /// Starts the iteration over the selection; MoreSelected tells whether an object is left.
    /// </summary>
    internal static void InitSelected(InteractiveContext* context)
    {
        context->Current = 0;
    }

    internal static uint MoreSelected(InteractiveContext* context)
    {
        return (uint)(context->Current < context->Selected ? 1 : 0);
    }

    /// <summary>
    /// Opens a local context.
    /// </summary>
    internal static void OpenLocalContext(InteractiveContext* context, uint useDisplayed, uint allowShapeDecomposition, uint acceptErase, uint keepSelection)
    {
        context->LocalContexts++;
    }

    /// <summary>
    /// Activates the selection of shapes of one kind in the local context.
    /// </summary>
    internal static void Activate(InteractiveContext* context, ShapeKind kind)
    {
        context->Mode = kind;
    }
}

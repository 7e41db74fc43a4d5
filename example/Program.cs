// Starts a viewer, sends it a projection, a background colour, a zoom and a selection, and prints
// what comes back and what the view holds.
using System;

unsafe
{
    Viewer* viewer = Module1.Construct((Viewer*)Module1.eval_a((uint)sizeof(Viewer)));
    Module1.TopView(viewer);
    Module1.SetBackgroundColor(viewer, 255, 51, 0);
    Module1.Zoom(viewer, 0, 0, 60, 40);
    Module1.MoveTo(viewer, 120, 80);
    Module1.Select(viewer);

    Console.WriteLine($"version: {Module1.GetVersion(viewer)}");
    Console.WriteLine($"scale: {Module1.GetScale(viewer)}");
    Console.WriteLine($"object selected: {Module1.IsObjectSelected(viewer)}");
    View* view = Module1.GetView(&viewer->View);
    Console.WriteLine($"view: projection {view->Projection}, background ({view->Red:0.##}, {view->Green:0.##}, {view->Blue:0.##})");
}

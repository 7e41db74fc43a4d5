// Starts a viewer, sends it a projection, a background colour, a zoom and a selection, and prints
// what comes back and what the view holds.
using System;

unsafe
{
    eval_pf* viewer = Module1.Construct((eval_pf*)Module1.eval_a((uint)sizeof(eval_pf)));
    Module1.eval_r(viewer);
    Module1.eval_k(viewer, 255, 51, 0);
    Module1.eval_d(viewer, 0, 0, 60, 40);
    Module1.eval_a(viewer, 120, 80);
    Module1.eval_v(viewer);

    Console.WriteLine($"version: {Module1.eval_h(viewer)}");
    Console.WriteLine($"scale: {Module1.eval_k(viewer)}");
    Console.WriteLine($"object selected: {Module1.eval_f(viewer)}");
    eval_a9* view = Module1.eval_a(&viewer->d8);
    Console.WriteLine($"view: projection {view->Projection}, background ({view->Red:0.##}, {view->Green:0.##}, {view->Blue:0.##})");
}

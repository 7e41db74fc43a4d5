internal unsafe partial class Module1
{
    internal static double SquareRootOfTwo;
    internal static int eval_awi;
    internal static int eval_aps;
    internal static ColorName Color;

    /// <summary>
    /// The viewer's start. Both handles begin empty, then View takes a new view and Context a new
    /// interactive context, each through the handle's own assignment.
    /// </summary>
    internal static unsafe Viewer* Construct(Viewer* viewer)
    {
        Construct(&viewer->View);
        Construct(&viewer->Context);
        Assign(&viewer->View, Construct((View*)eval_a((uint)sizeof(View))));
        Assign(&viewer->Context, Construct((InteractiveContext*)eval_a((uint)sizeof(InteractiveContext))));
        return viewer;
    }
}

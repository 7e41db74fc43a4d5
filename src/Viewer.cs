internal unsafe partial class Module1
{
    internal static double awo;
    internal static int eval_awi;
    internal static int eval_aps;
    internal static eval_i eval_apv;

    /// <summary>
    /// The viewer's start. Both handles begin empty, then d8 takes a new view and d9 a new
    /// interactive context, each through the handle's own assignment.
    /// </summary>
    internal static unsafe eval_pf* Construct(eval_pf* viewer)
    {
        abl(&viewer->d8);
        abj(&viewer->d9);
        eval_a(&viewer->d8, Construct((eval_a9*)eval_a((uint)sizeof(eval_a9))));
        eval_a(&viewer->d9, Construct((eval_ek*)eval_a((uint)sizeof(eval_ek))));
        return viewer;
    }
}

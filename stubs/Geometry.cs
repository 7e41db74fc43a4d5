// A plain stand-in for the parts of Open CASCADE's geometry (gp) that the Module1 files call,
// written from those callers: the layouts are the ones src/Module1.cs describes.
using System;

internal unsafe partial class Module1
{
    internal static double d(double value)
    {
        return Math.Sqrt(value);
    }

    /// <summary>
    /// The files do not show which function this is: f hands its value on, and the stand-in gives
    /// the absolute value.
    /// </summary>
    internal static double e(double value)
    {
        return Math.Abs(value);
    }

    /// <summary>
    /// A direction from three components, stored with length 1.
    /// </summary>
    internal static void eval_a(bh* direction, double x, double y, double z)
    {
        Construct((bb*)direction, x, y, z);
        Divide((bb*)direction, Length((bb*)direction));
    }

    /// <summary>
    /// Writes vector times factor into result, the middle parameter.
    /// </summary>
    internal static void eval_b(bi* vector, bi* result, double factor)
    {
        Construct((bb*)result, GetX((bb*)vector), GetY((bb*)vector), GetZ((bb*)vector));
        Scale((bb*)result, factor);
    }

    /// <summary>
    /// The point at (u,v) on the plane of the frame: its origin plus u times its X direction (at 72)
    /// plus v times its Y direction (at 48).
    /// </summary>
    internal static void eval_a(bk* point, double u, double v, bn* frame)
    {
        bk* origin = GetOrigin((bj*)frame);
        bb* xDirection = (bb*)((byte*)frame + 72);
        bb* yDirection = (bb*)((byte*)frame + 48);
        Construct(point, GetX(origin) + u * GetX(xDirection) + v * GetX(yDirection), GetY(origin) + u * GetY(xDirection) + v * GetY(yDirection), GetZ(origin) + u * GetZ(xDirection) + v * GetZ(yDirection));
    }

    /// <summary>
    /// A 2D axis: the point at 0 and the direction at 16.
    /// </summary>
    internal static void eval_a(eval_bd* axis, eval_be* location, eval_bf* direction)
    {
        bc* point = eval_a(eval_a(axis));
        bc* axisDirection = eval_a(eval_b(axis));
        eval_a(point, eval_a((bc*)location), eval_b((bc*)location));
        eval_a(axisDirection, eval_a(eval_a(direction)), eval_b(eval_a(direction)));
    }
}

// A plain stand-in for the parts of Open CASCADE's geometry (gp) that the Module1 files call,
// written from those callers: the layouts are the ones src/Module1.cs describes.
using System;

internal unsafe partial class Module1
{
    internal static double Sqrt(double value)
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
    internal static void Construct(Direction* direction, double x, double y, double z)
    {
        Construct((XYZ*)direction, x, y, z);
        Divide((XYZ*)direction, Length((XYZ*)direction));
    }

    /// <summary>
    /// Writes vector times factor into result, the middle parameter.
    /// </summary>
    internal static void Multiply(Vector* vector, Vector* result, double factor)
    {
        Construct((XYZ*)result, GetX((XYZ*)vector), GetY((XYZ*)vector), GetZ((XYZ*)vector));
        Scale((XYZ*)result, factor);
    }

    /// <summary>
    /// The point at (u,v) on the plane of the frame: its origin plus u times its X direction (at 72)
    /// plus v times its Y direction (at 48).
    /// </summary>
    internal static void PointOnPlane(Point* point, double u, double v, bn* frame)
    {
        Point* origin = GetOrigin((Axis*)frame);
        XYZ* xDirection = (XYZ*)((byte*)frame + 72);
        XYZ* yDirection = (XYZ*)((byte*)frame + 48);
        Construct(point, GetX(origin) + u * GetX(xDirection) + v * GetX(yDirection), GetY(origin) + u * GetY(xDirection) + v * GetY(yDirection), GetZ(origin) + u * GetZ(xDirection) + v * GetZ(yDirection));
    }

    /// <summary>
    /// A 2D axis: the point at 0 and the direction at 16.
    /// </summary>
    internal static void Construct(Axis2d* axis, Point2d* location, Direction2d* direction)
    {
        XY* point = AsVector(GetOrigin(axis));
        XY* axisDirection = AsVector(GetDirection(axis));
        Construct(point, GetX((XY*)location), GetY((XY*)location));
        Construct(axisDirection, GetX(AsVector(direction)), GetY(AsVector(direction)));
    }
}

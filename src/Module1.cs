/*
 * Works on raw memory through pointers and fixed byte offsets, for three kinds of helper: shared
 * handles, 3D geometry records, and typed views of handle data. Assign and Destroy overloads for
 * the many handle types cast to a base type and forward, so most chains end in the Handle pair,
 * which copies the first int and then calls AddReference, or calls RemoveReference. A few types
 * leave that chain and go to eval_b, eval_a, abc, abf or the Shape overload instead. Geometry
 * helpers read and write doubles at offsets inside XYZ, Matrix, Transform, Axis and Frame, and
 * most of them change the vector in place. Construct overloads for handle types reach eval_a
 * through eval_fe or eval_f2, and each GetData returns GetObject's pointer under a new type.
 */
using System.Runtime.CompilerServices;
internal unsafe partial class Module1
{
    /// <summary>
    /// Returns 2^-1022, the smallest positive normal IEEE 754 double; subnormal doubles down to
    /// about 4.9E-324 lie below it.
    /// </summary>
    internal static double MinNormalDouble()
    {
        return 2.2250738585072014E-308;
    }
    /// <summary>
    /// Release of eval_ak goes straight to abc rather than through the Handle chain that most other
    /// Destroy overloads end in.
    /// </summary>
    internal static unsafe void Destroy(eval_ak* item)
    {
        abc(item);
    }
    /// <summary>
    /// Base of the assignment chains: only the first four bytes of source, read as an int, are
    /// copied into target; any bytes after them are left untouched.
    /// </summary>
    [SpecialName]
    internal static unsafe Handle* Assign(Handle* target, Handle* source)
    {
        *(int*)target = *(int*)source;
        // AddReference runs on target only after the copy, so it acts on the value target now
        // shares with source; returning target lets the forwarding overloads return their own
        // pointer unchanged.
        AddReference(target);
        return target;
    }
    /// <summary>
    /// End point of every Destroy chain that reaches eval_ar; it hands the item to RemoveReference
    /// and writes nothing itself.
    /// </summary>
    internal static unsafe void Destroy(Handle* item)
    {
        RemoveReference(item);
    }
    /// <summary>
    /// Assignment reuses the Handle version through a pointer cast. This holds only while TypeHandle
    /// begins with the Handle layout, and the same applies to every forwarding Assign and Destroy
    /// below.
    /// </summary>
    [SpecialName]
    internal static unsafe TypeHandle* Assign(TypeHandle* target, TypeHandle* source)
    {
        Assign((Handle*)target, (Handle*)source);
        return target;
    }
    /// <summary>
    /// Most handle Assign overloads funnel through this one, which adds nothing beyond the cast to
    /// Handle.
    /// </summary>
    [SpecialName]
    internal static unsafe eval_ar* Assign(eval_ar* target, eval_ar* source)
    {
        Assign((Handle*)target, (Handle*)source);
        return target;
    }
    /// <summary>
    /// Common release point for the handle types: any Destroy that casts to eval_ar, or to a type
    /// that does, ends here and then in RemoveReference.
    /// </summary>
    internal static unsafe void Destroy(eval_ar* item)
    {
        Destroy((Handle*)item);
    }
    /// <summary>
    /// eval_au and eval_ax both sit one cast above eval_ar, so their release is the same
    /// RemoveReference call.
    /// </summary>
    internal static unsafe void Destroy(eval_au* item)
    {
        Destroy((eval_ar*)item);
    }
    internal static unsafe void Destroy(eval_ax* item)
    {
        Destroy((eval_ar*)item);
    }
    /// <summary>
    /// Destruction runs eval_az → eval_ax → eval_ar → Handle → RemoveReference. Each cast assumes the
    /// type starts with its base's layout, so changing a base changes every type beneath it.
    /// </summary>
    internal static unsafe void Destroy(eval_az* item)
    {
        Destroy((eval_ax*)item);
    }
    /// <summary>
    /// eval_a3 and eval_a5 also sit directly above eval_ar.
    /// </summary>
    internal static unsafe void Destroy(eval_a3* item)
    {
        Destroy((eval_ar*)item);
    }
    internal static unsafe void Destroy(eval_a5* item)
    {
        Destroy((eval_ar*)item);
    }
    /// <summary>
    /// eval_a7 adds one step to the chain: eval_a7 → eval_ar → Handle.
    /// </summary>
    [SpecialName]
    internal static unsafe eval_a7* Assign(eval_a7* target, eval_a7* source)
    {
        Assign((eval_ar*)target, (eval_ar*)source);
        return target;
    }
    /// <summary>
    /// ViewHandle takes three casts before the first int is copied: ViewHandle → eval_a7 → eval_ar
    /// → Handle. Its Destroy follows the same path.
    /// </summary>
    [SpecialName]
    internal static unsafe ViewHandle* Assign(ViewHandle* target, ViewHandle* source)
    {
        Assign((eval_a7*)target, (eval_a7*)source);
        return target;
    }
    internal static unsafe void Destroy(eval_a7* item)
    {
        Destroy((eval_ar*)item);
    }
    internal static unsafe void Destroy(ViewHandle* item)
    {
        Destroy((eval_a7*)item);
    }
    /// <summary>
    /// Returns the same 2.2250738585072014E-308 as MinNormalDouble, so the value is the smallest
    /// normal double, not the smallest subnormal.
    /// </summary>
    internal static double SmallestDouble()
    {
        return MinNormalDouble();
    }
    /// <summary>
    /// Matrix is nine doubles stored row by row, 72 bytes in all. Element mRC sits at byte
    /// 8*(3*(R-1)+(C-1)), so m11 is at 0, m23 is at 8*(3+2)=40 and m33 is at 64. Transform relies
    /// on this size when it places its vector at 16+72=88.
    /// </summary>
    internal static unsafe Matrix* Construct(Matrix* matrix, double m11, double m12, double m13, double m21, double m22, double m23, double m31, double m32, double m33)
    {
        *(double*)matrix = m11;
        *(double*)((byte*)matrix + 8) = m12;
        *(double*)((byte*)matrix + 16) = m13;
        *(double*)((byte*)matrix + 24) = m21;
        *(double*)((byte*)matrix + 32) = m22;
        *(double*)((byte*)matrix + 40) = m23;
        *(double*)((byte*)matrix + 48) = m31;
        *(double*)((byte*)matrix + 56) = m32;
        *(double*)((byte*)matrix + 64) = m33;
        return matrix;
    }
    /// <summary>
    /// XYZ is three consecutive doubles x, y, z at byte offsets 0, 8 and 16. Every vector, point and
    /// direction helper here relies on this 24-byte layout. This overload sets all three to zero.
    /// </summary>
    internal static unsafe XYZ* Construct(XYZ* vector)
    {
        *(double*)vector = 0;
        *(double*)((byte*)vector + 8) = 0;
        *(double*)((byte*)vector + 16) = 0;
        return vector;
    }
    /// <summary>
    /// Writes x, y and z at offsets 0, 8 and 16 and returns the same pointer, so the call can be
    /// used inside another expression.
    /// </summary>
    internal static unsafe XYZ* Construct(XYZ* vector, double x, double y, double z)
    {
        *(double*)vector = x;
        *(double*)((byte*)vector + 8) = y;
        *(double*)((byte*)vector + 16) = z;
        return vector;
    }
    /// <summary>
    /// Each setter writes one component at its XYZ offset and leaves the other two as they were.
    /// </summary>
    internal static unsafe void SetX(XYZ* vector, double value)
    {
        *(double*)vector = value;
    }
    internal static unsafe void SetY(XYZ* vector, double value)
    {
        *(double*)((byte*)vector + 8) = value;
    }
    internal static unsafe void SetZ(XYZ* vector, double value)
    {
        *(double*)((byte*)vector + 16) = value;
    }
    internal static unsafe double GetX(XYZ* vector)
    {
        return *(double*)vector;
    }
    internal static unsafe double GetY(XYZ* vector)
    {
        return *(double*)((byte*)vector + 8);
    }
    internal static unsafe double GetZ(XYZ* vector)
    {
        return *(double*)((byte*)vector + 16);
    }
    /// <summary>
    /// Passes x*x+y*y+z*z to Sqrt and returns what Sqrt gives; for (3,4,12) the sum passed is
    /// 9+16+144=169. The vector itself is not changed.
    /// </summary>
    internal static unsafe double Length(XYZ* vector)
    {
        double result;
        result = Sqrt(*(double*)vector * *(double*)vector + *(double*)((byte*)vector + 8) * *(double*)((byte*)vector + 8) + *(double*)((byte*)vector + 16) * *(double*)((byte*)vector + 16));
        return result;
    }
    /// <summary>
    /// Replaces vector with vector × other in place; other is only read. For vector (1,0,0) and
    /// other (0,1,0): newX = 0*0-0*1 = 0, newY = 0*0-1*0 = 0 and z = 1*1-0*0 = 1, giving (0,0,1).
    /// </summary>
    internal static unsafe void Cross(XYZ* vector, XYZ* other)
    {
        double newY;
        double newX;
        // x and y are held in locals because the new z is built from the old x and y. z is written
        // first, then x and y, so no formula reads a component already overwritten. Passing the
        // same pointer for both arguments gives (0,0,0).
        newX = *(double*)((byte*)vector + 8) * *(double*)((byte*)other + 16) - *(double*)((byte*)vector + 16) * *(double*)((byte*)other + 8);
        newY = *(double*)((byte*)vector + 16) * *(double*)other - *(double*)vector * *(double*)((byte*)other + 16);
        *(double*)((byte*)vector + 16) = *(double*)vector * *(double*)((byte*)other + 8) - *(double*)((byte*)vector + 8) * *(double*)other;
        *(double*)vector = newX;
        *(double*)((byte*)vector + 8) = newY;
    }
    /// <summary>
    /// Replaces vector with vector × (first × second) in place, expanding the inner cross product
    /// inside each formula instead of storing it. For vector (0,1,0), first (1,0,0) and second
    /// (0,1,0), the inner product is (0,0,1) and newX = 1*(1*1-0*0) - 0 = 1, so the result is
    /// (1,0,0).
    /// </summary>
    internal static unsafe void CrossTriple(XYZ* vector, XYZ* first, XYZ* second)
    {
        double newY;
        double newX;
        // As in Cross, the new z reads the old x and y, so x and y stay in locals until z has been
        // written.
        newX = *(double*)((byte*)vector + 8) * (*(double*)first * *(double*)((byte*)second + 8) - *(double*)((byte*)first + 8) * *(double*)second) - *(double*)((byte*)vector + 16) * (*(double*)((byte*)first + 16) * *(double*)second - *(double*)first * *(double*)((byte*)second + 16));
        newY = *(double*)((byte*)vector + 16) * (*(double*)((byte*)first + 8) * *(double*)((byte*)second + 16) - *(double*)((byte*)first + 16) * *(double*)((byte*)second + 8)) - *(double*)vector * (*(double*)first * *(double*)((byte*)second + 8) - *(double*)((byte*)first + 8) * *(double*)second);
        *(double*)((byte*)vector + 16) = *(double*)vector * (*(double*)((byte*)first + 16) * *(double*)second - *(double*)first * *(double*)((byte*)second + 16)) - *(double*)((byte*)vector + 8) * (*(double*)((byte*)first + 8) * *(double*)((byte*)second + 16) - *(double*)((byte*)first + 16) * *(double*)((byte*)second + 8));
        *(double*)vector = newX;
        *(double*)((byte*)vector + 8) = newY;
    }
    /// <summary>
    /// Divides each component separately with no check. A divisor of 0 turns nonzero components
    /// into positive or negative infinity and zero components into NaN, following IEEE 754
    /// division.
    /// </summary>
    internal static unsafe void Divide(XYZ* vector, double divisor)
    {
        *(double*)vector = *(double*)vector / divisor;
        *(double*)((byte*)vector + 8) = *(double*)((byte*)vector + 8) / divisor;
        *(double*)((byte*)vector + 16) = *(double*)((byte*)vector + 16) / divisor;
    }
    /// <summary>
    /// Multiplies each component by factor in place; a factor of -1 gives the same result as
    /// Negate.
    /// </summary>
    internal static unsafe void Scale(XYZ* vector, double factor)
    {
        *(double*)vector = *(double*)vector * factor;
        *(double*)((byte*)vector + 8) = *(double*)((byte*)vector + 8) * factor;
        *(double*)((byte*)vector + 16) = *(double*)((byte*)vector + 16) * factor;
    }
    /// <summary>
    /// Flips the sign of each component in place; zero components become negative zeros.
    /// </summary>
    internal static unsafe void Negate(XYZ* vector)
    {
        *(double*)vector = -*(double*)vector;
        *(double*)((byte*)vector + 8) = -*(double*)((byte*)vector + 8);
        *(double*)((byte*)vector + 16) = -*(double*)((byte*)vector + 16);
    }
    /// <summary>
    /// Writes minuend - subtrahend into target, the middle argument, and returns target. All three
    /// differences are evaluated as arguments before Construct writes anything, so target may be
    /// the same pointer as minuend or subtrahend. Example: (5,7,9) - (1,2,3) gives (4,5,6).
    /// </summary>
    internal static unsafe XYZ* Subtract(XYZ* minuend, XYZ* target, XYZ* subtrahend)
    {
        XYZ* result;
        XYZ* difference;
        difference = target;
        Construct(difference, *(double*)minuend - *(double*)subtrahend, *(double*)((byte*)minuend + 8) - *(double*)((byte*)subtrahend + 8), *(double*)((byte*)minuend + 16) - *(double*)((byte*)subtrahend + 16));
        result = difference;
        return result;
    }
    /// <summary>
    /// Directions are read through the XYZ layout, so x, y and z sit at offsets 0, 8 and 16.
    /// </summary>
    internal static unsafe double GetX(Direction* direction)
    {
        return GetX((XYZ*)direction);
    }
    internal static unsafe double GetY(Direction* direction)
    {
        return GetY((XYZ*)direction);
    }
    internal static unsafe double GetZ(Direction* direction)
    {
        return GetZ((XYZ*)direction);
    }
    /// <summary>
    /// Reverses the direction in place through the XYZ Negate; the stored components are flipped,
    /// not copied.
    /// </summary>
    internal static unsafe void Negate(Direction* direction)
    {
        Negate((XYZ*)direction);
    }
    /// <summary>
    /// Returns the same address viewed as XYZ, not a copy, so writes through the result change the
    /// Vector.
    /// </summary>
    internal static unsafe XYZ* AsVector(Vector* item)
    {
        XYZ* result;
        XYZ* vector;
        vector = (XYZ*)item;
        result = vector;
        return result;
    }
    /// <summary>
    /// Sets up a Transform with a double at 0 set to 1, an int at 8 set to 0, a 3x3 matrix at 16
    /// set to identity and an XYZ at 88 set to zero. The matrix ends at 16+72=88, so the vector
    /// follows it directly and the record spans at least 112 bytes.
    /// </summary>
    internal static unsafe Transform* Construct(Transform* item)
    {
        *(double*)item = 1;
        *(int*)((byte*)item + 8) = 0;
        Construct((Matrix*)((byte*)item + 16), 1, 0, 0, 0, 1, 0, 0, 0, 1);
        Construct((XYZ*)((byte*)item + 88), 0, 0, 0);
        return item;
    }
    /// <summary>
    /// A point is stored exactly like an XYZ vector, which is why the vector Construct fills it.
    /// </summary>
    internal static unsafe Point* Construct(Point* point, double x, double y, double z)
    {
        Point* result;
        Point* constructed;
        Construct((XYZ*)point, x, y, z);
        constructed = point;
        result = constructed;
        return result;
    }
    internal static unsafe double GetX(Point* point)
    {
        return GetX((XYZ*)point);
    }
    internal static unsafe double GetY(Point* point)
    {
        return GetY((XYZ*)point);
    }
    internal static unsafe double GetZ(Point* point)
    {
        return GetZ((XYZ*)point);
    }
    /// <summary>
    /// The point shares the XYZ layout, so the returned vector aliases the point's own coordinates.
    /// </summary>
    internal static unsafe XYZ* AsVector(Point* point)
    {
        XYZ* result;
        XYZ* vector;
        vector = (XYZ*)point;
        result = vector;
        return result;
    }
    /// <summary>
    /// An Axis is a 24-byte point at offset 0 followed by a direction at offset 24, 48 bytes in
    /// all. This overload starts it at the origin (0,0,0) with direction (0,0,1).
    /// </summary>
    internal static unsafe Axis* Construct(Axis* axis)
    {
        Axis* result;
        Axis* constructed;
        Construct((Point*)axis, 0, 0, 0);
        Construct((Direction*)((byte*)axis + 24), 0, 0, 1);
        constructed = axis;
        result = constructed;
        return result;
    }
    /// <summary>
    /// Returns a pointer into the axis at byte 24, not a copy; changing the result changes the
    /// axis.
    /// </summary>
    internal static unsafe Direction* GetDirection(Axis* axis)
    {
        Direction* result;
        Direction* direction;
        direction = (Direction*)((byte*)axis + 24);
        result = direction;
        return result;
    }
    /// <summary>
    /// The origin is the first field, so the returned pointer equals the axis pointer.
    /// </summary>
    internal static unsafe Point* GetOrigin(Axis* axis)
    {
        Point* result;
        Point* origin;
        origin = (Point*)axis;
        result = origin;
        return result;
    }
    /// <summary>
    /// 1E-12, five orders of magnitude smaller than the 1E-07 returned by Tolerance.
    /// </summary>
    internal static double FineTolerance()
    {
        return 1E-12;
    }
    internal static double Tolerance()
    {
        return 1E-07;
    }
    /// <summary>
    /// A Frame starts with an Axis, so this returns the frame's own address. With the Axis offsets,
    /// the origin lies at 0 and the main direction at 24.
    /// </summary>
    internal static unsafe Axis* GetAxis(Frame* frame)
    {
        Axis* result;
        Axis* axis;
        axis = (Axis*)frame;
        result = axis;
        return result;
    }
    /// <summary>
    /// The second direction lies at byte 72, directly after the first at 48, and each takes 24
    /// bytes. A Frame therefore spans at least 96 bytes: axis 0-47, first direction 48-71, second
    /// direction 72-95.
    /// </summary>
    internal static unsafe Direction* GetSecondDirection(Frame* frame)
    {
        Direction* result;
        Direction* direction;
        direction = (Direction*)((byte*)frame + 72);
        result = direction;
        return result;
    }
    /// <summary>
    /// Returns a pointer into the frame at byte 48, just past the 48-byte axis; writes through it
    /// change the frame.
    /// </summary>
    internal static unsafe Direction* GetFirstDirection(Frame* frame)
    {
        Direction* result;
        Direction* direction;
        direction = (Direction*)((byte*)frame + 48);
        result = direction;
        return result;
    }
    /// <summary>
    /// InteractiveContextHandle assignment is one cast from eval_ar, so like a plain Handle it
    /// copies the first int and calls AddReference.
    /// </summary>
    [SpecialName]
    internal static unsafe InteractiveContextHandle* Assign(InteractiveContextHandle* target, InteractiveContextHandle* source)
    {
        Assign((eval_ar*)target, (eval_ar*)source);
        return target;
    }
    /// <summary>
    /// eval_bs is released through eval_ar; eval_bu and eval_bw below are built on it.
    /// </summary>
    internal static unsafe void Destroy(eval_bs* item)
    {
        Destroy((eval_ar*)item);
    }
    internal static unsafe void Destroy(eval_bu* item)
    {
        Destroy((eval_bs*)item);
    }
    internal static unsafe void Destroy(eval_by* item)
    {
        Destroy((eval_ar*)item);
    }
    internal static unsafe void Destroy(eval_b1* item)
    {
        Destroy((eval_ar*)item);
    }
    /// <summary>
    /// eval_bw takes the longest path in this group: eval_bw → eval_bu → eval_bs → eval_ar → Handle
    /// → RemoveReference.
    /// </summary>
    internal static unsafe void Destroy(eval_bw* item)
    {
        Destroy((eval_bu*)item);
    }
    [SpecialName]
    internal static unsafe eval_b5* Assign(eval_b5* target, eval_b5* source)
    {
        Assign((eval_ar*)target, (eval_ar*)source);
        return target;
    }
    internal static unsafe void Destroy(eval_b7* item)
    {
        Destroy((eval_ar*)item);
    }
    /// <summary>
    /// Unlike its neighbours, Location is destroyed through eval_b on eval_b8 rather than through
    /// the eval_ar chain.
    /// </summary>
    internal static unsafe void Destroy(Location* item)
    {
        eval_b((eval_b8*)item);
    }
    internal static unsafe void Destroy(eval_b5* item)
    {
        Destroy((eval_ar*)item);
    }
    /// <summary>
    /// Location assignment also goes to eval_b, with target and source both viewed as eval_b8, and
    /// does not use the Handle Assign.
    /// </summary>
    [SpecialName]
    internal static unsafe Location* Assign(Location* target, Location* source)
    {
        eval_b((eval_b8*)target, (eval_b8*)source);
        return target;
    }
    internal static unsafe void Destroy(eval_bo* item)
    {
        Destroy((eval_ar*)item);
    }
    internal static unsafe void Destroy(eval_cc* item)
    {
        Destroy((eval_bo*)item);
    }
    /// <summary>
    /// eval_cd assignment goes directly to eval_ar; eval_cl, eval_cm, eval_cf and eval_fv build on
    /// eval_cd.
    /// </summary>
    [SpecialName]
    internal static unsafe eval_cd* Assign(eval_cd* target, eval_cd* source)
    {
        Assign((eval_ar*)target, (eval_ar*)source);
        return target;
    }
    internal static unsafe void Destroy(eval_cd* item)
    {
        Destroy((eval_ar*)item);
    }
    internal static unsafe void Destroy(eval_cf* item)
    {
        Destroy((eval_cd*)item);
    }
    [SpecialName]
    internal static unsafe eval_cl* Assign(eval_cl* target, eval_cl* source)
    {
        Assign((eval_cd*)target, (eval_cd*)source);
        return target;
    }
    [SpecialName]
    internal static unsafe eval_cm* Assign(eval_cm* target, eval_cm* source)
    {
        Assign((eval_cd*)target, (eval_cd*)source);
        return target;
    }
    /// <summary>
    /// eval_cn forwards to eval_ar, and eval_co below forwards to eval_cn, so both copy the same
    /// first int.
    /// </summary>
    [SpecialName]
    internal static unsafe eval_cn* Assign(eval_cn* target, eval_cn* source)
    {
        Assign((eval_ar*)target, (eval_ar*)source);
        return target;
    }
    [SpecialName]
    internal static unsafe eval_co* Assign(eval_co* target, eval_co* source)
    {
        Assign((eval_cn*)target, (eval_cn*)source);
        return target;
    }
    internal static unsafe void Destroy(eval_cn* item)
    {
        Destroy((eval_ar*)item);
    }
    /// <summary>
    /// Release of eval_cs goes to abf with the item viewed as eval_ai, outside the eval_ar chain.
    /// </summary>
    internal static unsafe void Destroy(eval_cs* item)
    {
        abf((eval_ai*)item);
    }
    [SpecialName]
    internal static unsafe eval_c6* Assign(eval_c6* target, eval_c6* source)
    {
        Assign((eval_ar*)target, (eval_ar*)source);
        return target;
    }
    internal static unsafe void Destroy(eval_cx* item)
    {
        Destroy((eval_ar*)item);
    }
    internal static unsafe void Destroy(eval_c8* item)
    {
        Destroy((eval_ar*)item);
    }
    /// <summary>
    /// eval_da and eval_db are passed to eval_a unchanged, without a cast.
    /// </summary>
    internal static unsafe void Destroy(eval_da* item)
    {
        eval_a(item);
    }
    internal static unsafe void Destroy(eval_db* item)
    {
        eval_a(item);
    }
    /// <summary>
    /// eval_c9 is released as eval_c8, which in turn goes through eval_ar.
    /// </summary>
    internal static unsafe void Destroy(eval_c9* item)
    {
        Destroy((eval_c8*)item);
    }
    internal static unsafe void Destroy(eval_dc* item)
    {
        Destroy((eval_ar*)item);
    }
    internal static unsafe void Destroy(eval_dh* item)
    {
        Destroy((eval_ar*)item);
    }
    internal static unsafe void Destroy(eval_df* item)
    {
        Destroy((eval_ar*)item);
    }
    /// <summary>
    /// Construction for eval_fe hands the item to eval_a viewed as eval_ar. eval_fi, eval_fk,
    /// eval_fy and eval_f0 reach the same call through this overload.
    /// </summary>
    internal static unsafe eval_fe* Construct(eval_fe* item)
    {
        eval_a((eval_ar*)item);
        return item;
    }
    /// <summary>
    /// Forwards to CompareNotEqual with the arguments in the same order.
    /// </summary>
    internal static unsafe uint NotEqual(ListIterator* left, ListIterator* right)
    {
        return CompareNotEqual(left, right);
    }
    internal static unsafe void Destroy(eval_fe* item)
    {
        Destroy((eval_ar*)item);
    }
    /// <summary>
    /// Compares only the first int of each iterator and ignores the bytes after the first four. It
    /// returns 1 when they differ and 0 when they are equal, as a uint, so first ints 5 and 6 give
    /// 1 while 5 and 5 give 0.
    /// </summary>
    internal static unsafe uint CompareNotEqual(ListIterator* left, ListIterator* right)
    {
        int differs;
        uint result;
        if (*(int*)left != *(int*)right)
            differs = 1;
        else
            differs = 0;
        result = (uint)differs;
        return result;
    }
    internal static unsafe eval_fi* Construct(eval_fi* item)
    {
        Construct((eval_fe*)item);
        return item;
    }
    /// <summary>
    /// The data pointer comes from the Handle base of item and is reinterpreted as eval_fj with no
    /// check. Every GetData below follows this pattern with its own result type.
    /// </summary>
    internal static unsafe eval_fj* GetData(eval_fi* item)
    {
        eval_fj* result;
        eval_fj* data;
        data = (eval_fj*)GetObject((Handle*)item);
        result = data;
        return result;
    }
    internal static unsafe eval_fk* Construct(eval_fk* item)
    {
        Construct((eval_fe*)item);
        return item;
    }
    internal static unsafe eval_fl* GetData(eval_fk* item)
    {
        eval_fl* result;
        eval_fl* data;
        data = (eval_fl*)GetObject((Handle*)item);
        result = data;
        return result;
    }
    /// <summary>
    /// The eval_fo comparison is delegated to aby, not to the first-int check used for ListIterator.
    /// </summary>
    internal static unsafe uint NotEqual(eval_fo* left, eval_fo* right)
    {
        return aby(left, right);
    }
    internal static unsafe void Destroy(eval_fn* item)
    {
        Destroy((eval_fe*)item);
    }
    /// <summary>
    /// eval_ey, eval_cq, eval_fr, eval_eb and eval_ea are all released through the Shape overload,
    /// each by a plain pointer cast.
    /// </summary>
    internal static unsafe void Destroy(eval_ey* item)
    {
        Destroy((Shape*)item);
    }
    internal static unsafe void Destroy(eval_cq* item)
    {
        Destroy((Shape*)item);
    }
    internal static unsafe void Destroy(eval_fr* item)
    {
        Destroy((Shape*)item);
    }
    internal static unsafe void Destroy(eval_eb* item)
    {
        Destroy((Shape*)item);
    }
    internal static unsafe void Destroy(eval_ea* item)
    {
        Destroy((Shape*)item);
    }
    /// <summary>
    /// eval_fs goes directly to the one-argument eval_b.
    /// </summary>
    internal static unsafe void Destroy(eval_fs* item)
    {
        eval_b(item);
    }
    /// <summary>
    /// eval_fv assignment takes four casts before the first int is copied: eval_fv → eval_cl →
    /// eval_cd → eval_ar → Handle.
    /// </summary>
    [SpecialName]
    internal static unsafe eval_fv* Assign(eval_fv* target, eval_fv* source)
    {
        Assign((eval_cl*)target, (eval_cl*)source);
        return target;
    }
    internal static unsafe void Destroy(eval_cl* item)
    {
        Destroy((eval_cd*)item);
    }
    internal static unsafe void Destroy(eval_fv* item)
    {
        Destroy((eval_cl*)item);
    }
    internal static unsafe eval_fy* Construct(eval_fy* item)
    {
        Construct((eval_fe*)item);
        return item;
    }
    internal static unsafe eval_fz* GetData(eval_fy* item)
    {
        eval_fz* result;
        eval_fz* data;
        data = (eval_fz*)GetObject((Handle*)item);
        result = data;
        return result;
    }
    internal static unsafe eval_f0* Construct(eval_f0* item)
    {
        Construct((eval_fe*)item);
        return item;
    }
    /// <summary>
    /// GetData for eval_f0 gives an eval_f1 pointer, and GetValue below turns it into the eval_fo
    /// that NotEqual compares.
    /// </summary>
    internal static unsafe eval_f1* GetData(eval_f0* item)
    {
        eval_f1* result;
        eval_f1* data;
        data = (eval_f1*)GetObject((Handle*)item);
        result = data;
        return result;
    }
    /// <summary>
    /// The eval_fo value lives 32 bytes into the eval_f1 data; the result points into that data and
    /// is not a copy.
    /// </summary>
    internal static unsafe eval_fo* GetValue(eval_f1* item)
    {
        eval_fo* result;
        eval_fo* value;
        value = (eval_fo*)((byte*)item + 32);
        result = value;
        return result;
    }
    /// <summary>
    /// eval_f2 is built like eval_fe, by eval_a on its eval_ar view. The long run of types that
    /// follows uses eval_f2 as the base for both Construct and Assign.
    /// </summary>
    internal static unsafe eval_f2* Construct(eval_f2* item)
    {
        eval_a((eval_ar*)item);
        return item;
    }
    [SpecialName]
    internal static unsafe eval_f2* Assign(eval_f2* target, eval_f2* source)
    {
        Assign((eval_ar*)target, (eval_ar*)source);
        return target;
    }
    /// <summary>
    /// From here on, each type comes as a triple. Construct forwards to eval_f2, and Assign goes
    /// type → eval_f2 → eval_ar → Handle. GetData reinterprets GetObject's pointer as the paired
    /// data type, here eval_f5.
    /// </summary>
    internal static unsafe eval_f4* Construct(eval_f4* item)
    {
        Construct((eval_f2*)item);
        return item;
    }
    [SpecialName]
    internal static unsafe eval_f4* Assign(eval_f4* target, eval_f4* source)
    {
        Assign((eval_f2*)target, (eval_f2*)source);
        return target;
    }
    internal static unsafe eval_f5* GetData(eval_f4* item)
    {
        eval_f5* result;
        eval_f5* data;
        data = (eval_f5*)GetObject((Handle*)item);
        result = data;
        return result;
    }
    /// <summary>
    /// Release for eval_f2 goes to eval_ar and so ends in RemoveReference.
    /// </summary>
    internal static unsafe void Destroy(eval_f2* item)
    {
        Destroy((eval_ar*)item);
    }
    internal static unsafe eval_f6* Construct(eval_f6* item)
    {
        Construct((eval_f2*)item);
        return item;
    }
    [SpecialName]
    internal static unsafe eval_f6* Assign(eval_f6* target, eval_f6* source)
    {
        Assign((eval_f2*)target, (eval_f2*)source);
        return target;
    }
    internal static unsafe eval_f7* GetData(eval_f6* item)
    {
        eval_f7* result;
        eval_f7* data;
        data = (eval_f7*)GetObject((Handle*)item);
        result = data;
        return result;
    }
    /// <summary>
    /// eval_f8 is released through eval_a with no cast.
    /// </summary>
    internal static unsafe void Destroy(eval_f8* item)
    {
        eval_a(item);
    }
    /// <summary>
    /// eval_f9 is passed to eval_a as eval_f8, together with the iterator pointer exactly as
    /// received.
    /// </summary>
    internal static unsafe void Apply(eval_f9* item, ListIterator* value)
    {
        eval_a((eval_f8*)item, value);
    }
    /// <summary>
    /// eval_ga reads its eval_gb data through the Handle base, like the GetData overloads around
    /// it.
    /// </summary>
    internal static unsafe eval_gb* GetData(eval_ga* item)
    {
        eval_gb* result;
        eval_gb* data;
        data = (eval_gb*)GetObject((Handle*)item);
        result = data;
        return result;
    }
    /// <summary>
    /// eval_gc pairs with eval_gd data and follows the same triple as eval_f4.
    /// </summary>
    internal static unsafe eval_gc* Construct(eval_gc* item)
    {
        Construct((eval_f2*)item);
        return item;
    }
    [SpecialName]
    internal static unsafe eval_gc* Assign(eval_gc* target, eval_gc* source)
    {
        Assign((eval_f2*)target, (eval_f2*)source);
        return target;
    }
    internal static unsafe eval_gd* GetData(eval_gc* item)
    {
        eval_gd* result;
        eval_gd* data;
        data = (eval_gd*)GetObject((Handle*)item);
        result = data;
        return result;
    }
    internal static unsafe eval_ge* Construct(eval_ge* item)
    {
        Construct((eval_f2*)item);
        return item;
    }
    [SpecialName]
    internal static unsafe eval_ge* Assign(eval_ge* target, eval_ge* source)
    {
        Assign((eval_f2*)target, (eval_f2*)source);
        return target;
    }
    internal static unsafe eval_gf* GetData(eval_ge* item)
    {
        eval_gf* result;
        eval_gf* data;
        data = (eval_gf*)GetObject((Handle*)item);
        result = data;
        return result;
    }
    internal static unsafe eval_gg* Construct(eval_gg* item)
    {
        Construct((eval_f2*)item);
        return item;
    }
    [SpecialName]
    internal static unsafe eval_gg* Assign(eval_gg* target, eval_gg* source)
    {
        Assign((eval_f2*)target, (eval_f2*)source);
        return target;
    }
    internal static unsafe eval_gh* GetData(eval_gg* item)
    {
        eval_gh* result;
        eval_gh* data;
        data = (eval_gh*)GetObject((Handle*)item);
        result = data;
        return result;
    }
    internal static unsafe eval_gi* Construct(eval_gi* item)
    {
        Construct((eval_f2*)item);
        return item;
    }
    [SpecialName]
    internal static unsafe eval_gi* Assign(eval_gi* target, eval_gi* source)
    {
        Assign((eval_f2*)target, (eval_f2*)source);
        return target;
    }
    internal static unsafe eval_gj* GetData(eval_gi* item)
    {
        eval_gj* result;
        eval_gj* data;
        data = (eval_gj*)GetObject((Handle*)item);
        result = data;
        return result;
    }
    /// <summary>
    /// eval_gk follows the same triple; its data type is eval_gl.
    /// </summary>
    internal static unsafe eval_gk* Construct(eval_gk* item)
    {
        Construct((eval_f2*)item);
        return item;
    }
    [SpecialName]
    internal static unsafe eval_gk* Assign(eval_gk* target, eval_gk* source)
    {
        Assign((eval_f2*)target, (eval_f2*)source);
        return target;
    }
    internal static unsafe eval_gl* GetData(eval_gk* item)
    {
        eval_gl* result;
        eval_gl* data;
        data = (eval_gl*)GetObject((Handle*)item);
        result = data;
        return result;
    }
    internal static unsafe eval_gm* Construct(eval_gm* item)
    {
        Construct((eval_f2*)item);
        return item;
    }
    [SpecialName]
    internal static unsafe eval_gm* Assign(eval_gm* target, eval_gm* source)
    {
        Assign((eval_f2*)target, (eval_f2*)source);
        return target;
    }
    internal static unsafe eval_gn* GetData(eval_gm* item)
    {
        eval_gn* result;
        eval_gn* data;
        data = (eval_gn*)GetObject((Handle*)item);
        result = data;
        return result;
    }
    internal static unsafe eval_go* Construct(eval_go* item)
    {
        Construct((eval_f2*)item);
        return item;
    }
    [SpecialName]
    internal static unsafe eval_go* Assign(eval_go* target, eval_go* source)
    {
        Assign((eval_f2*)target, (eval_f2*)source);
        return target;
    }
    internal static unsafe eval_gp* GetData(eval_go* item)
    {
        eval_gp* result;
        eval_gp* data;
        data = (eval_gp*)GetObject((Handle*)item);
        result = data;
        return result;
    }
    internal static unsafe eval_gq* Construct(eval_gq* item)
    {
        Construct((eval_f2*)item);
        return item;
    }
    [SpecialName]
    internal static unsafe eval_gq* Assign(eval_gq* target, eval_gq* source)
    {
        Assign((eval_f2*)target, (eval_f2*)source);
        return target;
    }
    internal static unsafe eval_gr* GetData(eval_gq* item)
    {
        eval_gr* result;
        eval_gr* data;
        data = (eval_gr*)GetObject((Handle*)item);
        result = data;
        return result;
    }
    internal static unsafe eval_gs* Construct(eval_gs* item)
    {
        Construct((eval_f2*)item);
        return item;
    }
    [SpecialName]
    internal static unsafe eval_gs* Assign(eval_gs* target, eval_gs* source)
    {
        Assign((eval_f2*)target, (eval_f2*)source);
        return target;
    }
    internal static unsafe eval_gt* GetData(eval_gs* item)
    {
        eval_gt* result;
        eval_gt* data;
        data = (eval_gt*)GetObject((Handle*)item);
        result = data;
        return result;
    }
    /// <summary>
    /// eval_gu pairs with eval_gv data.
    /// </summary>
    internal static unsafe eval_gu* Construct(eval_gu* item)
    {
        Construct((eval_f2*)item);
        return item;
    }
    [SpecialName]
    internal static unsafe eval_gu* Assign(eval_gu* target, eval_gu* source)
    {
        Assign((eval_f2*)target, (eval_f2*)source);
        return target;
    }
    internal static unsafe eval_gv* GetData(eval_gu* item)
    {
        eval_gv* result;
        eval_gv* data;
        data = (eval_gv*)GetObject((Handle*)item);
        result = data;
        return result;
    }
    internal static unsafe eval_gw* Construct(eval_gw* item)
    {
        Construct((eval_f2*)item);
        return item;
    }
    [SpecialName]
    internal static unsafe eval_gw* Assign(eval_gw* target, eval_gw* source)
    {
        Assign((eval_f2*)target, (eval_f2*)source);
        return target;
    }
    internal static unsafe eval_gx* GetData(eval_gw* item)
    {
        eval_gx* result;
        eval_gx* data;
        data = (eval_gx*)GetObject((Handle*)item);
        result = data;
        return result;
    }
    internal static unsafe eval_gy* Construct(eval_gy* item)
    {
        Construct((eval_f2*)item);
        return item;
    }
    /// <summary>
    /// Assignment for eval_gy goes through eval_f2, so like every Assign in this run it copies only
    /// target's first int before AddReference.
    /// </summary>
    [SpecialName]
    internal static unsafe eval_gy* Assign(eval_gy* target, eval_gy* source)
    {
        Assign((eval_f2*)target, (eval_f2*)source);
        return target;
    }
    internal static unsafe eval_gz* GetData(eval_gy* item)
    {
        eval_gz* result;
        eval_gz* data;
        data = (eval_gz*)GetObject((Handle*)item);
        result = data;
        return result;
    }
    internal static unsafe eval_g0* Construct(eval_g0* item)
    {
        Construct((eval_f2*)item);
        return item;
    }
    [SpecialName]
    internal static unsafe eval_g0* Assign(eval_g0* target, eval_g0* source)
    {
        Assign((eval_f2*)target, (eval_f2*)source);
        return target;
    }
    internal static unsafe eval_g1* GetData(eval_g0* item)
    {
        eval_g1* result;
        eval_g1* data;
        data = (eval_g1*)GetObject((Handle*)item);
        result = data;
        return result;
    }
    internal static unsafe eval_g2* Construct(eval_g2* item)
    {
        Construct((eval_f2*)item);
        return item;
    }
    [SpecialName]
    internal static unsafe eval_g2* Assign(eval_g2* target, eval_g2* source)
    {
        Assign((eval_f2*)target, (eval_f2*)source);
        return target;
    }
    internal static unsafe eval_g3* GetData(eval_g2* item)
    {
        eval_g3* result;
        eval_g3* data;
        data = (eval_g3*)GetObject((Handle*)item);
        result = data;
        return result;
    }
    /// <summary>
    /// eval_g4 pairs with eval_g5 data.
    /// </summary>
    internal static unsafe eval_g4* Construct(eval_g4* item)
    {
        Construct((eval_f2*)item);
        return item;
    }
    [SpecialName]
    internal static unsafe eval_g4* Assign(eval_g4* target, eval_g4* source)
    {
        Assign((eval_f2*)target, (eval_f2*)source);
        return target;
    }
    internal static unsafe eval_g5* GetData(eval_g4* item)
    {
        eval_g5* result;
        eval_g5* data;
        data = (eval_g5*)GetObject((Handle*)item);
        result = data;
        return result;
    }
    internal static unsafe eval_g6* Construct(eval_g6* item)
    {
        Construct((eval_f2*)item);
        return item;
    }
    [SpecialName]
    internal static unsafe eval_g6* Assign(eval_g6* target, eval_g6* source)
    {
        Assign((eval_f2*)target, (eval_f2*)source);
        return target;
    }
    internal static unsafe eval_g7* GetData(eval_g6* item)
    {
        eval_g7* result;
        eval_g7* data;
        data = (eval_g7*)GetObject((Handle*)item);
        result = data;
        return result;
    }
    internal static unsafe eval_g8* Construct(eval_g8* item)
    {
        Construct((eval_f2*)item);
        return item;
    }
    [SpecialName]
    internal static unsafe eval_g8* Assign(eval_g8* target, eval_g8* source)
    {
        Assign((eval_f2*)target, (eval_f2*)source);
        return target;
    }
    internal static unsafe eval_g9* GetData(eval_g8* item)
    {
        eval_g9* result;
        eval_g9* data;
        data = (eval_g9*)GetObject((Handle*)item);
        result = data;
        return result;
    }
    internal static unsafe eval_ha* Construct(eval_ha* item)
    {
        Construct((eval_f2*)item);
        return item;
    }
    /// <summary>
    /// eval_ha assignment takes the same three casts, eval_ha → eval_f2 → eval_ar → Handle.
    /// </summary>
    [SpecialName]
    internal static unsafe eval_ha* Assign(eval_ha* target, eval_ha* source)
    {
        Assign((eval_f2*)target, (eval_f2*)source);
        return target;
    }
    internal static unsafe eval_hb* GetData(eval_ha* item)
    {
        eval_hb* result;
        eval_hb* data;
        data = (eval_hb*)GetObject((Handle*)item);
        result = data;
        return result;
    }
    internal static unsafe eval_hc* Construct(eval_hc* item)
    {
        Construct((eval_f2*)item);
        return item;
    }
    [SpecialName]
    internal static unsafe eval_hc* Assign(eval_hc* target, eval_hc* source)
    {
        Assign((eval_f2*)target, (eval_f2*)source);
        return target;
    }
    internal static unsafe eval_hd* GetData(eval_hc* item)
    {
        eval_hd* result;
        eval_hd* data;
        data = (eval_hd*)GetObject((Handle*)item);
        result = data;
        return result;
    }
    /// <summary>
    /// eval_he pairs with eval_hf data.
    /// </summary>
    internal static unsafe eval_he* Construct(eval_he* item)
    {
        Construct((eval_f2*)item);
        return item;
    }
    [SpecialName]
    internal static unsafe eval_he* Assign(eval_he* target, eval_he* source)
    {
        Assign((eval_f2*)target, (eval_f2*)source);
        return target;
    }
    internal static unsafe eval_hf* GetData(eval_he* item)
    {
        eval_hf* result;
        eval_hf* data;
        data = (eval_hf*)GetObject((Handle*)item);
        result = data;
        return result;
    }
    internal static unsafe eval_hg* Construct(eval_hg* item)
    {
        Construct((eval_f2*)item);
        return item;
    }
    [SpecialName]
    internal static unsafe eval_hg* Assign(eval_hg* target, eval_hg* source)
    {
        Assign((eval_f2*)target, (eval_f2*)source);
        return target;
    }
    internal static unsafe eval_hh* GetData(eval_hg* item)
    {
        eval_hh* result;
        eval_hh* data;
        data = (eval_hh*)GetObject((Handle*)item);
        result = data;
        return result;
    }
    internal static unsafe eval_hi* Construct(eval_hi* item)
    {
        Construct((eval_f2*)item);
        return item;
    }
    [SpecialName]
    internal static unsafe eval_hi* Assign(eval_hi* target, eval_hi* source)
    {
        Assign((eval_f2*)target, (eval_f2*)source);
        return target;
    }
    internal static unsafe eval_hj* GetData(eval_hi* item)
    {
        eval_hj* result;
        eval_hj* data;
        data = (eval_hj*)GetObject((Handle*)item);
        result = data;
        return result;
    }
    internal static unsafe eval_hk* Construct(eval_hk* item)
    {
        Construct((eval_f2*)item);
        return item;
    }
    [SpecialName]
    internal static unsafe eval_hk* Assign(eval_hk* target, eval_hk* source)
    {
        Assign((eval_f2*)target, (eval_f2*)source);
        return target;
    }
    internal static unsafe eval_hl* GetData(eval_hk* item)
    {
        eval_hl* result;
        eval_hl* data;
        data = (eval_hl*)GetObject((Handle*)item);
        result = data;
        return result;
    }
    /// <summary>
    /// eval_hm is constructed through eval_f2 like the types before it, and so ends in eval_a on
    /// its eval_ar view.
    /// </summary>
    internal static unsafe eval_hm* Construct(eval_hm* item)
    {
        Construct((eval_f2*)item);
        return item;
    }
}

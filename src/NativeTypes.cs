/*
 * Declares the C# shapes of the native records that Module1 reaches through pointers. Explicit
 * offsets place the fields the code reads, and StructLayout sizes fix how many bytes each record
 * takes. The 4-byte handle types are cast freely into one another, and the Standard routines read
 * any of them as a single int offset into the shared block. The geometry sizes are multiples of 8,
 * so a record is read as a run of doubles, as PointOnPlane and the Axis2d constructor do. Empty
 * structs serve only as pointer targets, so their own sizes never decide an offset.
 */
using System.Runtime.InteropServices;

// The native types that Module1 works on, in the 32-bit layout the module was built for: a handle
// is one int (the referred object, or -16973824 when empty), and every offset below is one that
// the Module1 files read. A type that is only ever used through a pointer has no member.

internal enum ViewOrientation { Xpos, Ypos, Zpos, Xneg, Yneg, Zneg, XposYnegZpos }
/// <summary>
/// The members carry explicit, non-consecutive values, and none of them is 0. Module1.Color, a
/// static field of this type, therefore starts as 0, which matches no member until something
/// assigns it; casting any other int also yields an unnamed value rather than failing.
/// </summary>
internal enum ColorName { Color22 = 22, Color27 = 27, Color229 = 229, Color261 = 261, Color359 = 359, Color412 = 412, Color510 = 510, Color516 = 516 }
/// <summary>
/// Its only member is 4, so the default value 0 of a ShapeKind field has no name here.
/// </summary>
internal enum ShapeKind { Mode4 = 4 }
/// <summary>
/// This enum and eval_mf declare no members, so every value they carry comes from a cast of an int,
/// and their default is 0.
/// </summary>
internal enum eval_x { }
internal enum eval_mf { }

/// <summary>
/// The viewer: the view handle at byte 4 and the interactive context handle at byte 8.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 12)]
internal struct Viewer
{
    /// <summary>
    /// Bytes 0 to 3 hold no declared field, and Size = 12 makes sizeof(Viewer) 12, which the
    /// example passes on when it allocates the viewer. Memory from Allocate reads as zero, and zero
    /// is a real block offset rather than the empty value. Without the empty start that Construct
    /// gives both handles first, Assign would treat offset 0 as a held object and give back a
    /// reference on it. Program.cs passes &amp;viewer-&gt;View to GetView, so the view is reached
    /// through this field's address.
    /// </summary>
    [FieldOffset(4)] internal ViewHandle View;
    /// <summary>
    /// Set in Construct only after View, from a second allocation of sizeof(InteractiveContext)
    /// bytes; both handles follow the same empty-then-assign order.
    /// </summary>
    [FieldOffset(8)] internal InteractiveContextHandle Context;
}

/// <summary>
/// A real array: the lower bound at 0, the upper bound Upper, and Values, the buffer already
/// shifted by the lower bound so that Values + index addresses the element.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 16)]
internal unsafe struct RealArray
{
    /// <summary>
    /// The lower bound at offset 0 has no field of its own, so code that needs it reads the first
    /// four bytes directly. With a lower bound of 1 and Upper 3, the array holds 3 - 1 + 1 = 3
    /// elements, and Values + 1 addresses the first of them.
    /// </summary>
    [FieldOffset(4)] internal int Upper;
    /// <summary>
    /// An 8-byte pointer at offset 8 ends exactly at the declared size of 16.
    /// </summary>
    [FieldOffset(8)] internal double* Values;
}

/// <summary>
/// The array is the only field, so it sits at offset 0, and a pointer to this struct can be read as
/// a RealArray pointer.
/// </summary>
internal struct eval_mr { internal RealArray fh; }
internal struct eval_mu { internal int vw; }
/// <summary>
/// Two ints in sequence: o0 at offset 0 and o1 at offset 4, eight bytes in all.
/// </summary>
internal struct eval_n8 { internal int o0; internal int o1; }
internal struct eval_o8 { internal int fg; }
internal struct eval_ob { internal int o5; } // o5: flags, each tested with a mode (eval_mf)
/// <summary>
/// A single double, eight bytes, at offset 0.
/// </summary>
internal struct eval_h8 { internal double ib; }

/// <summary>
/// A list node links to the next through Next; a list begins with its head node, and an iterator
/// holds the node it stands on.
/// </summary>
internal unsafe struct ListNode { internal ListNode* Next; }
/// <summary>
/// Head is held by value, not by pointer, so a List pointer is also a pointer to its head node. The
/// first real link is Head.Next.
/// </summary>
internal struct List { internal ListNode Head; }
/// <summary>
/// Copying an iterator copies only the node pointer. Two copies then stand on the same node, and
/// moving one leaves the other where it was.
/// </summary>
internal unsafe struct ListIterator { internal ListNode* Node; }

// Handles: the Construct, Assign and Destroy chains of Module1.cs end in Handle.
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_a1 { }
/// <summary>
/// Every one of these is exactly one int wide, which is why the Standard routines can cast any of
/// them to Handle or eval_ar and read or write *(int*)handle. A new handle type must keep Size = 4,
/// or those casts would read past it or leave bytes unset.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_a3 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_a4 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_a5 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_a6 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_a7 { }
/// <summary>
/// Viewer holds one at offset 4, and Construct points it at a freshly allocated View.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ViewHandle { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_ai { }
/// <summary>
/// The type that IsNull, GetObject, AddReference, RemoveReference and Assign take. For an object at
/// block offset 24, Assign stores 24, and GetObject turns it back into block + 24. The empty value
/// -16973824 makes GetObject return null, and AddReference and RemoveReference then skip the count.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct Handle { }
/// <summary>
/// Descriptor allocates four bytes for one of these and starts it on a second four-byte object. As
/// the first two requests on a fresh block, the handle lands at offset 8 and the object at 24,
/// because each piece takes an 8-byte header plus (4 + 7) &amp; ~7 = 8 bytes. IsSame compares the
/// stored ints, so two type handles match only when they refer to the same descriptor object.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct TypeHandle { }
/// <summary>
/// eval_a(eval_ar*) writes the empty value into it. The other handle types are cast to this one to
/// start empty, and eval_a(eval_ar*, eval_as*) starts it empty before assigning, so Assign never
/// treats the zeroed memory as an object.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_ar { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_au { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_aw { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_ax { }
/// <summary>
/// The copy routine assigns the other handle's object and returns the target, so calls can be
/// chained. Copying a handle onto itself finds the same object in Assign, which then changes
/// neither the count nor the handle.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_ay { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_az { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_b0 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_b1 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_b2 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_b3 { }
/// <summary>
/// eval_b(eval_b4*, eval_ec*) starts one of these on an eval_ec object, whose count then rises by
/// one.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_b4 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_b5 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_b7 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_b8 { }
/// <summary>
/// Four bytes wide, so inside a 12-byte shape it fits exactly between the handle at offset 0 and
/// the orientation at offset 8.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct Location { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_bo { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_bp { }
/// <summary>
/// Viewer holds one at offset 8, pointed at the InteractiveContext that Construct allocates.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct InteractiveContextHandle { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_bs { }
/// <summary>
/// eval_a(eval_bw*, eval_bx*) starts one of these empty and then assigns it the given eval_bx
/// object.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_bu { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_bw { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_by { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_bz { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_c0 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_c1 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_c2 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_c4 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_c6 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_c7 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_c8 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_c9 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_cc { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_cd { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_cf { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_ch { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_ci { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_cj { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_cl { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_cm { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_cn { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_co { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_cr { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_cx { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_dc { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_de { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_df { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_dh { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_di { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_dj { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_dk { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_dl { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_dn { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_do { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_dp { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_dq { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_f0 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_f2 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_f4 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_f6 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_fd { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_fe { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_fh { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_fi { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_fk { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_fm { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_fn { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_fo { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_fv { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_fx { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_fy { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_g0 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_g2 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_g4 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_g6 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_g8 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_ga { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_gc { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_ge { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_gg { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_gi { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_gk { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_gm { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_go { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_gq { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_gs { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_gu { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_gw { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_gy { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_h9 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_ha { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_hc { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_he { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_hg { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_hi { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_hk { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_hm { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_ho { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_hs { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_ib { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_j6 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_j8 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_jw { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_k9 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_kl { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_kn { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_ko { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_kp { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_kq { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_kx { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_l3 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_l8 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_l9 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_la { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_lb { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_lh { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_lw { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_m1 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_m3 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_m5 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_mv { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_mx { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_n1 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_n4 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_n6 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_n7 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_n9 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_nc { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_nh { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_ni { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_nk { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_nl { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_nm { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_no { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_nq { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_ns { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_nu { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_nw { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_ny { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_o0 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_o2 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_o5 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_o9 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_oa { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_oc { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_oe { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_og { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_oi { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_oy { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_pb { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_pd { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_pq { }


// Shapes: a handle at 0, the location (a Location) at 4 and the orientation at 8.
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct Shape { }
/// <summary>
/// These share Shape's 12-byte size, so the offsets of its handle, location and orientation apply
/// to them as well.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct eval_cq { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct eval_ea { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct eval_eb { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct eval_ep { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct eval_ey { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct eval_fr { }


// Geometry (XYZ, Vector, Point, Direction x y z; Matrix nine in row order; Axis a point then a
// direction; Frame, bn and iy a frame) and the objects whose members the files read at fixed offsets.
[StructLayout(LayoutKind.Sequential, Size = 72)] internal struct Matrix { }
/// <summary>
/// Three doubles, 24 bytes. Direction and Vector are cast to this type to reach their components,
/// so they must keep the same layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct XYZ { }
/// <summary>
/// Two doubles, 16 bytes. The 2D point and direction are read through it by way of AsVector.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct XY { }
/// <summary>
/// Its constructor fills the three components through the XYZ cast and then divides them by their
/// length. For example, (3, 0, 4) has length 5 and is stored as (0.6, 0, 0.8).
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Direction { }
/// <summary>
/// Multiply writes its result into the middle parameter, not the first, by copying the source
/// components into it and then scaling them in place.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Vector { }
/// <summary>
/// Forty-eight bytes, a 24-byte point followed by a 24-byte direction. PointOnPlane casts a 96-byte
/// frame to this type to read the origin from its first bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 48)] internal struct Axis { }
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Point { }
[StructLayout(LayoutKind.Sequential, Size = 96)] internal struct Frame { }
/// <summary>
/// Same 96-byte size as Frame. PointOnPlane reads the origin through the Axis cast, the Y direction
/// at offset 48 and the X direction at offset 72. With origin (1, 2, 3), X direction (1, 0, 0), Y
/// direction (0, 1, 0), u = 2 and v = 5, the point is (3, 7, 3).
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 96)] internal struct bn { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct eval_ak { }
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct eval_aq { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct eval_b6 { }
/// <summary>
/// Thirty-two bytes: the point in the first 16 and the direction in the next 16. Its constructor
/// copies the given direction's x and y as they are, without dividing by a length as the 3D
/// Direction constructor does.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)] internal struct Axis2d { }
[StructLayout(LayoutKind.Sequential, Size = 32)] internal struct eval_ne { }
/// <summary>
/// Two doubles, read through XY for its x and y.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Point2d { }
/// <summary>
/// Two doubles like Point2d. The Axis2d constructor copies them unchanged, so a length other than 1
/// stays in the axis.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Direction2d { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct eval_bg { }
[StructLayout(LayoutKind.Sequential, Size = 112)] internal struct Transform { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct eval_bq { }
/// <summary>
/// One of the larger records, 196 bytes. It is reached through an eval_bw handle, which
/// eval_a(eval_bw*, eval_bx*) starts on it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 196)] internal struct eval_bx { }
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct eval_c5 { }
/// <summary>
/// 292 bytes, the largest record here. An eval_b4 handle is started on one by eval_b(eval_b4*,
/// eval_ec*), after which its reference count is one higher.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 292)] internal struct eval_ec { }
[StructLayout(LayoutKind.Sequential, Size = 36)] internal struct eval_f1 { }
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct eval_h5 { }
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct eval_ku { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct eval_n3 { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct eval_p5 { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct eval_p6 { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct eval_p7 { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct eval_pj { }
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct eval_pr { }
[StructLayout(LayoutKind.Sequential, Size = 52)] internal struct eval_qb { }
[StructLayout(LayoutKind.Sequential, Size = 52)] internal struct eval_qi { }
[StructLayout(LayoutKind.Sequential, Size = 96)] internal struct iy { }

// Types used only through a pointer.
internal struct eval_a0 { }
/// <summary>
/// An empty C# struct still has a sizeof of 1, so code that needs byte offsets into these first
/// casts the pointer to byte*, as Assign does when it subtracts the block address.
/// </summary>
internal struct eval_a2 { }
internal struct eval_ah { }
/// <summary>
/// GetTransient hands back GetObject's pointer as this type, and Assign turns one back into a block
/// offset. The base-class test eval_a(Transient*, TypeHandle*) never reads the object: it only
/// compares the type handle with descriptor 0.
/// </summary>
internal struct Transient { }
/// <summary>
/// eval_b(eval_as*) frees the object's piece of the block, and RemoveReference calls it when a
/// count drops from 1 to 0. Free pushes the piece's offset onto the stack for its size, and the
/// next Allocate of that same size pops the offset and clears those bytes before handing the piece
/// out again.
/// </summary>
internal struct eval_as { }
internal struct eval_at { }
internal struct eval_av { }
internal struct eval_c3 { }
internal struct eval_ca { }
internal struct eval_ce { }
internal struct eval_cg { }
internal struct eval_ck { }
internal struct eval_cs { }
internal struct eval_ct { }
internal struct eval_cy { }
internal struct eval_cz { }
internal struct eval_d4 { }
internal struct eval_da { }
internal struct eval_db { }
internal struct eval_dd { }
internal struct eval_dg { }
internal struct eval_ef { }
internal struct eval_es { }
internal struct eval_et { }
internal struct eval_ew { }
internal struct eval_f3 { }
internal struct eval_f5 { }
internal struct eval_f7 { }
internal struct eval_f9 { }
internal struct eval_ff { }
internal struct eval_fj { }
internal struct eval_fl { }
internal struct eval_fs { }
internal struct eval_fu { }
internal struct eval_fw { }
internal struct eval_fz { }
internal struct eval_g1 { }
internal struct eval_g3 { }
internal struct eval_g5 { }
internal struct eval_g7 { }
internal struct eval_g9 { }
internal struct eval_gb { }
internal struct eval_gd { }
internal struct eval_gf { }
internal struct eval_gh { }
internal struct eval_gj { }
internal struct eval_gl { }
internal struct eval_gn { }
internal struct eval_gp { }
internal struct eval_gr { }
internal struct eval_gt { }
internal struct eval_gv { }
internal struct eval_gx { }
internal struct eval_gz { }
internal struct eval_h2 { }
internal struct eval_hb { }
internal struct eval_hd { }
internal struct eval_hf { }
internal struct eval_hh { }
internal struct eval_hj { }
internal struct eval_hl { }
internal struct eval_hn { }
internal struct eval_hp { }
internal struct eval_ht { }
internal struct eval_i4 { }
internal struct eval_ia { }
internal struct eval_ih { }
internal struct eval_il { }
internal struct eval_im { }
internal struct eval_io { }
internal struct eval_iv { }
internal struct eval_j0 { }
internal struct eval_j7 { }
internal struct eval_j9 { }
internal struct eval_jx { }
internal struct eval_kt { }
internal struct eval_kw { }
internal struct eval_ky { }
internal struct eval_l2 { }
internal struct eval_l4 { }
internal struct eval_ld { }
internal struct eval_le { }
internal struct eval_lf { }
internal struct eval_lg { }
internal struct eval_li { }
internal struct eval_ln { }
internal struct eval_lp { }
internal struct eval_lq { }
internal struct eval_lt { }
internal struct eval_lu { }
internal struct eval_lv { }
internal struct eval_lx { }
internal struct eval_ly { }
internal struct eval_m0 { }
internal struct eval_m2 { }
internal struct eval_m4 { }
internal struct eval_m6 { }
internal struct eval_mt { }
internal struct eval_mw { }
internal struct eval_my { }
internal struct eval_mz { }
internal struct eval_n0 { }
internal struct eval_n2 { }
internal struct eval_nf { }
internal struct eval_nn { }
internal struct eval_nr { }
internal struct eval_nt { }
internal struct eval_nv { }
internal struct eval_nx { }
internal struct eval_nz { }
internal struct eval_o1 { }
internal struct eval_o3 { }
internal struct eval_o4 { }
internal struct eval_o6 { }
internal struct eval_o7 { }
internal struct eval_od { }
internal struct eval_of { }
internal struct eval_oh { }
internal struct eval_oj { }
internal struct eval_ok { }
internal struct eval_ol { }
internal struct eval_on { }
internal struct eval_oo { }
internal struct eval_op { }
internal struct eval_oq { }
internal struct eval_os { }
internal struct eval_ot { }
internal struct eval_ou { }
internal struct eval_ow { }
internal struct eval_ox { }
internal struct eval_oz { }
internal struct eval_p8 { }
internal struct eval_pa { }
internal struct eval_pc { }
internal struct eval_pe { }
internal struct eval_pg { }
internal struct eval_ph { }
internal struct eval_pk { }
internal struct eval_pl { }
internal struct eval_pv { }
internal struct eval_pw { }
internal struct eval_px { }
internal struct eval_py { }
internal struct eval_pz { }
internal struct eval_q3 { }
internal struct eval_q4 { }
internal struct eval_qc { }
internal struct eval_qe { }
internal struct eval_qj { }
internal struct eval_qr { }
internal struct eval_re { }
internal struct eval_rq { }

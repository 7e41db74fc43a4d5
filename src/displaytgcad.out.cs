/*
 * Wraps a viewer that holds a view and an interactive context through handles, and adds small
 * geometry and value helpers. Most members forward in one line. Handle readers fetch the
 * referenced object with GetObject. Assigners pass a Transient or a GetTransient result to Assign
 * and return self so calls can chain. Constructors and destroyers cast self to a base layout and
 * call that layout's routine. Reset, SetBackgroundColor and IsObjectSelected test IsNull on the
 * View or Context handle before dereferencing it. The geometry helpers read and write doubles at
 * fixed byte offsets: XY keeps x at 0 and y at 8, and XYZ adds z at 16.
 */
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	internal static void Reset(Viewer* self)
	{
		// Resets the view with 1u only when IsNull on View returns 0. Otherwise it does nothing.
		if (IsNull((Handle*)&self->View) == 0u)
		{
			Reset(GetView(&self->View), 1u);
		}
	}

	/// <summary>
	/// Scales 0–255 channel values to 0.0–1.0 by dividing by 255.0. For example, 255 gives 1.0 and
	/// 51 gives 0.2. Values outside 0–255 are not clamped. Nothing is passed on unless IsNull on
	/// View returns 0.
	/// </summary>
	internal static void SetBackgroundColor(Viewer* self, int red, int green, int blue)
	{
		if (IsNull((Handle*)&self->View) == 0u)
		{
			// Dividing an int by the double 255.0 promotes it first, so 128 gives about 0.502
			// instead of the 0 that integer division would give; the leading 0 is passed through
			// unchanged ahead of the three channels.
			SetBackgroundColor(GetView(&self->View), 0, red / 255.0, green / 255.0, blue / 255.0);
		}
	}

	internal static float GetVersion(Viewer* self)
	{
		return 6.5f;
	}

	internal static void eval_a(eval_pj* self)
	{
		// The pointer is advanced on a byte*, so the 4 is a byte offset to the embedded member,
		// not a count of eval_nh elements.
		eval_a((eval_nh*)((byte*)self + 4));
	}

	internal static void eval_a(eval_nh* self)
	{
		eval_a((eval_nc*)self);
	}

	/// <summary>
	/// Forwarders like this one reinterpret self as a base layout and hand it to that layout's
	/// teardown; the cast moves no address, so the derived layout must begin with the base one for
	/// the call to reach the right fields.
	/// </summary>
	internal static void eval_a(eval_c7* self)
	{
		Destroy((eval_cx*)self);
	}

	internal static void eval_a(eval_c2* self)
	{
		Destroy((eval_ar*)self);
	}

	internal static void eval_a(eval_c6* self)
	{
		Destroy((eval_ar*)self);
	}

	internal static void eval_a(eval_ct* self)
	{
		Destroy((eval_cs*)self);
	}

	internal static void eval_a(eval_es* self)
	{
		// Unlike its neighbours, this teardown goes through eval_b on the eval_cy view of the
		// object rather than a Destroy overload.
		eval_b((eval_cy*)self);
	}

	internal static void eval_a(eval_c0* self)
	{
		Destroy((eval_ar*)self);
	}

	internal static void eval_a(eval_c1* self)
	{
		Destroy((eval_ar*)self);
	}

	internal static void eval_b(eval_et* self)
	{
		eval_b((eval_dd*)self);
	}

	internal static void aah(eval_n1* self)
	{
		eval_b((eval_b4*)self);
	}

	internal static void eval_b(eval_pk* self)
	{
		eval_b((eval_et*)self);
	}

	internal static void eval_c(eval_pl* self)
	{
		eval_b((eval_dd*)self);
	}

	internal static void eval_a(eval_k9* self)
	{
		Destroy((eval_b1*)self);
	}

	internal static void eval_a(eval_fm* self)
	{
		Destroy((eval_fe*)self);
	}

	internal static void eval_a(eval_di* self)
	{
		Destroy((eval_dh*)self);
	}

	internal static void eval_a(eval_de* self)
	{
		Destroy((eval_dc*)self);
	}

	internal static void eval_a(eval_dj* self)
	{
		Destroy((eval_df*)self);
	}

	internal static void eval_a(eval_dk* self)
	{
		Destroy((eval_ar*)self);
	}

	internal static void eval_a(eval_dl* self)
	{
		Destroy((eval_ar*)self);
	}

	internal static void eval_b(eval_pq* self)
	{
		Destroy((eval_c9*)self);
	}

	internal static void eval_b(eval_ep* self)
	{
		Destroy((Shape*)self);
	}

	internal static void eval_b(eval_pr* self)
	{
		// The member torn down here sits 24 bytes into eval_pr, and the bytes before it are not
		// touched by this call.
		eval_a((eval_dn*)((byte*)self + 24));
	}

	internal static void eval_a(eval_dn* self)
	{
		Destroy((eval_ar*)self);
	}

	internal static void eval_a(eval_do* self)
	{
		Destroy((eval_ar*)self);
	}

	internal static void eval_a(eval_dp* self)
	{
		Destroy((eval_ar*)self);
	}

	internal static void eval_a(eval_dq* self)
	{
		Destroy((eval_ar*)self);
	}

	/// <summary>
	/// Returns false without calling InitSelected when IsNull on Context is nonzero. Otherwise
	/// InitSelected runs first, and only then is the result read back from the same member. The
	/// returned bool reflects the state after that call.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsObjectSelected(Viewer* self)
	{
		bool result;
		if (IsNull((Handle*)&self->Context) != 0u)
		{
			result = false;
		}
		else
		{
			InitSelected(GetContext(&self->Context));
			// MoreSelected returns a uint, and only the value 0 maps to false, so any nonzero
			// answer reports a selection.
			result = MoreSelected(GetContext(&self->Context)) != 0u;
		}
		return result;
	}

	internal static int eval_c(Viewer* self)
	{
		return 1;
	}

	internal static int eval_b(Viewer* self)
	{
		return 1;
	}

	internal static void eval_a(eval_pv* self)
	{
		eval_a((eval_py*)self);
	}

	internal static void eval_a(eval_pw* self)
	{
		eval_d((eval_fu*)self);
	}

	internal static void eval_a(eval_px* self)
	{
		eval_a((eval_pz*)self);
	}

	/// <summary>
	/// Always returns 1, whatever the value. The two settings are applied in this order to
	/// Context, and value is never read.
	/// </summary>
	internal static int eval_ao(Viewer* self, int value)
	{
		int result;
		// Both calls fetch the context afresh through GetContext on the same handle, so they act
		// on whatever object Context refers to at the moment of each call.
		OpenLocalContext(GetContext(&self->Context), 1u, 1u, 0u, 0u);
		Activate(GetContext(&self->Context), ShapeKind.Mode4);
		result = 1;
		return result;
	}

	internal static void zz(eval_lb* self)
	{
		Destroy((eval_b1*)self);
	}

	internal static void eval_a(eval_a6* self)
	{
		Destroy((eval_a5*)self);
	}

	internal static void eval_a(eval_og* self)
	{
		eval_a((eval_oc*)self);
	}

	internal static void eval_a(eval_oe* self)
	{
		eval_a((eval_oc*)self);
	}

	internal static void aad(eval_nw* self)
	{
		Destroy((eval_ar*)self);
	}

	internal static void aal(eval_pb* self)
	{
		Destroy((eval_fe*)self);
	}

	internal static void aam(eval_pd* self)
	{
		eval_a((eval_nu*)self);
	}

	internal static void eval_a(eval_o9* self)
	{
		eval_a((eval_oc*)self);
	}

	internal static void aak(eval_o5* self)
	{
		Destroy((eval_fe*)self);
	}

	internal static eval_cq* eval_a(eval_cq* self, eval_cq* other)
	{
		// Returning self lets a caller chain the assignment the way an assignment expression
		// would.
		Assign((Shape*)self, (Shape*)other);
		return self;
	}

	internal static eval_eb* eval_a(eval_eb* self, eval_eb* other)
	{
		Assign((Shape*)self, (Shape*)other);
		return self;
	}

	internal static eval_ea* eval_a(eval_ea* self, eval_ea* other)
	{
		Assign((Shape*)self, (Shape*)other);
		return self;
	}

	internal static void eval_a(eval_p5* self)
	{
		eval_b((eval_jw*)((byte*)self + 4));
	}

	internal static void eval_a(eval_oi* self)
	{
		eval_a((eval_oc*)self);
	}

	internal static void eval_a(eval_p6* self)
	{
		eval_a((eval_m5*)((byte*)self + 4));
	}

	internal static void eval_a(eval_bp* self)
	{
		Destroy((eval_ar*)self);
	}

	internal static void eval_a(eval_p7* self)
	{
		eval_a((eval_kn*)((byte*)self + 4));
	}

	internal static void aaj(eval_o0* self)
	{
		eval_a((eval_oy*)self);
	}

	internal static void eval_a(eval_o2* self)
	{
		aaj((eval_o0*)self);
	}

	internal static void eval_a(eval_p8* self)
	{
		eval_b((eval_as*)self);
	}

	internal static void eval_a(eval_n6* self)
	{
		Destroy((eval_ar*)self);
	}

	internal static void eval_a(eval_m5* self)
	{
		eval_b((eval_co*)self);
	}

	internal static void eval_a(eval_qb* self)
	{
		eval_a((eval_qc*)((byte*)self + 48));
	}

	internal static void eval_af(Viewer* self, int value)
	{
		// The same value lands in both static fields in one step, so neither can be read with a
		// stale value after this call returns.
		eval_awi = value;
		eval_aps = value;
	}

	/// <summary>
	/// Maps a value to a colour in bands of ten. For example, 45 falls in 40–49 and gives Color510.
	/// Both 0–9 and 10–19 store 0. A value below 0 or at 100 and above matches no band and leaves
	/// Color holding its previous colour.
	/// </summary>
	internal static void SetColor(Viewer* self, int value)
	{
		// Each band is half-open, so 10 goes to the second branch, 20 to Color412, and 99 is the
		// largest value that still matches, giving Color516.
		if (value >= 0 && value < 10)
		{
			Color = 0;
		}
		else if (value >= 10 && value < 20)
		{
			Color = 0;
		}
		else if (value >= 20 && value < 30)
		{
			Color = ColorName.Color412;
		}
		else if (value >= 30 && value < 40)
		{
			Color = ColorName.Color359;
		}
		else if (value >= 40 && value < 50)
		{
			Color = ColorName.Color510;
		}
		else if (value >= 50 && value < 60)
		{
			Color = ColorName.Color229;
		}
		else if (value >= 60 && value < 70)
		{
			Color = ColorName.Color22;
		}
		else if (value >= 70 && value < 80)
		{
			Color = ColorName.Color261;
		}
		else if (value >= 80 && value < 90)
		{
			Color = ColorName.Color27;
		}
		else if (value >= 90 && value < 100)
		{
			Color = ColorName.Color516;
		}
	}

	internal static void Swap(Viewer* self, double* first, double* second)
	{
		// The first value is saved before being overwritten; if both pointers refer to the same
		// double, the value ends up unchanged.
		double result = *first;
		*first = *second;
		*second = result;
	}

	internal static void Sort(Viewer* self, double* values, int count)
	{
		// Bubble sort into ascending order: each pass pushes the largest remaining value to index
		// i, so the range still to scan shrinks by one per pass. For {3,1,2} with count 3, the
		// pass with i = 2 gives {1,3,2} and then {1,2,3}, and the pass with i = 1 makes no swap. A
		// count of 0, 1 or below runs no pass.
		for (int i = count - 1; i > 0; i--)
		{
			for (int j = 0; j < i; j++)
			{
				// The comparison is strict, so equal values are never swapped and keep their
				// relative order.
				if (values[j] > values[j + 1])
				{
					Swap(self, values + j, values + j + 1);
				}
			}
		}
	}

	internal static void eval_a(eval_qe* self)
	{
		eval_a((eval_pz*)self);
	}

	internal static int eval_a(Viewer* self, eval_ah* value)
	{
		return 1;
	}

	internal static int eval_ab(Viewer* self, int value)
	{
		return 1;
	}

	internal static int eval_aa(Viewer* self, int value)
	{
		return 1;
	}

	internal static int eval_y(Viewer* self, int value)
	{
		return 1;
	}

	internal static int eval_i(Viewer* self, int first, int second, int third)
	{
		return 1;
	}

	internal static void eval_a(eval_qi* self)
	{
		eval_a((eval_qj*)((byte*)self + 48));
	}

	internal static int eval_x(Viewer* self, int value)
	{
		return 1;
	}

	internal static int eval_w(Viewer* self, int value)
	{
		return 1;
	}

	internal static int eval_v(Viewer* self, int value)
	{
		return 1;
	}

	internal static int eval_u(Viewer* self, int value)
	{
		return 1;
	}

	internal static int eval_t(Viewer* self, int value)
	{
		return 1;
	}

	internal static void eval_a(eval_m1* self)
	{
		Destroy((eval_cf*)self);
	}

	internal static void eval_a(eval_ch* self)
	{
		Destroy((eval_bw*)self);
	}

	internal static int eval_o(Viewer* self, int value)
	{
		return 1;
	}

	internal static int eval_m(Viewer* self, int value)
	{
		return 1;
	}

	internal static int eval_l(Viewer* self, int value)
	{
		return 1;
	}

	internal static int eval_k(Viewer* self, int value)
	{
		return 1;
	}

	internal static int eval_j(Viewer* self, int value)
	{
		return 1;
	}

	internal static int eval_i(Viewer* self, int value)
	{
		return 1;
	}

	internal static int eval_g(Viewer* self, int value)
	{
		return 1;
	}

	internal static int eval_c(Viewer* self, int value)
	{
		return 1;
	}

	internal static int eval_b(Viewer* self, int value)
	{
		return 1;
	}

	internal static double f(double value)
	{
		// Returns whatever e gives for the same argument; no adjustment is applied here.
		return e(value);
	}

	internal static eval_ch* eval_a(eval_ch* self, eval_qr* other)
	{
		// The result of the eval_bw-level assignment is discarded, and self is returned so the
		// call can chain.
		eval_a((eval_bw*)self, (eval_bx*)other);
		return self;
	}

	/// <summary>
	/// Adds the squared differences of the three coordinates read by GetX, GetY and GetZ, then
	/// passes the sum to Sqrt. For example, (1,2,2) against (0,0,0) gives 1 + 4 + 4 = 9 as the sum.
	/// </summary>
	internal static double Distance(Point* self, Point* other)
	{
		double result;
		double sum = 0.0;
		// otherPoint is only a byte* view of other with no offset added, so the casts to XYZ* read
		// the same coordinates that other holds.
		byte* otherPoint = (byte*)other;
		double diff = GetX((XYZ*)self);
		diff -= GetX((XYZ*)otherPoint);
		diff *= diff;
		sum += diff;
		diff = GetY((XYZ*)self);
		diff -= GetY((XYZ*)otherPoint);
		diff *= diff;
		sum += diff;
		diff = GetZ((XYZ*)self);
		diff -= GetZ((XYZ*)otherPoint);
		diff *= diff;
		sum += diff;
		result = Sqrt(sum);
		return result;
	}

	internal static void SetIdentity(Matrix* self)
	{
		*(double*)((byte*)self + 64) = 1.0;
		*(double*)((byte*)self + 32) = 1.0;
		*(double*)self = 1.0;
		*(double*)((byte*)self + 56) = 0.0;
		*(double*)((byte*)self + 48) = 0.0;
		*(double*)((byte*)self + 40) = 0.0;
		*(double*)((byte*)self + 24) = 0.0;
		*(double*)((byte*)self + 16) = 0.0;
		*(double*)((byte*)self + 8) = 0.0;
	}

	internal static void SetCoord(Point* self, double x, double y, double z)
	{
		SetCoord((XYZ*)self, x, y, z);
	}

	internal static eval_cl* eval_a(eval_cl* self, eval_cl* other)
	{
		Assign((Handle*)self, GetTransient((Handle*)other));
		return self;
	}

	internal static void eval_b(eval_ec* self, Shape* value)
	{
		// The shape is copied into the member 208 bytes in, and only after that is the int at 288
		// set to 1, so that flag is raised once the member already holds the new shape.
		Assign((Shape*)((byte*)self + 208), value);
		*(int*)((byte*)self + 288) = 1;
	}

	internal static eval_b4* eval_a(eval_b4* self, eval_b4* other)
	{
		// Assigning through GetTransient takes the object the other handle refers to, so both
		// handles end up referring to the same object instead of one handle copying the other's
		// bytes.
		Assign((Handle*)self, GetTransient((Handle*)other));
		return self;
	}

	internal static eval_ln* ys(eval_ci* self)
	{
		return (eval_ln*)GetObject((Handle*)self);
	}

	/// <summary>
	/// Same idea as the 3D version, using only the two coordinates at offsets 0 and 8. For example,
	/// (3,4) against (0,0) passes 25 to Sqrt.
	/// </summary>
	internal static double Distance(Point2d* self, Point2d* other)
	{
		XY* otherPoint = (XY*)other;
		double dx = GetX((XY*)self) - GetX(otherPoint);
		double dy = GetY((XY*)self) - GetY(otherPoint);
		return Sqrt(dx*dx + dy*dy);
	}

	internal static eval_q3* vh(eval_cc* self)
	{
		return (eval_q3*)GetObject((Handle*)self);
	}

	internal static eval_bo* eval_a(eval_bo* self, eval_n0* other)
	{
		eval_a((eval_ar*)self, (eval_as*)other);
		return self;
	}

	internal static eval_cc* eval_a(eval_cc* self, eval_q3* other)
	{
		eval_a((eval_bo*)self, (eval_n0*)other);
		return self;
	}

	internal static sbyte* eval_b(eval_ak* self)
	{
		// Reads the pointer stored in the first field of self and returns it as is; no characters
		// are read or copied.
		return *(sbyte**)self;
	}

	internal static eval_a4* eval_g(InteractiveContext* self)
	{
		// Returns the address of a member embedded 40 bytes into the context, not a copy, so
		// writes through the result change the context itself.
		return (eval_a4*)((byte*)self + 40);
	}

	internal static eval_b5* eval_a(eval_b5* self, eval_b6* other)
	{
		eval_a((eval_ar*)self, (eval_as*)other);
		return self;
	}

	internal static eval_cj* eval_a(eval_cj* self, eval_ck* other)
	{
		eval_a((eval_b5*)self, (eval_b6*)other);
		return self;
	}

	internal static void eval_c(eval_ca* self)
	{
		eval_a(self);
	}

	internal static void eval_b(eval_ck* self)
	{
		eval_a((eval_b6*)self);
	}

	internal static void abe(eval_b6* self, uint enable)
	{
		// Any nonzero enable sets the bit with value 8, and zero clears it with the mask -9, which
		// is all bits except 8. For example, flags 5 become 13 when enabling, and 13 becomes 5
		// when disabling. All other bits are left as they were.
		if (enable != 0)
		{
			*(int*)((byte*)self + 16) = (*(int*)((byte*)self + 16)) | 8;
		}
		else
		{
			*(int*)((byte*)self + 16) = (*(int*)((byte*)self + 16)) & -9;
		}
	}

	internal static void eval_a(eval_cj* self)
	{
		Destroy((eval_b5*)self);
	}

	internal static eval_ep* eval_a(eval_ep* self)
	{
		Construct((Shape*)self);
		return self;
	}

	internal static eval_b0* eval_d(eval_bx* self)
	{
		// Like the other offset accessors here, it yields a pointer into self, so the result is
		// only valid while self stays alive.
		return (eval_b0*)((byte*)self + 96);
	}

	internal static eval_le* eval_a(eval_b0* self)
	{
		return (eval_le*)GetObject((Handle*)self);
	}

	internal static InteractiveContextHandle* eval_a(InteractiveContextHandle* self, InteractiveContextHandle* other)
	{
		Assign((Handle*)self, GetTransient((Handle*)other));
		return self;
	}

	internal static int eval_c(eval_bx* self)
	{
		return *(int*)((byte*)self + 192);
	}

	internal static void eval_b(eval_cz* self)
	{
		eval_a(self);
	}

	internal static void eval_b(eval_at* self)
	{
		eval_a(self);
	}

	internal static uint IsNull(eval_ai* self)
	{
		// Returns 1 only when the first 32-bit word equals that fixed constant. Any other value
		// gives 0, and nothing beyond the first four bytes is read.
		return (uint)((*(int*)self) == -16973824 ? 1 : 0);
	}

	internal static eval_d4* aar(eval_c6* self)
	{
		return (eval_d4*)GetObject((Handle*)self);
	}

	internal static eval_c5* eval_a(eval_c4* self)
	{
		return (eval_c5*)GetObject((Handle*)self);
	}

	internal static int eval_a(eval_c5* self)
	{
		// Reads the int 16 bytes into the eval_bq member that starts 8 bytes into self, so the
		// value comes from byte 24 of self.
		return eval_a((eval_bq*)((byte*)self + 8));
	}

	internal static void abg(eval_c4* self)
	{
		Destroy((eval_ar*)self);
	}

	internal static eval_c3* aaq(eval_c2* self)
	{
		return (eval_c3*)GetObject((Handle*)self);
	}

	internal static eval_es* aap(eval_c7* self)
	{
		return (eval_es*)GetObject((Handle*)self);
	}

	internal static eval_cx* eval_a(eval_cx* self, eval_cy* other)
	{
		eval_a((eval_ar*)self, (eval_as*)other);
		return self;
	}

	internal static eval_c7* eval_a(eval_c7* self, eval_es* other)
	{
		eval_a((eval_cx*)self, (eval_cy*)other);
		return self;
	}

	internal static Handle* eval_b(eval_bx* self)
	{
		return (Handle*)((byte*)self + 176);
	}

	internal static eval_ay* eval_b(eval_ay* self, eval_ay* other)
	{
		return eval_a(self, other);
	}

	internal static uint eval_a(eval_bx* self)
	{
		// The stored int is reinterpreted as uint without a range check, so a negative value comes
		// back as a large unsigned number.
		return (uint)(*(int*)((byte*)self + 148));
	}

	internal static eval_bw* eval_a(eval_bw* self, eval_bw* other)
	{
		Assign((Handle*)self, GetTransient((Handle*)other));
		return self;
	}

	internal static eval_b4* eval_a(eval_b4* self, eval_ec* other)
	{
		Assign((Handle*)self, (Transient*)other);
		return self;
	}

	internal static uint eval_f(InteractiveContext* self)
	{
		// Folds the int at offset 164 into 0 or 1, so callers get a strict flag however large the
		// stored value is.
		return (uint)((*(int*)((byte*)self + 164)) != 0 ? 1 : 0);
	}

	internal static void eval_a(eval_cr* self)
	{
		Destroy((eval_ar*)self);
	}

	internal static eval_cr* eval_a(eval_cr* self, eval_rq* other)
	{
		eval_a((eval_ar*)self, (eval_as*)other);
		return self;
	}

	internal static eval_bz* eval_e(InteractiveContext* self)
	{
		return (eval_bz*)((byte*)self + 112);
	}

	internal static eval_q4* eval_a(eval_bz* self)
	{
		return (eval_q4*)GetObject((Handle*)self);
	}

	internal static InteractiveContext* GetContext(InteractiveContextHandle* self)
	{
		// The returned object pointer comes from GetObject on the handle and is cast without any
		// check, so callers test the handle with IsNull before dereferencing it.
		return (InteractiveContext*)GetObject((Handle*)self);
	}

	internal static eval_a0* aao(eval_aw* self)
	{
		return (eval_a0*)GetObject((Handle*)self);
	}

	internal static eval_au* eval_a(eval_au* self, eval_av* other)
	{
		eval_a((eval_ar*)self, (eval_as*)other);
		return self;
	}

	internal static eval_aw* eval_a(eval_aw* self, eval_a0* other)
	{
		eval_a((eval_au*)self, (eval_av*)other);
		return self;
	}

	internal static ViewHandle* eval_a(ViewHandle* self, ViewHandle* other)
	{
		Assign((Handle*)self, GetTransient((Handle*)other));
		return self;
	}

	internal static eval_ew* eval_a(eval_a4* self)
	{
		return (eval_ew*)GetObject((Handle*)self);
	}

	internal static View* GetView(ViewHandle* self)
	{
		return (View*)GetObject((Handle*)self);
	}

	internal static InteractiveContextHandle* Assign(InteractiveContextHandle* self, InteractiveContext* other)
	{
		Assign((Handle*)self, (Transient*)other);
		return self;
	}

	internal static ViewHandle* Assign(ViewHandle* self, View* other)
	{
		Assign((Handle*)self, (Transient*)other);
		return self;
	}

	internal static eval_a4* eval_a(eval_a4* self, eval_ew* other)
	{
		Assign((Handle*)self, (Transient*)other);
		return self;
	}

	internal static eval_a1* eval_a(eval_a1* self, eval_a2* other)
	{
		Assign((Handle*)self, (Transient*)other);
		return self;
	}

	internal static eval_ax* eval_a(eval_ax* self)
	{
		eval_a((eval_ar*)self);
		return self;
	}

	internal static eval_az* eval_a(eval_az* self)
	{
		eval_a((eval_ax*)self);
		return self;
	}

	internal static eval_a1* eval_a(eval_a1* self)
	{
		eval_a((eval_az*)self);
		return self;
	}

	internal static InteractiveContextHandle* Construct(InteractiveContextHandle* self)
	{
		eval_a((eval_ar*)self);
		return self;
	}

	internal static ViewHandle* Construct(ViewHandle* self)
	{
		eval_a((eval_a7*)self);
		return self;
	}

	internal static eval_a4* abk(eval_a4* self)
	{
		eval_a((eval_a3*)self);
		return self;
	}

	internal static int eval_a(eval_bq* self)
	{
		return *(int*)((byte*)self + 16);
	}

	internal static eval_by* eval_a(eval_by* self, eval_re* other)
	{
		eval_a((eval_ar*)self, (eval_as*)other);
		return self;
	}

	internal static eval_b4* wf(eval_b4* self)
	{
		// Runs the eval_bw-level constructor on the same storage and returns self, so the handle
		// is initialised in place.
		abo((eval_bw*)self);
		return self;
	}

	internal static void eval_c(eval_ef* self)
	{
		eval_a(self);
	}

	internal static int eval_a(eval_aq* self)
	{
		return *(int*)((byte*)self + 20);
	}

	internal static eval_im* eval_a(eval_cm* self)
	{
		return (eval_im*)GetObject((Handle*)self);
	}

	internal static void eval_b(eval_dg* self)
	{
		eval_a(self);
	}

	internal static eval_co* eval_a(eval_co* self, eval_co* other)
	{
		Assign((Handle*)self, GetTransient((Handle*)other));
		return self;
	}

	internal static XY* AsVector(Direction2d* self)
	{
		return (XY*)self;
	}

	internal static Vector* Construct(Vector* self)
	{
		Construct((XYZ*)self);
		return self;
	}

	internal static Point* Construct(Point* self)
	{
		Construct((XYZ*)self);
		return self;
	}

	internal static eval_eb* eval_a(eval_eb* self)
	{
		Construct((Shape*)self);
		return self;
	}

	internal static Direction* Construct(Direction* self)
	{
		// A Direction built with no arguments points along the first axis, (1,0,0), rather than
		// being left as a zero vector.
		Construct((XYZ*)self, 1.0, 0.0, 0.0);
		return self;
	}

	internal static eval_ea* eval_a(eval_ea* self)
	{
		Construct((Shape*)self);
		return self;
	}

	internal static eval_cn* eval_a(eval_cn* self)
	{
		eval_a((eval_ar*)self);
		return self;
	}

	internal static eval_co* eval_a(eval_co* self)
	{
		eval_a((eval_cn*)self);
		return self;
	}

	internal static void SetCoord(XYZ* self, double x, double y, double z)
	{
		*(double*)self = x;
		*(double*)((byte*)self + 8) = y;
		*(double*)((byte*)self + 16) = z;
	}

	internal static eval_bx* eval_a(eval_bw* self)
	{
		return (eval_bx*)GetObject((Handle*)self);
	}

	internal static eval_bs* eval_a(eval_bs* self)
	{
		eval_a((eval_ar*)self);
		return self;
	}

	internal static eval_bu* eval_a(eval_bu* self)
	{
		eval_a((eval_bs*)self);
		return self;
	}

	internal static eval_bw* abo(eval_bw* self)
	{
		eval_a((eval_bu*)self);
		return self;
	}

	internal static eval_cl* eval_a(eval_cl* self)
	{
		eval_a((eval_cd*)self);
		return self;
	}

	internal static eval_cf* eval_a(eval_cf* self, eval_cg* other)
	{
		eval_a((eval_cd*)self, (eval_ce*)other);
		return self;
	}

	internal static eval_cm* eval_a(eval_cm* self, eval_im* other)
	{
		eval_a((eval_cd*)self, (eval_ce*)other);
		return self;
	}

	internal static eval_cd* eval_a(eval_cd* self)
	{
		eval_a((eval_ar*)self);
		return self;
	}

	internal static eval_cm* abn(eval_cm* self)
	{
		eval_a((eval_cd*)self);
		return self;
	}

	internal static Vector* Construct(Vector* self, double x, double y, double z)
	{
		Construct((XYZ*)self, x, y, z);
		return self;
	}

	internal static double GetY(Point2d* self)
	{
		return GetY((XY*)self);
	}

	internal static double GetX(Point2d* self)
	{
		return GetX((XY*)self);
	}

	internal static void Subtract(XY* self, XY* other)
	{
		*(double*)self = *(double*)self - *(double*)other;
		*(double*)((byte*)self + 8) = *(double*)((byte*)self + 8) - *(double*)((byte*)other + 8);
	}

	internal static XY* AsVector(eval_bg* self)
	{
		return (XY*)self;
	}

	internal static Point2d* Construct(Point2d* self, double x, double y)
	{
		Construct((XY*)self, x, y);
		return self;
	}

	internal static XY* AsVector(Point2d* self)
	{
		return (XY*)self;
	}

	internal static Direction2d* GetDirection(Axis2d* self)
	{
		// An Axis2d keeps its origin point at offset 0 and its direction at offset 16, so both
		// accessors return addresses inside self rather than copies.
		return (Direction2d*)((byte*)self + 16);
	}

	internal static Point2d* GetOrigin(Axis2d* self)
	{
		return (Point2d*)self;
	}

	internal static XY* Construct(XY* self, double x, double y)
	{
		*(double*)self = x;
		*(double*)((byte*)self + 8) = y;
		return self;
	}

	internal static double GetY(XY* self)
	{
		return *(double*)((byte*)self + 8);
	}

	internal static double GetX(XY* self)
	{
		return *(double*)self;
	}

	internal static double Crossed(XY* self, XY* other)
	{
		// Computes x1·y2 − y1·x2, the 2D cross product. For example, (1,0) against (0,1) gives 1
		// and the reverse order gives −1, so the sign gives the turn direction, and parallel
		// vectors give 0.
		return (*(double*)self)*(*(double*)((byte*)other + 8)) - (*(double*)((byte*)self + 8))*(*(double*)other);
	}

	internal static void SetX(XY* self, double x)
	{
		*(double*)self = x;
	}

	/// <summary>
	/// Writes only the second component at offset 8. The first is untouched.
	/// </summary>
	internal static void SetY(XY* self, double y)
	{
		*(double*)((byte*)self + 8) = y;
	}

	internal static XY* Construct(XY* self)
	{
		*(double*)self = 0.0;
		*(double*)((byte*)self + 8) = 0.0;
		return self;
	}

	internal static Point2d* Construct(Point2d* self)
	{
		Construct((XY*)self);
		return self;
	}

	/// <summary>
	/// Runs the Axis setup first, then sets the two Direction members. The one at offset 48 gets
	/// (0,1,0) and the one at 72 gets (1,0,0), so later setup does not overwrite them.
	/// </summary>
	internal static Frame* Construct(Frame* self)
	{
		Construct((Axis*)self);
		Construct((Direction*)((byte*)self + 48), 0.0, 1.0, 0.0);
		Construct((Direction*)((byte*)self + 72), 1.0, 0.0, 0.0);
		return self;
	}

	internal static eval_b1* eval_a(eval_b1* self, eval_lg* other)
	{
		// Forwards to the general eval_ar assignment with other viewed as eval_as, then returns
		// self for chaining, the same pattern the other typed assigners here follow.
		eval_a((eval_ar*)self, (eval_as*)other);
		return self;
	}
}

using System.Runtime.CompilerServices;
using System.Security.Permissions;

internal unsafe partial class Module1
{
    /// <summary>
    /// self is not used. The result comes from eval_hf() alone, so every argument yields the same
    /// pointer.
    /// </summary>
    internal static TypeHandle* zp(eval_hf* self)
    {
        return eval_hf();
    }

    /// <summary>
    /// Returns 1 if either test is nonzero. The || stops after the first test when it is nonzero,
    /// so self is then never passed to eval_a.
    /// </summary>
    internal static uint eval_a(eval_hf* self, TypeHandle* other)
    {
        uint result = 0u;
        if (IsSame((Handle*)eval_hf(), (Handle*)other) != 0 || eval_a((Transient*)self, other) != 0)
        {
            result = 1u;
        }

        return result;
    }

    internal static void eval_a(eval_he* self)
    {
        Destroy((eval_f2*)self);
    }

    internal static eval_hc* eval_a(eval_hc* self, eval_hc* other)
    {
        // C# evaluates the arguments left to right, so the cast of self happens before GetTransient runs
        // on other. self is returned so calls can be chained.
        Assign((Handle*)self, GetTransient((Handle*)other));
        return self;
    }

    /// <summary>
    /// The result is 0 whenever IsNull(self) is nonzero. Otherwise it is 1 exactly when GetKind(self)
    /// differs from kind, and 0 when they match.
    /// </summary>
    internal static uint eval_b(Shape* self, ShapeKind kind)
    {
        uint result = 0u;
        if (IsNull(self) == 0)
        {
            int num;
            if (GetKind(self) != kind)
            {
                num = 1;
            }
            else
            {
                num = 0;
            }

            result = (uint)num;
        }

        return result;
    }

    /// <summary>
    /// self is not used here either. The result comes from eval_g8() alone.
    /// </summary>
    internal static TypeHandle* zr(eval_hd* self)
    {
        return eval_g8();
    }

    internal static uint eval_a(eval_hd* self, TypeHandle* other)
    {
        uint result = 0u;
        if (IsSame((Handle*)eval_g8(), (Handle*)other) != 0 || eval_a((Transient*)self, other) != 0)
        {
            result = 1u;
        }

        return result;
    }

    internal static void eval_a(eval_hc* self)
    {
        Destroy((eval_f2*)self);
    }

    internal static eval_fd* eval_b(eval_fd* self)
    {
        eval_a((eval_ar*)self);
        return self;
    }

    internal static eval_fd* eval_b(eval_fd* self, List* other)
    {
        eval_a((eval_ar*)self, (eval_as*)other);
        return self;
    }

    internal static eval_fd* eval_a(eval_fd* self, eval_fd* other)
    {
        Assign((Handle*)self, GetTransient((Handle*)other));
        return self;
    }

    internal static eval_fd* eval_a(eval_fd* self, List* other)
    {
        Assign((Handle*)self, (Transient*)other);
        return self;
    }

    /// <summary>
    /// The pointer from GetObject is cast to List* without any type check. The other single-argument
    /// accessors that call GetObject follow the same pattern.
    /// </summary>
    internal static List* eval_a(eval_fd* self)
    {
        return (List*)GetObject((Handle*)self);
    }

    internal static eval_fe* eval_a(eval_fe* self, eval_ff* other)
    {
        eval_a((eval_ar*)self, (eval_as*)other);
        return self;
    }

    internal static ListNode* eval_b(ListNode* self)
    {
        return self->Next;
    }

    /// <summary>
    /// Collapses the pointer test to 1 or 0 so the result can be used as a flag.
    /// </summary>
    internal static uint eval_b(ListIterator* self)
    {
        int num;
        if (eval_b(self->Node) != null)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }

        return (uint)num;
    }

    internal static void zs(eval_fd* self)
    {
        Destroy((eval_ar*)self);
    }

    internal static eval_kq* eval_a(eval_kq* self)
    {
        eval_a((eval_ar*)self);
        return self;
    }

    internal static eval_kq* eval_b(eval_kq* self, eval_mr* other)
    {
        eval_a((eval_ar*)self, (eval_as*)other);
        return self;
    }

    internal static eval_kq* eval_a(eval_kq* self, eval_mr* other)
    {
        Assign((Handle*)self, (Transient*)other);
        return self;
    }

    internal static eval_mr* zt(eval_kq* self)
    {
        return (eval_mr*)GetObject((Handle*)self);
    }

    internal static void eval_b(RealArray* self)
    {
        Destroy(self);
    }

    internal static double* eval_b(RealArray* self, int index)
    {
        return eval_a(self, index);
    }

    internal static double* zu(RealArray* self, int index)
    {
        return zv(self, index);
    }

    /// <summary>
    /// Returns the address of element index in the double buffer Values after a bounds test. The
    /// lower bound is the int stored at the very start of the struct, the upper bound is Upper, and
    /// both are inclusive.
    /// </summary>
    internal static double* eval_a(RealArray* self, int index)
    {
        // With a lower bound of 1 and Upper of 4, indices 1 through 4 pass, while 0 or 5 raise
        // IndexOutOfRangeException, so control never reaches the address computation below.
        if (index < *(int*)self || index > self->Upper)
        {
            throw new System.IndexOutOfRangeException();
        }

        // The offset is index itself, not index minus the lower bound. For example, index = 3 gives
        // Values plus 3 doubles, which is 24 bytes past Values.
        return self->Values + index;
    }

    /// <summary>
    /// This has the same test and arithmetic as eval_a(RealArray*, int), so keep the two in step
    /// when either changes.
    /// </summary>
    internal static double* zv(RealArray* self, int index)
    {
        if (index < *(int*)self || index > self->Upper)
        {
            throw new System.IndexOutOfRangeException();
        }

        return self->Values + index;
    }

    /// <summary>
    /// The fh field is reinterpreted as RealArray, so its first int and its Upper and Values members
    /// supply the bounds and the buffer for the access.
    /// </summary>
    internal static void SetValue(eval_mr* self, int index, double* value)
    {
        // Passes the address of fh, not a copy, so the third argument acts on storage inside self.
        SetValue((RealArray*)(&self->fh), index, value);
    }

    internal static double* eval_a(eval_mr* self, int index)
    {
        return eval_b((RealArray*)(&self->fh), index);
    }

    internal static void eval_c(eval_mt* self)
    {
        eval_a(self);
    }

    /// <summary>
    /// Any nonzero vw, including a negative one, gives 1.
    /// </summary>
    internal static uint eval_b(eval_mu* self)
    {
        int num;
        if (self->vw != 0)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }

        return (uint)num;
    }

    internal static Shape* GetShape(IndexedShapes* self, int index)
    {
        return FindKey(self, index);
    }

    internal static eval_mv* eval_a(eval_mv* self, eval_mw* other)
    {
        eval_a((eval_ar*)self, (eval_as*)other);
        return self;
    }

    internal static eval_mx* eval_a(eval_mx* self, eval_my* other)
    {
        eval_a((eval_ar*)self, (eval_as*)other);
        return self;
    }

    internal static eval_my* eval_a(eval_mx* self)
    {
        return (eval_my*)GetObject((Handle*)self);
    }

    internal static eval_mz* eval_a(eval_la* self)
    {
        return (eval_mz*)GetObject((Handle*)self);
    }

    internal static eval_lb* eval_a(eval_lb* self, eval_m0* other)
    {
        eval_a((eval_b1*)self, (eval_lg*)other);
        return self;
    }

    internal static eval_m0* eval_a(eval_lb* self)
    {
        return (eval_m0*)GetObject((Handle*)self);
    }

    internal static eval_k9* eval_a(eval_k9* self, eval_lf* other)
    {
        eval_a((eval_b1*)self, (eval_lg*)other);
        return self;
    }

    internal static double eval_a(eval_h8* self)
    {
        return self->ib;
    }

    /// <summary>
    /// No conversion or check takes place here. The same address is simply read as a bn*.
    /// </summary>
    internal static bn* eval_a(iy* self)
    {
        return (bn*)self;
    }

    internal static eval_m1* eval_a(eval_m1* self, eval_m2* other)
    {
        eval_a((eval_cf*)self, (eval_cg*)other);
        return self;
    }

    internal static eval_fv* eval_a(eval_fv* self)
    {
        eval_a((eval_cl*)self);
        return self;
    }

    internal static eval_jw* ww(eval_jw* self)
    {
        eval_a((eval_fv*)self);
        return self;
    }

    internal static eval_jw* eval_a(eval_jw* self, eval_jw* other)
    {
        Assign((Handle*)self, GetTransient((Handle*)other));
        return self;
    }

    internal static eval_h9* eval_a(eval_h9* self, eval_ia* other)
    {
        eval_a((eval_cm*)self, (eval_im*)other);
        return self;
    }

    internal static void eval_b(PointArray* self)
    {
        Destroy(self);
    }

    internal static void eval_b(eval_m4* self)
    {
        eval_a(self);
    }

    internal static void eval_b(eval_co* self)
    {
        Destroy((eval_cn*)self);
    }

    internal static void eval_c(eval_m6* self)
    {
        eval_a(self);
    }

    internal static eval_m6* eval_b(eval_m6* self)
    {
        abm((eval_bq*)self);
        return self;
    }

    internal static eval_kt* zk(eval_kn* self)
    {
        return (eval_kt*)GetObject((Handle*)self);
    }

    /// <summary>
    /// This has the same body as eval_b(Shape*, ShapeKind), so the two overloads give identical
    /// results for identical arguments.
    /// </summary>
    internal static uint eval_a(Shape* self, ShapeKind kind)
    {
        uint result = 0u;
        if (IsNull(self) == 0)
        {
            int num;
            if (GetKind(self) != kind)
            {
                num = 1;
            }
            else
            {
                num = 0;
            }

            result = (uint)num;
        }

        return result;
    }

    /// <summary>
    /// SpecialName marks this as a special-name member, the way compilers mark operator methods.
    /// Keep the attribute if the method is moved or renamed.
    /// </summary>
    [SpecialName]
    internal static eval_nc* eval_a(eval_nc* self, eval_nc* other)
    {
        Assign((eval_co*)self, (eval_co*)other);
        return self;
    }

    internal static void eval_a(eval_nc* self)
    {
        eval_b((eval_co*)self);
    }

    internal static eval_ne* Construct(eval_ne* self, Point2d* location, Direction2d* direction)
    {
        Construct((Axis2d*)self, location, direction);
        return self;
    }

    internal static void eval_b(eval_nf* self)
    {
        eval_a(self);
    }

    [SpecialName]
    internal static eval_nh* eval_a(eval_nh* self, eval_nh* other)
    {
        eval_a((eval_nc*)self, (eval_nc*)other);
        return self;
    }

    internal static eval_ib* eval_a(eval_ib* self, eval_il* other)
    {
        eval_a((eval_h9*)self, (eval_ia*)other);
        return self;
    }

    internal static eval_il* vw(eval_ib* self)
    {
        return (eval_il*)GetObject((Handle*)self);
    }

    internal static eval_nk* eval_b(eval_nk* self)
    {
        eval_c((Handle*)self);
        return self;
    }

    [SpecialName]
    internal static eval_nk* eval_a(eval_nk* self, eval_nk* other)
    {
        Assign((Handle*)self, (Handle*)other);
        return self;
    }

    internal static eval_nl* eval_b(eval_nl* self)
    {
        eval_b((eval_nk*)self);
        return self;
    }

    [SpecialName]
    internal static eval_nl* eval_a(eval_nl* self, eval_nl* other)
    {
        eval_a((eval_nk*)self, (eval_nk*)other);
        return self;
    }

    internal static void eval_a(eval_nk* self)
    {
        Destroy((Handle*)self);
    }

    internal static eval_nm* eval_b(eval_nm* self)
    {
        eval_b((eval_nl*)self);
        return self;
    }

    [SpecialName]
    internal static eval_nm* eval_b(eval_nm* self, eval_nm* other)
    {
        eval_a((eval_nl*)self, (eval_nl*)other);
        return self;
    }

    internal static eval_nm* eval_a(eval_nm* self, eval_nm* other)
    {
        Assign((Handle*)self, GetTransient((Handle*)other));
        return self;
    }

    internal static eval_nn* eval_a(eval_nm* self)
    {
        return (eval_nn*)GetObject((Handle*)self);
    }

    internal static void eval_a(eval_nl* self)
    {
        eval_a((eval_nk*)self);
    }

    internal static eval_no* eval_b(eval_no* self)
    {
        eval_c((Handle*)self);
        return self;
    }

    internal static eval_nq* eval_b(eval_nq* self)
    {
        eval_b((eval_no*)self);
        return self;
    }

    internal static eval_nq* eval_a(eval_nq* self, eval_nq* other)
    {
        Assign((Handle*)self, GetTransient((Handle*)other));
        return self;
    }

    internal static eval_nr* eval_a(eval_nq* self)
    {
        return (eval_nr*)GetObject((Handle*)self);
    }

    internal static void eval_a(eval_no* self)
    {
        Destroy((Handle*)self);
    }

    /// <summary>
    /// Fills the caller-supplied other from the Head field of self and returns other, so the caller
    /// owns the result storage.
    /// </summary>
    internal static ListIterator* eval_a(List* self, ListIterator* other)
    {
        eval_a(other, &self->Head);
        return other;
    }

    internal static eval_fh* eval_a(eval_fh* self, eval_io* other)
    {
        eval_a((eval_fe*)self, (eval_ff*)other);
        return self;
    }

    internal static eval_ns* eval_b(eval_ns* self)
    {
        Construct((eval_fe*)self);
        return self;
    }

    internal static eval_ns* eval_a(eval_ns* self, eval_ns* other)
    {
        Assign((Handle*)self, GetTransient((Handle*)other));
        return self;
    }

    internal static eval_nt* eval_a(eval_ns* self)
    {
        return (eval_nt*)GetObject((Handle*)self);
    }

    internal static eval_nu* eval_b(eval_nu* self)
    {
        eval_a((eval_ar*)self);
        return self;
    }

    internal static eval_nu* eval_a(eval_nu* self, eval_nv* other)
    {
        eval_a((eval_ar*)self, (eval_as*)other);
        return self;
    }

    internal static void eval_a(eval_nu* self)
    {
        Destroy((eval_ar*)self);
    }

    internal static eval_nx* eval_a(eval_nw* self)
    {
        return (eval_nx*)GetObject((Handle*)self);
    }

    internal static eval_nz* eval_a(eval_ny* self)
    {
        return (eval_nz*)GetObject((Handle*)self);
    }

    internal static void aaa(eval_nm* self)
    {
        eval_a((eval_nl*)self);
    }

    /// <summary>
    /// frame goes through that reinterpreting cast before the call, and self is returned so calls can
    /// be chained.
    /// </summary>
    internal static Point* PointOnPlane(Point* self, double u, double v, iy* frame)
    {
        PointOnPlane(self, u, v, eval_a(frame));
        return self;
    }

    internal static eval_n1* eval_a(eval_n1* self, eval_n2* other)
    {
        eval_b((eval_b4*)self, (eval_ec*)other);
        return self;
    }

    internal static eval_n2* eval_a(eval_n1* self)
    {
        return (eval_n2*)GetObject((Handle*)self);
    }

    /// <summary>
    /// The first int of the struct is reinterpreted as unsigned without a range check, so -1
    /// becomes 4294967295.
    /// </summary>
    internal static uint eval_c(eval_n3* self)
    {
        return (uint)(*(int*)self);
    }

    [SpecialName]
    internal static eval_n4* eval_a(eval_n4* self, eval_n4* other)
    {
        Assign((eval_ar*)self, (eval_ar*)other);
        return self;
    }

    internal static void eval_a(eval_n4* self)
    {
        Destroy((eval_ar*)self);
    }

    [SpecialName]
    internal static eval_n7* eval_a(eval_n7* self, eval_n7* other)
    {
        eval_a((eval_n4*)self, (eval_n4*)other);
        return self;
    }

    internal static eval_n8* eval_a(eval_n7* self)
    {
        return (eval_n8*)GetObject((Handle*)self);
    }

    internal static void eval_a(eval_m3* self)
    {
        Destroy((eval_ar*)self);
    }

    internal static void eval_a(eval_n9* self)
    {
        eval_a((eval_m3*)self);
    }

    internal static void eval_a(eval_oa* self)
    {
        Destroy((eval_ar*)self);
    }

    internal static uint eval_a(eval_ob* self, eval_mf mode)
    {
        return eval_a(self->o5, mode);
    }

    internal static void aai(eval_n7* self)
    {
        eval_a((eval_n4*)self);
    }

    /// <summary>
    /// Returns the field's address, not a copy, so writes through it change self itself.
    /// </summary>
    internal static int* eval_b(eval_n8* self)
    {
        return &self->o0;
    }

    /// <summary>
    /// As with o0 above, this returns the address of o1 inside self.
    /// </summary>
    internal static int* eval_a(eval_n8* self)
    {
        return &self->o1;
    }

    internal static eval_oc* eval_a(eval_oc* self, eval_od* other)
    {
        eval_a((eval_bw*)self, (eval_bx*)other);
        return self;
    }

    internal static eval_oe* eval_a(eval_oe* self, eval_of* other)
    {
        eval_a((eval_oc*)self, (eval_od*)other);
        return self;
    }

    internal static void eval_a(eval_oc* self)
    {
        Destroy((eval_bw*)self);
    }

    internal static eval_og* eval_a(eval_og* self, eval_oh* other)
    {
        eval_a((eval_oc*)self, (eval_od*)other);
        return self;
    }

    internal static eval_oi* eval_a(eval_oi* self, eval_oj* other)
    {
        eval_a((eval_oc*)self, (eval_od*)other);
        return self;
    }

    internal static void eval_b(eval_ok* self)
    {
        eval_a(self);
    }

    internal static void eval_b(eval_ol* self)
    {
        eval_a(self);
    }

    internal static void eval_b(eval_on* self)
    {
        eval_a(self);
    }

    internal static void eval_b(eval_oo* self)
    {
        eval_a(self);
    }

    internal static void eval_b(eval_op* self)
    {
        eval_a(self);
    }

    internal static void eval_a(eval_os* self)
    {
        eval_a((eval_oq*)self);
    }

    internal static void eval_a(eval_ot* self)
    {
        eval_a((eval_oq*)self);
    }

    internal static void eval_a(eval_ou* self)
    {
        eval_a((eval_oq*)self);
    }

    internal static eval_f2* eval_a(eval_f2* self, eval_f3* other)
    {
        eval_a((eval_ar*)self, (eval_as*)other);
        return self;
    }

    internal static eval_f2* eval_a(eval_f2* self, eval_f2* other)
    {
        Assign((Handle*)self, GetTransient((Handle*)other));
        return self;
    }

    internal static eval_f3* vm(eval_f2* self)
    {
        return (eval_f3*)GetObject((Handle*)self);
    }

    internal static void eval_b(eval_ow* self)
    {
        eval_a(self);
    }

    internal static void eval_b(eval_ox* self)
    {
        eval_a(self);
    }

    internal static eval_oy* eval_a(eval_oy* self, eval_oz* other)
    {
        eval_a((eval_ar*)self, (eval_as*)other);
        return self;
    }

    internal static eval_o0* eval_a(eval_o0* self, eval_o1* other)
    {
        eval_a((eval_oy*)self, (eval_oz*)other);
        return self;
    }

    internal static eval_o1* eval_a(eval_o0* self)
    {
        return (eval_o1*)GetObject((Handle*)self);
    }

    internal static void eval_a(eval_oy* self)
    {
        Destroy((eval_ar*)self);
    }

    internal static void eval_b(eval_o3* self)
    {
        eval_a(self);
    }

    internal static void eval_b(eval_o4* self)
    {
        eval_a(self);
    }

    internal static eval_o6* eval_a(eval_o5* self)
    {
        return (eval_o6*)GetObject((Handle*)self);
    }

    internal static void eval_b(eval_o7* self)
    {
        eval_a(self);
    }

    /// <summary>
    /// Any nonzero fg gives 1, and zero gives 0.
    /// </summary>
    internal static uint eval_b(eval_o8* self)
    {
        int num;
        if (self->fg != 0)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }

        return (uint)num;
    }

    /// <summary>
    /// The size goes to Allocate unchanged, including zero. Every one-argument uint helper from eval_a
    /// through eval_ac in this class has this same body.
    /// </summary>
    internal static void* eval_ac(uint size)
    {
        return Allocate(size);
    }

    internal static void* eval_ab(uint size)
    {
        return Allocate(size);
    }

    internal static eval_o9* eval_a(eval_o9* self, eval_pa* other)
    {
        eval_a((eval_oc*)self, (eval_od*)other);
        return self;
    }

    internal static eval_pc* eval_a(eval_pb* self)
    {
        return (eval_pc*)GetObject((Handle*)self);
    }

    internal static eval_pd* eval_b(eval_pd* self)
    {
        eval_b((eval_nu*)self);
        return self;
    }

    internal static eval_pe* eval_a(eval_pd* self)
    {
        return (eval_pe*)GetObject((Handle*)self);
    }

    internal static void* eval_aa(uint size)
    {
        return Allocate(size);
    }

    internal static void* eval_z(uint size)
    {
        return Allocate(size);
    }

    internal static void* eval_y(uint size)
    {
        return Allocate(size);
    }

    internal static void* eval_x(uint size)
    {
        return Allocate(size);
    }

    internal static void* eval_w(uint size)
    {
        return Allocate(size);
    }

    internal static void* eval_v(uint size)
    {
        return Allocate(size);
    }

    internal static void* eval_u(uint size)
    {
        return Allocate(size);
    }

    internal static void* eval_t(uint size)
    {
        return Allocate(size);
    }

    internal static void* eval_s(uint size)
    {
        return Allocate(size);
    }

    internal static void* eval_r(uint size)
    {
        return Allocate(size);
    }

    internal static void* eval_q(uint size)
    {
        return Allocate(size);
    }

    internal static void* eval_p(uint size)
    {
        return Allocate(size);
    }

    internal static void* eval_o(uint size)
    {
        return Allocate(size);
    }

    internal static void* eval_n(uint size)
    {
        return Allocate(size);
    }

    internal static void* eval_m(uint size)
    {
        return Allocate(size);
    }

    internal static void* eval_l(uint size)
    {
        return Allocate(size);
    }

    internal static void* eval_k(uint size)
    {
        return Allocate(size);
    }

    internal static void* eval_j(uint size)
    {
        return Allocate(size);
    }

    internal static void* eval_i(uint size)
    {
        return Allocate(size);
    }

    internal static void* eval_h(uint size)
    {
        return Allocate(size);
    }

    internal static void* eval_g(uint size)
    {
        return Allocate(size);
    }

    internal static void* eval_f(uint size)
    {
        return Allocate(size);
    }

    internal static void* eval_e(uint size)
    {
        return Allocate(size);
    }

    internal static void* eval_d(uint size)
    {
        return Allocate(size);
    }

    internal static void* eval_c(uint size)
    {
        return Allocate(size);
    }

    internal static eval_j9* eval_a(eval_j8* self)
    {
        return (eval_j9*)GetObject((Handle*)self);
    }

    internal static void* eval_b(uint size)
    {
        return Allocate(size);
    }

    internal static eval_j7* eval_a(eval_j6* self)
    {
        return (eval_j7*)GetObject((Handle*)self);
    }

    internal static void* eval_a(uint size)
    {
        return Allocate(size);
    }

    internal static void eval_g2()
    {
        SquareRootOfTwo = Sqrt(2d);
    }

    internal static void aab(eval_nq* self)
    {
        eval_a((eval_no*)self);
    }

    internal static void aac(eval_ns* self)
    {
        Destroy((eval_fe*)self);
    }

    internal static void eval_b(eval_a4* self)
    {
        Destroy((eval_a3*)self);
    }

    internal static void eval_b(InteractiveContextHandle* self)
    {
        Destroy((eval_ar*)self);
    }

    internal static void eval_b(eval_a1* self)
    {
        Destroy((eval_az*)self);
    }

    internal static void zx(eval_mx* self)
    {
        Destroy((eval_ar*)self);
    }

    internal static void eval_a(eval_ph* self)
    {
        eval_a((eval_pg*)self);
    }

    internal static void eval_a(eval_mv* self)
    {
        Destroy((eval_ar*)self);
    }

    internal static void eval_a(eval_aw* self)
    {
        Destroy((eval_au*)self);
    }

    internal static void aaf(eval_ny* self)
    {
        aaa((eval_nm*)self);
    }

    internal static void eval_a(eval_fx* self)
    {
        Destroy((eval_fe*)self);
    }

    internal static void zy(eval_la* self)
    {
        eval_a((eval_b2*)self);
    }

    internal static void eval_a(eval_ni* self)
    {
        Destroy((eval_ar*)self);
    }

    /// <summary>
    /// Every view command from here on is guarded. It acts only when IsNull on the relevant field
    /// returns 0, and otherwise returns without doing anything.
    /// </summary>
    internal static void Redraw(Viewer* viewer)
    {
        if (IsNull((Handle*)&viewer->View) == 0)
        {
            Redraw(GetView(&viewer->View));
        }
    }

    internal static void Resize(Viewer* viewer)
    {
        if (IsNull((Handle*)&viewer->View) == 0)
        {
            MustBeResized(GetView(&viewer->View));
        }
    }

    internal static void Update(Viewer* viewer)
    {
        if (IsNull((Handle*)&viewer->View) == 0)
        {
            Update(GetView(&viewer->View));
        }
    }

    internal static void eval_w(Viewer* viewer)
    {
        if (IsNull((Handle*)&viewer->View) == 0)
        {
            Update(GetView(&viewer->View));
        }
    }

    /// <summary>
    /// The four ints pass through unchanged, with no range check at this level.
    /// </summary>
    internal static void Zoom(Viewer* viewer, int x1, int y1, int x2, int y2)
    {
        if (IsNull((Handle*)&viewer->View) == 0)
        {
            Zoom(GetView(&viewer->View), x1, y1, x2, y2);
        }
    }

    internal static void WindowFit(Viewer* viewer, int xMin, int yMin, int xMax, int yMax)
    {
        if (IsNull((Handle*)&viewer->View) == 0)
        {
            WindowFit(GetView(&viewer->View), xMin, yMin, xMax, yMax);
        }
    }

    /// <summary>
    /// The fourth argument is fixed at 1.0 here, while StartRotation below fixes it at
    /// 0.0.
    /// </summary>
    internal static void Pan(Viewer* viewer, int dx, int dy)
    {
        if (IsNull((Handle*)&viewer->View) == 0)
        {
            Pan(GetView(&viewer->View), dx, dy, 1.0);
        }
    }

    internal static void Rotate(Viewer* viewer, int x, int y)
    {
        if (IsNull((Handle*)&viewer->View) == 0)
        {
            Rotate(GetView(&viewer->View), x, y);
        }
    }

    internal static void StartRotation(Viewer* viewer, int x, int y)
    {
        if (IsNull((Handle*)&viewer->View) == 0)
        {
            StartRotation(GetView(&viewer->View), x, y, 0.0);
        }
    }

    /// <summary>
    /// Only Context is tested here. The address of View is passed along without a View test of its
    /// own, unlike MoveTo and the rectangle ShiftSelect below, which test both.
    /// </summary>
    internal static void Select(Viewer* viewer, int xMin, int yMin, int xMax, int yMax)
    {
        if (IsNull((Handle*)&viewer->Context) == 0)
        {
            Select(GetContext(&viewer->Context), xMin, yMin, xMax, yMax, &viewer->View, 1u);
        }
    }

    internal static void Select(Viewer* viewer)
    {
        if (IsNull((Handle*)&viewer->Context) == 0)
        {
            // The flag 1 is fixed here, while ShiftSelect passes the same flag to a different overload.
            Select(GetContext(&viewer->Context), 1u);
        }
    }

    /// <summary>
    /// This runs only when both Context and View pass the IsNull check. Context is tested first, and
    /// the &amp;&amp; skips the View test when Context fails.
    /// </summary>
    internal static void MoveTo(Viewer* viewer, int x, int y)
    {
        if (IsNull((Handle*)&viewer->Context) == 0 && IsNull((Handle*)&viewer->View) == 0)
        {
            // The View address is handed over only after its own test has succeeded.
            MoveTo(GetContext(&viewer->Context), x, y, &viewer->View);
        }
    }

    internal static void ShiftSelect(Viewer* viewer, int xMin, int yMin, int xMax, int yMax)
    {
        if (IsNull((Handle*)&viewer->Context) == 0 && IsNull((Handle*)&viewer->View) == 0)
        {
            ShiftSelect(GetContext(&viewer->Context), xMin, yMin, xMax, yMax, &viewer->View, 1u);
        }
    }

    internal static void ShiftSelect(Viewer* viewer)
    {
        if (IsNull((Handle*)&viewer->Context) == 0)
        {
            ShiftSelect(GetContext(&viewer->Context), 1u);
        }
    }

    internal static void UpdateCurrentViewer(Viewer* viewer)
    {
        if (IsNull((Handle*)&viewer->Context) == 0)
        {
            UpdateCurrentViewer(GetContext(&viewer->Context));
        }
    }

    internal static void RightView(Viewer* viewer)
    {
        if (IsNull((Handle*)&viewer->View) == 0)
        {
            SetProjection(GetView(&viewer->View), ViewOrientation.Xpos);
        }
    }

    internal static void TopView(Viewer* viewer)
    {
        if (IsNull((Handle*)&viewer->View) == 0)
        {
            SetProjection(GetView(&viewer->View), ViewOrientation.Zpos);
        }
    }

    internal static void BackView(Viewer* viewer)
    {
        if (IsNull((Handle*)&viewer->View) == 0)
        {
            SetProjection(GetView(&viewer->View), ViewOrientation.Ypos);
        }
    }

    internal static void LeftView(Viewer* viewer)
    {
        if (IsNull((Handle*)&viewer->View) == 0)
        {
            SetProjection(GetView(&viewer->View), ViewOrientation.Xneg);
        }
    }

    internal static void FrontView(Viewer* viewer)
    {
        if (IsNull((Handle*)&viewer->View) == 0)
        {
            SetProjection(GetView(&viewer->View), ViewOrientation.Yneg);
        }
    }

    internal static void BottomView(Viewer* viewer)
    {
        if (IsNull((Handle*)&viewer->View) == 0)
        {
            SetProjection(GetView(&viewer->View), ViewOrientation.Zneg);
        }
    }

    internal static void AxoView(Viewer* viewer)
    {
        if (IsNull((Handle*)&viewer->View) == 0)
        {
            SetProjection(GetView(&viewer->View), ViewOrientation.XposYnegZpos);
        }
    }

    /// <summary>
    /// Both calls always run together and in this order under a single View test. The first passes
    /// 0.01 with flags 0 and 1, and the second passes 1.0.
    /// </summary>
    internal static void FitAll(Viewer* viewer)
    {
        if (IsNull((Handle*)&viewer->View) == 0)
        {
            FitAll(GetView(&viewer->View), 0.01, 0u, 1u);
            FitDepth(GetView(&viewer->View), 1.0);
        }
    }

    /// <summary>
    /// Returns -1 when the View test fails, so callers can tell the no-context case apart from a
    /// computed value.
    /// </summary>
    internal static float GetScale(Viewer* viewer)
    {
        float result2;
        if (IsNull((Handle*)&viewer->View) != 0)
        {
            result2 = -1f;
        }
        else
        {
            // The double from GetScale is narrowed to float, which keeps about 7 significant digits.
            // For example, 123456789.0 comes back as 123456792.
            result2 = (float)GetScale(GetView(&viewer->View));
        }

        return result2;
    }
}

using System.Runtime.CompilerServices;
using System.Security.Permissions;

internal unsafe partial class Module1
{
    /// <summary>
    /// A_0 is not used. The result comes from eval_hf() alone, so every argument yields the same
    /// pointer.
    /// </summary>
    internal static TypeHandle* zp(eval_hf* A_0)
    {
        return eval_hf();
    }

    /// <summary>
    /// Returns 1 if either test is nonzero. The || stops after the first test when it is nonzero,
    /// so A_0 is then never passed to eval_a.
    /// </summary>
    internal static uint eval_a(eval_hf* A_0, TypeHandle* A_1)
    {
        uint result = 0u;
        if (IsSame((Handle*)eval_hf(), (Handle*)A_1) != 0 || eval_a((Transient*)A_0, A_1) != 0)
        {
            result = 1u;
        }

        return result;
    }

    internal static void eval_a(eval_he* A_0)
    {
        Destroy((eval_f2*)A_0);
    }

    internal static eval_hc* eval_a(eval_hc* A_0, eval_hc* A_1)
    {
        // C# evaluates the arguments left to right, so the cast of A_0 happens before eval_a runs
        // on A_1. A_0 is returned so calls can be chained.
        Assign((Handle*)A_0, GetTransient((Handle*)A_1));
        return A_0;
    }

    /// <summary>
    /// The result is 0 whenever IsNull(A_0) is nonzero. Otherwise it is 1 exactly when GetKind(A_0)
    /// differs from A_1, and 0 when they match.
    /// </summary>
    internal static uint eval_b(Shape* A_0, ShapeKind A_1)
    {
        uint result = 0u;
        if (IsNull(A_0) == 0)
        {
            int num;
            if (GetKind(A_0) != A_1)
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
    /// A_0 is not used here either. The result comes from eval_g8() alone.
    /// </summary>
    internal static TypeHandle* zr(eval_hd* A_0)
    {
        return eval_g8();
    }

    internal static uint eval_a(eval_hd* A_0, TypeHandle* A_1)
    {
        uint result = 0u;
        if (IsSame((Handle*)eval_g8(), (Handle*)A_1) != 0 || eval_a((Transient*)A_0, A_1) != 0)
        {
            result = 1u;
        }

        return result;
    }

    internal static void eval_a(eval_hc* A_0)
    {
        Destroy((eval_f2*)A_0);
    }

    internal static eval_fd* eval_b(eval_fd* A_0)
    {
        eval_a((eval_ar*)A_0);
        return A_0;
    }

    internal static eval_fd* eval_b(eval_fd* A_0, eval_mq* A_1)
    {
        eval_a((eval_ar*)A_0, (eval_as*)A_1);
        return A_0;
    }

    internal static eval_fd* eval_a(eval_fd* A_0, eval_fd* A_1)
    {
        Assign((Handle*)A_0, GetTransient((Handle*)A_1));
        return A_0;
    }

    internal static eval_fd* eval_a(eval_fd* A_0, eval_mq* A_1)
    {
        Assign((Handle*)A_0, (Transient*)A_1);
        return A_0;
    }

    /// <summary>
    /// The pointer from GetObject is cast to eval_mq* without any type check. The other single-argument
    /// accessors that call GetObject follow the same pattern.
    /// </summary>
    internal static eval_mq* eval_a(eval_fd* A_0)
    {
        return (eval_mq*)GetObject((Handle*)A_0);
    }

    internal static eval_fe* eval_a(eval_fe* A_0, eval_ff* A_1)
    {
        eval_a((eval_ar*)A_0, (eval_as*)A_1);
        return A_0;
    }

    internal static eval_fg* eval_b(eval_fg* A_0)
    {
        return A_0->fg;
    }

    /// <summary>
    /// Collapses the pointer test to 1 or 0 so the result can be used as a flag.
    /// </summary>
    internal static uint eval_b(eval_e8* A_0)
    {
        int num;
        if (eval_b(A_0->e8) != null)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }

        return (uint)num;
    }

    internal static void zs(eval_fd* A_0)
    {
        Destroy((eval_ar*)A_0);
    }

    internal static eval_kq* eval_a(eval_kq* A_0)
    {
        eval_a((eval_ar*)A_0);
        return A_0;
    }

    internal static eval_kq* eval_b(eval_kq* A_0, eval_mr* A_1)
    {
        eval_a((eval_ar*)A_0, (eval_as*)A_1);
        return A_0;
    }

    internal static eval_kq* eval_a(eval_kq* A_0, eval_mr* A_1)
    {
        Assign((Handle*)A_0, (Transient*)A_1);
        return A_0;
    }

    internal static eval_mr* zt(eval_kq* A_0)
    {
        return (eval_mr*)GetObject((Handle*)A_0);
    }

    internal static void eval_b(RealArray* A_0)
    {
        Destroy(A_0);
    }

    internal static double* eval_b(RealArray* A_0, int A_1)
    {
        return eval_a(A_0, A_1);
    }

    internal static double* zu(RealArray* A_0, int A_1)
    {
        return zv(A_0, A_1);
    }

    /// <summary>
    /// Returns the address of element A_1 in the double buffer Values after a bounds test. The
    /// lower bound is the int stored at the very start of the struct, the upper bound is Upper, and
    /// both are inclusive.
    /// </summary>
    internal static double* eval_a(RealArray* A_0, int A_1)
    {
        // With a lower bound of 1 and Upper of 4, indices 1 through 4 pass, while 0 or 5 raise
        // IndexOutOfRangeException, so control never reaches the address computation below.
        if (A_1 < *(int*)A_0 || A_1 > A_0->Upper)
        {
            throw new System.IndexOutOfRangeException();
        }

        // The offset is A_1 itself, not A_1 minus the lower bound. For example, A_1 = 3 gives Values
        // plus 3 doubles, which is 24 bytes past Values.
        return A_0->Values + A_1;
    }

    /// <summary>
    /// This has the same test and arithmetic as eval_a(RealArray*, int), so keep the two in step
    /// when either changes.
    /// </summary>
    internal static double* zv(RealArray* A_0, int A_1)
    {
        if (A_1 < *(int*)A_0 || A_1 > A_0->Upper)
        {
            throw new System.IndexOutOfRangeException();
        }

        return A_0->Values + A_1;
    }

    /// <summary>
    /// The fh field is reinterpreted as RealArray, so its first int and its Upper and Values members
    /// supply the bounds and the buffer for the access.
    /// </summary>
    internal static void SetValue(eval_mr* A_0, int A_1, double* A_2)
    {
        // Passes the address of fh, not a copy, so the third argument acts on storage inside A_0.
        SetValue((RealArray*)(&A_0->fh), A_1, A_2);
    }

    internal static double* eval_a(eval_mr* A_0, int A_1)
    {
        return eval_b((RealArray*)(&A_0->fh), A_1);
    }

    internal static void eval_c(eval_mt* A_0)
    {
        eval_a(A_0);
    }

    /// <summary>
    /// Any nonzero vw, including a negative one, gives 1.
    /// </summary>
    internal static uint eval_b(eval_mu* A_0)
    {
        int num;
        if (A_0->vw != 0)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }

        return (uint)num;
    }

    internal static Shape* GetShape(IndexedShapes* A_0, int A_1)
    {
        return FindKey(A_0, A_1);
    }

    internal static eval_mv* eval_a(eval_mv* A_0, eval_mw* A_1)
    {
        eval_a((eval_ar*)A_0, (eval_as*)A_1);
        return A_0;
    }

    internal static eval_mx* eval_a(eval_mx* A_0, eval_my* A_1)
    {
        eval_a((eval_ar*)A_0, (eval_as*)A_1);
        return A_0;
    }

    internal static eval_my* eval_a(eval_mx* A_0)
    {
        return (eval_my*)GetObject((Handle*)A_0);
    }

    internal static eval_mz* eval_a(eval_la* A_0)
    {
        return (eval_mz*)GetObject((Handle*)A_0);
    }

    internal static eval_lb* eval_a(eval_lb* A_0, eval_m0* A_1)
    {
        eval_a((eval_b1*)A_0, (eval_lg*)A_1);
        return A_0;
    }

    internal static eval_m0* eval_a(eval_lb* A_0)
    {
        return (eval_m0*)GetObject((Handle*)A_0);
    }

    internal static eval_k9* eval_a(eval_k9* A_0, eval_lf* A_1)
    {
        eval_a((eval_b1*)A_0, (eval_lg*)A_1);
        return A_0;
    }

    internal static double eval_a(eval_h8* A_0)
    {
        return A_0->ib;
    }

    /// <summary>
    /// No conversion or check takes place here. The same address is simply read as a bn*.
    /// </summary>
    internal static bn* eval_a(iy* A_0)
    {
        return (bn*)A_0;
    }

    internal static eval_m1* eval_a(eval_m1* A_0, eval_m2* A_1)
    {
        eval_a((eval_cf*)A_0, (eval_cg*)A_1);
        return A_0;
    }

    internal static eval_fv* eval_a(eval_fv* A_0)
    {
        eval_a((eval_cl*)A_0);
        return A_0;
    }

    internal static eval_jw* ww(eval_jw* A_0)
    {
        eval_a((eval_fv*)A_0);
        return A_0;
    }

    internal static eval_jw* eval_a(eval_jw* A_0, eval_jw* A_1)
    {
        Assign((Handle*)A_0, GetTransient((Handle*)A_1));
        return A_0;
    }

    internal static eval_h9* eval_a(eval_h9* A_0, eval_ia* A_1)
    {
        eval_a((eval_cm*)A_0, (eval_im*)A_1);
        return A_0;
    }

    internal static void eval_b(PointArray* A_0)
    {
        Destroy(A_0);
    }

    internal static void eval_b(eval_m4* A_0)
    {
        eval_a(A_0);
    }

    internal static void eval_b(eval_co* A_0)
    {
        Destroy((eval_cn*)A_0);
    }

    internal static void eval_c(eval_m6* A_0)
    {
        eval_a(A_0);
    }

    internal static eval_m6* eval_b(eval_m6* A_0)
    {
        abm((eval_bq*)A_0);
        return A_0;
    }

    internal static eval_kt* zk(eval_kn* A_0)
    {
        return (eval_kt*)GetObject((Handle*)A_0);
    }

    /// <summary>
    /// This has the same body as eval_b(Shape*, ShapeKind), so the two overloads give identical
    /// results for identical arguments.
    /// </summary>
    internal static uint eval_a(Shape* A_0, ShapeKind A_1)
    {
        uint result = 0u;
        if (IsNull(A_0) == 0)
        {
            int num;
            if (GetKind(A_0) != A_1)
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
    internal static eval_nc* eval_a(eval_nc* A_0, eval_nc* A_1)
    {
        Assign((eval_co*)A_0, (eval_co*)A_1);
        return A_0;
    }

    internal static void eval_a(eval_nc* A_0)
    {
        eval_b((eval_co*)A_0);
    }

    internal static eval_ne* Construct(eval_ne* A_0, Point2d* A_1, Direction2d* A_2)
    {
        Construct((Axis2d*)A_0, A_1, A_2);
        return A_0;
    }

    internal static void eval_b(eval_nf* A_0)
    {
        eval_a(A_0);
    }

    [SpecialName]
    internal static eval_nh* eval_a(eval_nh* A_0, eval_nh* A_1)
    {
        eval_a((eval_nc*)A_0, (eval_nc*)A_1);
        return A_0;
    }

    internal static eval_ib* eval_a(eval_ib* A_0, eval_il* A_1)
    {
        eval_a((eval_h9*)A_0, (eval_ia*)A_1);
        return A_0;
    }

    internal static eval_il* vw(eval_ib* A_0)
    {
        return (eval_il*)GetObject((Handle*)A_0);
    }

    internal static eval_nk* eval_b(eval_nk* A_0)
    {
        eval_c((Handle*)A_0);
        return A_0;
    }

    [SpecialName]
    internal static eval_nk* eval_a(eval_nk* A_0, eval_nk* A_1)
    {
        Assign((Handle*)A_0, (Handle*)A_1);
        return A_0;
    }

    internal static eval_nl* eval_b(eval_nl* A_0)
    {
        eval_b((eval_nk*)A_0);
        return A_0;
    }

    [SpecialName]
    internal static eval_nl* eval_a(eval_nl* A_0, eval_nl* A_1)
    {
        eval_a((eval_nk*)A_0, (eval_nk*)A_1);
        return A_0;
    }

    internal static void eval_a(eval_nk* A_0)
    {
        Destroy((Handle*)A_0);
    }

    internal static eval_nm* eval_b(eval_nm* A_0)
    {
        eval_b((eval_nl*)A_0);
        return A_0;
    }

    [SpecialName]
    internal static eval_nm* eval_b(eval_nm* A_0, eval_nm* A_1)
    {
        eval_a((eval_nl*)A_0, (eval_nl*)A_1);
        return A_0;
    }

    internal static eval_nm* eval_a(eval_nm* A_0, eval_nm* A_1)
    {
        Assign((Handle*)A_0, GetTransient((Handle*)A_1));
        return A_0;
    }

    internal static eval_nn* eval_a(eval_nm* A_0)
    {
        return (eval_nn*)GetObject((Handle*)A_0);
    }

    internal static void eval_a(eval_nl* A_0)
    {
        eval_a((eval_nk*)A_0);
    }

    internal static eval_no* eval_b(eval_no* A_0)
    {
        eval_c((Handle*)A_0);
        return A_0;
    }

    internal static eval_nq* eval_b(eval_nq* A_0)
    {
        eval_b((eval_no*)A_0);
        return A_0;
    }

    internal static eval_nq* eval_a(eval_nq* A_0, eval_nq* A_1)
    {
        Assign((Handle*)A_0, GetTransient((Handle*)A_1));
        return A_0;
    }

    internal static eval_nr* eval_a(eval_nq* A_0)
    {
        return (eval_nr*)GetObject((Handle*)A_0);
    }

    internal static void eval_a(eval_no* A_0)
    {
        Destroy((Handle*)A_0);
    }

    /// <summary>
    /// Fills the caller-supplied A_1 from the fg field of A_0 and returns A_1, so the caller owns
    /// the result storage.
    /// </summary>
    internal static eval_e8* eval_a(eval_mq* A_0, eval_e8* A_1)
    {
        eval_a(A_1, &A_0->fg);
        return A_1;
    }

    internal static eval_fh* eval_a(eval_fh* A_0, eval_io* A_1)
    {
        eval_a((eval_fe*)A_0, (eval_ff*)A_1);
        return A_0;
    }

    internal static eval_ns* eval_b(eval_ns* A_0)
    {
        Construct((eval_fe*)A_0);
        return A_0;
    }

    internal static eval_ns* eval_a(eval_ns* A_0, eval_ns* A_1)
    {
        Assign((Handle*)A_0, GetTransient((Handle*)A_1));
        return A_0;
    }

    internal static eval_nt* eval_a(eval_ns* A_0)
    {
        return (eval_nt*)GetObject((Handle*)A_0);
    }

    internal static eval_nu* eval_b(eval_nu* A_0)
    {
        eval_a((eval_ar*)A_0);
        return A_0;
    }

    internal static eval_nu* eval_a(eval_nu* A_0, eval_nv* A_1)
    {
        eval_a((eval_ar*)A_0, (eval_as*)A_1);
        return A_0;
    }

    internal static void eval_a(eval_nu* A_0)
    {
        Destroy((eval_ar*)A_0);
    }

    internal static eval_nx* eval_a(eval_nw* A_0)
    {
        return (eval_nx*)GetObject((Handle*)A_0);
    }

    internal static eval_nz* eval_a(eval_ny* A_0)
    {
        return (eval_nz*)GetObject((Handle*)A_0);
    }

    internal static void aaa(eval_nm* A_0)
    {
        eval_a((eval_nl*)A_0);
    }

    /// <summary>
    /// A_3 goes through that reinterpreting cast before the call, and A_0 is returned so calls can
    /// be chained.
    /// </summary>
    internal static Point* PointOnPlane(Point* A_0, double A_1, double A_2, iy* A_3)
    {
        PointOnPlane(A_0, A_1, A_2, eval_a(A_3));
        return A_0;
    }

    internal static eval_n1* eval_a(eval_n1* A_0, eval_n2* A_1)
    {
        eval_b((eval_b4*)A_0, (eval_ec*)A_1);
        return A_0;
    }

    internal static eval_n2* eval_a(eval_n1* A_0)
    {
        return (eval_n2*)GetObject((Handle*)A_0);
    }

    /// <summary>
    /// The first int of the struct is reinterpreted as unsigned without a range check, so -1
    /// becomes 4294967295.
    /// </summary>
    internal static uint eval_c(eval_n3* A_0)
    {
        return (uint)(*(int*)A_0);
    }

    [SpecialName]
    internal static eval_n4* eval_a(eval_n4* A_0, eval_n4* A_1)
    {
        Assign((eval_ar*)A_0, (eval_ar*)A_1);
        return A_0;
    }

    internal static void eval_a(eval_n4* A_0)
    {
        Destroy((eval_ar*)A_0);
    }

    [SpecialName]
    internal static eval_n7* eval_a(eval_n7* A_0, eval_n7* A_1)
    {
        eval_a((eval_n4*)A_0, (eval_n4*)A_1);
        return A_0;
    }

    internal static eval_n8* eval_a(eval_n7* A_0)
    {
        return (eval_n8*)GetObject((Handle*)A_0);
    }

    internal static void eval_a(eval_m3* A_0)
    {
        Destroy((eval_ar*)A_0);
    }

    internal static void eval_a(eval_n9* A_0)
    {
        eval_a((eval_m3*)A_0);
    }

    internal static void eval_a(eval_oa* A_0)
    {
        Destroy((eval_ar*)A_0);
    }

    internal static uint eval_a(eval_ob* A_0, eval_mf A_1)
    {
        return eval_a(A_0->o5, A_1);
    }

    internal static void aai(eval_n7* A_0)
    {
        eval_a((eval_n4*)A_0);
    }

    /// <summary>
    /// Returns the field's address, not a copy, so writes through it change A_0 itself.
    /// </summary>
    internal static int* eval_b(eval_n8* A_0)
    {
        return &A_0->o0;
    }

    /// <summary>
    /// As with o0 above, this returns the address of o1 inside A_0.
    /// </summary>
    internal static int* eval_a(eval_n8* A_0)
    {
        return &A_0->o1;
    }

    internal static eval_oc* eval_a(eval_oc* A_0, eval_od* A_1)
    {
        eval_a((eval_bw*)A_0, (eval_bx*)A_1);
        return A_0;
    }

    internal static eval_oe* eval_a(eval_oe* A_0, eval_of* A_1)
    {
        eval_a((eval_oc*)A_0, (eval_od*)A_1);
        return A_0;
    }

    internal static void eval_a(eval_oc* A_0)
    {
        Destroy((eval_bw*)A_0);
    }

    internal static eval_og* eval_a(eval_og* A_0, eval_oh* A_1)
    {
        eval_a((eval_oc*)A_0, (eval_od*)A_1);
        return A_0;
    }

    internal static eval_oi* eval_a(eval_oi* A_0, eval_oj* A_1)
    {
        eval_a((eval_oc*)A_0, (eval_od*)A_1);
        return A_0;
    }

    internal static void eval_b(eval_ok* A_0)
    {
        eval_a(A_0);
    }

    internal static void eval_b(eval_ol* A_0)
    {
        eval_a(A_0);
    }

    internal static void eval_b(eval_on* A_0)
    {
        eval_a(A_0);
    }

    internal static void eval_b(eval_oo* A_0)
    {
        eval_a(A_0);
    }

    internal static void eval_b(eval_op* A_0)
    {
        eval_a(A_0);
    }

    internal static void eval_a(eval_os* A_0)
    {
        eval_a((eval_oq*)A_0);
    }

    internal static void eval_a(eval_ot* A_0)
    {
        eval_a((eval_oq*)A_0);
    }

    internal static void eval_a(eval_ou* A_0)
    {
        eval_a((eval_oq*)A_0);
    }

    internal static eval_f2* eval_a(eval_f2* A_0, eval_f3* A_1)
    {
        eval_a((eval_ar*)A_0, (eval_as*)A_1);
        return A_0;
    }

    internal static eval_f2* eval_a(eval_f2* A_0, eval_f2* A_1)
    {
        Assign((Handle*)A_0, GetTransient((Handle*)A_1));
        return A_0;
    }

    internal static eval_f3* vm(eval_f2* A_0)
    {
        return (eval_f3*)GetObject((Handle*)A_0);
    }

    internal static void eval_b(eval_ow* A_0)
    {
        eval_a(A_0);
    }

    internal static void eval_b(eval_ox* A_0)
    {
        eval_a(A_0);
    }

    internal static eval_oy* eval_a(eval_oy* A_0, eval_oz* A_1)
    {
        eval_a((eval_ar*)A_0, (eval_as*)A_1);
        return A_0;
    }

    internal static eval_o0* eval_a(eval_o0* A_0, eval_o1* A_1)
    {
        eval_a((eval_oy*)A_0, (eval_oz*)A_1);
        return A_0;
    }

    internal static eval_o1* eval_a(eval_o0* A_0)
    {
        return (eval_o1*)GetObject((Handle*)A_0);
    }

    internal static void eval_a(eval_oy* A_0)
    {
        Destroy((eval_ar*)A_0);
    }

    internal static void eval_b(eval_o3* A_0)
    {
        eval_a(A_0);
    }

    internal static void eval_b(eval_o4* A_0)
    {
        eval_a(A_0);
    }

    internal static eval_o6* eval_a(eval_o5* A_0)
    {
        return (eval_o6*)GetObject((Handle*)A_0);
    }

    internal static void eval_b(eval_o7* A_0)
    {
        eval_a(A_0);
    }

    /// <summary>
    /// Any nonzero fg gives 1, and zero gives 0.
    /// </summary>
    internal static uint eval_b(eval_o8* A_0)
    {
        int num;
        if (A_0->fg != 0)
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
    internal static void* eval_ac(uint A_0)
    {
        return Allocate(A_0);
    }

    internal static void* eval_ab(uint A_0)
    {
        return Allocate(A_0);
    }

    internal static eval_o9* eval_a(eval_o9* A_0, eval_pa* A_1)
    {
        eval_a((eval_oc*)A_0, (eval_od*)A_1);
        return A_0;
    }

    internal static eval_pc* eval_a(eval_pb* A_0)
    {
        return (eval_pc*)GetObject((Handle*)A_0);
    }

    internal static eval_pd* eval_b(eval_pd* A_0)
    {
        eval_b((eval_nu*)A_0);
        return A_0;
    }

    internal static eval_pe* eval_a(eval_pd* A_0)
    {
        return (eval_pe*)GetObject((Handle*)A_0);
    }

    internal static void* eval_aa(uint A_0)
    {
        return Allocate(A_0);
    }

    internal static void* eval_z(uint A_0)
    {
        return Allocate(A_0);
    }

    internal static void* eval_y(uint A_0)
    {
        return Allocate(A_0);
    }

    internal static void* eval_x(uint A_0)
    {
        return Allocate(A_0);
    }

    internal static void* eval_w(uint A_0)
    {
        return Allocate(A_0);
    }

    internal static void* eval_v(uint A_0)
    {
        return Allocate(A_0);
    }

    internal static void* eval_u(uint A_0)
    {
        return Allocate(A_0);
    }

    internal static void* eval_t(uint A_0)
    {
        return Allocate(A_0);
    }

    internal static void* eval_s(uint A_0)
    {
        return Allocate(A_0);
    }

    internal static void* eval_r(uint A_0)
    {
        return Allocate(A_0);
    }

    internal static void* eval_q(uint A_0)
    {
        return Allocate(A_0);
    }

    internal static void* eval_p(uint A_0)
    {
        return Allocate(A_0);
    }

    internal static void* eval_o(uint A_0)
    {
        return Allocate(A_0);
    }

    internal static void* eval_n(uint A_0)
    {
        return Allocate(A_0);
    }

    internal static void* eval_m(uint A_0)
    {
        return Allocate(A_0);
    }

    internal static void* eval_l(uint A_0)
    {
        return Allocate(A_0);
    }

    internal static void* eval_k(uint A_0)
    {
        return Allocate(A_0);
    }

    internal static void* eval_j(uint A_0)
    {
        return Allocate(A_0);
    }

    internal static void* eval_i(uint A_0)
    {
        return Allocate(A_0);
    }

    internal static void* eval_h(uint A_0)
    {
        return Allocate(A_0);
    }

    internal static void* eval_g(uint A_0)
    {
        return Allocate(A_0);
    }

    internal static void* eval_f(uint A_0)
    {
        return Allocate(A_0);
    }

    internal static void* eval_e(uint A_0)
    {
        return Allocate(A_0);
    }

    internal static void* eval_d(uint A_0)
    {
        return Allocate(A_0);
    }

    internal static void* eval_c(uint A_0)
    {
        return Allocate(A_0);
    }

    internal static eval_j9* eval_a(eval_j8* A_0)
    {
        return (eval_j9*)GetObject((Handle*)A_0);
    }

    internal static void* eval_b(uint A_0)
    {
        return Allocate(A_0);
    }

    internal static eval_j7* eval_a(eval_j6* A_0)
    {
        return (eval_j7*)GetObject((Handle*)A_0);
    }

    internal static void* eval_a(uint A_0)
    {
        return Allocate(A_0);
    }

    internal static void eval_g2()
    {
        awo = Sqrt(2d);
    }

    internal static void aab(eval_nq* A_0)
    {
        eval_a((eval_no*)A_0);
    }

    internal static void aac(eval_ns* A_0)
    {
        Destroy((eval_fe*)A_0);
    }

    internal static void eval_b(eval_a4* A_0)
    {
        Destroy((eval_a3*)A_0);
    }

    internal static void eval_b(InteractiveContextHandle* A_0)
    {
        Destroy((eval_ar*)A_0);
    }

    internal static void eval_b(eval_a1* A_0)
    {
        Destroy((eval_az*)A_0);
    }

    internal static void zx(eval_mx* A_0)
    {
        Destroy((eval_ar*)A_0);
    }

    internal static void eval_a(eval_ph* A_0)
    {
        eval_a((eval_pg*)A_0);
    }

    internal static void eval_a(eval_mv* A_0)
    {
        Destroy((eval_ar*)A_0);
    }

    internal static void eval_a(eval_aw* A_0)
    {
        Destroy((eval_au*)A_0);
    }

    internal static void aaf(eval_ny* A_0)
    {
        aaa((eval_nm*)A_0);
    }

    internal static void eval_a(eval_fx* A_0)
    {
        Destroy((eval_fe*)A_0);
    }

    internal static void zy(eval_la* A_0)
    {
        eval_a((eval_b2*)A_0);
    }

    internal static void eval_a(eval_ni* A_0)
    {
        Destroy((eval_ar*)A_0);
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
            // The double from acv is narrowed to float, which keeps about 7 significant digits.
            // For example, 123456789.0 comes back as 123456792.
            result2 = (float)GetScale(GetView(&viewer->View));
        }

        return result2;
    }
}

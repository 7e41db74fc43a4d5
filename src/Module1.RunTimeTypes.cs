internal partial class Module1
{
	/// <summary>
	/// Returns 0 whenever IsNull reports nonzero, whatever kind is. Otherwise it returns 1 when
	/// GetKind(obj) differs from kind and 0 when they match. So 1 means IsNull gave 0 and the kind is
	/// not the expected one.
	/// </summary>
	internal static unsafe uint eval_t(Shape* obj, ShapeKind kind)
	{
		// The two-branch form gives a three-way outcome: an object IsNull reports as null yields
		// 0, a matching kind yields 0, and only a non-null object of another kind yields 1.
		uint result;
		if (Module1.IsNull(obj) != 0U)
		{
			result = 0U;
		}
		else
		{
			int num;
			// GetKind is reached only after IsNull has returned 0, so the kind is never read from
			// an object IsNull flags. For example, with IsNull giving 0 and GetKind returning the
			// kind that was passed, num is 0 and the method returns 0.
			if (Module1.GetKind(obj) != kind)
			{
				num  = 1;
			}
			else
			{
				num = 0;
			}
			// num only ever holds 0 or 1, so widening it to uint keeps the result to exactly 0 or
			// 1 and callers may compare against 1 as well as test for nonzero.
			result = (uint)num;
		}
		return result;
	}

	internal static unsafe void eval_a(eval_b3* obj)
	{
		// Teardown forwards obj unchanged to Destroy through the eval_ar view. No null check or
		// other work happens here, so whatever Destroy requires of its argument applies to obj as
		// well.
		Module1.Destroy((eval_ar*)obj);
	}

	internal static unsafe TypeHandle* xr(eval_hp* obj)
	{
		// obj is never read. The descriptor comes only from eval_lw(), so every eval_hp yields the
		// same pointer, which is also the one eval_a(eval_hp*, TypeHandle*) compares type against.
		return Module1.eval_lw();
	}

	internal static unsafe uint eval_a(eval_hp* obj, TypeHandle* type)
	{
		uint result;
		// Returns 0 only when both calls give 0. The eval_a call on obj runs only when IsSame gives 0
		// for the eval_lw() descriptor against type. If IsSame is nonzero, the result is 1 without
		// consulting obj.
		if (Module1.IsSame((Handle*)Module1.eval_lw(), (Handle*)type) == 0 && Module1.eval_a((Transient*)obj, type) == 0U)
		{
			// For example, a type that IsSame reports as different from eval_lw() (0), with the
			// Transient-level eval_a also giving 0, lands here and returns 0.
			result = 0U;
		}
		else
		{
			// Any nonzero value from either call becomes exactly 1, so the result is always 0 or 1
			// whatever the two callees return.
			result = 1U;
		}
		return result;
	}

	internal static unsafe void eval_a(eval_ho* obj)
	{
		// This teardown goes through the eval_f2 view rather than eval_ar. The handle-like types
		// further down construct, assign and destroy through that same eval_f2 view, so all three
		// casts must agree for a given type.
		Module1.Destroy((eval_f2*)obj);
	}

	internal static unsafe void eval_a(Shape* obj, Location* other)
	{
		// The Location part sits at byte offset 4 inside Shape. The offset is fixed in bytes, so
		// any change to what precedes it in Shape breaks this forward and the comparison in xg.
		Module1.eval_a((Location*)((nint)obj  + 4), other);
	}

	internal static unsafe Vector* Multiplied(Vector* obj, Vector* other, double value)
	{
		// Multiply receives obj, other and value in that order. The method then returns other, not
		// obj, so the call can be chained on the output argument. For example, Multiplied(a, b,
		// 2.0) hands a, b and 2.0 to Multiply and returns b.
		Module1.Multiply(obj, other, value);
		return other;
	}

	internal static unsafe eval_kw* xq(eval_b3* obj)
	{
		// GetObject works on the Handle view, and its result is cast to eval_kw without a check. The
		// caller must pass an eval_b3 whose GetObject result really is an eval_kw.
		return (eval_kw*)Module1.GetObject((Handle*)obj);
	}

	internal static unsafe eval_b3* eval_a(eval_b3* obj, eval_kw* other)
	{
		// Both pointers are reinterpreted, eval_b3 as eval_ar and eval_kw as eval_as, and obj is
		// returned. This is the assignment-side counterpart of xq, which reads an eval_kw back out
		// of an eval_b3.
		Module1.eval_a((eval_ar*)obj, (eval_as*)other);
		return obj;
	}

	internal static unsafe eval_x xj(Shape* obj)
	{
		// Reads the 4-byte int at byte offset 8 of Shape and casts it to eval_x without any range
		// check. Like the Location forward at offset 4, this hard-codes the Shape layout, so both
		// offsets must change together with it.
		return (eval_x)(*(int*)((nint)obj  + 8));
	}

	internal static unsafe eval_hk* eval_a(eval_hk* obj, eval_hk* other)
	{
		// GetTransient(other) is evaluated first, and its result is passed to Assign on
		// obj. obj is returned, so the call can be used as an expression or chained. The per-type
		// overloads below all follow this order.
		Module1.Assign((Handle*)obj, Module1.GetTransient((Handle*)other));
		return obj;
	}

	internal static unsafe uint eval_s(Shape* obj, ShapeKind kind)
	{
		uint result;
		// Same logic as eval_t: an object IsNull reports as null counts as no mismatch (0), not as
		// a wrong kind.
		if (Module1.IsNull(obj) != 0U)
		{
			result = 0U;
		}
		else
		{
			int num;
			if (Module1.GetKind(obj)!= kind)
			{
				num = 1;
			}
			else
			{
				num  = 0;
			}
			result = (uint)num;
		}
		return result;
	}

	internal static unsafe uint eval_b(eval_h5* obj)
	{
		// Reads a 4-byte int at byte offset 24 inside eval_h5 and reinterprets its bits as uint. A
		// negative stored value therefore comes back large; for example, -1 is returned as
		// 4294967295.
		return (uint)(*(int*)((nint)obj + 24));
	}

	internal static unsafe TypeHandle* xu(eval_hl* obj)
	{
		// obj is unused. The descriptor comes only from eval_lp(), the same pointer the following
		// eval_a overload compares against.
		return Module1.eval_lp();
	}

	internal static unsafe uint eval_a(eval_hl* obj, TypeHandle* type)
	{
		uint result;
		// The short-circuit applies: when IsSame reports eval_lp() and type as the same, the
		// Transient-level eval_a is never called and the result is 1.
		if (Module1.IsSame((Handle*)Module1.eval_lp(), (Handle*)type) == 0 && Module1.eval_a((Transient*)obj, type) == 0U)
		{
			result = 0U;
		}
		else
		{
			result = 1U;
		}
		return result;
	}

	internal static unsafe void eval_a(eval_hk* obj)
	{
		// Teardown for eval_hk goes through the eval_f2 view, matching its Handle-based assignment
		// overload above.
		Module1.Destroy((eval_f2*)obj);
	}

	internal static unsafe eval_kx* eval_b(eval_kx* obj)
	{
		// Forwards to Construct on the eval_f2 view and returns obj itself. The cast assumes eval_kx
		// starts with the eval_f2 layout.
		Module1.Construct((eval_f2*)obj);
		// Returning obj lets construction be used inline, for example as the argument of a
		// following Assign call.
		return obj;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe eval_kx* eval_b(eval_kx* obj, eval_kx* other)
	{
		// This two-pointer eval_b copies through the eval_f2-level Assign directly. The eval_a
		// overload just below instead passes other through GetTransient on the Handle view. Both
		// return obj, so choosing between them changes only which Assign path runs.
		Module1.Assign((eval_f2*)obj, (eval_f2*)other);
		return obj;
	}

	internal static unsafe eval_kx* eval_a(eval_kx* obj, eval_kx* other)
	{
		// other goes through GetTransient before Assign sees it, whereas eval_b above hands other
		// to Assign as-is.
		Module1.Assign((Handle*)obj, Module1.GetTransient((Handle*)other));
		return obj;
	}

	internal static unsafe uint eval_r(Shape* obj, ShapeKind kind)
	{
		uint result;
		// Same rule as eval_t: a null-reported object yields 0 before GetKind is consulted.
		if (Module1.IsNull(obj) != 0U)
		{
			result = 0U;
		}
		else
		{
			int num;
			if (Module1.GetKind(obj) != kind)
			{
				num =  1;
			}
			else
			{
				num = 0;
			}
			result = (uint)num;
		}
		return result;
	}

	internal static unsafe TypeHandle* xw(eval_ky* obj)
	{
		// obj is unused. The descriptor comes only from eval_li(), which the next overload also
		// compares against.
		return Module1.eval_li();
	}

	internal static unsafe uint eval_a(eval_ky* obj, TypeHandle* type)
	{
		uint result;
		// Returns 0 only if IsSame gives 0 for eval_li() against type and the Transient-level
		// eval_a also gives 0. A nonzero IsSame skips that call and returns 1.
		if (Module1.IsSame((Handle*)Module1.eval_li(), (Handle*)type) == 0 && Module1.eval_a((Transient*)obj, type) == 0U)
		{
			result = 0U;
		}	
		else
		{
			result = 1U;
		}
		return result;
	}

	internal static unsafe void eval_a(eval_kx* obj)
	{
		// eval_kx is destroyed through the eval_f2 view, the same view its eval_b constructor and
		// its eval_b copy use.
		Module1.Destroy((eval_f2*)obj);
	}

	internal static unsafe eval_gc* eval_a(eval_gc* obj, eval_gc* other)
	{
		Module1.Assign((Handle*)obj, Module1.GetTransient((Handle*)other));
		return obj;
	}

	internal static unsafe TypeHandle* xy(eval_gd* obj)
	{
		// The descriptor depends only on eval_lb(), not on obj.
		return Module1.eval_lb();
	}

	internal static unsafe uint eval_a(eval_gd* obj, TypeHandle* type)
	{
		uint result;
		// Same short-circuit shape as the other type checks, here against eval_lb().
		if (Module1.IsSame((Handle*)Module1.eval_lb(), (Handle*)type) == 0 && Module1.eval_a((Transient*)obj, type)== 0U)
		{
			result = 0U;
		}
		else
		{
			result = 1U;
		}
		return result;
	}

	internal static unsafe void eval_a(eval_gc* obj)
	{
		Module1.Destroy((eval_f2*)obj);
	}

	internal static unsafe eval_gm* eval_a(eval_gm* obj, eval_gm* other)
	{
		Module1.Assign((Handle*)obj, Module1.GetTransient((Handle*)other));
		return obj;
	}

	internal static unsafe uint eval_q(Shape* obj, ShapeKind kind)
	{
		uint result;
		// As in eval_t, IsNull is checked first and a null-reported object returns 0.
		if (Module1.IsNull(obj) != 0U)
		{
			result = 0U;
		}
		else
		{
			int num;
			if (Module1.GetKind(obj) != kind)
			{
				num =  1;
			}
			else
			{
				num = 0;
			}
			result = (uint)num;
		}
		return result;
	}

	internal static unsafe TypeHandle* ya(eval_gn* obj)
	{
		// Every eval_gn gives the same eval_k4() descriptor, since obj is not read.
		return Module1.eval_k4();
	}

	internal static unsafe uint eval_a(eval_gn* obj, TypeHandle* type)
	{
		uint result;
		// Returns 1 as soon as IsSame reports eval_k4() and type as the same, without consulting
		// obj.
		if (Module1.IsSame((Handle*)Module1.eval_k4(), (Handle*)type) == 0 && Module1.eval_a((Transient*)obj, type)== 0U)
		{
			result = 0U;
		}
		else
		{
			result = 1U;
		}
		return result;
	}

	internal static unsafe void eval_a(eval_gm* obj)
	{
		Module1.Destroy((eval_f2*)obj);
	}

	internal static unsafe eval_hm* eval_a(eval_hm* obj, eval_hm* other)
	{
		Module1.Assign((Handle*)obj, Module1.GetTransient((Handle*)other));
		return obj;
	}

	internal static unsafe uint eval_p(Shape* obj, ShapeKind kind)
	{
		uint result;
		// Same three-way outcome as eval_t: null gives 0, a matching kind gives 0, any other kind
		// gives 1.
		if (Module1.IsNull(obj) != 0U)
		{
			result = 0U;
		}
		else
		{
			int num;
			if (Module1.GetKind(obj) != kind)
			{
				num = 1;
			}
			else
			{
				num  = 0;
			}
			result = (uint)num;
		}
		return result;
	}

	internal static unsafe TypeHandle* yc(eval_hn* obj)
	{
		// The descriptor is eval_kx(), independent of obj.
		return Module1.eval_kx();
	}

	internal static unsafe uint eval_a(eval_hn* obj, TypeHandle* type)
	{
		uint result;
		// For example, a type that differs from eval_kx() under IsSame, with the Transient-level
		// eval_a returning 0, gives 0.
		if (Module1.IsSame((Handle*)Module1.eval_kx(), (Handle*)type) == 0 && Module1.eval_a((Transient*)obj, type) == 0U)
		{
			result = 0U;
		}
		else
		{
			result = 1U;
		}
		return result;
	}

	internal static unsafe void eval_a(eval_hm* obj)
	{
		Module1.Destroy((eval_f2*)obj);
	}

	internal static unsafe eval_j6* eval_c(eval_j6* obj)
	{
		// Construction goes through the eval_f2 view and returns obj, and eval_b(eval_j6*) later
		// destroys through the same view.
		Module1.Construct((eval_f2*)obj);
		return obj;
	}

	internal static unsafe eval_j6* eval_a(eval_j6* obj, eval_j6* other)
	{
		Module1.Assign((Handle*)obj, Module1.GetTransient((Handle*)other));
		return obj;
	}

	internal static unsafe uint eval_o(Shape* obj, ShapeKind kind)
	{
		uint result;
		// Identical logic to eval_t, reached through a separate name.
		if (Module1.IsNull(obj) != 0U)
		{
			result = 0U;
		}
		else
		{
			int num;
			if (Module1.GetKind(obj) != kind)
			{
				num =  1;
			}
			else
			{
				num = 0;
			}
			result = (uint)num;
		}
		return result;
	}

	internal static unsafe TypeHandle* ye(eval_j7* obj)
	{
		return Module1.eval_kq();
	}

	internal static unsafe uint eval_a(eval_j7* obj, TypeHandle* type)
	{
		uint result;
		// Compares against eval_kq(). Only when both calls give 0 is the result 0.
		if (Module1.IsSame((Handle*)Module1.eval_kq(), (Handle*)type) == 0 && Module1.eval_a((Transient*)obj, type)== 0U)
		{
			result = 0U;
		}
		else
		{
			result = 1U;
		}
		return result;
	}

	internal static unsafe void eval_b(eval_j6* obj)
	{
		// Teardown for eval_j6 is named eval_b here, not eval_a. It pairs with the eval_c
		// constructor above.
		Module1.Destroy((eval_f2*)obj);
	}

	internal static unsafe eval_j8* eval_c(eval_j8* obj)
	{
		// Same construct-then-return-obj pattern as eval_c(eval_j6*), through the eval_f2 view.
		Module1.Construct((eval_f2*)obj);
		return obj;
	}

	internal static unsafe eval_j8* eval_a(eval_j8* obj, eval_j8* other)
	{
		Module1.Assign((Handle*)obj, Module1.GetTransient((Handle*)other));
		return obj;
	}

	internal static unsafe uint eval_n(Shape* obj, ShapeKind kind)
	{
		uint result;
		// Null-reported objects give 0 before any kind comparison.
		if (Module1.IsNull(obj) != 0U)
		{
			result = 0U;
		}
		else
		{
			int num;
			if (Module1.GetKind(obj) != kind)
			{
				num =  1;
			}
			else
			{
				num  = 0;
			}
			result = (uint)num;
		}
		return result;
	}

	internal static unsafe TypeHandle* yg(eval_j9* obj)
	{
		return Module1.eval_kj();
	}

	internal static unsafe uint eval_a(eval_j9* obj, TypeHandle* type)
	{
		uint result;
		// Compares against eval_kj(). A nonzero IsSame skips the Transient-level call and gives 1.
		if (Module1.IsSame((Handle*)Module1.eval_kj(), (Handle*)type) == 0 && Module1.eval_a((Transient*)obj, type)== 0U)
		{
			result = 0U;
		}
		else
		{
			result = 1U;
		}
		return result;
	}

	internal static unsafe void eval_b(eval_j8* obj)
	{
		// Destroys eval_j8 through the eval_f2 view used by its eval_c constructor.
		Module1.Destroy((eval_f2*)obj);
	}

	internal static unsafe eval_g2* eval_a(eval_g2* obj, eval_g2* other)
	{
		Module1.Assign((Handle*)obj, Module1.GetTransient((Handle*)other));
		return obj;
	}

	internal static unsafe uint eval_m(Shape* obj, ShapeKind kind)
	{
		uint result;
		// Same null-first kind check as eval_t.
		if (Module1.IsNull(obj) != 0U)
		{
			result = 0U;
		}
		else
		{
			int num;
			if (Module1.GetKind(obj) != kind)
			{
				num =  1;
			}
			else
			{
				num = 0;
			}
			result = (uint)num;
		}
		return result;
	}

	internal static unsafe TypeHandle* yi(eval_g3* obj)
	{
		return Module1.eval_kc();
	}

	internal static unsafe uint eval_a(eval_g3* obj, TypeHandle* type)
	{
		uint result;
		// Compares against eval_kc(). The result is 0 only when both calls give 0.
		if (Module1.IsSame((Handle*)Module1.eval_kc(), (Handle*)type) == 0 && Module1.eval_a((Transient*)obj, type) == 0U)	
		{
			result = 0U;
		}
		else
		{
			result = 1U;
		}
		return result;
	}

	internal static unsafe void eval_a(eval_g2* obj)
	{
		Module1.Destroy((eval_f2*)obj);
	}

	internal static unsafe eval_g0* eval_a(eval_g0* obj, eval_g0* other)
	{
		Module1.Assign((Handle*)obj, Module1.GetTransient((Handle*)other));
		return obj;
	}

	internal static unsafe uint eval_l(Shape* obj, ShapeKind kind)
	{
		uint result;
		// Same logic as eval_t: a null-reported object never reaches GetKind.
		if (Module1.IsNull(obj) != 0U)
		{
			result = 0U;
		}
		else
		{
			int num;
			if (Module1.GetKind(obj)!= kind)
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

	internal static unsafe TypeHandle* yk(eval_g1* obj)
	{
		return Module1.eval_j5();
	}

	internal static unsafe uint eval_a(eval_g1* obj, TypeHandle* type)
	{
		uint result;
		// Compares against eval_j5(), with the same short-circuit as the other type checks.
		if (Module1.IsSame((Handle*)Module1.eval_j5(), (Handle*)type) == 0 && Module1.eval_a((Transient*)obj, type)== 0U)
		{
			result = 0U;
		}
		else
		{
			result = 1U;
		}
		return result;
	}

	internal static unsafe void eval_a(eval_g0* obj)
	{
		Module1.Destroy((eval_f2*)obj);
	}

	internal static unsafe eval_cq* eval_a(eval_cq* obj)
	{
		// Forwards obj as Shape and returns the same pointer, so eval_cq must start with the
		// Shape layout.
		Module1.Construct((Shape*)obj);
		return obj;
	}

	internal static unsafe eval_g4* eval_a(eval_g4* obj, eval_g4* other)
	{
		Module1.Assign((Handle*)obj, Module1.GetTransient((Handle*)other));
		return obj;
	}

	internal static unsafe uint eval_k(Shape* obj, ShapeKind kind)
	{
		uint result;
		// Same three-way outcome as eval_t.
		if (Module1.IsNull(obj) != 0U)
		{
			result = 0U;
		}
		else
		{
			int num;
			if (Module1.GetKind(obj) != kind)
			{
				num =  1;
			}
			else
			{
				num = 0;
			}
			result = (uint)num;
		}
		return result;
	}

	internal static unsafe void eval_b(eval_j0* obj)
	{
		// Forwards obj with no cast to the eval_a overload that takes eval_j0*. The overload is
		// chosen at compile time from the pointer type, so changing obj's declared type would
		// silently route elsewhere.
		Module1.eval_a(obj);
	}

	internal static unsafe TypeHandle* ym(eval_g5* obj)
	{
		return Module1.eval_jy();
	}

	internal static unsafe uint eval_a(eval_g5* obj, TypeHandle* type)
	{
		uint result;
		// Compares against eval_jy(). Any nonzero from either call gives 1.
		if (Module1.IsSame((Handle*)Module1.eval_jy(), (Handle*)type) == 0 && Module1.eval_a((Transient*)obj, type)== 0U)
		{
			result = 0U;
		}
		else
		{
			result = 1U;
		}
		return result;
	}

	internal static unsafe void eval_a(eval_g4* obj)
	{
		Module1.Destroy((eval_f2*)obj);
	}

	internal static unsafe eval_ge* eval_a(eval_ge* obj, eval_ge* other)
	{
		Module1.Assign((Handle*)obj, Module1.GetTransient((Handle*)other));
		return obj;
	}

	internal static unsafe void eval_a(eval_b2* obj)
	{
		// Unlike most teardowns here, this one destroys through the eval_b1 view.
		Module1.Destroy((eval_b1*)obj);
	}

	internal static unsafe void eval_a(eval_ld* obj)
	{
		// Forwards to the eval_ih-level eval_a, so eval_ld must share the eval_ih layout.
		Module1.eval_a((eval_ih*)obj);
	}

	internal static unsafe TypeHandle* yo(eval_gf* obj)
	{
		return Module1.eval_jr();
	}

	internal static unsafe uint eval_a(eval_gf* obj, TypeHandle* type)
	{
		uint result;
		// Compares against eval_jr(), with the same short-circuit shape.
		if (Module1.IsSame((Handle*)Module1.eval_jr(), (Handle*)type) == 0 && Module1.eval_a((Transient*)obj, type) == 0U)
		{
			result = 0U;
		}
		else
		{
			result = 1U;
		}
		return result;
	}

	internal static unsafe void eval_a(eval_ge* obj)
	{
		Module1.Destroy((eval_f2*)obj);
	}

	internal static unsafe eval_lh* eval_b(eval_lh* obj)
	{
		// Constructs through the eval_f2 view. eval_lh also has a direct eval_f2 copy and a
		// GetTransient-based assignment below.
		Module1.Construct((eval_f2*)obj);
		return obj;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe eval_lh* eval_b(eval_lh* obj, eval_lh* other)
	{
		// Copies through the eval_f2-level Assign with no GetTransient step, unlike the eval_a
		// overload that follows.
		Module1.Assign((eval_f2*)obj, (eval_f2*)other);
		return obj; 
	}

	internal static unsafe eval_lh* eval_a(eval_lh* obj, eval_lh* other)
	{
		Module1.Assign((Handle*)obj, Module1.GetTransient((Handle*)other));
		return obj;
	}

	internal static unsafe TypeHandle* yq(eval_li* obj)
	{
		return Module1.eval_jk();
	}

	internal static unsafe uint eval_a(eval_li* obj, TypeHandle* type)
	{
		uint result;
		// Compares against eval_jk(). The result is 0 only if IsSame and the Transient-level
		// eval_a both give 0.
		if (Module1.IsSame((Handle*)Module1.eval_jk(), (Handle*)type) == 0 && Module1.eval_a((Transient*)obj, type) == 0U)
		{
			result = 0U;
		}
		else
		{
			result = 1U;
		}
		return result;
	}

	internal static unsafe void eval_a(eval_lh* obj)
	{
		Module1.Destroy((eval_f2*)obj);
	}

	internal static unsafe eval_gu* eval_a(eval_gu* obj, eval_gu* other)
	{
		Module1.Assign((Handle*)obj, Module1.GetTransient((Handle*)other));
		return obj;
	}

	internal static unsafe uint eval_j(Shape* obj, ShapeKind kind)
	{
		uint result;
		// Same null-first kind check as eval_t.
		if (Module1.IsNull(obj) != 0U)
		{
			result = 0U;
		}
		else
		{
			int num;
			if (Module1.GetKind(obj) != kind)
			{
				num =  1;
			}
			else
			{
				num = 0;
			}
			result = (uint)num;
		}
		return result;
	}

	internal static unsafe eval_fv* eval_a(eval_fv* obj, eval_fw* other)
	{
		// eval_a(eval_jw*, eval_jx*) enters here as eval_fv/eval_fw, then moves on to
		// eval_cl/eval_h2, then eval_cd/eval_ce, and ends at the eval_ar/eval_as pair. Each step
		// reinterprets both pointers, so every type in the chain must share the layout of the
		// next.
		Module1.eval_a((eval_cl*)obj, (eval_h2*)other); 
		return obj;
	}

	internal static unsafe eval_jw* eval_a(eval_jw* obj, eval_jx* other)
	{
		// Returns the original eval_jw pointer, not the eval_fv view that was forwarded.
		Module1.eval_a((eval_fv*)obj, (eval_fw*)other);
		return obj;
	}

	internal static unsafe Point* GetOrigin(iy* obj)
	{
		// iy is passed on as bn and then as Axis to GetOrigin. The returned Point pointer is whatever
		// GetOrigin yields, with no check here.
		return Module1.GetOrigin((bn*)obj);
	}

	internal static unsafe void eval_a(eval_jx* obj)
	{
		// Teardown follows the same chain as assignment: eval_jx, then eval_fw, then eval_h2, then
		// eval_ce, ending in eval_b on the eval_as view.
		Module1.eval_a((eval_fw*)obj);
	}

	internal static unsafe void eval_a(eval_ci* obj)
	{
		// eval_ci is destroyed through eval_bw, the same view its assignment overload uses.
		Module1.Destroy((eval_bw*)obj);
	}

	internal static unsafe void eval_a(eval_fw* obj)
	{
		Module1.eval_a((eval_h2*)obj);
	}

	internal static unsafe void eval_a(eval_h2* obj)
	{
		Module1.eval_a((eval_ce*)obj);
	}

	internal static unsafe void eval_a(eval_ce* obj)
	{
		// The last link of the eval_jx teardown chain calls eval_b, not eval_a, on the eval_as
		// view.
		Module1.eval_b((eval_as*)obj);
	}

	internal static unsafe TypeHandle* yt(eval_gv* obj)
	{
		return Module1.eval_jd();
	}

	internal static unsafe uint eval_a(eval_gv* obj, TypeHandle* type)
	{
		uint result;
		// Compares against eval_jd(), with the same short-circuit.
		if (Module1.IsSame((Handle*)Module1.eval_jd(), (Handle*)type) == 0 && Module1.eval_a((Transient*)obj, type) == 0U)
		{
			result = 0U;
		}
		else
		{
			result = 1U;
		}
		return result;
	}

	internal static unsafe void eval_a(eval_gu* obj)
	{
		Module1.Destroy((eval_f2*)obj);
	}

	internal static unsafe eval_ci* eval_a(eval_ci* obj, eval_ln* other)
	{
		// Forwards as the eval_bw/eval_bx pair and returns obj, so eval_ln must share the eval_bx
		// layout.
		Module1.eval_a((eval_bw*)obj, (eval_bx*)other);
		return obj;
	}

	internal static unsafe Point* GetOrigin(bn* obj)
	{
		return Module1.GetOrigin((Axis*)obj);
	}

	internal static unsafe eval_cl* eval_a(eval_cl* obj, eval_h2* other)
	{
		// Middle link of the assignment chain begun in eval_a(eval_jw*, eval_jx*).
		Module1.eval_a((eval_cd*)obj, (eval_ce*)other);
		return obj;
	}

	internal static unsafe eval_cd* eval_a(eval_cd* obj, eval_ce* other)
	{
		// Final link: both pointers reach the eval_ar/eval_as level, the same pair used by eval_b3
		// and eval_kl.
		Module1.eval_a((eval_ar*)obj, (eval_as*)other);
		return obj;
	}

	internal static unsafe eval_f6* eval_a(eval_f6* obj, eval_f6* other)
	{
		Module1.Assign((Handle*)obj, Module1.GetTransient((Handle*)other));
		return obj;
	}

	internal static unsafe eval_fr* eval_a(eval_fr* obj)
	{
		// Forwards obj as Shape and returns the same pointer, so eval_fr must start with the
		// Shape layout.
		Module1.Construct((Shape*)obj);
		return obj;
	}

	internal static unsafe eval_fr* eval_a(eval_fr* obj, eval_fr* other)
	{
		// Unlike the Handle overloads, other is forwarded directly as Shape without first
		// passing through GetTransient.
		Module1.Assign((Shape*)obj, (Shape*)other);
		return obj;
	}

	internal static unsafe TypeHandle* yv(eval_f7* obj)
	{
		return Module1.eval_i6();
	}

	internal static unsafe uint eval_a(eval_f7* obj, TypeHandle* type)
	{
		uint result;
		// Compares against eval_i6(). The result is 0 only when both calls give 0.
		if (Module1.IsSame((Handle*)Module1.eval_i6(), (Handle*)type) == 0 && Module1.eval_a((Transient*)obj, type)== 0U)
		{
			result = 0U;
		}
		else
		{
			result = 1U;
		}
		return result;
	}

	internal static unsafe void eval_a(eval_f6* obj)
	{
		Module1.Destroy((eval_f2*)obj);
	}

	internal static unsafe eval_gs* eval_a(eval_gs* obj, eval_gs* other)
	{
		Module1.Assign((Handle*)obj, Module1.GetTransient((Handle*)other));
		return obj;
	}

	internal static unsafe uint eval_i(Shape* obj, ShapeKind kind)
	{
		uint result;
		// Same null-first logic as eval_t.
		if (Module1.IsNull(obj) != 0U)
		{
			result = 0U;
		}
		else
		{
			int num;
			if (Module1.GetKind(obj) != kind)
			{
				num = 1;
			}
			else
			{
				num  = 0;
			}
			result = (uint)num;
		}
		return result;
	}

	internal static unsafe TypeHandle* yx(eval_gt* obj)
	{
		return Module1.eval_iz();
	}

	internal static unsafe uint eval_a(eval_gt* obj, TypeHandle* type)
	{
		uint result;
		// Compares against eval_iz(), with the same short-circuit as the other type checks.
		if (Module1.IsSame((Handle*)Module1.eval_iz(), (Handle*)type) == 0 && Module1.eval_a((Transient*)obj, type)== 0U)
		{
			result = 0U;
		}
		else
		{
			result = 1U;
		}
		return result;
	}

	internal static unsafe void eval_a(eval_gs* obj)
	{
		Module1.Destroy((eval_f2*)obj);
	}

	internal static unsafe eval_ha* eval_a(eval_ha* obj, eval_ha* other)
	{
		Module1.Assign((Handle*)obj, Module1.GetTransient((Handle*)other));
		return obj;
	}

	internal static unsafe uint eval_h(Shape* obj, ShapeKind kind)
	{
		uint result;
		// Same three-way outcome as eval_t.
		if (Module1.IsNull(obj) != 0U)
		{
			result = 0U;
		}
		else
		{
			int num;
			if (Module1.GetKind(obj)!= kind)
			{
				num =  1;
			}
			else
			{
				num = 0;
			}
			result = (uint)num;
		}
		return result;
	}

	internal static unsafe void eval_a(eval_lp* obj)
	{
		// Teardown chain: eval_lp is forwarded as eval_lq, which in turn calls eval_b on the
		// eval_i4 view.
		Module1.eval_a((eval_lq*)obj);
	}

	internal static unsafe void eval_a(eval_lq* obj)
	{
		Module1.eval_b((eval_i4*)obj);
	}

	internal static unsafe TypeHandle* yz(eval_hb* obj)
	{
		return Module1.eval_is();
	}

	internal static unsafe uint eval_a(eval_hb* obj, TypeHandle* type)
	{
		uint result;
		// Compares against eval_is().
		if (Module1.IsSame((Handle*)Module1.eval_is(), (Handle*)type) == 0 && Module1.eval_a((Transient*)obj, type) == 0U)
		{
			result = 0U;
		}
		else
		{
			result = 1U;
		}
		return result;
	}

	internal static unsafe void eval_a(eval_ha* obj)
	{
		Module1.Destroy((eval_f2*)obj);
	}

	internal static unsafe eval_g8* eval_a(eval_g8* obj, eval_g8* other)
	{
		Module1.Assign((Handle*)obj, Module1.GetTransient((Handle*)other));
		return obj;
	}

	internal static unsafe uint eval_g(Shape* obj, ShapeKind kind)
	{
		uint result;
		// Same logic as eval_t.
		if (Module1.IsNull(obj) != 0U)
		{
			result = 0U;
		}
		else
		{
			int num;
			if (Module1.GetKind(obj)!= kind)
			{
				num =  1;
			}
			else
			{
				num = 0;
			}
			result = (uint)num;
		}
		return result;
	}

	internal static unsafe TypeHandle* zb(eval_g9* obj)
	{
		return Module1.eval_il();
	}

	internal static unsafe uint eval_a(eval_g9* obj, TypeHandle* type)
	{
		uint result;
		// Compares against eval_il(). A nonzero IsSame gives 1 without calling the Transient-level
		// eval_a.
		if (Module1.IsSame((Handle*)Module1.eval_il(), (Handle*)type) == 0 && Module1.eval_a((Transient*)obj, type) == 0U)
		{
			result = 0U;
		}
		else
		{
			result = 1U;
		}
		return result;
	}

	internal static unsafe void eval_a(eval_g8* obj)
	{
		Module1.Destroy((eval_f2*)obj);
	}

	internal static unsafe eval_hs* eval_a(eval_hs* obj, eval_hs* other)
	{
		Module1.Assign((Handle*)obj, Module1.GetTransient((Handle*)other));
		return obj;
	}

	internal static unsafe uint eval_f(Shape* obj, ShapeKind kind)
	{
		uint result;
		// Same null-first kind check as eval_t.
		if (Module1.IsNull(obj) != 0U)
		{
			result = 0U;
		}
		else
		{
			int num;
			if (Module1.GetKind(obj) != kind)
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

	internal static unsafe void eval_b(eval_lt* obj)
	{
		// As with eval_b(eval_j0*), each of these three forwards passes obj uncast to the eval_a
		// overload for its own pointer type.
		Module1.eval_a(obj);
	}

	internal static unsafe void eval_b(eval_lu* obj)
	{
		Module1.eval_a(obj);
	}

	internal static unsafe void eval_b(eval_lv* obj)
	{
		Module1.eval_a(obj);
	}

	internal static unsafe void eval_a(eval_lx* obj)
	{
		// Forwards as eval_ly, so eval_lx must share that layout.
		Module1.eval_a((eval_ly*)obj);
	}

	internal static unsafe void eval_a(eval_lw* obj)
	{
		Module1.Destroy((eval_ar*)obj);
	}

	internal static unsafe void eval_a(eval_l2* obj)
	{
		// Forwards to eval_b on the eval_iv view.
		Module1.eval_b((eval_iv*)obj);
	}

	internal static unsafe TypeHandle* zd(eval_ht* obj)
	{
		return Module1.eval_ie();
	}

	internal static unsafe uint eval_a(eval_ht* obj, TypeHandle* type)
	{
		uint result;
		// Compares against eval_ie(), with the same short-circuit.
		if (Module1.IsSame((Handle*)Module1.eval_ie(), (Handle*)type) == 0 && Module1.eval_a((Transient*)obj, type)== 0U)
		{
			result = 0U;
		}
		else
		{
			result = 1U;
		}
		return result;
	}

	internal static unsafe void eval_a(eval_hs* obj)
	{
		Module1.Destroy((eval_f2*)obj);
	}

	internal static unsafe uint vg(Location* obj, Location* other)
	{
		// The result is IsEqual's unchanged. xg treats any nonzero value as a match.
		return Module1.IsEqual(obj, other);
	}

	internal static unsafe uint xg(Shape* obj, Shape* other)
	{
		uint result;
		// Returns 1 only when IsSame gives nonzero for the two objects and the Location parts at
		// offset 4 also compare nonzero. When IsSame gives 0, the second comparison is skipped and the result
		// is 0.
		if (Module1.IsSame((Handle*)obj, (Handle*)other) != 0 && Module1.vg((Location*)((nint)obj+ 4), (Location*)((nint)other+ 4)) != 0U)
		{
			// The offset 4 used here is the same fixed offset eval_a(Shape*, Location*) uses, so
			// both must follow the Shape layout together.
			result = 1U;
		}
		else
		{
			result = 0U;
		}
		return result;
	}

	internal static unsafe eval_l3* eval_b(eval_l3* obj)
	{
		Module1.Construct((eval_f2*)obj);
		return obj;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe eval_l3* eval_b(eval_l3* obj, eval_l3* other)
	{
		// Direct eval_f2 copy, in contrast to the GetTransient-based eval_a just below.
		Module1.Assign((eval_f2*)obj, (eval_f2*)other);
		return obj;
	}

	internal static unsafe eval_l3* eval_a(eval_l3* obj, eval_l3* other)
	{
		Module1.Assign((Handle*)obj, Module1.GetTransient((Handle*)other));
		return obj;
	}

	internal static unsafe TypeHandle* zf(eval_l4* obj)
	{
		return Module1.eval_h7();
	}

	internal static unsafe uint eval_a(eval_l4* obj, TypeHandle* type)
	{
		uint result;
		// Compares against eval_h7(). Only two zero results give 0.
		if (Module1.IsSame((Handle*)Module1.eval_h7(), (Handle*)type) == 0 && Module1.eval_a((Transient*)obj, type) == 0U)
		{
			result = 0U;
		}
		else
		{
			result = 1U;
		}
		return result;
	}

	internal static unsafe void eval_a(eval_l3* obj)
	{
		Module1.Destroy((eval_f2*)obj);
	}

	internal static unsafe eval_gw* eval_a(eval_gw* obj, eval_gw* other)
	{
		Module1.Assign((Handle*)obj, Module1.GetTransient((Handle*)other));
		return obj;
	}

	internal static unsafe uint eval_e(Shape* obj, ShapeKind kind)
	{
		uint result;
		// Same logic as eval_t.
		if (Module1.IsNull(obj) != 0U)
		{
			result = 0U;
		}
		else
		{
			int num;
			if (Module1.GetKind(obj) != kind)
			{
				num =  1;
			}
			else
			{
				num = 0;
			}
			result = (uint)num;
		}
		return result;
	}

	internal static unsafe TypeHandle* zh(eval_gx* obj)
	{
		return Module1.eval_h0();
	}

	internal static unsafe uint eval_a(eval_gx* obj, TypeHandle* type)
	{
		uint result;
		// Compares against eval_h0(), with the same short-circuit.
		if (Module1.IsSame((Handle*)Module1.eval_h0(), (Handle*)type) == 0 && Module1.eval_a((Transient*)obj, type)== 0U)
		{
			result = 0U;
		}
		else
		{
			result = 1U;
		}
		return result;
	}

	internal static unsafe void eval_a(eval_gw* obj)
	{
		Module1.Destroy((eval_f2*)obj);
	}

	internal static unsafe eval_gi* eval_a(eval_gi* obj, eval_gi* other)
	{
		Module1.Assign((Handle*)obj, Module1.GetTransient((Handle*)other));
		return obj;
	}

	internal static unsafe eval_kl* eval_a(eval_kl* obj, eval_ku* other)
	{
		// Forwards as the eval_ar/eval_as pair and returns obj. The eval_a(eval_kl*) overload
		// below reads the stored object back as eval_ku.
		Module1.eval_a((eval_ar*)obj, (eval_as*)other);
		return obj;
	}

	internal static unsafe eval_ku* eval_a(eval_kl* obj)
	{
		// Mirrors xq: GetObject's result is cast to eval_ku unchecked, so the stored object must really
		// be an eval_ku.
		return (eval_ku*)Module1.GetObject((Handle*)obj);
	}

	internal static unsafe void SetValue(eval_ku* obj, int index, Point* item)
	{
		// Forwards to the PointArray at byte offset 8 inside eval_ku. index and item pass through
		// unchecked here, so any range rule on index belongs to PointArray.
		Module1.SetValue((PointArray*)((nint)obj  + 8), index, item);
	}

	internal static unsafe void zi(eval_kl* obj)
	{
		// Destroys through the eval_ar view, matching the eval_ar cast in the eval_kl assignment
		// overload.
		Module1.Destroy((eval_ar*)obj);
	}

	internal static unsafe void eval_a(eval_kn* obj)
	{
		// Forwards as eval_h9, so eval_kn must share that layout.
		Module1.eval_a((eval_h9*)obj);
	}

	internal static unsafe void eval_a(eval_ko* obj)
	{
		// eval_ko, eval_kp and eval_kq are all destroyed through the eval_ar view.
		Module1.Destroy((eval_ar*)obj);
	}

	internal static unsafe void eval_a(eval_kp* obj)
	{
		Module1.Destroy((eval_ar*)obj);
	}

	internal static unsafe void eval_b(eval_kq* obj)
	{
		Module1.Destroy((eval_ar*)obj);
	}

	internal static unsafe TypeHandle* zl(eval_gj* obj)
	{
		return Module1.eval_ht();
	}

	internal static unsafe uint eval_a(eval_gj* obj, TypeHandle* type)
	{
		uint result;
		// Compares against eval_ht().
		if (Module1.IsSame((Handle*)Module1.eval_ht(), (Handle*)type) == 0 && Module1.eval_a((Transient*)obj, type)== 0U)
		{
			result = 0U;
		}
		else
		{
			result = 1U;
		}
		return result;
	}

	internal static unsafe void eval_a(eval_gi* obj)
	{
		Module1.Destroy((eval_f2*)obj);
	}

	internal static unsafe eval_gk* eval_a(eval_gk* obj, eval_gk* other)
	{
		Module1.Assign((Handle*)obj, Module1.GetTransient((Handle*)other));
		return obj;
	}

	internal static unsafe uint eval_d(Shape* obj, ShapeKind kind)
	{
		uint result;
		// Same three-way outcome as eval_t.
		if (Module1.IsNull(obj) != 0U)
		{
			result = 0U;
		}
		else
		{
			int num;
			if (Module1.GetKind(obj) != kind)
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

	internal static unsafe TypeHandle* zn(eval_gl* obj)
	{
		return Module1.eval_hm();
	}

	internal static unsafe uint eval_a(eval_gl* obj, TypeHandle* type)
	{
		uint result;
		// Compares against eval_hm(), with the same short-circuit.
		if (Module1.IsSame((Handle*)Module1.eval_hm(), (Handle*)type) == 0 && Module1.eval_a((Transient*)obj, type)== 0U)
		{
			result = 0U;
		}
		else
		{
			result = 1U;
		}
		return result;
	}

	internal static unsafe void eval_a(eval_gk* obj)
	{
		Module1.Destroy((eval_f2*)obj);
	}

	internal static unsafe eval_he* eval_a(eval_he* obj, eval_he* other)
	{
		Module1.Assign((Handle*)obj, Module1.GetTransient((Handle*)other));
		return obj;
	}

	/// <summary>
	/// This eval_c is a separate method from GetKind(obj), which it calls and whose result is
	/// compared with kind.
	/// </summary>
	internal static unsafe uint eval_c(Shape* obj, ShapeKind kind)
	{
		uint result;
		// A null-reported object gives 0 here too, so a caller cannot tell null apart from a
		// matching kind by the result alone.
		if (Module1.IsNull(obj) != 0U)
		{
			result = 0U;
		}
		else
		{
			int num;
			if (Module1.GetKind(obj) != kind)
			{
				num =  1;
			}
			else
			{
				num = 0;
			}
			result = (uint)num;
		}
		return result;
	}

	internal static unsafe void eval_a(eval_l8* obj)
	{
		// eval_l8 and eval_l9 are destroyed through the eval_ar view, like eval_lw and eval_kl.
		Module1.Destroy((eval_ar*)obj);
	}

	internal static unsafe void eval_a(eval_l9* obj)
	{
		Module1.Destroy((eval_ar*)obj);
	}
}

/*
 * Exercises the counted handles and the allocator that takes pieces back. An object stays
 * allocated while any handle refers to it. Once the last handle lets go, its piece is what the
 * next allocation of that size returns, which is how the tests see a release. The tests also check
 * type descriptors, that 29 allocator functions give writable pieces that do not overlap, and how
 * empty handles, assignment and sameness behave.
 */
using Xunit;

// The allocator's released pieces are shared by every test: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public unsafe class HandleTests
{
    /// <summary>
    /// Every test uses the same object size, so a piece one call releases is the one a later call
    /// of that size can get back.
    /// </summary>
    private const uint ObjectSize = 40;

    [Fact]
    public void ObjectIsReleasedAfterItsLastHandleNotBefore()
    {
        eval_gc first, copy, assigned;
        eval_gd* item = (eval_gd*)Module1.eval_a(ObjectSize);
        Module1.Construct(&first);
        // eval_a attaches item to first; Assign and eval_a then make copy and assigned share it,
        // as GetData shows.
        Module1.eval_a((eval_f2*)&first, (eval_f3*)item);
        Module1.Assign(&copy, &first);
        Module1.Construct(&assigned);
        Module1.eval_a(&assigned, &copy);

        Assert.True(Module1.GetData(&first) == item);
        Assert.True(Module1.GetData(&copy) == item);
        Assert.True(Module1.GetData(&assigned) == item);

        Module1.eval_a(&first);
        Module1.eval_a(&copy);
        // With one of three handles still held, a fresh piece of the same size is a different one;
        // after the last release, eval_b hands back item itself.
        Assert.True(Module1.eval_b(ObjectSize) != item);

        Module1.eval_a(&assigned);
        Assert.True(Module1.eval_b(ObjectSize) == item);
    }

    [Fact]
    public void TypeReaderGivesTheClassDescriptorAndTheTypeTestKnowsIt()
    {
        eval_hp* item = (eval_hp*)Module1.eval_a(ObjectSize);

        // The assertions expect the descriptor read from item to equal eval_lw() on every call,
        // and the type test to give 1 for it and 0 for eval_lp().
        Assert.True(Module1.xr(item) == Module1.eval_lw());
        Assert.True(Module1.xr(item) == Module1.xr(item));
        Assert.Equal(1u, Module1.eval_a(item, Module1.xr(item)));
        Assert.Equal(0u, Module1.eval_a(item, Module1.eval_lp()));

        eval_hf* other = (eval_hf*)Module1.eval_a(ObjectSize);
        Assert.Equal(1u, Module1.eval_a(other, Module1.zp(other)));
        Assert.Equal(0u, Module1.eval_a(other, Module1.eval_g8()));
    }

    [Fact]
    public void AllocatorsGiveDistinctPiecesOfTheSizeAsked()
    {
        delegate*<uint, void*>[] allocators =
        {
            &Module1.eval_a, &Module1.eval_b, &Module1.eval_c, &Module1.eval_d, &Module1.eval_e, &Module1.eval_f,
            &Module1.eval_g, &Module1.eval_h, &Module1.eval_i, &Module1.eval_j, &Module1.eval_k, &Module1.eval_l,
            &Module1.eval_m, &Module1.eval_n, &Module1.eval_o, &Module1.eval_p, &Module1.eval_q, &Module1.eval_r,
            &Module1.eval_s, &Module1.eval_t, &Module1.eval_u, &Module1.eval_v, &Module1.eval_w, &Module1.eval_x,
            &Module1.eval_y, &Module1.eval_z, &Module1.eval_aa, &Module1.eval_ab, &Module1.eval_ac,
        };
        byte*[] pieces = new byte*[allocators.Length];
        for (int i = 0; i < allocators.Length; i++)
        {
            // Sizes run from 8 to 36, and each piece is filled with its own byte i + 1; reading
            // every byte back unchanged in the second loop shows no piece overlaps another.
            uint size = (uint)(8 + i);
            pieces[i] = (byte*)allocators[i](size);
            for (int k = 0; k < size; k++)
            {
                pieces[i][k] = (byte)(i + 1);
            }
        }
        for (int i = 0; i < allocators.Length; i++)
        {
            for (int k = 0; k < 8 + i; k++)
            {
                Assert.Equal((byte)(i + 1), pieces[i][k]);
            }
        }
    }

    [Fact]
    public void EmptyHandlesAssignmentAndSameness()
    {
        eval_gc empty, held, other;
        Module1.Construct(&empty);
        // A constructed handle with no object reads as null through both the Handle and eval_ai
        // views.
        Assert.Equal(1u, Module1.IsNull((Handle*)&empty));
        Assert.Equal(1u, Module1.IsNull((eval_ai*)&empty));

        eval_gd* item = (eval_gd*)Module1.eval_a(ObjectSize);
        Module1.Construct(&held);
        Module1.eval_a((eval_f2*)&held, (eval_f3*)item);
        Assert.Equal(0u, Module1.IsNull((Handle*)&held));
        Assert.Equal(0u, Module1.IsNull((eval_ai*)&held));

        Module1.Construct(&other);
        Module1.eval_a((eval_f2*)&other, (eval_f3*)Module1.eval_a(ObjectSize));
        Assert.Equal(0u, Module1.IsSame((Handle*)&held, (Handle*)&other));
        // other now refers to held's object, and its own earlier object is let go.
        Module1.eval_a(&other, &held);
        Assert.Equal(1u, Module1.IsSame((Handle*)&held, (Handle*)&other));

        // Assigning an empty handle gives back the object: with no handle left, it is released.
        Module1.eval_a(&held, &empty);
        // Both handles to item are now empty, so no handle is left on it.
        Module1.eval_a(&other, &empty);
        Assert.Equal(1u, Module1.IsNull((Handle*)&held));
        Assert.True(Module1.GetData(&held) == null);
        // The next piece of that size is item, showing it went back to the allocator.
        Assert.True(Module1.eval_a(ObjectSize) == item);
    }
}

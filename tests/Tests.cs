/*
 * Checks the worker end to end: it is inactive with no outdoors need, at stage 5 when the need
 * reports Free, and inactive again once the pawn has a host faction.
 */
#:package xunit.v3@3.2.2
#:project ../NeedOutdoorsAnty.csproj
using RimWorld;
using Verse;
using Xunit;

public class NeedOutdoorsAntyTests
{
    [Fact]
    public void StateFollowsNeedAndHost()
    {
        var pawn = new Pawn();
        var worker = new ThoughtWorker_NeedOutdoorsAnty();
        Assert.False(worker.CurrentState(pawn).Active);
        pawn.needs.outdoors = new Need_Outdoors { CurCategory = OutdoorsCategory.Free };
        // Free is the sixth OutdoorsCategory member, so its underlying value is 5.
        Assert.Equal(ThoughtState.ActiveAtStage(5), worker.CurrentState(pawn));
        pawn.HostFaction = new Faction();
        Assert.False(worker.CurrentState(pawn).Active);
    }
}

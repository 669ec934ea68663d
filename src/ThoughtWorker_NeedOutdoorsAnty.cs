/*
 * Turns a pawn's outdoors need category into one of six thought stages, skipping pawns that lack
 * the need or have a host faction.
 */
using RimWorld;
using Verse;
using System;

public class ThoughtWorker_NeedOutdoorsAnty : ThoughtWorker
{
    protected override ThoughtState CurrentStateInternal(Pawn p)
    {
        Need_Outdoors outdoors = p.needs.outdoors;
        if (outdoors == null) return ThoughtState.Inactive;
        // Pawns with a host faction get no thought, whatever their outdoors category.
        if (p.HostFaction != null) return ThoughtState.Inactive;

        // The stage index rises as confinement eases, from Entombed at stage 0 to Free at stage 5;
        // any other category throws.
        return outdoors.CurCategory switch
        {
            OutdoorsCategory.Entombed => ThoughtState.ActiveAtStage(0),
            OutdoorsCategory.Trapped => ThoughtState.ActiveAtStage(1),
            OutdoorsCategory.Cooped => ThoughtState.ActiveAtStage(2),
            OutdoorsCategory.Confined => ThoughtState.ActiveAtStage(3),
            OutdoorsCategory.SlightlyConfined => ThoughtState.ActiveAtStage(4),
            OutdoorsCategory.Free => ThoughtState.ActiveAtStage(5),
            _ => throw new InvalidOperationException("Unknown OutdoorsCategory")
        };
    }
}

// Stand-in for the game that loads the mod and asks the worker about a pawn per argument.
using RimWorld;
using Verse;
using System;

foreach (string arg in args)
{
    var pawn = new Pawn();
    if (Enum.TryParse(arg, out OutdoorsCategory category))
        pawn.needs.outdoors = new Need_Outdoors { CurCategory = category };
    Console.WriteLine($"{arg}: {new ThoughtWorker_NeedOutdoorsAnty().CurrentState(pawn)}");
}

namespace Verse
{
    public class Pawn { public PawnNeeds needs = new(); public Faction HostFaction; }
    public class PawnNeeds { public Need_Outdoors outdoors; }
    public class Faction { }
}

namespace RimWorld
{
    public enum OutdoorsCategory { Entombed, Trapped, Cooped, Confined, SlightlyConfined, Free }
    /// <summary>
    /// In this stub CurCategory is a settable field, whereas in RimWorld it is a read-only property
    /// the need derives from its level.
    /// </summary>
    public class Need_Outdoors { public OutdoorsCategory CurCategory; }

    public record struct ThoughtState(bool Active, int StageIndex)
    {
        public static ThoughtState Inactive => default;
        public static ThoughtState ActiveAtStage(int stage) => new(true, stage);
    }

    public abstract class ThoughtWorker
    {
        public ThoughtState CurrentState(Pawn p) => CurrentStateInternal(p);
        protected abstract ThoughtState CurrentStateInternal(Pawn p);
    }
}

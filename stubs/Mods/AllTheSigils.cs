// Stand-in for AllTheSigils, a sigil mod this mod depends on: its plug-in and the sigils the mod
// names, each given its ability id when the plug-in loads.
using BepInEx;
using DiskCardGame;

namespace AllTheSigils
{
    [BepInPlugin("ATS", "All The Sigils", "1.0.0")]
    public class AllTheSigilsPlugin : BaseUnityPlugin
    {
        private void Awake() => Stubs.SigilRegistry.RegisterAll("ATS", "AllTheSigils");
    }

    /// <summary>
    /// Like the other sigil classes below, this one only holds its ability id and overrides no
    /// trigger, so a card bearing it does nothing in play here, whereas the mod's real sigils act
    /// when the game raises their events.
    /// </summary>
    public class Hydra : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Picky : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class void_Ambush : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class void_Bodyguard : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class void_BonePicker : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class void_Burning : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class void_Consumer : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class void_Coward : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class void_Dive_Bone : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class void_DoubleAttack : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class void_Electric : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class void_Familiar : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class void_Grazing : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class void_Herd : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class void_Injured : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class void_Paralysis : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class void_Pierce : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class void_Ram : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class void_Schooling : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class void_SubmergedAmbush : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class void_Swallower : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class void_TakeOff_Bones : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class void_ThickShell : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class void_Thief : AbilityBehaviour
    {
        public static Ability ability;
        public override Ability Ability => ability;
        /// <summary>Set once the card has stolen a sigil; it steals no more until cleared.</summary>
        public bool hasStolen;
    }
    public class void_Toxin_Deadly : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class void_Toxin_Sickness : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class void_TribalAlly : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class void_TribalTutor : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class void_TurbulentWaters : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class void_Vicious : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class void_Zapper : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
}

// Stand-in for NevernamedsSigils, a sigil mod this mod depends on, and for the same maker's
// opponent-bones and graveyard-handler plug-ins: the plug-ins and the sigils the mod names, each
// given its ability id when the sigil plug-in loads.
using BepInEx;
using DiskCardGame;

namespace NevernamedsSigils
{
    [BepInPlugin("nevernamed.inscryption.sigils", "Nevernamed's Sigils", "1.0.0")]
    public class NevernamedsSigilsPlugin : BaseUnityPlugin
    {
        private void Awake() => Stubs.SigilRegistry.RegisterAll("nevernamed.inscryption.sigils", "NevernamedsSigils");
    }

    [BepInPlugin("nevernamed.inscryption.opponentbones", "Opponent Bones", "1.0.0")]
    public class OpponentBonesPlugin : BaseUnityPlugin { }

    [BepInPlugin("nevernamed.inscryption.graveyardhandler", "Graveyard Handler", "1.0.0")]
    public class GraveyardHandlerPlugin : BaseUnityPlugin { }

    /// <summary>
    /// Like the other sigil classes below, this one only holds its ability id and overrides no
    /// trigger, so a card bearing it does nothing in play here, whereas the mod's real sigils act
    /// when the game raises their events.
    /// </summary>
    public class Abstain : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class ArtisticLicense : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Backup : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class BandageWeaver : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Bastion : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Bisection : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Blizzard : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class BloodDependent : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class BloodFromStone : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class BloodGusher : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Bloodbait : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class BoneBlast : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Bonelust : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Bonestrike : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Bully : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Burning : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Cannibalistic : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Caretaker : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Cleaving : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Crunchy : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Cute : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class DeathSnatch : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class DeckDrain : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class DeepFreeze : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class DesperatePush : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Disembowel : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Distraction : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Diver : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Draw : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Enraged : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Erratic : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Exhume : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class ExplodingCorpseCustom : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class FilterFeeder : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class FireResistant : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Flighty : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class FossilRecord : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Freefall : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Giant : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class GiftBearerCustom : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Gorge : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class GreaterEmbolden : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class GreaterGrudgeBearer : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class GreaterNurture : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class GrudgeBearer : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class HastyEscape : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Ignition : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Immaterial : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Insectivore : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Kindred : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Landscaper : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Lurk : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Medicinal : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Memento : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Mutate : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Omniguardian : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class OrganThief : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Osteoklepty : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class OtherSide : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Paralytic : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class PeerPressure : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Phantasmic : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Piercing : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class PinnacleStrike : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class PointNemo : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Potent : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Propagation : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class ProtectiveParent : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Ravenous : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Retreat : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class ReturnStrike : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class RunningStrike : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Sentriple : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class SharpShot : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class SharperQuills : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class SplashDamage : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Spurred : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Summoner : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class SweepingStrikeLeft : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class TacticalRetreat : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class TemptingTarget : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class TrainedFlier : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class TrainedSwimmer : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Trampler : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class TransformerCustom : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Trapjaw : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Tribe_Health : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class TriflingSacrifice : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class TrophyHunter : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Tug : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Valuable : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Vampiric : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Waterbird : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
    public class Wingrider : AbilityBehaviour { public static Ability ability; public override Ability Ability => ability; }
}

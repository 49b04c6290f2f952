// Stand-in for BundleOfTotems, a totem mod this mod depends on: its plug-in and the tribes it adds,
// each given a new tribe id when the plug-in loads.
using BepInEx;
using DiskCardGame;
using InscryptionAPI.Guid;

namespace BundleOfTotems
{
    [BepInPlugin("Lily.BOT", "Bundle Of Totems", "1.0.0")]
    public class Plugin : BaseUnityPlugin
    {
        public static Tribe AquaticTribe;
        public static Tribe FelineTribe;
        public static Tribe UndeadTribe;

        private void Awake()
        {
            AquaticTribe = GuidManager.GetEnumValue<Tribe>("Lily.BOT", "aquatic");
            FelineTribe = GuidManager.GetEnumValue<Tribe>("Lily.BOT", "feline");
            UndeadTribe = GuidManager.GetEnumValue<Tribe>("Lily.BOT", "undead");
        }
    }
}

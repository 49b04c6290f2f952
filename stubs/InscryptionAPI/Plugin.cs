// Stand-in for the community InscryptionAPI's plug-in (it is loaded before the mods that use it).
using BepInEx;

namespace InscryptionAPI
{
    [BepInPlugin("cyantist.inscryption.api", "InscryptionAPI", "2.0.0")]
    public class InscryptionAPIPlugin : BaseUnityPlugin { }
}

/*
 * Registers a card pack and an encounter pack, both under the key "Sauria", with the pack manager,
 * and marks each as valid for the Leshy pack category. Enabled reports whether the pack manager
 * plugin has been loaded.
 */
using BepInEx.Bootstrap;
using Infiniscryption.PackManagement;
namespace SauriaCardsMain
{
    internal static class PackAPI
    {
        internal static void CreateCardPack()
        {
            // GetPackInfo is called with the same key for two different info types, so the card
            // pack and the encounter pack are set up separately.
            var cardPack = PackManager.GetPackInfo<PackInfo>("Sauria");
            cardPack.Title = "Sauria Cards";
            cardPack.SetTexture(Tools.LoadTexture("SauriaPack.png"));
            cardPack.Description = "A collection of around [count] cards consisting of a random assortment of prehistoric animals, mostly reptiles.";
            cardPack.ValidFor.Add(PackInfo.PackMetacategory.LeshyPack);

            var encounterPack = PackManager.GetPackInfo<EncounterPackInfo>("Sauria");
            encounterPack.Title = "Sauria Cards";
            encounterPack.Description = "A set of [summary] exclusively featuring a random assortment of prehistoric animals, mostly reptiles.";
            encounterPack.ValidFor.Add(PackInfo.PackMetacategory.LeshyPack);
        }
        /// <summary>
        /// Looks up the pack manager plugin's id in the loaded plugin table.
        /// </summary>
        internal static bool Enabled => Chainloader.PluginInfos.ContainsKey("zorro.inscryption.infiniscryption.packmanager");
    }
}

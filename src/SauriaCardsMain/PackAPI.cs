/*
 * Registers the mod's card packs with the pack manager and renames Sauria cards so they share one
 * name prefix. CreateCardPack sets up three card packs (Blood, Bones and Mixed, each keyed by its
 * name prefix) and one encounter pack, giving each a title, description, texture and the LeshyPack
 * category. ChangePrefixes later rewrites the names "SauriaBone_", "SauriaBlood_" and
 * "SauriaBoneBlood_" to "Sauria_" in two card lists. Enabled reports whether the pack manager
 * plugin is loaded in BepInEx.
 */
using Infiniscryption.PackManagement;
using System;
using System.Collections.Generic;
using BepInEx.Bootstrap;
using HarmonyLib;
using DiskCardGame;
using SauriaSigils;

namespace SauriaCardsMain
{
    static class PackAPI
    {
        internal static void CreateCardPack()
        {
			// GetPackInfo is called with each card prefix as the key, and the returned object is
			// then filled in.
			PackInfo info = PackManager.GetPackInfo<PackInfo>("SauriaBlood");
			info.Title = "Sauria Cards (Blood)";
			info.SetTexture(Tools.LoadTexture(@"SauriaPack1.png"));
			// The "[count]" text is written into the description as it stands, and so is
			// "[summary]" for the encounter pack below.
			info.Description = "A collection of around [count] cards that cost Blood. Features a random assortment of prehistoric animals, mostly reptiles.";
			info.ValidFor.Add(PackInfo.PackMetacategory.LeshyPack);
			PackInfo info2 = PackManager.GetPackInfo<PackInfo>("SauriaBone");
			info2.Title = "Sauria Cards (Bones)";
			info2.SetTexture(Tools.LoadTexture(@"SauriaPack2.png"));
			info2.Description = "A collection of around [count] cards that cost Bones. Features a random assortment of prehistoric animals, mostly reptiles.";
			info2.ValidFor.Add(PackInfo.PackMetacategory.LeshyPack);
			PackInfo info4 = PackManager.GetPackInfo<PackInfo>("SauriaBoneBlood");
			info4.Title = "Sauria Cards (Mixed)";
			info4.SetTexture(Tools.LoadTexture(@"SauriaPack3.png"));
			info4.Description = "A collection of around [count] cards that cost Blood and Bones. Features a random assortment of prehistoric animals, mostly reptiles.";
			info4.ValidFor.Add(PackInfo.PackMetacategory.LeshyPack);
			// Encounter packs use their own EncounterPackInfo type and the shorter key "Sauria",
			// unlike the three card packs.
			EncounterPackInfo info3 = PackManager.GetPackInfo<EncounterPackInfo>("Sauria");
			info3.Title = "Sauria Cards";
			info3.Description = "A set of [summary] exclusively featuring a random assortment of prehistoric animals, mostly reptiles.";
			info3.ValidFor.Add(PackInfo.PackMetacategory.LeshyPack);
			info3.SetTexture(Tools.LoadTexture(@"SauriaPackEnc.png"));
		}
		/// <summary>
		/// True only when BepInEx's Chainloader has a plugin registered under the pack manager's
		/// GUID.
		/// </summary>
		internal static bool Enabled => Chainloader.PluginInfos.ContainsKey("zorro.inscryption.infiniscryption.packmanager");
		/// <summary>
		/// Renames every matching card in the InscryptionAPI card list and again in the
		/// ScriptableObjectLoader list, so both hold "Sauria_" names.
		/// </summary>
		public static void ChangePrefixes()
		{
			List<CardInfo> cards = new List<CardInfo>() { };
			// FindAll builds a new list, so the empty list made on the line above is replaced at
			// once; cards with a null name are skipped.
			cards = InscryptionAPI.Card.CardManager.AllCardsCopy.FindAll(x => x.name != null && x.name.StartsWith("SauriaBone_"));
			cards.AddRange(InscryptionAPI.Card.CardManager.AllCardsCopy.FindAll(x => x.name != null && x.name.StartsWith("SauriaBlood_")));
			cards.AddRange(InscryptionAPI.Card.CardManager.AllCardsCopy.FindAll(x => x.name != null && x.name.StartsWith("SauriaBoneBlood_")));
			if (cards.Count > 0)
			{
				foreach (CardInfo card in cards)
				{
					// The three prefixes never overlap, because "SauriaBone_" has an underscore
					// where "SauriaBoneBlood_" has "B". Once a name is rewritten to "Sauria_", the
					// later checks fail, so it is renamed only once. Replace rewrites every
					// occurrence, so "SauriaBone_Raptor" becomes "Sauria_Raptor".
					if (card.name.StartsWith("SauriaBone_"))
					card.name = card.name.Replace("SauriaBone_", "Sauria_");
					if (card.name.StartsWith("SauriaBlood_"))
					card.name = card.name.Replace("SauriaBlood_", "Sauria_");
					if (card.name.StartsWith("SauriaBoneBlood_"))
					card.name = card.name.Replace("SauriaBoneBlood_", "Sauria_");
				}
			}
			// The same three-prefix search and rename is repeated on the game's
			// ScriptableObjectLoader card data.
			List<CardInfo> actualCards = new List<CardInfo>() { };
			actualCards = ScriptableObjectLoader<CardInfo>.AllData.FindAll(x => x.name != null && x.name.StartsWith("SauriaBone_"));
			actualCards.AddRange(ScriptableObjectLoader<CardInfo>.AllData.FindAll(x => x.name != null && x.name.StartsWith("SauriaBlood_")));
			actualCards.AddRange(ScriptableObjectLoader<CardInfo>.AllData.FindAll(x => x.name != null && x.name.StartsWith("SauriaBoneBlood_")));
			if (actualCards.Count > 0)
			{
				foreach (CardInfo actualCard in actualCards)
				{
					if (actualCard.name.StartsWith("SauriaBone_"))
					actualCard.name = actualCard.name.Replace("SauriaBone_", "Sauria_");
					if (actualCard.name.StartsWith("SauriaBlood_"))
					actualCard.name = actualCard.name.Replace("SauriaBlood_","Sauria_");
					if (actualCard.name.StartsWith("SauriaBoneBlood_"))
					actualCard.name = actualCard.name.Replace("SauriaBoneBlood_", "Sauria_");
				}
			}
		}
	}
}

/*
 * Builds the Corythosaurus card through SigilSetupUtility.SimpleCardPrep. It tags the returned
 * CardInfo with the hadrosaur pool property and then registers it under the "Sauria" prefix with
 * CardManager.Add.
 */
using BepInEx.Bootstrap;
using DiskCardGame;
using InscryptionAPI.Card;
using NevernamedsSigils;
using AllTheSigils;
using SauriaCards;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards
{
    internal static class Corythosaurus
    {
        public static void Init()
        {
            string id = "Cor";
            string name = "Corythosaurus";
            string DLCRequirement = null; //Leave as null to have no DLCRequirement

            int attack = 1;
            int health = 4;
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            string desc = "Corythosaurus, a cautious beast that does not travel alone. It finds safety in a herd.";
            int cost = 2;
            int bloodcost = 0;
            int bonecost = 0;
            int energycost = 1;

            Texture2D tex = SauriaCardsMain.Tools.LoadTexture("Sauria_Cor.png");
            Texture2D emissiveTex = SauriaCardsMain.Tools.LoadTexture("Sauria_Cor_emission.png");
            Texture2D tex_pixel = SauriaCardsMain.Tools.LoadTexture("Sauria_CorP.png");
            // void_TribalAlly comes from a sigil class field. Bond is written fully qualified, so
            // it always names the AllTheSigils type whatever other namespaces are imported.
            List<Ability> Abilities = new List<Ability>() { void_TribalAlly.ability, AllTheSigils.Bond.ability};
            List<SpecialTriggeredAbility> SpecialAbilities = null;

            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile };
            List<Trait> specialTraits = null;

            string AltPortrait = null;
            string AltPixelPortrait = null;
            string evoName = null;
            List<CardAppearanceBehaviour.Appearance> SpecialAppear = null;


            // The costs go in as cost, bloodcost, bonecost, so the cost of 2 is first.
            CardInfo card = SigilSetupUtility.SimpleCardPrep(id, name, attack, health, metaCategories, desc, cost, bloodcost, bonecost, Abilities, tex, emissiveTex, tex_pixel, SpecialAppear, tribes, specialTraits, AltPortrait, AltPixelPortrait, DLCRequirement, energycost, evoName, SpecialAbilities);
            // Among the cards here, only this one sets the hadrosaur pool key.
            card.SetExtendedProperty("Sauria_HadroPool", "true");
            // Registration follows the tag, so the card is added with the property already set.
            CardManager.Add("Sauria", card);
        }
    }
}

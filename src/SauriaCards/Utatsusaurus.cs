/*
 * Defines Utatsusaurus, a 1/1 costing one blood with Phantasmic and IceCube, and registers it in a
 * single SigilSetupUtility.SimpleCard call instead of the SimpleCardPrep-then-ACard pair the other
 * cards use.
 */
using System.Collections.Generic;
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaSigils;
using UnityEngine;

namespace SauriaCards
{
    internal static class Utatsusaurus
    {
        public static void Init()
        {
            //Meta
            string saurialanguage = "Utat";
            string englishname = "Utatsusaurus";
            string pixelpath = null;
            int attack = 1;
            int health = 1;
            string description = "The nimble Utatsusaurus. It has little trouble passing over obstacles.";
            int bloodcost = 1;
            int bonecost = 0;
            int energycost = 0;
            int evolveTurns = 1;
            Texture2D portrait = SauriaCardsMain.Tools.LoadTexture("Sauria_Utat.png");
            Texture2D emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Utat_emission.png");
            Texture2D pixelPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_UtatP.png");
            List<CardMetaCategory> Categories = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };

            // IceCube is a base-game ability, listed beside a sigil from NevernamedsSigils.
            List<Ability> Abilities = new List<Ability>
            {
                NevernamedsSigils.Phantasmic.ability,
                Ability.IceCube
            };


            // The second tribe comes from BundleOfTotems.Plugin.AquaticTribe rather than the Tribe
            // enum.
            List<Tribe> Tribes = new List<Tribe> { Tribe.Reptile, BundleOfTotems.Plugin.AquaticTribe };


            // The CardInfo is not kept, so unlike the other cards no extended properties, such as
            // a pool tag, are set on it here.
            SigilSetupUtility.SimpleCard(saurialanguage, englishname, attack, health, Categories, description, bloodcost, bonecost, energycost, Abilities, portrait, emission, pixelPortrait, tribes: Tribes, abCost: evolveTurns);
        }
    }
}

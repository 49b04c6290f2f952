/*
 * Defines the "Anky" reptile card (2 power, 4 health, 2 blood) and registers it under "Sauria"
 * with a SauriaSpecialMerge extended property. The CardInfo comes from SimpleCardPrep and the flag
 * is set on it before the add, so the card already carries the flag when it reaches the manager.
 */
using UnityEngine;
using InscryptionAPI.Card;
using SauriaSigils;
using DiskCardGame;
using NevernamedsSigils;
using AllTheSigils;
using SauriaCardsMain;
using System.Collections.Generic;
namespace SauriaCards
{
    internal static class Ankylosaurus
    {
        public static void Init()
        {
            string name = "Anky";
            string name2 = "Ankylosaurus";
            string description = null;
            int attack = 2;
            int health = 4;
            // The flavor text is held in path and passed as the sixth argument, the position where
            // Acrocanthosaurus passes its description. The local named description stays null and
            // goes further down the call.
            string path = "The sturdy Ankylosaurus. It may not feel claws and teeth strike its hide, but it does not appreciate being pestered during mealtime.";
            int bloodcost = 2;
            int bonescommoncost = 0;
            int bonesgoldcost = 0;
            int energycost = 1;
            Texture2D tex = Tools.LoadTexture("Sauria_Anky.png");
            Texture2D emission = Tools.LoadTexture("Sauria_Anky_emission.png");
            Texture2D texture = Tools.LoadTexture("Sauria_AnkyP.png");
            SpecialStatIcon spi = SpecialStatIcon.None;
            List<CardMetaCategory> meta = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };
            List<Ability> list = new List<Ability>
            {
                ReturnStrike.ability,
                void_ThickShell.ability,
                Abstain.ability
            };
            List<SpecialTriggeredAbility> specialAbilities = null;
            List<Tribe> tribes = new List<Tribe>
            {
                Tribe.Reptile
            };
            List<Trait> traits = null;
            string evolveName = null;
            string animatedPortrait = null;
            string flipPortrait = null;
            List<CardAppearanceBehaviour.Appearance>  appear = null;
            CardInfo info = SigilSetupUtility.SimpleCardPrep(name, name2, attack, health, meta, path, bloodcost, bonescommoncost, bonesgoldcost, list, tex, emission, texture, appear, tribes, traits, evolveName, animatedPortrait, description, energycost, flipPortrait, specialAbilities,spi);
            // The value is passed as a bool, not as the string form used for the theropod-pool
            // tag. The returned CardInfo is discarded because the property is set on info itself.
            info.SetExtendedProperty("SauriaSpecialMerge",true);
            CardManager.Add("Sauria", info);
        }
    }
}

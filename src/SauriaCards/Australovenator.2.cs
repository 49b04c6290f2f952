/*
 * Registers two reptile cards, Australo and Segi. Each has a static Init that sets every card
 * field as a local and passes them in one fixed positional order to
 * SigilSetupUtility.SimpleCardPrep. It then tags the returned CardInfo with the extended property
 * Sauria_TheropodPool set to "true" and adds it to the card manager under the Sauria prefix.
 * Neither Init keeps state, so every call builds and adds a new card. The textures are loaded by
 * file name through SauriaCardsMain.Tools when Init runs.
 */
using System.Collections.Generic;
using APIPlugin;
using InscryptionAPI.Sigils;
using InscryptionAPI.Card;
using DiskCardGame;
using SauriaSigils;
using UnityEngine;

namespace SauriaCards
{
    internal static class Australovenator
    {
        /// <summary>
        /// Costs 1 bone plus 4 energy with no blood, and is listed for choice nodes and trader
        /// offers; a call adds a 1/3 card each time it runs.
        /// </summary>
        public static void Init()
        {
            string name = "Australo";
            string rulebookname = "Australovenator";
            string rulebookDescription = null;
            int baseAttack = 1;
            int baseHealth = 3;
            string flavor = "The vicious Australovenator. It pierces and tears through the hide of its victims with its enlarged claws.";
            int bonesCost = 1;
            int energyCost = 4;
            int bloodCost = 0;
            int PixelPortrait = 1;
            Texture2D texture = SauriaCardsMain.Tools.LoadTexture("Sauria_Australo.png");
            Texture2D emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Australo_emission.png");
            Texture2D pixelTexture = SauriaCardsMain.Tools.LoadTexture("Sauria_AustraloP.png");
            List<CardMetaCategory> metacategories = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // TearThrough is listed twice next to one Wounding, so the list holds three entries
            // with a repeat rather than two distinct abilities.
            List<Ability> abilities = new List<Ability>() { TearThrough.ability, TearThrough.ability, Wounding.ability };
            List<SpecialTriggeredAbility> specialSigils = null;
            List<Tribe> tribes = new List<Tribe> { Tribe.Reptile };
            List<Trait> traits = null;
            string SpecialAbilityTextureName = null;
            string appearancebehaviorsource = null;
            string AttackSound = null;
            List<CardAppearanceBehaviour.Appearance> appearances = null;
            // The argument order must match SimpleCardPrep's parameters exactly, because
            // neighbouring parameters share types (several strings, ints and lists) and a swap
            // would still compile. The extended property is set on the returned CardInfo before
            // CardManager.Add receives it.
            CardInfo set = SigilSetupUtility.SimpleCardPrep(name, rulebookname, baseAttack, baseHealth, metacategories, flavor, bonesCost, energyCost, bloodCost, abilities, texture, emission, pixelTexture, appearances, tribes, traits, SpecialAbilityTextureName, AttackSound, appearancebehaviorsource, PixelPortrait, rulebookDescription, specialSigils, SpecialStatIcon.None).SetExtendedProperty("Sauria_TheropodPool", "true");
            CardManager.Add("Sauria", set);
        }
    }
    internal static class Segisaurus
    {
        /// <summary>
        /// Same shape as Australovenator.Init but for a 1/1 costing only 3 energy and no bones.
        /// </summary>
        public static void Init()
        {
            string name = "Segi";
            string rulebookname = "Segisaurus";
            string rulebookDescription = null;
            int baseAttack = 1;
            int baseHealth = 1;
            string flavor = "Segisaurus, hardly more than a pest. It comes in great numbers, however.";
            int bonesCost = 0;
            int energyCost = 3;
            int bloodCost = 0;
            int PixelPortrait = 1;
            Texture2D texture = SauriaCardsMain.Tools.LoadTexture("Sauria_Segi.png");
            Texture2D emission = SauriaCardsMain.Tools.LoadTexture("Sauria_Segi_emission.png");
            Texture2D pixelTexture = SauriaCardsMain.Tools.LoadTexture("Sauria_SegiP.png");
            List<CardMetaCategory> metacategories = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // DoubleStrike is the only ability here, repeated three times in the list.
            List<Ability> abilities = new List<Ability>() { Ability.DoubleStrike, Ability.DoubleStrike, Ability.DoubleStrike };
            List<SpecialTriggeredAbility> specialSigils = null;
            List<Tribe> tribes = new List<Tribe> { Tribe.Reptile };
            List<Trait> traits = null;
            string SpecialAbilityTextureName = null;
            string appearancebehaviorsource = null;
            string AttackSound = null;
            List<CardAppearanceBehaviour.Appearance> appearances = null;
            // Carries the same Sauria_TheropodPool marker as Australo, so both cards share that
            // extended-property value.
            CardInfo set = SigilSetupUtility.SimpleCardPrep(name, rulebookname, baseAttack, baseHealth, metacategories, flavor, bonesCost, energyCost, bloodCost, abilities, texture, emission, pixelTexture, appearances, tribes, traits, SpecialAbilityTextureName, AttackSound, appearancebehaviorsource, PixelPortrait, rulebookDescription, specialSigils, SpecialStatIcon.None).SetExtendedProperty("Sauria_TheropodPool", "true");
            CardManager.Add("Sauria", set);
        }
    }
}

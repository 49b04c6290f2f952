using BepInEx;
using DiskCardGame;
using InscryptionAPI;
using InscryptionAPI.Card;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace SauriaCards

{
    /// <summary>
    /// Defines Shringasaurus, offered at choice nodes and by the trader, with a single sigil.
    /// </summary>
    static class Shringasaurus
    {
        public static void Init()
        {
            #region Variables
            string cardId = "Shri";
            string cardName = "Shringasaurus";
            string ModPrefix = null;
            int cost = 1;
            int decalID = 1;
            string flavor = "Shringasaurus, a horned reptile from the distant past. It shoves its attackers back in retaliation.";
            // Cost 1, power 1 and health 2, with ratLord left at 0.
            int health = 2;
            int power = 1;
            int ratLord = 0;
            int terrainLayer = 0;
            Texture2D cardTexture = SauriaCardsMain.Tools.LoadTexture("Sauria_Shri.png");
            Texture2D cardEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Shri_emission.png");
            Texture2D cardPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_ShriP.png");

            List<CardMetaCategory> CardMetaCategories = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // Same ReturnStrike sigil as Shunosaurus, read from NevernamedsSigils when Init runs.
            List<Ability> Abilities = new List<Ability> { NevernamedsSigils.ReturnStrike.ability };
            List<SpecialTriggeredAbility> SpecialAbilities = null;
            List<Tribe> Tribes = new List<Tribe> { Tribe.Reptile };
            List<Trait> Traits = null;
            string MoreInfo = null;
            string SingleAnimation = null;
            string PortraitBG = null;
            List<CardAppearanceBehaviour.Appearance> Appearance = null;
            #endregion

            // Arguments are positional, so the order must match the builder's parameter list.
            // Swapping same-typed values compiles silently.
            SauriaSigils.SigilSetupUtility.SimpleCard(
                cardId,
                cardName,
                power,
                health,
                CardMetaCategories,
                flavor,
                cost,
                ratLord,
                terrainLayer,
                Abilities,
                cardTexture,
                cardEmission,
                cardPortrait,
                Appearance,
                Tribes,
                Traits,
                MoreInfo,
                SingleAnimation,
                ModPrefix,
                decalID,
                PortraitBG,
                SpecialAbilities
                );
        }
    }
}

/*
 * Builds the Qianzhousaurus card in one static Init call. The stats, costs, textures, sigils and
 * tribe go into locals and are passed positionally to SimpleCardPrep. The returned card gets two
 * extended properties and is then handed to ACard. Because the properties are set first, ACard
 * receives the card with both tags already on it.
 */
using BepInEx;
using DiskCardGame;
using InscryptionAPI;
using InscryptionAPI.Card;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards

{
    static class Qianzhousaurus
    {
        public static void Init()
        {
            #region Variables
            string cardId = "Qia";
            string cardName = "Qianzhousaurus";
            string DefaultEvolutionName = null;
            int bloodCost = 1;
            int EvolveTurns = 1;
            string flavor = "The ambitious Qianzhousaurus. Though yet to reach the true King's might, it has potential for growth.";
            int health = 2;
            int power = 2;
            // bonesCost is 4 here, while most cards in this set use 0. It is passed unchanged to
            // SimpleCardPrep.
            int bonesCost = 4;
            int energyCost = 0;
            // The three texture names follow the pattern Sauria_<cardId>.png,
            // Sauria_<cardId>_emission.png and Sauria_<cardId>P.png, so cardId "Qia" gives
            // Sauria_Qia.png, Sauria_Qia_emission.png and Sauria_QiaP.png.
            Texture2D cardTexture = SauriaCardsMain.Tools.LoadTexture("Sauria_Qia.png");
            Texture2D cardEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Qia_emission.png");
            Texture2D cardPixelPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_QiaP.png");

            List<CardMetaCategory> CardMetaCategories = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // Each .ability value is read when Init runs, so the card gets whatever those static
            // members hold at that moment.
            List<Ability> Abilities = new List<Ability> { SauriaSigils.Fervor.ability, SauriaSigils.Enduring.ability };
            List<SpecialTriggeredAbility> SpecialAbilities = null;
            List<Tribe> Tribes = new List<Tribe> { Tribe.Reptile };
            List<Trait> Traits = null;
            string TailName = null;
            string EvolveName = null;
            string IceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> Appearance = null;
            #endregion

            var QiaCard = SauriaSigils.SigilSetupUtility.SimpleCardPrep(
                cardId,
                cardName,
                power,
                health,
                CardMetaCategories,
                flavor,
                bloodCost,
                bonesCost,
                energyCost,
                Abilities,
                cardTexture,
                cardEmission,
                cardPixelPortrait,
                Appearance,
                Tribes,
                Traits,
                TailName,
                EvolveName,
                DefaultEvolutionName,
                EvolveTurns,
                IceCubeName,
                SpecialAbilities
                );
            // Both extended properties store the string "true", not a bool, and any reader has to
            // use the same key spelling.
            QiaCard.SetExtendedProperty("Sauria_TheropodPool", "true");
            QiaCard.SetExtendedProperty("Sauria_TRex", "true");
            SauriaSigils.SigilSetupUtility.ACard(QiaCard);
        }
    }
}

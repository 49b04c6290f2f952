/*
 * Defines the Woolly Rhinoceros card. Init fills locals with a 3/5 stat line for three blood, two
 * sigils from the AllTheSigils set and the built-in Hooved tribe. It then passes them positionally
 * to SimpleCard and discards the return value.
 */
using AllTheSigils;
using BepInEx;
using DiskCardGame;
using InscryptionAPI;
using InscryptionAPI.Card;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaCards

{
    static class WoollyRhinoceros
    {
        public static void Init()
        {
            #region Variables
            // cardId "Rhino" differs from the display name "Woolly Rhinoceros". The texture file
            // names below follow the id: Sauria_Rhino.png, Sauria_Rhino_emission.png and
            // Sauria_RhinoP.png.
            string cardId = "Rhino";
            string cardName = "Woolly Rhinoceros";
            string DefaultEvolutionName = null;
            int bloodCost = 3;
            int EvolveTurns = 1;
            string flavor = "Woolly Rhinoceros, a particularly hairy beast with eyesight that does not help its temper. Its long horn can pierce multiple foes.";
            int health = 5;
            int power = 3;
            int bonesCost = 0;
            int energyCost = 0;
            Texture2D cardTexture = SauriaCardsMain.Tools.LoadTexture("Sauria_Rhino.png");
            Texture2D cardEmission = SauriaCardsMain.Tools.LoadTexture("Sauria_Rhino_emission.png");
            Texture2D cardPixelPortrait = SauriaCardsMain.Tools.LoadTexture("Sauria_RhinoP.png");

            List<CardMetaCategory> CardMetaCategories = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // void_Pierce and void_Grazing come from the imported AllTheSigils namespace. Each
            // .ability is read when Init runs.
            List<Ability> Abilities = new List<Ability> { void_Pierce.ability, void_Grazing.ability };
            List<SpecialTriggeredAbility> SpecialAbilities = null;
            // Tribe.Hooved is a built-in tribe, and this is the only card here in it.
            List<Tribe> Tribes = new List<Tribe> { Tribe.Hooved };
            List<Trait> Traits = null;
            string TailName = null;
            string EvolveName = null;
            string IceCubeName = null;
            List<CardAppearanceBehaviour.Appearance> Appearance = null;
            #endregion

            // Power 3 is passed before health 5. Only the argument order matters here, not the
            // order the locals were declared above.
            SauriaSigils.SigilSetupUtility.SimpleCard(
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
        }
    }
}

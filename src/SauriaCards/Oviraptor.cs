/*
 * Builds Oviraptor through SimpleCardPrep and ACard. It links by name to two other cards,
 * "Sauria_Egg" and "Sauria_Giganto". It is tagged with "Sauria_TheropodPool" rather than the
 * "Sauria_HadroPool" key used by the Olorotitan group.
 */
using System.Collections.Generic;
using SauriaSigils;
using SauriaCardsMain;
using DiskCardGame;
using InscryptionAPI.Card;
using UnityEngine;

namespace SauriaCards
{
    internal static class Oviraptor
    {
        public static void Init()
        {
            // name and displayedName are both "Oviraptor". Most other cards here use a shorter
            // string as their internal name.
            string name = "Oviraptor";
            string displayedName = "Oviraptor";
            string defaultEvolutionName = null;
            int attack = 1;
            int health = 2;
            List<CardMetaCategory> category = new List<CardMetaCategory> { CardMetaCategory.TraderOffer, CardMetaCategory.ChoiceNode };
            string description = "Once thought to be a mere egg thief, this feathered fiend takes great care of its young.";
            int bloodCost = 0;
            // Paid only in bones: 4 bones, no blood or energy.
            int bonesCost = 4;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D texture = Tools.LoadTexture("Sauria_Oviraptor.png");
            Texture2D emission = Tools.LoadTexture("Sauria_Oviraptor_emission.png");
            Texture2D pixel = Tools.LoadTexture("Sauria_OviraptorP.png");

            List<Ability> ability = new List<Ability> { ParentalCare.ability };
            List<SpecialTriggeredAbility> special = null;

            // Two tribes, Reptile and Bird. Only this card, Ornithomimus and Beautiful Feather
            // list Bird among the cards here.
            List<Tribe> tribeOverride = new List<Tribe>() { Tribe.Reptile, Tribe.Bird };
            List<Trait> forceTraits = null;

            // These three strings are card names, not text. "Sauria_Egg" fills both the
            // tail and ice-cube slots, and "Sauria_Giganto" fills the evolve slot.
            string tailName = "Sauria_Egg";
            // Name links must match the target card's name exactly with the "Sauria_" prefix, as
            // "Sauria_Para" in ParasaurolophusB matches the card named "Para".
            string evolveName = "Sauria_Giganto";
            string iceCubeName = "Sauria_Egg";
            List<CardAppearanceBehaviour.Appearance> cardAppearance = null;
            CardInfo card = SigilSetupUtility.SimpleCardPrep(
                name,
                displayedName,
                attack,
                health,
                category,
                description,
                bloodCost,
                bonesCost,
                energyCost,
                ability,
                texture,
                emission,
                pixel, 
                cardAppearance, 
                tribeOverride,
                forceTraits, 
                tailName,
                evolveName,
                defaultEvolutionName, 
                evolveTurns, 
                iceCubeName, 
                special, 
                SpecialStatIcon.None);
            // Uses the same string "true" style as the HadroPool cards, but under the TheropodPool
            // key. Pachycephalosaurus carries this same key.
            CardExtensions.SetExtendedProperty(card, "Sauria_TheropodPool", "true");
            SigilSetupUtility.ACard(card);
        }
    }
}

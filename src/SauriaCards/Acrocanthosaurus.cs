/*
 * Defines a bone-cost reptile card named "Acro" (3 power, 4 health, 9 bones) and registers it
 * under the "Sauria" prefix. Init builds every value as a local, passes them in one positional
 * call to SimpleCardPrep, tags the returned CardInfo for the theropod pool, then adds it to the
 * card manager.
 */
using UnityEngine;
using InscryptionAPI.Card;
using SauriaSigils;
using DiskCardGame;
using NevernamedsSigils;
using SauriaCardsMain;
using System.Collections.Generic;
namespace SauriaCards
{
    internal static class Acrocanthosaurus
    {
        public static void Init()
        {
            string name = "Acro";
            string name2 = "Acrocanthosaurus";
            string defaultEvolutionName = null;
            int attack = 3;
            int health = 4;
            string description = "Acrocanthosaurus, terror of the North. It does not take much to provoke this giant into attacking.";
            int bloodcost = 0;
            int bonescost = 9;
            int energycost = 0;
            int evolveTurns = 1;
            Texture2D tex = Tools.LoadTexture("Sauria_Acro.png");
            Texture2D emission = Tools.LoadTexture("Sauria_Acro_emission.png");
            Texture2D pixel = Tools.LoadTexture("Sauria_AcroP.png");
            SpecialStatIcon spi = SpecialStatIcon.None;
            List<CardMetaCategory> meta = new List<CardMetaCategory>
            {
                CardMetaCategory.ChoiceNode,
                CardMetaCategory.TraderOffer
            };
            // The ids in this list are read from static fields when Init runs, so the card gets
            // whatever values those fields hold at that moment. The sigils must therefore be
            // registered before this method is called.
            List<Ability> list = new List<Ability>
            {
                Wounding.ability,
                Ability.DrawCopy,
                Bonestrike.ability
            };
            List<SpecialTriggeredAbility> specialAbilities = null;
            List<Tribe> tribes = new List<Tribe>
            {
                Tribe.Reptile
            };
            List<Trait> traits = null;
            string tailName = null;
            string evolveName = null;
            string iceCubeName = null;
            List<CardAppearanceBehaviour.Appearance>  appear = null;
            // The tag's value is the string "true", not a bool. SetExtendedProperty returns the
            // CardInfo, which is what lets it chain onto SimpleCardPrep and still be stored in
            // info.
            CardInfo info = SigilSetupUtility.SimpleCardPrep(name, name2, attack, health, meta, description, bloodcost, bonescost, energycost, list, tex, emission, pixel, appear, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specialAbilities, spi).SetExtendedProperty("Sauria_TheropodPool","true");
            CardManager.Add("Sauria", info);
        }
    }
}

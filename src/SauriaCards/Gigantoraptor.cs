/*
 * Builds the Giganto card in one Init call. Its stats, costs, sigils, tribes and three textures
 * are set as locals and passed in a fixed order to SimpleCardPrep. The resulting CardInfo gets the
 * Sauria_TheropodPool extended property and is then handed to ACard. Nothing is kept in fields, so
 * each call of Init repeats the whole setup.
 */
using System.Collections.Generic;
using InscryptionAPI.Guid;
using DiskCardGame;
using InscryptionAPI.Card;
using InscryptionAPI.Dialogue;
using Pixelplacement;
using UnityEngine;

namespace SauriaCards
{
    static class Gigantoraptor
    {
        public static void Init()
        {
            string name = "Giganto";
            string displayedname = "Gigantoraptor";
            string defaultEvolutionName = null;
            int attack = 1;
            int health = 5;
            string description = "Gigantoraptor, a disturbingly large beast. Any attempts to resist will only further provoke it.";
            int bloodCost = 3;
            int bonesCost = 0;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D texture = SauriaCardsMain.Tools.LoadTexture("Sauria_Giganto.png");
            Texture2D emTex = SauriaCardsMain.Tools.LoadTexture("Sauria_Giganto_emission.png");
            Texture2D portrait = SauriaCardsMain.Tools.LoadTexture("Sauria_GigantoP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // Outburst comes from SauriaSigils and Enraged from NevernamedsSigils. Both static
            // ability fields are read here, so they must already hold their ids when Init runs.
            List<Ability> abilities = new List<Ability>() { SauriaSigils.Outburst.ability, NevernamedsSigils.Enraged.ability };
            List<SpecialTriggeredAbility> specialAbilities = null;
            // Reptile and Bird together. This is the only card in this group with two tribes.
            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile, Tribe.Bird };
            List<Trait> traits = null;
            string tailName = null;
            string evolveName = null;
            string iceCubeName = null;

            List<CardAppearanceBehaviour.Appearance> appearances = null;

            // SetExtendedProperty returns the same CardInfo, which lets the pool tag be chained
            // between SimpleCardPrep and ACard in one statement. The value is the string "true",
            // not a bool.
            SauriaSigils.SigilSetupUtility.ACard(SauriaSigils.SigilSetupUtility.SimpleCardPrep(name, displayedname, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost, abilities, texture, emTex, portrait, appearances, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specialAbilities, SpecialStatIcon.None).SetExtendedProperty("Sauria_TheropodPool", "true"));
        }
    }
}

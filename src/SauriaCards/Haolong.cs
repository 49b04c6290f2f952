/*
 * Defines the Hao card, with 0 attack and 4 health, paid for with five bones and carrying only the
 * built-in Sharp sigil. It follows the same SimpleCardPrep, tag, ACard sequence as the theropod
 * cards. It marks itself with Sauria_HadroPool instead of Sauria_TheropodPool.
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
    static class Haolong
    {
        public static void Init()
        {
            string name = "Hao";
            string displayedname = "Haolong";
            string defaultEvolutionName = null;
            // Attack 0, the lowest in this group alongside Hom. Any effect it has on combat comes
            // through its sigil.
            int attack = 0;
            int health = 4;
            string description = "Haolong, a bizarre beast covered in many sharp quills. Very few predators dare to clamp their jaws around its prickly hide.";
            int bloodCost = 0;
            // Five bones and no blood, the highest bones cost among these cards.
            int bonesCost = 5;
            int energyCost = 0;
            int evolveTurns = 1;
            Texture2D texture = SauriaCardsMain.Tools.LoadTexture("Sauria_Hao.png");
            Texture2D emTex = SauriaCardsMain.Tools.LoadTexture("Sauria_Hao_emission.png");
            Texture2D portrait = SauriaCardsMain.Tools.LoadTexture("Sauria_HaoP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>() { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };
            // A built-in Ability value, so unlike the mod sigils it does not depend on any Init
            // having run first.
            List<Ability> abilities = new List<Ability>() { Ability.Sharp };
            List<SpecialTriggeredAbility> specialAbilities = null;
            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile };
            List<Trait> traits = null;
            string tailName = null;
            string evolveName = null;
            string iceCubeName = null;

            List<CardAppearanceBehaviour.Appearance> appearances = null;

            CardInfo card = SauriaSigils.SigilSetupUtility.SimpleCardPrep(name, displayedname, attack, health, metaCategories, description, bloodCost, bonesCost, energyCost, abilities, texture, emTex, portrait, appearances, tribes, traits, tailName, evolveName, defaultEvolutionName, evolveTurns, iceCubeName, specialAbilities, SpecialStatIcon.None);
            // The only card here tagged Sauria_HadroPool. Every other pool tag in this group is
            // Sauria_TheropodPool.
            card.SetExtendedProperty("Sauria_HadroPool", "true");
            SauriaSigils.SigilSetupUtility.ACard(card);
        }
    }
}

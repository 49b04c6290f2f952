/*
 * Defines the rare "Bone Wars" card: three bone sigils, the BoneWars special ability, the Pelt
 * trait and a special stat icon. SimpleCardPrep builds it, SetOnePerDeck marks it one per deck,
 * and CardManager.Add then registers it under the "Sauria" prefix.
 */
using DiskCardGame;
using InscryptionAPI.Card;
using NevernamedsSigils;
using SauriaCardsMain;
using SauriaSigils;
using System.Collections.Generic;
using UnityEngine;

namespace SauriaRareCards
{
    static class TheBoneWars
    {
        public static void Init()
        {
            string name = "BoneWars";
            string displayName = "Bone Wars";
            string evolvedName = null;
            int cost = 0;
            int attack = 2;
            string description = "They fought to protect their pride, sparing no expense. In the end, what were they left with?";
            // Health is 0 and damageTaken is 8. Both are passed positionally, the same way as on
            // Deinocheirus and Dimetrodon.
            int health = 0;
            int damageTaken = 8;
            int randomAbilities = 0;
            int evoTurns = 1;
            Texture2D picture = Tools.LoadTexture("Sauria_Bone.png");
            Texture2D emission = Tools.LoadTexture("Sauria_Bone_emission.png");
            Texture2D PixelPicture = Tools.LoadTexture("Sauria_BoneP.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>() { CardMetaCategory.Rare };
            // BoneBlast, Osteoklepty and FossilRecord are all unqualified, resolved through the
            // using directives above.
            List<Ability> abilities = new List<Ability> { BoneBlast.ability, Osteoklepty.ability, FossilRecord.ability };
            List<SpecialTriggeredAbility> specialAbilities = new List<SpecialTriggeredAbility> { SauriaCardsSpec.BoneWars.ability };
            List<Tribe> tribes = null;
            // This is the only card in these files with a trait. The others pass null.
            List<Trait> traits = new List<Trait>() { Trait.Pelt };
            // specialStatIcon and fact both hold "Sauria_Bone", the same base name as the texture
            // files. They are three separate literals, so renaming one does not rename the others.
            string specialStatIcon = "Sauria_Bone";
            string evolvedCard = null;
            string fact = "Sauria_Bone";
            List<CardAppearanceBehaviour.Appearance> appearanceBehaviour = new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.PixelPortrait };

            var card = SigilSetupUtility.SimpleCardPrep(name, displayName, cost, attack, metaCategories, description, health, damageTaken, randomAbilities, abilities, picture, emission, PixelPicture, appearanceBehaviour, tribes, traits, specialStatIcon, evolvedCard, evolvedName, evoTurns, fact, specialAbilities);

            // SetOnePerDeck is InscryptionAPI's per-deck copy limit. It is set on the object
            // before CardManager.Add receives it.
            card.SetOnePerDeck(true);
            CardManager.Add("Sauria", card);
        }
    }
}

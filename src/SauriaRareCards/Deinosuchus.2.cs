/*
 * Builds a three-stage Deinosuchus line (hatchling, juvenile and adult), with one method per
 * stage; Init runs the three in order. The stages are linked only by evolvedCard strings: Croc1
 * names "Sauria_Croc2", Croc2 names "Sauria_Croc3", and Croc3 names none. Only the hatchling has
 * the Rare meta category, and the later stages pass null. All three use the one-call SimpleCard
 * path and the PixelPortrait appearance. The using static directive for CardAppearanceBehaviour
 * lets Appearance be written without qualification.
 */
using DiskCardGame;
using System.Collections.Generic;
using SauriaSigils;
using SauriaCardsMain;
using NevernamedsSigils;
using UnityEngine;
using static DiskCardGame.CardAppearanceBehaviour;
using AllTheSigils;

namespace SauriaRareCards
{
    static class Deinosuchus
    {
        public static void Init()
        {
            // No stage uses a value returned by another. The links between them are only the
            // prefixed name strings.
            Croc1();
            Croc2();
            Croc3();
        }

        /// <summary>
        /// The hatchling is the only stage in the Rare list, so it is the entry point of the line.
        /// </summary>
        public static void Croc1()
        {
            string name = "Croc1";
            string displayName = "Deinosuchus Hatchling";
            string evolvedName = null;
            int cost = 1;
            int attack = 1;
            string description = "A helpless Deinosuchus hatchling. It has yet to grow into a fearsome apex predator.";
            int health = 1;
            int damageTaken = 0;
            int randomAbilities = 0;
            // evoTurns is 2 here, against 1 on most cards in these files. It is paired with the
            // evolvedCard value below.
            int evoTurns = 2;
            Texture2D picture = Tools.LoadTexture("Sauria_Croc1.png");
            Texture2D emission = Tools.LoadTexture("Sauria_Croc1_emission.png");
            Texture2D PixelPicture = Tools.LoadTexture("Sauria_Croc1P.png");
            List<CardMetaCategory> metaCategories = new List<CardMetaCategory>() { CardMetaCategory.Rare };
            // SplitStrike is the hatchling's only sigil. The juvenile keeps it and adds Diver.
            List<Ability> abilities = new List<Ability> { Ability.SplitStrike };
            List<SpecialTriggeredAbility> specialAbilities = null;
            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile };
            List<Trait> traits = null;
            string specialStatIcon = null;
            // This must match Croc2's name "Croc2" with the "Sauria_" prefix.
            string evolvedCard = "Sauria_Croc2";
            string fact = null;
            List<Appearance> appearanceBehaviour = new List<Appearance> { Appearance.PixelPortrait };

            SigilSetupUtility.SimpleCard(name, displayName, cost, attack, metaCategories, description, health, damageTaken, randomAbilities, abilities, picture, emission, PixelPicture, appearanceBehaviour, tribes, traits, specialStatIcon, evolvedCard, evolvedName, evoTurns, fact, specialAbilities);
        }

        public static void Croc2()
        {
            string name = "Croc2";
            string displayName = "Deinosuchus Juvenile";
            string evolvedName = null;
            int cost = 2;
            int attack = 3;
            string description = "A juvenile Deinosuchus. It is still growing, but it is already a fearsome predator.";
            int health = 2;
            int damageTaken = 0;
            int randomAbilities = 0;
            int evoTurns = 2;
            Texture2D picture = Tools.LoadTexture("Sauria_Croc2.png");
            Texture2D emission = Tools.LoadTexture("Sauria_Croc2_emission.png");
            Texture2D PixelPicture = Tools.LoadTexture("Sauria_Croc2P.png");
            // Null, so the juvenile is not in the Rare list and is reached only through Croc1's
            // evolvedCard.
            List<CardMetaCategory> metaCategories = null;
            List<Ability> abilities = new List<Ability> { Ability.SplitStrike, Diver.ability };
            List<SpecialTriggeredAbility> specialAbilities = null;
            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile };
            List<Trait> traits = null;
            string specialStatIcon = null;
            // Croc2 also waits 2 evolution turns before becoming "Sauria_Croc3".
            string evolvedCard = "Sauria_Croc3";
            string fact = null;
            List<Appearance> appearanceBehaviour = new List<Appearance> { Appearance.PixelPortrait };

            SigilSetupUtility.SimpleCard(name, displayName, cost, attack, metaCategories, description, health, damageTaken, randomAbilities, abilities, picture, emission, PixelPicture, appearanceBehaviour, tribes, traits, specialStatIcon, evolvedCard, evolvedName, evoTurns, fact, specialAbilities);
        }

        public static void Croc3()
        {
            string name = "Croc3";
            string displayName = "Deinosuchus";
            string evolvedName = null;
            // Stats grow by stage as cost/attack/health: hatchling 1/1/1, juvenile 2/3/2, adult
            // 4/5/3.
            int cost = 4;
            int attack = 5;
            string description = "Deinosuchus, a fearsome apex predator. Not even prehistoric giants could escape from its jaws.";
            int health = 3;
            int damageTaken = 0;
            int randomAbilities = 0;
            // evoTurns is 1 and evolvedCard is null, so this final stage names no further card.
            int evoTurns = 1;
            Texture2D picture = Tools.LoadTexture("Sauria_Croc3.png");
            Texture2D emission = Tools.LoadTexture("Sauria_Croc3_emission.png");
            Texture2D PixelPicture = Tools.LoadTexture("Sauria_Croc3P.png");
            List<CardMetaCategory> metaCategories = null;
            // SplitStrike is dropped here. void_ThickShell is written unqualified because of the
            // using AllTheSigils directive.
            List<Ability> abilities = new List<Ability> { TrainedSwimmer.ability, Diver.ability, void_ThickShell.ability };
            // SauriaCardsSpec.Croc is the only special ability in the line, attached to the adult
            // alone.
            List<SpecialTriggeredAbility> specialAbilities = new List<SpecialTriggeredAbility> { SauriaCardsSpec.Croc.ability };
            List<Tribe> tribes = new List<Tribe>() { Tribe.Reptile };
            List<Trait> traits = null;
            string specialStatIcon = null;
            string evolvedCard = null;
            string fact = null;
            List<Appearance> appearanceBehaviour = new List<Appearance> { Appearance.PixelPortrait };

            SigilSetupUtility.SimpleCard(name, displayName, cost, attack, metaCategories, description, health, damageTaken, randomAbilities, abilities, picture, emission, PixelPicture, appearanceBehaviour, tribes, traits, specialStatIcon, evolvedCard, evolvedName, evoTurns, fact, specialAbilities);
        }
    }
}

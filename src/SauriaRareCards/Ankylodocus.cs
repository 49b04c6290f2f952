/*
 * Registers Ankylodocus through one SimpleCard call: a 1/4 Reptile costing 2 blood with the
 * ReturnStrike, void_ThickShell and SplashDamage sigils, plus the Sauropod special triggered
 * ability. Unlike the lion cards, it passes no meta categories and no tail, and it gives an
 * appearance list with PixelStatIcon, so the call spells out every positional argument up to
 * specialSrc.
 */
using System.Collections.Generic;
using DiskCardGame;
using HarmonyLib;
using InscryptionAPI.Card;
using SauriaCardsMain;
using SauriaCardsSpec;
using SauriaSigils;
using NevernamedsSigils;
using AllTheSigils;

namespace SauriaRareCards
{
    static class Ankylodocus 
    {
        public static void Init()
        {
            // cardname and cardextname fill the same id and display-name slots that the lion files
            // call id and name.
            const string cardname = "Ankylod"; const string cardextname = "Ankylodocus"; const string defaultEvolutionSrc = null;
            const int attack = 1; const int health = 4; const string desc = "Far less abominable than most of its artificial kin, Ankylodocus can almost be called a gentle giant.";
            const int bloodcost = 2; const int bonecost = 0; const int energycost = 0; const int evolveTurns = 1;
            var picSrc = SauriaCardsMain.Tools.LoadTexture("Sauria_Ankylod.png"); var picEmmSrc = SauriaCardsMain.Tools.LoadTexture("Sauria_Ankylod_emission.png"); var picPixelSrc = SauriaCardsMain.Tools.LoadTexture("Sauria_AnkylodP.png");
            // metaSrc is null here, where the lions pass ChoiceNode and TraderOffer.
            List<CardMetaCategory> metaSrc = null; List<Ability> abilSrc = new List<Ability> {ReturnStrike.ability, void_ThickShell.ability, SplashDamage.ability}; List<SpecialTriggeredAbility> specialSrc = new List<SpecialTriggeredAbility> { Sauropod.ability };
            List<Tribe> tribeSrc = new List<Tribe> { Tribe.Reptile }; List<Trait> traitSrc = null; const string tailSrc = null; const string evolveSrc = null;
            List<CardAppearanceBehaviour.Appearance> appearances = new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.PixelStatIcon }; const string iceCubeSrc = null;
            // Arguments are positional, so they must stay in SimpleCard's order. iceCubeSrc is
            // null here, and specialSrc comes after it.
            SigilSetupUtility.SimpleCard(cardname, cardextname, attack, health, metaSrc, desc, bloodcost, bonecost, energycost, abilSrc, picSrc, picEmmSrc, picPixelSrc, appearances, tribeSrc, traitSrc, tailSrc, evolveSrc, defaultEvolutionSrc, evolveTurns, iceCubeSrc, specialSrc);
        }
    }

}

/*
 * Checks what loading the mod registers with the game and the Inscryption API: card values,
 * sigils, special lists, region encounters, starter decks, card packs and talking cards. Each test
 * calls TestGame.Start itself, some with achievements or the pack manager switched off, and then
 * reads the registries that loading filled. Expected counts and names are fixed values the card
 * set is held to, so changing the card set means updating them here.
 */
using System.Linq;
using DiskCardGame;
using InscryptionAPI.Ascension;
using InscryptionAPI.Card;
using InscryptionAPI.Regions;
using InscryptionAPI.TalkingCards;
using Infiniscryption.PackManagement;
using SauriaCardsMain;
using SauriaSigilsAch;
using Xunit;

namespace SauriaCards.Tests
{
    public class StartUpTests
    {
        [Fact]
        public void LoadingTheModRegistersAnkylosaurusWithItsValues()
        {
            // The test expects TestGame to have counted no errors during loading.
            TestGame.Start();
            Assert.Equal(0, TestGame.Errors);
            CardInfo anky = CardLoader.GetCardByName("Sauria_Anky");
            // Comparing tuples checks all four stats at once, and a failure shows the whole set.
            Assert.Equal((2, 4, 2, 0), (anky.Attack, anky.Health, anky.BloodCost, anky.BonesCost));
            // Assert.Equal on sequences compares element by element, so the sigils must appear in
            // exactly this order.
            Assert.Equal(new[] { NevernamedsSigils.ReturnStrike.ability, AllTheSigils.void_ThickShell.ability, NevernamedsSigils.Abstain.ability }, anky.Abilities);
            Assert.Equal(new[] { Tribe.Reptile }, anky.tribes);
            Assert.Equal(new[] { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer }, anky.metaCategories);
            // Extended properties are stored as strings, so the merge flag reads as "True" rather
            // than as a bool.
            Assert.Equal("True", anky.GetExtendedProperty("SauriaSpecialMerge"));
        }

        [Fact]
        public void CardSetHoldsEveryCardWithItsValuesInTheirPositions()
        {
            TestGame.Start();
            // A range rather than an exact count lets cards be added or removed within these
            // bounds without breaking the test.
            Assert.InRange(CardManager.NewCards.Count(c => c.name.StartsWith("Sauria_")), 200, 230);
            CardInfo tricera = CardLoader.GetCardByName("Sauria_Tricera");
            Assert.Equal((3, 5, 3), (tricera.Attack, tricera.Health, tricera.BloodCost));
            CardInfo ceratodus = CardLoader.GetCardByName("Sauria_Ceratodus");
            Assert.Equal((1, 1, 0, 3), (ceratodus.Attack, ceratodus.Health, ceratodus.BloodCost, ceratodus.BonesCost));
            // The tribe is the one BundleOfTotems adds, not a base-game Tribe value.
            Assert.Equal(new[] { BundleOfTotems.Plugin.AquaticTribe }, ceratodus.tribes);
            Assert.Contains(SauriaCardsSpec.TRex.ability, CardLoader.GetCardByName("Sauria_Trex").SpecialAbilities);
            CardInfo styg = CardLoader.GetCardByName("Sauria_Styg");
            // The evolution is stored as the target card's info, so its name is compared together
            // with the one-turn delay.
            Assert.Equal(("Sauria_Pachy", 1), (styg.evolveParams.evolution.name, styg.evolveParams.turnsToEvolve));
            Assert.Equal("Tail_Furry", CardLoader.GetCardByName("Sauria_Homot").tailParams.tail.name);
            Assert.All(new[] { "Sauria_Pterano", "Sauria_Pteroda", "Sauria_Rham" }, n => Assert.Contains(Ability.Flying, CardLoader.GetCardByName(n).abilities));
            // Every sigil a card names was registered by its mod before the card was made.
            Assert.DoesNotContain(CardManager.NewCards.SelectMany(c => c.abilities), a => a == Ability.None);
            // If two abilities shared an Id, the distinct count would be smaller than the total
            // and this assertion would fail.
            Assert.Equal(AbilityManager.AllAbilities.Count, AbilityManager.AllAbilities.Select(a => a.Id).Distinct().Count());
        }

        [Fact]
        public void NoaAndEggListsHoldTheNamesThatResolve()
        {
            TestGame.Start();
            // Both lists must hold 29 names and every name must resolve through CardLoader, so
            // renaming a card breaks this test.
            Assert.Equal(29, SauriaCardsSpec.Noa.dinos.Count);
            Assert.Equal(29, SauriaCardsSpec.Egg.Eggs.Count);
            Assert.All(SauriaCardsSpec.Noa.dinos.Concat(SauriaCardsSpec.Egg.Eggs), n => Assert.NotNull(CardLoader.GetCardByName(n)));
        }

        [Fact]
        public void EncountersAreInTheThreeRegionsWithTheirTurns()
        {
            TestGame.Start();
            foreach (string region in new[] { "Forest", "Alpine", "Wetlands" })
            {
                // Single fails if the region name matches no base region or more than one.
                var encounters = RegionManager.BaseGameRegions.Single(r => r.name == region).encounters;
                Assert.Equal(29, encounters.Count);
                // The pattern requires the Sauria_ prefix and the _Enc suffix around one or more
                // word characters.
                Assert.All(encounters, e => Assert.Matches("^Sauria_\\w+_Enc$", e.name));
                Assert.All(encounters, e => Assert.Equal((0, 20), (e.minDifficulty, e.maxDifficulty)));
                Assert.All(encounters, e => Assert.NotEmpty(e.turns));
                // Turns are lists of blueprints; flattening both levels lets every blueprint in
                // every turn be checked for a card.
                Assert.All(encounters.SelectMany(e => e.turns).SelectMany(t => t), b => Assert.NotNull(b.card));
                Assert.Contains(encounters, e => e.name == "Sauria_Lion_Enc" && e.dominantTribes.Contains(BundleOfTotems.Plugin.FelineTribe));
            }
        }

        [Fact]
        public void StarterDecksAreRegisteredOnceEachWithTheirSecretUnlockChecks()
        {
            TestGame.Start();
            var decks = StarterDeckManager.NewDecks;
            // The test expects 40 decks of exactly three non-null cards each.
            Assert.Equal(40, decks.Count);
            Assert.All(decks, d => Assert.Equal(3, d.Info.cards.Count(c => c != null)));
            // Both title lists are sorted before comparing, so registration order does not matter
            // but every title must match one for one.
            Assert.Equal(decks.Select(d => d.Info.title).OrderBy(t => t), AchievementsMain.DeckList.Select(d => d.title).OrderBy(t => t));
            // Four decks carry a custom unlock check, and the Indominus check returns false at
            // level 0 on a fresh save.
            Assert.Equal(4, decks.Count(d => d.CustomUnlockCheck != null));
            Assert.False(decks.Single(d => d.Info.title == "IndominusDeckSauria").CustomUnlockCheck(0));
        }

        [Fact]
        public void WithoutAchievementsTheSecretDecksHaveNoUnlockCheck()
        {
            TestGame.Start(achievements: false);
            Assert.Equal(40, StarterDeckManager.NewDecks.Count);
            // With achievements off no deck gets a check, yet DeckList still holds all 40, so the
            // list is built either way.
            Assert.All(StarterDeckManager.NewDecks, d => Assert.Null(d.CustomUnlockCheck));
            Assert.Equal(40, AchievementsMain.DeckList.Count);
        }

        [Fact]
        public void CardPacksAreMadeWithThePackManager()
        {
            TestGame.Start();
            // Packs must appear in this order, with the encounter pack last.
            Assert.Equal(new[] { "SauriaBlood", "SauriaBone", "SauriaBoneBlood", "Sauria" }, PackManager.AllPacks.Select(p => p.ModPrefix));
            Assert.IsType<EncounterPackInfo>(PackManager.AllPacks.Last());
            Assert.All(PackManager.AllPacks, p => Assert.Equal(new[] { PackInfo.PackMetacategory.LeshyPack }, p.ValidFor));
        }

        [Fact]
        public void WithoutThePackManagerNoPackIsMade()
        {
            TestGame.Start(packManager: false);
            // With the pack manager off, PackAPI reports it is disabled and no packs exist, but
            // cards still load.
            Assert.False(PackAPI.Enabled);
            Assert.Empty(PackManager.AllPacks);
            Assert.NotNull(CardLoader.GetCardByName("Sauria_Anky"));
        }

        [Fact]
        public void TalkingCardsAndTheirDialogueAreRegistered()
        {
            TestGame.Start();
            // Talking cards must be registered in exactly this order.
            Assert.Equal(new[] { "Sauria_HBlue", "Sauria_HBlue2", "Sauria_OwenA", "Sauria_OwenB", "Sauria_Owen2A", "Sauria_Owen2B", "Sauria_HIrex", "Sauria_HIrex2" },
                TalkingCardManager.AllTalkingCards.Select(t => t.CardName));
            Assert.Contains(DialogueDataUtil.Events, e => e.id == "Sauria_HBlueDrawn" && e.mainLines.Count > 0);
            // Blue's talking behaviour is attached to its card as a special ability.
            Assert.Contains(BradeNix.BlueTalk.specialAbility, CardLoader.GetCardByName("Sauria_HBlue").SpecialAbilities);
        }
    }
}

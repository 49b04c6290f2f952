using System.Linq;
using DiskCardGame;
using InscryptionAPI.Card;
using Xunit;

namespace SauriaCards.Tests
{
    public class StartUpTests
    {
        [Fact]
        public void LoadingTheModRegistersAnkylosaurusWithItsValues()
        {
            TestGame.Start();
            CardInfo anky = CardLoader.GetCardByName("Sauria_Anky");
            Assert.Equal((2, 4, 2, 0), (anky.Attack, anky.Health, anky.BloodCost, anky.BonesCost));
            Assert.Equal(new[] { NevernamedsSigils.ReturnStrike.ability, AllTheSigils.void_ThickShell.ability, NevernamedsSigils.Abstain.ability }, anky.Abilities);
            Assert.Equal(new[] { Tribe.Reptile }, anky.tribes);
            Assert.Equal(new[] { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer }, anky.metaCategories);
            Assert.Equal("True", anky.GetExtendedProperty("SauriaSpecialMerge"));
        }
    }
}

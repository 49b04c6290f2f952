/*
 * Defines seven creature cards, one static class each, whose Init loads three textures by file
 * name, fills local lists and numbers for meta categories, sigils, special abilities, tribes,
 * traits, costs, portrait strings and stats, and passes them by position to
 * SauriaSigils.SigilSetupUtility. Tiktaalik and Titanis hand everything straight to SimpleCard.
 * The other five call SimpleCardPrep, keep the returned CardInfo, set string extended properties
 * on it, and then pass it to ACard. The classes share no state, so each Init stands alone, but
 * each reads other classes' static .ability fields and gets whatever values those hold when it
 * runs. The argument lists are positional, so a value moved by one slot silently fills a different
 * field.
 */
using System.Collections.Generic;
using DiskCardGame;
using InscryptionAPI.Card;
using BundleOfTotems;
using SauriaCardsMain;
using NevernamedsSigils;
using UnityEngine;

namespace SauriaCards
{
    //Shared Start Block//
    internal static class Tiktaalik
    {
        /// <summary>
        /// Builds Tiktaalik in a single SimpleCard call and keeps no CardInfo, so adding an
        /// extended property to this card means switching to the SimpleCardPrep,
        /// SetExtendedProperty and ACard sequence used by Torosaurus.
        /// </summary>
        public static void Init()
        {
            //Declare Textures
            Texture2D tex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_Tik.png");
            // The emission and pixel textures reuse the base file name with an "_emission" or "P"
            // suffix, and the three textures fill argument slots 11, 12 and 13 of the setup call.
            Texture2D emtex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_Tik_emission.png");
            Texture2D pixtex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_TikP.png");

            //Meta Categories
            var Meta = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };

            //Abilities (Ability)
            List<Ability> Ability_List = new List<Ability>
            {
                //Main Block//
                NevernamedsSigils.TrainedSwimmer.ability,
                NevernamedsSigils.GiftBearerCustom.ability
            };
            //Special Abilities
            List<SpecialTriggeredAbility> SList = null;
            //Tribes
            var Tribes = new List<Tribe>
            {
                //Main Block
                BundleOfTotems.Plugin.AquaticTribe,
            };
            //Traits
            List<Trait> Traits = null;

            //Cost Info//
            var Blood = 1;
            // Blood = 1 is the only nonzero cost field, and Costs_Special stays None.
            var Bones = 0;
            var Energy = 0;
            var Costs_Special = SpecialStatIcon.None;

            //Portrait & Evolution//
            string Orig = null;
            // Orig, DPort and Evo are all null here and fill slots 17, 18 and 21 of the call
            // below.
            string DPort = null;
            string Evo = null;

            //Card Info//
            var Base_Attack = 1;
            var Base_Health = 1;
            // The description goes in the sixth slot, between Meta and Blood.
            var Desc = "Tiktaalik, the great progenitor. You may thank it for your ability to live on land.";

            // Shared End Block //
            SauriaSigils.SigilSetupUtility.SimpleCard("Tik", "Tiktaalik", Base_Attack, Base_Health, Meta, Desc, Blood, Bones, Energy, Ability_List, tex_data, emtex_data, pixtex_data, null, Tribes, Traits, Orig, DPort, null, 1, Evo, SList, Costs_Special);
        }
    }
    /// <summary>
    /// Torosaurus is the only card in this file that has a bone cost and zero attack (Blood 0,
    /// Bones 7, attack 0, health 6), and it is tagged for the Ceratops pool.
    /// </summary>
    internal static class Torosaurus
    {
        /// <summary>
        /// Uses SimpleCardPrep instead of SimpleCard so the CardInfo can be tagged before it goes
        /// to ACard.
        /// </summary>
        public static void Init()
        {
            //Declare Textures
            Texture2D tex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_Toro.png");
            Texture2D emtex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_Toro_emission.png");
            Texture2D pixtex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_ToroP.png");

            //Meta Categories
            var Meta = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };

            //Abilities (Ability)
            List<Ability> Ability_List = new List<Ability>
            {
                //Main Block//
                NevernamedsSigils.SharpShot.ability,
                NevernamedsSigils.Enraged.ability,
                NevernamedsSigils.Abstain.ability,
            };
            //Special Abilities
            List<SpecialTriggeredAbility> SList = null;
            //Tribes
            var Tribes = new List<Tribe>
            {
                //Main Block
                Tribe.Reptile,
            };
            //Traits
            List<Trait> Traits = null;

            //Cost Info//
            var Blood = 0;
            // Bones = 7 with Blood and Energy at 0 makes bones the only cost this card carries.
            var Bones = 7;
            var Energy = 0;
            var Costs_Special = SpecialStatIcon.None;

            //Portrait & Evolution//
            string Orig = null;
            string DPort = null;
            string Evo = null;

            //Card Info//
            var Base_Attack = 0;
            var Base_Health = 6;
            var Desc = "This elderly beast can hardly muster the will to retaliate. I advise against testing its patience, however.";

            // Shared End Block //
            CardInfo CodeToBuild = SauriaSigils.SigilSetupUtility.SimpleCardPrep("Toro", "Torosaurus", Base_Attack, Base_Health, Meta, Desc, Blood, Bones, Energy, Ability_List, tex_data, emtex_data, pixtex_data, null, Tribes, Traits, Orig, DPort, null, 1, Evo, SList, Costs_Special);
            // Stores the string "true" under "Sauria_CeratopsPool". TriceratopsB and Triceratops
            // set the same key, so code that reads this property finds all three. The property is
            // set before ACard, so the CardInfo passed there already carries it.
            CodeToBuild.SetExtendedProperty("Sauria_CeratopsPool", "true");
            SauriaSigils.SigilSetupUtility.ACard(CodeToBuild);
        }
    }
    /// <summary>
    /// This hatchling has Evolve and SplitStrike, a DPort string that points at the Triceratops
    /// name, and a twentieth argument of 2.
    /// </summary>
    internal static class TriceratopsB
    {
        public static void Init()
        {
            //Declare Textures
            Texture2D tex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_TriceraB.png");
            // The three texture names share the base "Sauria_TriceraB", which follows the
            // "TriceraB" name passed to SimpleCardPrep.
            Texture2D emtex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_TriceraB_emission.png");
            Texture2D pixtex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_TriceraBP.png");

            //Meta Categories
            var Meta = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };

            //Abilities (Ability)
            List<Ability> Ability_List = new List<Ability>
            {
                //Main Block//
                Ability.Evolve,
                Ability.SplitStrike
            };
            //Special Abilities
            List<SpecialTriggeredAbility> SList = null;
            //Tribes
            var Tribes = new List<Tribe>
            {
                //Main Block
                Tribe.Reptile,
            };
            //Traits
            List<Trait> Traits = null;

            //Cost Info//
            var Blood = 1;
            var Bones = 0;
            var Energy = 0;
            var Costs_Special = SpecialStatIcon.None;

            //Portrait & Evolution//
            string Orig = null;
            // The value is "Sauria_" followed by "Tricera", the name that Triceratops.Init passes,
            // so the hatchling's DPort names the adult card's asset base.
            string DPort = "Sauria_Tricera";
            string Evo = null;

            //Card Info//
            var Base_Attack = 1;
            var Base_Health = 2;
            var Desc = "A playful Triceratops hatchling. Cherish these moments before it turns into a fierce behemoth.";

            // Shared End Block //
            CardInfo CodeToBuild = SauriaSigils.SigilSetupUtility.SimpleCardPrep("TriceraB", "Triceratops Hatchling", Base_Attack, Base_Health, Meta, Desc, Blood, Bones, Energy, Ability_List, tex_data, emtex_data, pixtex_data, null, Tribes, Traits, Orig, DPort, null, 2, Evo, SList, Costs_Special);
            // The SimpleCardPrep call above passes 2 in the twentieth slot, where most cards in
            // this file pass 1 and TyrannosaurusB passes 3.
            CodeToBuild.SetExtendedProperty("Sauria_CeratopsPool", "true");
            SauriaSigils.SigilSetupUtility.ACard(CodeToBuild);
        }
    }
    /// <summary>
    /// Triceratops has the highest blood cost in this file (Blood 3, attack 3, health 5), with
    /// ReturnStrike and Piercing, and it joins the same Ceratops pool as Torosaurus and the
    /// hatchling.
    /// </summary>
    internal static class Triceratops
    {
        public static void Init()
        {
            //Declare Textures
            Texture2D tex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_Tricera.png");
            Texture2D emtex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_Tricera_emission.png");
            Texture2D pixtex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_TriceraP.png");

            //Meta Categories
            var Meta = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };

            //Abilities (Ability)
            List<Ability> Ability_List = new List<Ability>
            {
                //Main Block//
                NevernamedsSigils.ReturnStrike.ability,
                NevernamedsSigils.Piercing.ability,
            };
            //Special Abilities
            List<SpecialTriggeredAbility> SList = null;
            //Tribes
            var Tribes = new List<Tribe>
            {
                //Main Block
                Tribe.Reptile,
            };
            //Traits
            List<Trait> Traits = null;

            //Cost Info//
            var Blood = 3;
            var Bones = 0;
            var Energy = 0;
            var Costs_Special = SpecialStatIcon.None;

            //Portrait & Evolution//
            string Orig = null;
            string DPort = null;
            string Evo = null;

            //Card Info//
            var Base_Attack = 3;
            var Base_Health = 5;
            var Desc = "Many have tried to best this lone Triceratops. Few could walk away.";

            // Shared End Block //
            CardInfo CodeToBuild = SauriaSigils.SigilSetupUtility.SimpleCardPrep("Tricera", "Triceratops", Base_Attack, Base_Health, Meta, Desc, Blood, Bones, Energy, Ability_List, tex_data, emtex_data, pixtex_data, null, Tribes, Traits, Orig, DPort, null, 1, Evo, SList, Costs_Special);
            // This is the third and last card tagged with "Sauria_CeratopsPool"; its DPort and Evo
            // stay null.
            CodeToBuild.SetExtendedProperty("Sauria_CeratopsPool", "true");
            SauriaSigils.SigilSetupUtility.ACard(CodeToBuild);
        }
    }
    /// <summary>
    /// Titanis takes the one-step SimpleCard path, with two SauriaSigils abilities and only the
    /// Bird tribe.
    /// </summary>
    internal static class Titanis
    {
        public static void Init()
        {
            //Declare Textures
            Texture2D tex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_Tit.png");
            Texture2D emtex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_Tit_emission.png");
            // Texture names use the "Tit" base, the same short name later passed as the first
            // argument.
            Texture2D pixtex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_TitP.png");

            //Meta Categories
            var Meta = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };

            //Abilities (Ability)
            List<Ability> Ability_List = new List<Ability>
            {
                //Main Block//
                SauriaSigils.Pursuer.ability,
                SauriaSigils.Dismember.ability,
            };
            //Special Abilities
            List<SpecialTriggeredAbility> SList = null;
            //Tribes
            var Tribes = new List<Tribe>
            {
                //Main Block
                Tribe.Bird,
            };
            //Traits
            List<Trait> Traits = null;

            //Cost Info//
            var Blood = 2;
            // The card costs two blood and nothing else.
            var Bones = 0;
            var Energy = 0;
            var Costs_Special = SpecialStatIcon.None;

            //Portrait & Evolution//
            string Orig = null;
            string DPort = null;
            string Evo = null;

            //Card Info//

            var Base_Attack = 2;
            // Base attack and health are both 2.
            var Base_Health = 2;
            var Desc = "Titanis, an oversized carnivorous bird with a foul temper. Don't expect to outrun this beast.";

            // Shared End Block //
            SauriaSigils.SigilSetupUtility.SimpleCard("Tit", "Titanis", Base_Attack, Base_Health, Meta, Desc, Blood, Bones, Energy, Ability_List, tex_data, emtex_data, pixtex_data, null, Tribes, Traits, Orig, DPort, null, 1, Evo, SList, Costs_Special);
        }
    }
    /// <summary>
    /// Troodon is the only card in this file with a special-ability list and a trait list: SList
    /// holds SauriaSigils.Raptor.ability, Traits holds Trait.Terrain, and it belongs to two tribes,
    /// Reptile and Bird.
    /// </summary>
    internal static class Troodon
    {
        public static void Init()
        {
            //Declare Textures
            Texture2D tex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_Trood.png");
            // Texture files share the "Sauria_Trood" base, which matches the "Trood" name
            // argument.
            Texture2D emtex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_Trood_emission.png");
            Texture2D pixtex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_TroodP.png");

            //Meta Categories
            var Meta = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };

            //Abilities (Ability)
            List<Ability> Ability_List = new List<Ability>
            {
                //Main Block//
                AllTheSigils.void_Toxin_Sickness.ability,
                SauriaSigils.ParasitoidPropagation.ability,
            };
            //Special Abilities
            var SList = new List<SpecialTriggeredAbility>
            {
                //Main Block//
                SauriaSigils.Raptor.ability,
            };
            //Tribes
            var Tribes = new List<Tribe>
            {
                //Main Block
                Tribe.Reptile,
                Tribe.Bird,
            };

            //Traits
            var Traits = new List<Trait>
            {
                Trait.Terrain,
            };

            //Cost Info//
            var Blood = 1;
            // The card costs one blood and nothing else.
            var Bones = 0;
            var Energy = 0;
            var Costs_Special = SpecialStatIcon.None;

            //Portrait & Evolution//
            string Orig = null;
            string DPort = null;
            string Evo = null;

            //Card Info//
            var Base_Attack = 1;
            var Base_Health = 1;
            var Desc = "New life shall spring from those unfortunate to feel its venomous bite.";

            // Shared End Block //
            var CodeToBuild = SauriaSigils.SigilSetupUtility.SimpleCardPrep("Trood", "Troodon", Base_Attack, Base_Health, Meta, Desc, Blood, Bones, Energy, Ability_List, tex_data, emtex_data, pixtex_data, null, Tribes, Traits, Orig, DPort, null, 1, Evo, SList, Costs_Special);
            // Unlike the SimpleCard callers, the prepared card is kept, tagged with
            // "Sauria_TheropodPool" and then passed to ACard.
            CodeToBuild.SetExtendedProperty("Sauria_TheropodPool", "true");
            SauriaSigils.SigilSetupUtility.ACard(CodeToBuild);
        }
    }
    /// <summary>
    /// TyrannosaurusB pairs Evolve with DrawCopy, takes a DPort that points at the Tyrannosaurus
    /// name, passes 3 in the twentieth slot and gets two extended properties.
    /// </summary>
    internal static class TyrannosaurusB
    {
        public static void Init()
        {
            //Declare Textures
            Texture2D tex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_TrexB.png");
            Texture2D emtex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_TrexB_emission.png");
            Texture2D pixtex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_TrexBP.png");

            //Meta Categories
            var Meta = new List<CardMetaCategory> { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer };

            //Abilities (Ability)
            List<Ability> Ability_List = new List<Ability>
            {
                //Main Block//
                Ability.Evolve,
                Ability.DrawCopy,
            };
            //Special Abilities
            List<SpecialTriggeredAbility> SList = null;
            //Tribes
            var Tribes = new List<Tribe>
            {
                //Main Block
                Tribe.Reptile,
            };
            //Traits
            List<Trait> Traits = null;

            //Cost Info//
            var Blood = 1;
            var Bones = 0;
            var Energy = 0;
            var Costs_Special = SpecialStatIcon.None;

            //Portrait & Evolution//
            string Orig = null;
            // The value is "Sauria_" followed by "Trex", the name that Tyrannosaurus.Init in
            // SauriaRareCards passes.
            string DPort = "Sauria_Trex";
            string Evo = null;

            //Card Info//
            var Base_Attack = 1;
            var Base_Health = 2;
            var Desc = "The innocent Tyrannosaurus hatchling. When the time comes, the throne will belong to this little creature.";

            // Shared End Block //
            CardInfo CodeToBuild = SauriaSigils.SigilSetupUtility.SimpleCardPrep("TrexB", "Tyrannosaurus Hatchling", Base_Attack, Base_Health, Meta, Desc, Blood, Bones, Energy, Ability_List, tex_data, emtex_data, pixtex_data, null, Tribes, Traits, Orig, DPort, null, 3, Evo, SList, Costs_Special);
            // Sets two tags. "Sauria_TheropodPool" is shared with Troodon, and "Sauria_TRex" is
            // also set by TyrannosaurusF and Tyrannosaurus in SauriaRareCards. Both are set before
            // ACard receives the card.
            CodeToBuild.SetExtendedProperty("Sauria_TheropodPool", "true");
            CodeToBuild.SetExtendedProperty("Sauria_TRex", "true");
            SauriaSigils.SigilSetupUtility.ACard(CodeToBuild);
        }
    }
}

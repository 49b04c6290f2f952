/*
 * Defines six cards, one static class each, whose Init loads three textures, builds an appearance
 * list that always includes RareCardBackground, and passes it in the fourteenth slot, which the
 * SauriaCards classes leave null, together with costs, stats, sigils and tribes to
 * SauriaSigils.SigilSetupUtility. Titanosaurus and Therizinosaurus go straight through SimpleCard.
 * The other four use SimpleCardPrep, set one string extended property on the returned CardInfo and
 * then pass it to ACard. The "Sauria_TRex" key links TyrannosaurusF and Tyrannosaurus to
 * TyrannosaurusB, and "Sauria_Ptero" marks Tupandactylus and Thanatosdrakon.
 */
using System.Collections.Generic;
using DiskCardGame;
using InscryptionAPI.Card;
using BundleOfTotems;
using SauriaCardsMain;
using NevernamedsSigils;
using UnityEngine;

namespace SauriaRareCards
{
    //Shared Start Block//

    internal static class TyrannosaurusF
    {
        /// <summary>
        /// Unlike the other five cards here, this one declares no Meta list and passes null in the
        /// Meta slot. It is also the only card in the document whose Orig and Evo are both set.
        /// </summary>
        public static void Init()
        {
            //Declare Textures
            Texture2D tex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_TrexF.png");
            Texture2D emtex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_TrexF_emission.png");
            // The pixel texture keeps the "P" suffix convention on the "Sauria_TrexF" base.
            Texture2D pixtex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_TrexFP.png");

            //Behaviours & Appearances
            List<CardAppearanceBehaviour.Appearance> Par2 = new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.RareCardBackground };

            //Abilities (Ability)
            List<Ability> Ability_List = new List<Ability>
            {
                //Main Block//
                Bonelust.ability,
            };
            //Special Abilities
            var SList = new List<SpecialTriggeredAbility>
            {
                //Main Block//
                SauriaCardsSpec.FRex.ability,
                SauriaCardsSpec.Chicken.ability,
            };
            //Tribes
            var Tribes = new List<Tribe>
            {
                //Main Block
                Tribe.Reptile,
                Tribe.Bird,
            };
            //Traits
            List<Trait> Traits = null;

            //Cost Info//
            var Blood = 3;
            // The card costs three blood, the same as Tyrannosaurus and Therizinosaurus.
            var Bones = 0;
            var Energy = 0;
            var Costs_Special = SpecialStatIcon.None;

            //Portrait & Evolution//
            var Orig = "AP_Chicken";
            string DPort = null;
            var Evo = "AP_Chicken";

            //Card Info//

            var Base_Attack = 3;
            // Attack 3 and health 4 sit one below Tyrannosaurus on attack and health (4 and 5).
            var Base_Health = 4;
            var Desc = "This whole...feather thing is getting out of hand. Have you considered that not every dinosaur was covered in them?";

            // Shared End Block //
            CardInfo CodeToBuild = SauriaSigils.SigilSetupUtility.SimpleCardPrep("TrexF", "Feathered Tyrannosaurus", Base_Attack, Base_Health, null, Desc, Blood, Bones, Energy, Ability_List, tex_data, emtex_data, pixtex_data, Par2, Tribes, Traits, Orig, DPort, null, 1, Evo, SList, Costs_Special);
            // This card shares the "Sauria_TRex" key with Tyrannosaurus and TyrannosaurusB. It is
            // set before ACard.
            CodeToBuild.SetExtendedProperty("Sauria_TRex", "true");
            SauriaSigils.SigilSetupUtility.ACard(CodeToBuild);
        }
    }
    /// <summary>
    /// Tupandactylus is listed as Rare and combines Freefall with the base Flying ability. It is
    /// tagged "Sauria_Ptero".
    /// </summary>
    internal static class Tupandactylus
    {
        public static void Init()
        {
            //Declare Textures
            Texture2D tex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_Tupe.png");
            Texture2D emtex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_Tupe_emission.png");
            // The three textures follow the "Sauria_Tupe" base, which matches the "Tupe" name
            // argument.
            Texture2D pixtex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_TupeP.png");

            //Behaviours & appearances//
            List<CardAppearanceBehaviour.Appearance> Par2 = new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.RareCardBackground };

            //Meta Categories
            var Meta = new List<CardMetaCategory> { CardMetaCategory.Rare };

            //Abilities (Ability)
            List<Ability> Ability_List = new List<Ability>
            {
                //Main Block//
                Freefall.ability,
                Ability.Flying,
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
            var Blood = 2;
            // The card costs two blood.
            var Bones = 0;
            var Energy = 0;
            var Costs_Special = SpecialStatIcon.None;

            //Portrait & Evolution//
            string Orig = null;
            string DPort = null;
            string Evo = null;

            //Card Info//

            int Base_Attack = 1;
            // Health 3 against attack 1.
            var Base_Health = 3;
            var Desc = "The majestic Tupandactylus. Many flying creatures find themselves drawn to its exceptional crest.";

            // Shared End Block //
            CardInfo CodeToBuild = SauriaSigils.SigilSetupUtility.SimpleCardPrep("Tupe", "Tupandactylus", Base_Attack, Base_Health, Meta, Desc, Blood, Bones, Energy, Ability_List, tex_data, emtex_data, pixtex_data, Par2, Tribes, Traits, Orig, DPort, null, 1, Evo, SList, Costs_Special);
            // This card shares the "Sauria_Ptero" key with Thanatosdrakon, the only other card in
            // the document that sets it.
            CodeToBuild.SetExtendedProperty("Sauria_Ptero", "true");
            SauriaSigils.SigilSetupUtility.ACard(CodeToBuild);
        }
    }
    /// <summary>
    /// Titanosaurus has the largest numbers in the document: Blood 4 together with Bones 9, health
    /// 20 against attack 2, four sigils and two SauriaCardsSpec special abilities. Because it goes
    /// through SimpleCard, it gets no extended property.
    /// </summary>
    internal static class Titanosaurus
    {
        public static void Init()
        {
            //Declare Textures
            Texture2D tex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_Titano.png");
            Texture2D emtex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_Titano_emission.png");
            // Texture names use the "Sauria_Titano" base, which matches the "Titano" name
            // argument.
            Texture2D pixtex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_TitanoP.png");

            //Behaviours & appearances//
            List<CardAppearanceBehaviour.Appearance> Par2 = new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.RareCardBackground };

            //Meta Categories
            var Meta = new List<CardMetaCategory> { CardMetaCategory.Rare };

            //Abilities (Ability)
            List<Ability> Ability_List = new List<Ability>
            {
                //Main Block//
                SauriaSigils.Quake.ability,
                SplashDamage.ability,
                Giant.ability,
                Ability.SplitStrike,
            };
            //Special Abilities
            var SList = new List<SpecialTriggeredAbility>
            {
                //Main Block//
                SauriaCardsSpec.Sauropod.ability,
                SauriaCardsSpec.Titano.ability,
            };
            //Tribes
            var Tribes = new List<Tribe>
            {
                //Main Block
                Tribe.Reptile,
            };
            //Traits
            List<Trait> Traits = null;

            //Cost Info//
            var Blood = 4;
            // This is the only card in the document with two nonzero cost fields, 4 blood and 9
            // bones.
            var Bones = 9;
            var Energy = 0;
            var Costs_Special = SpecialStatIcon.None;

            //Portrait & Evolution//
            string Orig = null;
            string DPort = null;
            string Evo = null;

            //Card Info//

            int Base_Attack = 2;
            // Health 20 is more than three times the next highest in the document, which is 6 on
            // Torosaurus.
            var Base_Health = 20;
            var Desc = "Life was not meant to reach such sizes on land. This titan bears more resemblance to a force of nature than a beast.";

            // Shared End Block //
            SauriaSigils.SigilSetupUtility.SimpleCard("Titano", "Titanosaurus", Base_Attack, Base_Health, Meta, Desc, Blood, Bones, Energy, Ability_List, tex_data, emtex_data, pixtex_data, Par2, Tribes, Traits, Orig, DPort, null, 1, Evo, SList, Costs_Special);
        }
    }
    /// <summary>
    /// Thanatosdrakon is the only card whose appearance list adds a second entry,
    /// SauriaSigils.PurpleEm2App.Purple, after RareCardBackground. It also carries the Undead tribe
    /// from BundleOfTotems.
    /// </summary>
    internal static class Thanatosdrakon
    {
        public static void Init()
        {
            //Declare Textures
            Texture2D tex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_Than.png");
            Texture2D emtex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_Than_emission.png");
            // The pixel texture keeps the "P" suffix on the "Sauria_Than" base.
            Texture2D pixtex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_ThanP.png");

            //Behaviours & appearances//
            List<CardAppearanceBehaviour.Appearance> Par2 = new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.RareCardBackground, SauriaSigils.PurpleEm2App.Purple };

            //Meta Categories
            var Meta = new List<CardMetaCategory> { CardMetaCategory.Rare };

            //Abilities (Ability)
            List<Ability> Ability_List = new List<Ability>
            {
                //Main Block//
                OtherSide.ability,
                Exhume.ability,
                TrainedFlier.ability,
            };
            //Special Abilities
            List<SpecialTriggeredAbility> SList = null;
            //Tribes
            var Tribes = new List<Tribe>
            {
                //Main Block
                Tribe.Reptile,
                BundleOfTotems.Plugin.UndeadTribe,
            };
            //Traits
            List<Trait> Traits = null;

            //Cost Info//
            var Blood = 0;
            // The card costs only bones (6) and no blood.
            var Bones = 6;
            var Energy = 0;
            var Costs_Special = SpecialStatIcon.None;

            //Portrait & Evolution//
            string Orig = null;
            string DPort = null;
            string Evo = null;

            //Card Info//

            int Base_Attack = 1;
            // Health 4 against attack 1.
            var Base_Health = 4;
            var Desc = "Thanatosdrakon, a beast that has breached the boundary between life and death... Hm... Perhaps this creature has been blessed by...";

            // Shared End Block //
            CardInfo CodeToBuild = SauriaSigils.SigilSetupUtility.SimpleCardPrep("Than", "Thanatosdrakon", Base_Attack, Base_Health, Meta, Desc, Blood, Bones, Energy, Ability_List, tex_data, emtex_data, pixtex_data, Par2, Tribes, Traits, Orig, DPort, null, 1, Evo, SList, Costs_Special);
            // The "Sauria_Ptero" tag is set before ACard, as for Tupandactylus.
            CodeToBuild.SetExtendedProperty("Sauria_Ptero", "true");
            SauriaSigils.SigilSetupUtility.ACard(CodeToBuild);
        }
    }
    /// <summary>
    /// Therizinosaurus takes the one-step SimpleCard path with three sigils and the Reptile and
    /// Bird tribes, so it carries no extended property.
    /// </summary>
    internal static class Therizinosaurus
    {
        public static void Init()
        {
            //Declare Textures
            Texture2D tex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_Theri.png");
            Texture2D emtex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_Theri_emission.png");
            // Texture names follow the "Sauria_Theri" base, which matches the "Theri" name
            // argument.
            Texture2D pixtex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_TheriP.png");

            //Behaviours & Appearances//
            List<CardAppearanceBehaviour.Appearance> Par2 = new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.RareCardBackground };

            //Meta Categories
            var Meta = new List<CardMetaCategory> { CardMetaCategory.Rare };

            //Abilities (Ability)
            List<Ability> Ability_List = new List<Ability>
            {
                //Main Block//
                Trapjaw.ability,
                Bisection.ability,
                SauriaSigils.Territorial.ability,
            };
            //Special Abilities
            List<SpecialTriggeredAbility> SList = null;
            //Tribes
            var Tribes = new List<Tribe>
            {
                //Main Block
                Tribe.Reptile,
                Tribe.Bird,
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

            var Base_Attack = 2;
            // Attack 2 and health 5 for a cost of three blood.
            var Base_Health = 5;
            var Desc = "This Therizinosaurus can hardly see these days. However, you do not want to approach a half-blind giant with claws of such length.";

            // Shared End Block //
            SauriaSigils.SigilSetupUtility.SimpleCard("Theri", "Therizinosaurus", Base_Attack, Base_Health, Meta, Desc, Blood, Bones, Energy, Ability_List, tex_data, emtex_data, pixtex_data, Par2, Tribes, Traits, Orig, DPort, null, 1, Evo, SList, Costs_Special);
        }
    }
    /// <summary>
    /// Tyrannosaurus has the highest attack in the document (4). Its name argument "Trex" is the
    /// one that TyrannosaurusB's DPort string ends with.
    /// </summary>
    internal static class Tyrannosaurus
    {
        public static void Init()
        {
            //Declare Textures
            Texture2D tex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_Trex.png");
            Texture2D emtex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_Trex_emission.png");
            // The three textures share the "Sauria_Trex" base, the same string TyrannosaurusB uses
            // as its DPort.
            Texture2D pixtex_data = SauriaCardsMain.Tools.LoadTexture("Sauria_TrexP.png");

            //Behaviours & appearances//
            List<CardAppearanceBehaviour.Appearance> Par2 = new List<CardAppearanceBehaviour.Appearance> { CardAppearanceBehaviour.Appearance.RareCardBackground };

            //Meta Categories
            var Meta = new List<CardMetaCategory> { CardMetaCategory.Rare };

            //Abilities (Ability)
            List<Ability> Ability_List = new List<Ability>
            {
                //Main Block//
                SauriaSigils.Tyranny.ability,
                Bonelust.ability,
            };
            //Special Abilities
            var SList = new List<SpecialTriggeredAbility>
            {
                //Main Block//
                SauriaCardsSpec.TRex.ability,
            };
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
            // The card costs three blood and nothing else.
            var Bones = 0;
            var Energy = 0;
            var Costs_Special = SpecialStatIcon.None;

            //Portrait & Evolution//
            string Orig = null;
            string DPort = null;
            string Evo = null;

            //Card Info//

            var Base_Attack = 4;
            var Base_Health = 5;
            var Desc = "The infamous Tyrant Lizard King. Do you have the courage to oppose the largest land predator the world has ever seen?";

            // Shared End Block //
            CardInfo CodeToBuild = SauriaSigils.SigilSetupUtility.SimpleCardPrep("Trex", "Tyrannosaurus", Base_Attack, Base_Health, Meta, Desc, Blood, Bones, Energy, Ability_List, tex_data, emtex_data, pixtex_data, Par2, Tribes, Traits, Orig, DPort, null, 1, Evo, SList, Costs_Special);
            // Sets "Sauria_TRex", the key shared with TyrannosaurusF and TyrannosaurusB, before
            // the CardInfo goes to ACard.
            CodeToBuild.SetExtendedProperty("Sauria_TRex", "true");
            SauriaSigils.SigilSetupUtility.ACard(CodeToBuild);
        }
    }
}

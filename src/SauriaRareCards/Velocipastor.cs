/*
 * Registers two linked forms of Velocipastor: the 1/3 base card and a 3/3 second form. Each is one
 * per deck and carries TransformerCustom with a CustomTransformerTransformation property naming
 * the other form. The second form reuses the first's description, costs, tribes, appearances and
 * Raptor special ability, but gets its own textures and sigils.
 */
using System.Collections.Generic;
using DiskCardGame;
using InscryptionAPI.Card;
using SauriaCardsMain;
using SauriaSigils;
using UnityEngine;

namespace SauriaRareCards
{
    internal static class Velocipastor
    {
        public static void Init()
        {
            //Meta
            string saurialanguage = "Velocip";
            string englishname = "Velocipastor";
            string pixelpath = null;
            int attack = 1;
            int health = 3;
            string description = "I... uh... I'm afraid there's little I can say to explain this. It was worth the time.";
            int bloodcost = 0;
            int bonecost = 5;
            int energycost = 0;
            int evolveTurns = 1;
            Texture2D portrait = Tools.LoadTexture("Sauria_Velocip.png");
            Texture2D emission = Tools.LoadTexture("Sauria_Velocip_emission.png");
            Texture2D pixelPortrait = Tools.LoadTexture("Sauria_VelocipP.png");
            // GBCPack is its only category; the second form gets null instead.
            List<CardMetaCategory> Categories = new List<CardMetaCategory> { CardMetaCategory.GBCPack };

            List<Ability> Abilities = new List<Ability>()
            {
                Blessing.ability,
                NevernamedsSigils.TransformerCustom.ability
            };

            List<SpecialTriggeredAbility> SpecialAbilities = new List<SpecialTriggeredAbility>
            {
                Raptor.ability
            };

            List<Tribe> Tribes = new List<Tribe> { Tribe.Reptile };

            List<CardAppearanceBehaviour.Appearance> appearances = new List<CardAppearanceBehaviour.Appearance>
            {
                CardAppearanceBehaviour.Appearance.AltPortrait
            };

            // SetOnePerDeck wraps SimpleCardPrep and returns the CardInfo, so the transformation
            // property can be set on it next; this form also takes Sauria_Bone as its alternate
            // portrait texture.
            CardInfo velocipastor = CardExtensions.SetOnePerDeck(SigilSetupUtility.SimpleCardPrep(saurialanguage, englishname, attack, health, Categories, description, bloodcost, bonecost, energycost, Abilities, portrait, emission, pixelPortrait, appearances, Tribes, alternatePortraitTex: "Sauria_Bone", abCost: evolveTurns, talkingAbility: SpecialAbilities), true);
            // Points to Sauria_Velocip2; the second form sets Sauria_Velocip under the same key,
            // so each form names the other.
            CardExtensions.SetExtendedProperty(velocipastor, "CustomTransformerTransformation", "Sauria_Velocip2");
            SigilSetupUtility.ACard(velocipastor);
            //Velocip 2!
            Texture2D sauriaCybeckfidence = Tools.LoadTexture("Sauria_Velocip2.png");
            Texture2D sauriaCybeckfideommisn = Tools.LoadTexture("Sauria_Velocip2_emission.png");
            Texture2D sauriaCybeckcidipixel = Tools.LoadTexture("Sauria_Velocip2P.png");

            // TransformerCustom stays in this list too, so the second form can also transform.
            List<Ability> Velocip2Abilities = new List<Ability>()
            {
                Dismember.ability,
                NevernamedsSigils.Bonelust.ability,
                NevernamedsSigils.TransformerCustom.ability
            };
            // Stats are passed as the literals 3 and 3 rather than the attack and health locals,
            // and no alternatePortraitTex is given here.
            CardInfo velocip2 = CardExtensions.SetOnePerDeck(SigilSetupUtility.SimpleCardPrep("Velocip2", englishname, 3, 3, null, description, bloodcost, bonecost, energycost, Velocip2Abilities, sauriaCybeckfidence, sauriaCybeckfideommisn, sauriaCybeckcidipixel, appearances, Tribes, abCost: evolveTurns, talkingAbility: SpecialAbilities), true);
            CardExtensions.SetExtendedProperty(velocip2, "CustomTransformerTransformation", "Sauria_Velocip");
            // Each form is passed to ACard only after its transformation property is set.
            SigilSetupUtility.ACard(velocip2);
        }
    }
}

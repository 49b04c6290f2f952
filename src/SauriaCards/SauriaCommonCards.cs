/*
 * Defines three common reptile cards. Each card is registered by an Init method that builds it
 * from fixed stats, flavour text, sigils and textures loaded by file name through
 * Tools.LoadTexture. Every card can appear at choice nodes and trader offers. Acrocanthosaurus and
 * Allosaurus go through SimpleCardPrep, are tagged with the Sauria_TheropodPool extended property,
 * and are then handed to ACard. Amargasaurus is built in one SimpleCard call that also attaches
 * the Sauropod special ability. Nothing here takes effect until each Init is called.
 */
using System.Collections.Generic;
using InscryptionAPI.Saves;
using DiskCardGame;
using UnityEngine;
using Pixelplacement;
using InscryptionAPI.Card;
using UnityEngine.Rendering;
using InscryptionAPI.Dialogue;
using SauriaSigils;
using NevernamedsSigils;
using Tools = SauriaCardsMain.Tools;

namespace SauriaCards
{
    internal static class Acrocanthosaurus
    {
        public static void Init()
        {
            // SetExtendedProperty runs on the prepared card before ACard receives it, so the
            // Sauria_TheropodPool tag is already on the object being registered. The tag's value
            // is the string "true", not a boolean.
            SigilSetupUtility.ACard(
                       SigilSetupUtility.SimpleCardPrep("Acro", "Acrocanthosaurus",
                        3, 4, new List<CardMetaCategory>
                            { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer },
                        "Acrocanthosaurus, terror of the North. It does not take much to provoke this giant into attacking.",
                        0,
                        8, 0, abilities: new List<Ability> { Wounding.ability, Ability.AttackRandom, Bonestrike.ability },
                        tex: Tools.LoadTexture("Sauria_Acro.png"), emissive: Tools.LoadTexture("Sauria_Acro_emission.png"), titleGraphic: Tools.LoadTexture("Sauria_AcroP.png"),
                        tribes: new List<Tribe> { Tribe.Reptile })
                        .SetExtendedProperty("Sauria_TheropodPool", "true"));
        }
    }

    internal static class Allosaurus
    {
        public static void Init()
        {
            SigilSetupUtility.ACard(
                       SigilSetupUtility.SimpleCardPrep("Allo", "Allosaurus",
                        2, 3, new List<CardMetaCategory>
                            { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer },
                        "This tenacious predator doesn't know when to stop its assault.",
                        0,
                        6, 0, abilities: new List<Ability> { Persistent.ability, Ability.AttackRandom },
                        tex: Tools.LoadTexture("Sauria_Allo.png"), emissive: Tools.LoadTexture("Sauria_Allo_emission.png"), titleGraphic: Tools.LoadTexture("Sauria_AlloP.png"),
                        tribes: new List<Tribe> { Tribe.Reptile })
                        .SetExtendedProperty("Sauria_TheropodPool", "true"));
        }
    }

    internal static class Amargasaurus
    {
        public static void Init()
        {
            // Unlike the other two cards, this one skips the prepare-then-ACard path and carries
            // no Sauria_TheropodPool tag. Its extra behaviour comes from the Sauropod special
            // ability passed in addSpecialAbilities.
            SigilSetupUtility.SimpleCard("Amarga", "Amargasaurus",
                        1, 4, new List<CardMetaCategory>
                            { CardMetaCategory.ChoiceNode, CardMetaCategory.TraderOffer },
                        "Amargasaurus, a surprisingly small beast for its kind. Size is relative, however.",
                        0,
                        5, 0, abilities: new List<Ability> { Draw.ability, Ability.GainAttackOnKill },
                        tex: Tools.LoadTexture("Sauria_Amarga.png"), emissive: Tools.LoadTexture("Sauria_Amarga_emission.png"), titleGraphic: Tools.LoadTexture("Sauria_AmargaP.png"),
                        tribes: new List<Tribe> { Tribe.Reptile }, addSpecialAbilities: new() { SauriaCardsSpec.Sauropod.ability });
        }
    }
}

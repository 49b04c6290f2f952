/*
 * Builds the mod's ascension starter decks and registers each one with the InscryptionAPI
 * StarterDeckManager under the "Sauria" prefix. AddStartingDeck is the entry point: it clears
 * AchievementsMain.DeckList, adds four secret decks whose availability can be gated by achievement
 * flags, then adds 36 three-card decks through AddDeck. Each deck-building method follows the same
 * path: it loads an icon texture, converts it to a starter-deck sprite, fills a StarterDeckInfo
 * with cards looked up by name, registers it, and finally records it in the shared DeckList
 * through AddToList. The cards are looked up by name while these methods run, so they must already
 * be loaded when AddStartingDeck is called.
 */
using BepInEx;
using SauriaSigilsAch;
using UnityEngine;
using HarmonyLib;
using Pixelplacement;
using DiskCardGame;
using System.Collections.Generic;
using InscryptionAPI.Card;
using InscryptionAPI.Guid;
using InscryptionAPI.Ascension;
using InscryptionAPI.Helpers;

namespace SauriaCardsMain
{
    /// <summary>
    /// Holds only static methods and no state of its own; the deck list it fills lives on
    /// AchievementsMain, so other code reading DeckList sees what these methods recorded.
    /// </summary>
    public class Decks
    {
        /// <summary>
        /// Builds one ordinary starter deck from an icon file name, a short label and a card list;
        /// unlike the secret decks it passes no unlock level, attaches no custom unlock check and
        /// discards the registration result.
        /// </summary>
        public static void AddDeck(string texture, string name, List<CardInfo> cards)
        {
            // The texture argument is a file name handed to Tools.LoadTexture, which resolves it;
            // every call in AddStartingDeck follows the same pattern, such as SauriaJPDeck.png.
            Texture2D texture1 = Tools.LoadTexture(texture);
            // StarterDeckInfo is a ScriptableObject, so Unity requires it to be created through
            // CreateInstance rather than a constructor.
            var starterDeckInfo = ScriptableObject.CreateInstance<StarterDeckInfo>();
            // The suffix turns the label JP into the title JPDeckSauria; AddToList also uses the
            // title as its duplicate key, so two calls with the same label would both register,
            // but only the first would enter DeckList.
            starterDeckInfo.title = name + "DeckSauria";
            // Converts the raw texture into a sprite shaped for the starter deck icon slot.
            starterDeckInfo.iconSprite = TextureHelper.ConvertTexture(texture1, TextureHelper.SpriteType.StarterDeckIcon);
            // Copies the caller's cards into a fresh list instead of keeping the caller's list
            // object, so later changes to the argument do not reach the deck.
            starterDeckInfo.cards = new List<CardInfo>();
            foreach (var card in cards)
            {
                // Duplicates are kept as given, which is how the Hatchery deck ends up with two
                // Sauria_Egg cards.
                starterDeckInfo.cards.Add(card);
            }
            // Registers the deck under the Sauria prefix with no unlock argument, so the manager's
            // own handling of an omitted level applies.
            StarterDeckManager.Add("Sauria", starterDeckInfo);
            // Registration comes first and the DeckList entry second; AddToList only records the
            // deck in the list and does not register anything itself.
            AddToList(starterDeckInfo);
        }

        /// <summary>
        /// Builds every deck in a fixed order: the four secret decks first, then 36 regular decks
        /// of three cards each. Each GetCardByName call runs at this point, so the named cards must
        /// already be loaded. A card name can appear in more than one deck; for example,
        /// Sauria_Deinon is in both JP and Raptor, and each use is a separate lookup.
        /// </summary>
        public static void AddStartingDeck()
        {
            // Replaces DeckList with an empty list before anything is added, so after this method
            // it holds exactly the decks added here: 4 secret plus 36 regular gives 40 entries,
            // because all 40 titles differ.
            AchievementsMain.DeckList = new List<StarterDeckInfo>();
            // All four secret decks get unlock level 0; any further gating comes from the
            // CustomUnlockCheck each one sets when achievements are enabled.
            AddSecretDeck(0);
            AddSecretDeck2(0);
            AddSecretDeck3(0);
            AddSecretDeck4(0);
            // The regular decks start here; this one is recorded as JPDeckSauria with Sauria_Dilo,
            // Sauria_Deinon and Sauria_Trex in that order, and it is the fifth entry in DeckList.
            AddDeck("SauriaJPDeck.png", "JP", new List<CardInfo>()
            {
                    {
                CardLoader.GetCardByName("Sauria_Dilo")
                },
                   {
                CardLoader.GetCardByName("Sauria_Deinon")
                },
                   {
                CardLoader.GetCardByName("Sauria_Trex")
                }
            });
            AddDeck("SauriaAnkDeck.png", "Armor", new List<CardInfo>()
            {
                                  {
                CardLoader.GetCardByName("Sauria_Pata")
                },
                   {
                CardLoader.GetCardByName("Sauria_Min")
                },
                   {
                CardLoader.GetCardByName("Sauria_Anky")
                }
            });
            AddDeck("SauriaStegoDeck.png", "Thagomizer", new List<CardInfo>()
            {
                                  {
                CardLoader.GetCardByName("Sauria_Chun")
                },
                   {
                CardLoader.GetCardByName("Sauria_Kentro")
                },
                   {
                CardLoader.GetCardByName("Sauria_Stego")
                }
            });
            // Sauria_Egg is listed twice, so this deck starts with two copies of that card plus
            // one Sauria_Oviraptor.
            AddDeck("SauriaEggDeck.png", "Hatchery", new List<CardInfo>()
            {
                                  {
                CardLoader.GetCardByName("Sauria_Egg")
                },
                   {
                CardLoader.GetCardByName("Sauria_Egg")
                },
                   {
                CardLoader.GetCardByName("Sauria_Oviraptor")
                }
            });
            AddDeck("SauriaRaptorDeck.png", "Raptor", new List<CardInfo>()
            {
                                  {
                CardLoader.GetCardByName("Sauria_Velo")
                },
                   {
                CardLoader.GetCardByName("Sauria_Deinon")
                },
                   {
                CardLoader.GetCardByName("Sauria_Utah")
                }
            });
            AddDeck("SauriaRexDeck.png", "Kings", new List<CardInfo>()
            {
                                  {
                CardLoader.GetCardByName("Sauria_TrexB")
                },
                   {
                CardLoader.GetCardByName("Sauria_Nanotyrannus")
                },
                   {
                CardLoader.GetCardByName("Sauria_Qia")
                }
            });
            AddDeck("SauriaSauropodDeck.png", "Titans", new List<CardInfo>()
            {
                                  {
                CardLoader.GetCardByName("Sauria_BrachioB")
                },
                   {
                CardLoader.GetCardByName("Sauria_Nige")
                },
                   {
                CardLoader.GetCardByName("Sauria_Diplod")
                }
            });
            AddDeck("SauriaTricDeck.png", "Horned", new List<CardInfo>()
            {
                                  {
                CardLoader.GetCardByName("Sauria_TriceraB")
                },
                   {
                CardLoader.GetCardByName("Sauria_Toro")
                },
                   {
                CardLoader.GetCardByName("Sauria_Chasmo")
                }
            });
            AddDeck("SauriaClawDeck.png", "Clawed", new List<CardInfo>()
            {
                                  {
                CardLoader.GetCardByName("Sauria_Bep")
                },
                   {
                CardLoader.GetCardByName("Sauria_Bary")
                },
                   {
                CardLoader.GetCardByName("Sauria_Deino")
                }
            });
            AddDeck("SauriaPachyDeck.png", "Ramming", new List<CardInfo>()
            {
                                  {
                CardLoader.GetCardByName("Sauria_Hom")
                },
                   {
                CardLoader.GetCardByName("Sauria_Styg")
                },
                   {
                CardLoader.GetCardByName("Sauria_Pachy")
                }
            });
            AddDeck("SauriaRunDeck.png", "Sprinter", new List<CardInfo>()
            {
                                  {
                CardLoader.GetCardByName("Sauria_Dryo")
                },
                   {
                CardLoader.GetCardByName("Sauria_Gal")
                },
                   {
                CardLoader.GetCardByName("Sauria_Othni")
                }
            });
            AddDeck("SauriaTriassicDeck.png", "Triassic", new List<CardInfo>()
            {
                                  {
                CardLoader.GetCardByName("Sauria_Shri")
                },
                   {
                CardLoader.GetCardByName("Sauria_Goj")
                },
                   {
                CardLoader.GetCardByName("Sauria_Plate")
                }
            });
            AddDeck("SauriaGuaDeck.png", "Feathered", new List<CardInfo>()
            {
                                  {
                CardLoader.GetCardByName("Sauria_Gua")
                },
                   {
                CardLoader.GetCardByName("Sauria_Yu")
                },
                   {
                CardLoader.GetCardByName("Sauria_Giganto")
                }
            });
            AddDeck("SauriaCompDeck.png", "Critters", new List<CardInfo>()
            {
                                  {
                CardLoader.GetCardByName("Sauria_Trood")
                },
                   {
                CardLoader.GetCardByName("Sauria_Masi")
                },
                   {
                CardLoader.GetCardByName("Sauria_Comp")
                }
            });
            AddDeck("SauriaHadroDeck.png", "Duckbills", new List<CardInfo>()
            {
                                  {
                CardLoader.GetCardByName("Sauria_ParaB")
                },
                   {
                CardLoader.GetCardByName("Sauria_Cor")
                },
                   {
                CardLoader.GetCardByName("Sauria_Ed")
                }
            });
            AddDeck("SauriaBleedDeck.png", "Bleed", new List<CardInfo>()
            {
                                  {
                CardLoader.GetCardByName("Sauria_Herrera")
                },
                   {
                CardLoader.GetCardByName("Sauria_Cera")
                },
                   {
                CardLoader.GetCardByName("Sauria_Carcha")
                }
            });
            AddDeck("SauriaAcroDeck.png", "Acro", new List<CardInfo>()
            {
                                  {
                CardLoader.GetCardByName("Sauria_Procera")
                },
                   {
                CardLoader.GetCardByName("Sauria_Metria")
                },
                   {
                CardLoader.GetCardByName("Sauria_Acro")
                }
            });
            // Sauria_Chasmo also appears in the Horned deck; it is looked up again here by name.
            AddDeck("SauriaGuardDeck.png", "Guards", new List<CardInfo>()
            {
                                  {
                CardLoader.GetCardByName("Sauria_Psi")
                },
                   {
                CardLoader.GetCardByName("Sauria_Pach")
                },
                   {
                CardLoader.GetCardByName("Sauria_Chasmo")
                }
            });
            AddDeck("SauriaSpinoDeck.png", "Spinos", new List<CardInfo>()
            {
                                  {
                CardLoader.GetCardByName("Sauria_Irrit")
                },
                   {
                CardLoader.GetCardByName("Sauria_Bary")
                },
                   {
                CardLoader.GetCardByName("Sauria_Sucho")
                }
            });
            AddDeck("SauriaRetaliateDeck.png", "Retaliate", new List<CardInfo>()
            {
                                  {
                CardLoader.GetCardByName("Sauria_Proto")
                },
                   {
                CardLoader.GetCardByName("Sauria_Shuno")
                },
                   {
                CardLoader.GetCardByName("Sauria_Dac")
                }
            });
            AddDeck("SauriaCanDeck.png", "Cannibalism", new List<CardInfo>()
            {
                                  {
                CardLoader.GetCardByName("Sauria_Coelo")
                },
                   {
                CardLoader.GetCardByName("Sauria_Carno")
                },
                   {
                CardLoader.GetCardByName("Sauria_Maj")
                }
            });
            AddDeck("SauriaStyrDeck.png", "Styr", new List<CardInfo>()
            {
                                  {
                CardLoader.GetCardByName("Sauria_Microcera")
                },
                   {
                CardLoader.GetCardByName("Sauria_Styra")
                },
                   {
                CardLoader.GetCardByName("Sauria_Tricera")
                }
            });
            AddDeck("SauriaSinoDeck.png", "Sino", new List<CardInfo>()
            {
                                  {
                CardLoader.GetCardByName("Sauria_Sino")
                },
                   {
                CardLoader.GetCardByName("Sauria_Segi")
                },
                   {
                CardLoader.GetCardByName("Sauria_Australo")
                }
            });
            AddDeck("SauriaFishDeck.png", "Fish", new List<CardInfo>()
            {
                                  {
                CardLoader.GetCardByName("Sauria_Asp")
                },
                   {
                CardLoader.GetCardByName("Sauria_Mawsonia")
                },
                   {
                CardLoader.GetCardByName("Sauria_Sar")
                }
            });
            AddDeck("SauriaDunkDeck.png", "ArmoredFish", new List<CardInfo>()
            {
                                  {
                CardLoader.GetCardByName("Sauria_Sacaba")
                },
                   {
                CardLoader.GetCardByName("Sauria_Dunk")
                },
                   {
                CardLoader.GetCardByName("Sauria_Cepha")
                }
            });
            AddDeck("SauriaAquaDeck.png", "Aquatic", new List<CardInfo>()
            {
                                  {
                CardLoader.GetCardByName("Sauria_Utat")
                },
                   {
                CardLoader.GetCardByName("Sauria_Icht")
                },
                   {
                CardLoader.GetCardByName("Sauria_Elas")
                }
            });
            AddDeck("SauriaPterDeck.png", "Aviary", new List<CardInfo>()
            {
                                  {
                CardLoader.GetCardByName("Sauria_Rham")
                },
                   {
                CardLoader.GetCardByName("Sauria_Zhen")
                },
                   {
                CardLoader.GetCardByName("Sauria_Pterano")
                }
            });
            // The hyphen in the label is simply joined into the title string, giving
            // Saber-ToothedDeckSauria.
            AddDeck("SauriaSaberDeck.png", "Saber-Toothed", new List<CardInfo>()
            {
                                  {
                CardLoader.GetCardByName("Sauria_Kat")
                },
                   {
                CardLoader.GetCardByName("Sauria_San")
                },
                   {
                CardLoader.GetCardByName("Sauria_Que")
                }
            });
            AddDeck("SauriaMamDeck.png", "Trunked", new List<CardInfo>()
            {
                                  {
                CardLoader.GetCardByName("Sauria_DEle")
                },
                   {
                CardLoader.GetCardByName("Sauria_Plat")
                },
                   {
                CardLoader.GetCardByName("Sauria_Mam")
                }
            });
            AddDeck("SauriaBirdDeck.png", "Flightless", new List<CardInfo>()
            {
                                  {
                CardLoader.GetCardByName("Sauria_Hes")
                },
                   {
                CardLoader.GetCardByName("Sauria_Gas")
                },
                   {
                CardLoader.GetCardByName("Sauria_Tit")
                }
            });
            // Fish2 shares Sauria_Sar with the Fish deck; the different label keeps the titles
            // apart, so both decks get DeckList entries.
            AddDeck("SauriaFish2Deck.png", "Fish2", new List<CardInfo>()
            {
                                  {
                CardLoader.GetCardByName("Sauria_Cart")
                },
                   {
                CardLoader.GetCardByName("Sauria_Sar")
                },
                   {
                CardLoader.GetCardByName("Sauria_Protos")
                }
            });
            AddDeck("SauriaCrocDeck.png", "Croc", new List<CardInfo>()
            {
                                  {
                CardLoader.GetCardByName("Sauria_Simo")
                },
                   {
                CardLoader.GetCardByName("Sauria_Desmato")
                },
                   {
                CardLoader.GetCardByName("Sauria_Posto")
                }
            });
            AddDeck("SauriaPestDeck.png", "Pests", new List<CardInfo>()
            {
                                  {
                CardLoader.GetCardByName("Sauria_Ich")
                },
                   {
                CardLoader.GetCardByName("Sauria_Dimorph")
                },
                   {
                CardLoader.GetCardByName("Sauria_Jeho")
                }
            });
            AddDeck("SauriaBoneDeck.png", "Fossils", new List<CardInfo>()
            {
                                  {
                CardLoader.GetCardByName("Sauria_Bone")
                },
                   {
                CardLoader.GetCardByName("Sauria_BoneWars")
                },
                   {
                CardLoader.GetCardByName("Sauria_Igu")
                }
            });
            AddDeck("SauriaCaveDeck.png", "Cave", new List<CardInfo>()
            {
                                  {
                CardLoader.GetCardByName("Sauria_ALionB")
                },
                   {
                CardLoader.GetCardByName("Sauria_CBear")
                },
                   {
                CardLoader.GetCardByName("Sauria_Slo")
                }
            });
            // This is the last deck added, so it becomes the final entry in DeckList once this
            // method returns.
            AddDeck("SauriaAntlerDeck.png", "Antler", new List<CardInfo>()
            {
                                  {
                CardLoader.GetCardByName("Sauria_Prong")
                },
                   {
                CardLoader.GetCardByName("Sauria_Elkk")
                },
                   {
                CardLoader.GetCardByName("Sauria_Eo")
                }
            });
        }

        /// <summary>
        /// Builds the first secret deck with a fixed title and icon instead of going through
        /// AddDeck, because it needs the value returned by StarterDeckManager.Add to attach an
        /// unlock check. The unlock argument is forwarded unchanged to the manager.
        /// </summary>
        public static void AddSecretDeck(int unlock)
        {
            Texture2D texture1 = Tools.LoadTexture("SauriaOwenDeck.png");
            var starterDeckInfo = ScriptableObject.CreateInstance<StarterDeckInfo>();
            starterDeckInfo.title = "SecretDeckSauria";
            starterDeckInfo.iconSprite = TextureHelper.ConvertTexture(texture1, TextureHelper.SpriteType.StarterDeckIcon);
            // The card list is built in place here, so no copy step is needed as there is in
            // AddDeck.
            starterDeckInfo.cards = new List<CardInfo>()
            {
                         {
                CardLoader.GetCardByName("Sauria_OwenA")
                },
                   {
                CardLoader.GetCardByName("Sauria_HBlue")
                },
                   {
                CardLoader.GetCardByName("Sauria_HIrex")
                }
            };
            // Keeps the returned registration object so that its CustomUnlockCheck can be set.
            var starterDeck = StarterDeckManager.Add("Sauria", starterDeckInfo, unlock);
            // The check is attached only when achievements are enabled. The lambda ignores its
            // argument and reads the static save flags each time it is evaluated, not when it is
            // assigned, so a flag earned later changes the result. All three flags must be true;
            // with GainedIndominus and Raptor set but JP unset, the check returns false.
            if (AchievementsMain.Enabled)
                starterDeck.CustomUnlockCheck = x => AchievementsSaveMain.GainedIndominus && AchievementsSaveMain.Raptor && AchievementsSaveMain.JP;
            // Recorded after registration, in the same order AddDeck uses.
            AddToList(starterDeckInfo);
        }
        /// <summary>
        /// Built the same way as AddSecretDeck but with a different title, icon and cards. Its
        /// check needs only GainedIndominus, which the first secret deck's check also requires, so
        /// any save state that passes that check passes this one too.
        /// </summary>
        public static void AddSecretDeck2(int unlock)
        {
            Texture2D texture1 = Tools.LoadTexture("SauriaIRexDeck.png");
            var starterDeckInfo = ScriptableObject.CreateInstance<StarterDeckInfo>();
            starterDeckInfo.title = "IndominusDeckSauria";
            starterDeckInfo.iconSprite = TextureHelper.ConvertTexture(texture1, TextureHelper.SpriteType.StarterDeckIcon);
            starterDeckInfo.cards = new List<CardInfo>()
            {
                         {
                CardLoader.GetCardByName("Sauria_EggI")
                },
                   {
                CardLoader.GetCardByName("Sauria_Proc")
                },
                   {
                CardLoader.GetCardByName("Sauria_Deinon2")
                }
            };
            var starterDeck = StarterDeckManager.Add("Sauria", starterDeckInfo, unlock);
            // A single-flag check, read at evaluation time like the others.
            if (AchievementsMain.Enabled)
                starterDeck.CustomUnlockCheck = x => AchievementsSaveMain.GainedIndominus;
            AddToList(starterDeckInfo);
        }
        /// <summary>
        /// Records a deck in the shared DeckList and creates the list on first use, so this works
        /// even when AddStartingDeck has not run first.
        /// </summary>
        public static void AddToList(StarterDeckInfo starterDeckInfo)
        {
            if (AchievementsMain.DeckList == null)
                AchievementsMain.DeckList = new List<StarterDeckInfo>();
            // Duplicates are detected by title alone: a second deck titled JPDeckSauria is ignored
            // even if its cards differ. Exists scans the whole list, so with the 40 decks added by
            // AddStartingDeck the last add compares against 39 entries.
            if (!AchievementsMain.DeckList.Exists(x => x.title == starterDeckInfo.title))
                AchievementsMain.DeckList.Add(starterDeckInfo);
        }
        /// <summary>
        /// The third secret deck; when achievements are enabled, it is gated by the HelpedBigAl
        /// flag alone.
        /// </summary>
        public static void AddSecretDeck3(int unlock)
        {
            Texture2D texture1 = Tools.LoadTexture("SauriaAlloDeck.png");
            var starterDeckInfo = ScriptableObject.CreateInstance<StarterDeckInfo>();
            starterDeckInfo.title = "AllosaurusDeckSauria";
            starterDeckInfo.iconSprite = TextureHelper.ConvertTexture(texture1, TextureHelper.SpriteType.StarterDeckIcon);
            starterDeckInfo.cards = new List<CardInfo>()
            {
                         {
                CardLoader.GetCardByName("Sauria_BigAl")
                },
                   {
                CardLoader.GetCardByName("Sauria_Stok")
                },
                   {
                CardLoader.GetCardByName("Sauria_Allo")
                }
            };
            var starterDeck = StarterDeckManager.Add("Sauria", starterDeckInfo, unlock);
            if (AchievementsMain.Enabled)
                starterDeck.CustomUnlockCheck = x => AchievementsSaveMain.HelpedBigAl;
            AddToList(starterDeckInfo);
        }
        /// <summary>
        /// The fourth secret deck, gated by the Hybrid flag alone; like the others, its unlock
        /// level is whatever the caller passes, which is 0 from AddStartingDeck.
        /// </summary>
        public static void AddSecretDeck4(int unlock)
        {
            Texture2D texture1 = Tools.LoadTexture("SauriaGenDeck.png");
            var starterDeckInfo = ScriptableObject.CreateInstance<StarterDeckInfo>();
            starterDeckInfo.title = "HybridDeckSauria";
            starterDeckInfo.iconSprite = TextureHelper.ConvertTexture(texture1, TextureHelper.SpriteType.StarterDeckIcon);
            starterDeckInfo.cards = new List<CardInfo>()
            {
                         {
                CardLoader.GetCardByName("Sauria_Compsteg")
                },
                   {
                CardLoader.GetCardByName("Sauria_Spinor")
                },
                   {
                CardLoader.GetCardByName("Sauria_Ankylod")
                }
            };
            var starterDeck = StarterDeckManager.Add("Sauria", starterDeckInfo, unlock);
            if (AchievementsMain.Enabled)
                starterDeck.CustomUnlockCheck = x => AchievementsSaveMain.Hybrid;
            // Without this call the deck would still be registered with the manager, but it would
            // be missing from DeckList.
            AddToList(starterDeckInfo);
        }
    }
}

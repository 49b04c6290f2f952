/*
 * Serves as the mod's entry point. When the plugin object wakes, it loads an embedded asset
 * bundle, applies every Harmony patch in this assembly, then calls the Init methods of abilities,
 * ordinary cards and rare cards. After that it fills two shared name lists, Noa.dinos and
 * Egg.Eggs, keeping only names the card loader returns a card for. Next come a few extra cards,
 * encounters, an optional card pack and achievements, and a starting deck. The static bundle and
 * Harmony fields keep the loaded bundle and the patcher for the rest of the mod.
 */
using BepInEx;
using System.Reflection;
using UnityEngine;
using DiskCardGame;
using System.Collections.Generic;
using Pixelplacement;
using System.Linq;
using HarmonyLib;
using BepInEx.Bootstrap;
using InscryptionAPI.Card;
using SauriaCards;
using SauriaRareCards;
using SauriaCardsMain;
using SauriaCardsSpec;
using SauriaSigils;
using SauriaSigilsAch;
using static SauriaCardsMain.Tools;

namespace SauriaCardsMain
{
    // This is the main declaration of our plugin class. BepInEx searches for all classes inheriting from BaseUnityPlugin to initialize on startup.
    // BaseUnityPlugin itself inherits from MonoBehaviour, so you can use this as a reference for what you can declare and use in your plugin class: https://docs.unity3d.com/ScriptReference/MonoBehaviour.html
    [BepInPlugin(PluginGuid, PluginName, "1.0.5")]
    [BepInDependency("SauriaSigils", dependencyFlags: BepInDependency.DependencyFlags.HardDependency)]
    [BepInDependency("ATS", dependencyFlags: BepInDependency.DependencyFlags.HardDependency)]
    [BepInDependency("nevernamed.inscryption.sigils", dependencyFlags: BepInDependency.DependencyFlags.HardDependency)]
    [BepInDependency("cyantist.inscryption.api", dependencyFlags: BepInDependency.DependencyFlags.HardDependency)]
    [BepInDependency("Lily.BOT", dependencyFlags: BepInDependency.DependencyFlags.HardDependency)]
    [BepInDependency("nevernamed.inscryption.opponentbones", dependencyFlags: BepInDependency.DependencyFlags.HardDependency)]
    [BepInDependency("nevernamed.inscryption.graveyardhandler", dependencyFlags: BepInDependency.DependencyFlags.HardDependency)]
    [BepInDependency("zorro.inscryption.infiniscryption.packmanager", BepInDependency.DependencyFlags.SoftDependency)]
    [BepInDependency("zorro.inscryption.infiniscryption.achievements", BepInDependency.DependencyFlags.SoftDependency)]
    public class Plugin : BaseUnityPlugin
    {
        /// <summary>
        /// Also used as the BepInEx id in the attribute above, so changing it changes how BepInEx
        /// and dependent plugins identify this one.
        /// </summary>
        public const string PluginGuid = "SauriaCards";
        private const string PluginName = "SauriaCards";
        private const string PluginVersion = "1.0.0";
        /// <summary>
        /// Set once in Awake from LoadBundle; static, so any class can read it after Awake has run.
        /// </summary>
        public static AssetBundle bundle;
        /// <summary>
        /// The patcher made in Awake; its id string differs from PluginGuid.
        /// </summary>
        public static Harmony Harmony;

        // <----PLUGIN AWAKE :D---->
        void Awake()
        {
            Logger.LogInfo($"Loaded Sauria Cards!");
            // The path uses slashes, and LoadBundle turns them into the dots that embedded
            // resource names use.
            bundle = LoadBundle("SauriaCards/Resources/sigilassetbundle");
            Harmony = new Harmony("SauriaCards.harmonypatcher");
            // PatchAll applies every HarmonyPatch class in this assembly, the audio postfix
            // included, before any Init call below runs.
            Harmony.PatchAll();
            // These two are set up ahead of the ability and card groups rather than inside
            // AddCards.
            Ceratodus.Init();
            Mawsonia.Init();
            AddAbilities(); // Everything's in a separate method so a reference to Cards is resolved
            AddCards();
            AddRareCards();
            // Both list builders look cards up by name, so they come after AddCards and
            // AddRareCards; moved earlier, the lookups could miss those cards and the lists would
            // come out short.
            CreateNoaList();
            CreateEggList();

            // These run after the Noa and Egg lists are filled, so any card they set up is not
            // there yet when those lookups happen.
            BradeNix.Blue.Init();
            BradeNix.Owen.Init();
            BradeNix.IndominusH.Init();
            // The handler hands back the ability list it receives, unchanged.
            AbilityManager.ModifyAbilityList += delegate (List<AbilityManager.FullAbility> abilities)
            {
                return abilities;
            };
            // Encounters are added after every card Init call above.
            SauriaEncounters.Encounters.AddEncounters();
            // Pack and achievement setup run only when the matching Enabled flag is true; both are
            // soft dependencies, so the mod still loads without them.
            if (PackAPI.Enabled == true)
            {
                PackAPI.CreateCardPack();
                Logger.LogInfo("Sauria Card Pack active!");
            }
            if (AchievementsMain.Enabled == true)
            {
                AchievementsMain.CreateAchievements();
                Logger.LogInfo("Sauria Achievements active!");
            }
            // The starting deck is added after all cards, abilities and encounters.
            Decks.AddStartingDeck();
            // Runs whether or not AchievementsMain.Enabled is true, unlike CreateAchievements
            // above.
            AchievementsMain.CreateCardList();

        }
        /// <summary>
        /// Reads a bundle embedded in this assembly: slashes and backslashes become dots, so
        /// "SauriaCards/Resources/sigilassetbundle" looks up the resource
        /// "SauriaCards.Resources.sigilassetbundle".
        /// </summary>
        public static AssetBundle LoadBundle(string path)
        {
            // GetManifestResourceStream returns null when no resource has that name; the using
            // block disposes the stream once LoadFromStream has returned.
            using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(path.Replace("\\", ".").Replace("/", ".")))
            {
                return AssetBundle.LoadFromStream(stream);
            }
        }
        public void Whatever()
        {
            return;
        }
        /// <summary>
        /// Calls each ordinary card class's Init in sequence; in Awake this runs after AddAbilities
        /// and before AddRareCards.
        /// </summary>
        public static void AddCards()
        {
            Acrocanthosaurus.Init();
            Allosaurus.Init();
            Amargasaurus.Init();
            AmericanLion.Init();
            AmericanLionB.Init();
            Ankylosaurus.Init();
            Anomalocaris.Init();
            Apatosaurus.Init();
            Argentinosaurus.Init();
            Arthropleura.Init();
            Aspidorhynchus.Init();
            Australovenator.Init();
            Austroraptor.Init();
            Baryonyx.Init();
            Beipiaosaurus.Init();
            Brachiosaurus.Init();
            BrachiosaurusB.Init();
            Brachytrachelopan.Init();
            Camarasaurus.Init();
            Carnotaurus.Init();
            Cartorhynchus.Init();
            Caturus.Init();
            Cearadactylus.Init();
            Cephalaspis.Init();
            Ceratosaurus.Init();
            Chasmosaurus.Init();
            Chungkingosaurus.Init();
            Coelophysis.Init();
            Compsognathus.Init();
            Corythosaurus.Init();
            Dacentrurus.Init();
            Daeodon.Init();
            Deinocheirus.Init();
            Deinonychus.Init();
            DElephant.Init();
            Desmatosuchus.Init();
            Dilophosaurus.Init();
            DilophosaurusA.Init();
            Dimetrodon.Init();
            Dimorphodon.Init();
            DinosaurEgg.Init();
            Diplodocus.Init();
            Dryosaurus.Init();
            Dunkleosteus.Init();
            Edmontosaurus.Init();
            Elasmosaurus.Init();
            Euoplocephalus.Init();
            Eobasileus.Init();
            Gallimimus.Init();
            Gastornis.Init();
            GiantGroundSloth.Init();
            Gigantoraptor.Init();
            Gojirasaurus.Init();
            Guanlong.Init();
            Haolong.Init();
            Hadrosaurus.Init();
            Herrerasaurus.Init();
            Hesperornis.Init();
            Homalocephale.Init();
            Ichthyornis.Init();
            Ichthyosaurus.Init();
            Iguanodon.Init();
            IrishElk.Init();
            Irritator.Init();
            Isisaurus.Init();
            Inostrancevia.Init();
            Jeholopterus.Init();
            Katifelis.Init();
            Kentrosaurus.Init();
            Koolasuchus.Init();
            Lambeosaurus.Init();
            Liopleurodon.Init();
            Majungasaurus.Init();
            Masiakasaurus.Init();
            Metriacanthosaurus.Init();
            Megalania.Init();
            Microceratus.Init();
            Minmi.Init();
            Muttaburrasaurus.Init();
            Nanotyrannus.Init();
            Nigersaurus.Init();
            Nothosaurus.Init();
            Olorotitan.Init();
            Othnielia.Init();
            Ouranosaurus.Init();
            Oviraptor.Init();
            Pachycephalosaurus.Init();
            Pachyrhinosaurus.Init();
            Parasaurolophus.Init();
            ParasaurolophusB.Init();
            Patagopelta.Init();
            Plateosaurus.Init();
            Platybelodon.Init();
            Plushie2.Init();
            Plushie.Init();
            Postosuchus.Init();
            Proceratosaurus.Init();
            Procompsognathus.Init();
            Prongdeer.Init();
            Protoceratops.Init();
            Protosphyraena.Init();
            Psittacosaurus.Init();
            Pteranodon.Init();
            Pterodaustro.Init();
            Qianzhousaurus.Init();
            Quercylurus.Init();
            Rhamphorhynchus.Init();
            Sacabambaspis.Init();
            Sansanosmilus.Init();
            Sarcoprion.Init();
            Segisaurus.Init();
            Shringasaurus.Init();
            Shunosaurus.Init();
            Simosuchus.Init();
            Sinosauropteryx.Init();
            Stegosaurus.Init();
            Stokesosaurus.Init();
            Stygimoloch.Init();
            Styracosaurus.Init();
            Supersaurus.Init();
            Suchomimus.Init();
            Tapejara.Init();
            Tiktaalik.Init();
            Titanis.Init();
            Torosaurus.Init();
            Triceratops.Init();
            TriceratopsB.Init();
            Troodon.Init();
            TyrannosaurusB.Init();
            Utahraptor.Init();
            Utatsusaurus.Init();
            Velociraptor.Init();
            WoollyRhinoceros.Init();
            Xiphactinus.Init();
            Yutyrannus.Init();
            Zhenyuanopterus.Init();
        }
        /// <summary>
        /// Same pattern for rare cards; it runs right after AddCards and before the two list
        /// builders.
        /// </summary>
        public static void AddRareCards()
        {
            AncientIguanodon.Init();
            Ankylodocus.Init();
            Anzu.Init();
            Archelon.Init();
            Basilosaurus.Init();
            BeautifulFeather.Init();
            Brontosaurus.Init();
            Carchadontosaurus.Init();
            CaveBear.Init();
            Compstegnathus.Init();
            Cryolophosaurus.Init();
            Deinonychus2.Init();
            Deinosuchus.Init();
            FishMeat.Init();
            Giganotosaurus.Init();
            Godzilla.Init();
            Godzillasaurus.Init();
            Gwangi.Init();
            Homotherium.Init();
            Hypsilophodon.Init();
            Ice2.Init();
            Ichthyotitan.Init();
            IndominusRex.Init();
            Leaellynasaura.Init();
            Leedsichthys.Init();
            Maiasaura.Init();
            Megalodon.Init();
            Megalosaurus.Init();
            Microraptor.Init();
            Mosasaurus.Init();
            MysteriousEgg.Init();
            Noasaurus.Init();
            Ornithomimus.Init();
            Paraceratherium.Init();
            Philosoraptor.Init();
            Pyroraptor.Init();
            Quetzalcoatlus.Init();
            RealParasaurolophus.Init();
            Rhedosaurus.Init();
            Shantungosaurus.Init();
            Spicomellus.Init();
            Spinosaurus.Init();
            Spinosaurus2.Init();
            Spinoraptor.Init();
            Thanatosdrakon.Init();
            TheBigAl.Init();
            TheBoneWars.Init();
            Therizinosaurus.Init();
            Titanosaurus.Init();
            Tupandactylus.Init();
            Tyrannosaurus.Init();
            TyrannosaurusF.Init();
            WoollyMammoth.Init();
            Velocipastor.Init();
        }
        /// <summary>
        /// First of the three Init groups in Awake, ahead of every card Init call.
        /// </summary>
        public static void AddAbilities()
        {
            Arch.Init();
            Basilo.Init();
            BigAl.Init();
            BoneWars.Init();
            Chicken.Init();
            Comp.Init();
            CBear.Init();
            Croc.Init();
            Deinon.Init();
            Dilo.Init();
            EatBug.Init();
            Egg.Init();
            EggI.Init();
            Fisher.Init();
            FRex.Init();
            Giga.Init();
            Goj.Init();
            FisherStrike.Init();
            Homo.Init();
            Homot.Init();
            Hypsilo.Init();
            Lea.Init();
            Maia.Init();
            MarineShuffle.Init();
            Meg.Init();
            Nig.Init();
            Noa.Init();
            Nourishment.Init();
            PartingFish.Init();
            Philo.Init();
            Pyro.Init();
            Rhed.Init();
            Sauropod.Init();
            Shan.Init();
            Shoni.Init();
            Sino.Init();
            Spino.Init();
            Stoke.Init();
            Titano.Init();
            TRex.Init();
        }

        public static void CreateNoaList()
        {
            // Names are added to Noa.dinos in this order, minus any the loader does not return a
            // card for.
            List<string> names = new List<string> // Noa list
            {
                "Sauria_Velo",
                "Sauria_Dim",
                "Sauria_Cera",
                "Sauria_Allo",
                "Sauria_Deinon",
                "Sauria_Para",
                "Sauria_Dilo",
                "Sauria_DiloA",
                "Sauria_Goj",
                "Sauria_Sup",
                "Sauria_Comp",
                "Sauria_Hom",
                "Sauria_Stok",
                "Sauria_Nanotyrannus",
                "Sauria_Gua",
                "Sauria_Coelo",
                "Sauria_Qia",
                "Sauria_Masi",
                "Sauria_Psi",
                "Sauria_Sino",
                "Sauria_Styg",
                "Sauria_Pata",
                "Sauria_Chun",
                "Sauria_Australo",
                "Sauria_Procera",
                "Sauria_Microcera",
                "Sauria_Irrit",
                "Sauria_Herrera",
                "Sauria_Desmato"
            };
            // A fresh list is assigned before filling, so a second call replaces the earlier
            // contents instead of appending to them.
            SauriaCardsSpec.Noa.dinos = new List<string>();
            foreach (string name in names)
            {
                // Names the loader gives null for are skipped; for example, if "Sauria_Desmato"
                // gave null it would simply be left out. Nothing checks for duplicates, so a name
                // written twice would be added twice.
                if (CardLoader.GetCardByName(name) != null)
                {
                    SauriaCardsSpec.Noa.dinos.Add(name);
                }
            }
        }
        /// <summary>
        /// Builds Egg.Eggs the same way CreateNoaList builds Noa.dinos; many names, such as
        /// "Sauria_Velo" and "Sauria_Comp", are in both lists, and each list keeps its own entries.
        /// </summary>
        public static void CreateEggList()
        {
            List<string> names = new List<string> // Egg list
            {
                "Sauria_Velo",
                "Sauria_TrexB",
                "Sauria_Trood",
                "Sauria_Proto",
                "Sauria_Proc",
                "Sauria_ParaB",
                "Sauria_Oviraptor",
                "Sauria_Min",
                "Sauria_Dryo",
                "Sauria_Dilo",
                "Sauria_Comp",
                "Sauria_BrachioB",
                "Sauria_Pachy",
                "Sauria_Kentro",
                "Sauria_Bep",
                "Sauria_Coelo",
                "Sauria_Gua",
                "Sauria_Hom",
                "Sauria_Masi",
                "Sauria_Psi",
                "Sauria_Sino",
                "Sauria_Stok",
                "Sauria_Styg",
                "Sauria_Pata",
                "Sauria_Chun",
                "Sauria_Procera",
                "Sauria_Microcera",
                "Sauria_Irrit",
                "Sauria_Herrera"
            };
            // As in CreateNoaList, the list is replaced on each call rather than extended.
            SauriaCardsSpec.Egg.Eggs = new List<string>();
            foreach (string name in names)
            {
                // Only names the loader returns a card for are added, in the order written above.
                if (CardLoader.GetCardByName(name) != null)
                {
                    SauriaCardsSpec.Egg.Eggs.Add(name);
                }
            }
        }
    }
}

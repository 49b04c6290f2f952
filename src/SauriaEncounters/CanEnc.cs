/*
 * Registers the "Cannibal" encounter by building local lists and passing them, with fixed
 * settings, to Encounters.BuildEncounter in a single call at the end. Reptile is the only boss
 * tribe, the ability list is empty, the owner-difficulty flag is false, and the random cards come
 * from Encounters.AddRandomCards. Seven blueprint lists are then filled and appended to cardLists
 * in a set order. Each entry uses Sauria_Simo or Sauria_Maj, and Sauria_Maj appears either
 * directly or as Sauria_Simo's replacement.
 */
using System.Collections.Generic;
using DiskCardGame;

namespace SauriaEncounters
{
    /// <summary>
    /// Holds only a static entry point and keeps no state of its own.
    /// </summary>
    public class CanEnc
    {
        /// <summary>
        /// Takes no input and returns nothing. Its only effect is the BuildEncounter call, and each
        /// call builds fresh lists.
        /// </summary>
        public static void AddEncounter()
        {
            //Encounter name
            string name = "Cannibal"; 
            //List of possible bosses
            List<Tribe> boss = new List<Tribe>();
            // Reptile is the only tribe offered as a boss here.
            boss.Add(Tribe.Reptile);
            //List of possible abilities
            List<Ability> abilities = new List<Ability>();
            //Owner difficulty
            bool ownerDifficulty = false;
            //All cards that are added randomly
            List<CardInfo> cards = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");
            //Cave Lists (See CardBlueprints below)
            List<List<EncounterBlueprintData.CardBlueprint>> cardLists = new List<List<EncounterBlueprintData.CardBlueprint>>();
            // These are declared first and assigned further down. Each one must be assigned before
            // it is added to cardLists, or the method will not compile.
            List<EncounterBlueprintData.CardBlueprint> cardsInUseQua;
            List<EncounterBlueprintData.CardBlueprint> cardsInUsePen;
            List<EncounterBlueprintData.CardBlueprint> cardsInUseUltima;
            List<EncounterBlueprintData.CardBlueprint> cardsInUsePalae;
            List<EncounterBlueprintData.CardBlueprint> cardsInUseMeso;
            List<EncounterBlueprintData.CardBlueprint> cardsInUseCeno;

            //Build A Cave
            cardsInUseQua = new List<EncounterBlueprintData.CardBlueprint>();
            // No difficulty fields are set, so this entry keeps the blueprint defaults and has no
            // gate or threshold.
            cardsInUseQua.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Simo") });

            // Same card with a gate at 5 and a replacement threshold of 12. At difficulty 3 it is
            // left out, at 8 it is Sauria_Simo, and at 12 or above Sauria_Maj takes its place.
            cardsInUseQua.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Simo"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 12, replacement = CardLoader.GetCardByName("Sauria_Maj")});

            //Build C Cave
            cardsInUsePen = new List<EncounterBlueprintData.CardBlueprint>();
            // There is no gate, only a threshold. It is 15 rather than 12, so this swap comes
            // later than in the A cave.
            cardsInUsePen.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Simo"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Maj") });

            //Build D Cave
            cardsInUseUltima = new List<EncounterBlueprintData.CardBlueprint>();
            // Sauria_Maj is placed outright, with no gate or replacement.
            cardsInUseUltima.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Maj") });

            //Build W Cave
            cardsInUseMeso = new List<EncounterBlueprintData.CardBlueprint>();
            // Same settings as the second A cave entry.
            cardsInUseMeso.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Simo"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 12, replacement = CardLoader.GetCardByName("Sauria_Maj")});

            //Build A2
            cardsInUsePalae = new List<EncounterBlueprintData.CardBlueprint>();
            cardsInUsePalae.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Simo"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Maj") });
            // Works with the entry above. Sauria_Maj joins at 5, but Sauria_Simo only turns into
            // Sauria_Maj at 15, so from 5 to 14 the list holds one of each.
            cardsInUsePalae.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Maj"), minDifficulty = 5});

            //Build A3
            cardsInUseCeno = new List<EncounterBlueprintData.CardBlueprint>();
            cardsInUseCeno.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Simo"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Maj")});
            // Same shape as A2, except the extra Sauria_Maj is gated at 7.
            cardsInUseCeno.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Maj"), minDifficulty = 7 });

            //Build B3
            List<EncounterBlueprintData.CardBlueprint> cardsInUseMoa = new List<EncounterBlueprintData.CardBlueprint>();
            // Three Sauria_Maj entries gated at 10, 12 and 15. At difficulty 11 one is present, at
            // 13 two, and at 15 or more all three.
            cardsInUseMoa.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Maj"), minDifficulty = 10});
            cardsInUseMoa.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Maj"), minDifficulty = 12});
            cardsInUseMoa.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Maj"), minDifficulty = 15});

            //Add cards to the card lists
            cardLists.Add(cardsInUseQua);
            // The order of these appends sets each list's position in cardLists. Meso goes in
            // before Palae even though it is declared after it.
            cardLists.Add(cardsInUsePen);
            cardLists.Add(cardsInUseUltima);
            cardLists.Add(cardsInUseMeso);
            cardLists.Add(cardsInUsePalae);
            cardLists.Add(cardsInUseCeno);
            cardLists.Add(cardsInUseMoa);



            // The literals 0 and 30 are passed unchanged, and all five encounter files use the
            // same pair.
            Encounters.BuildEncounter(name, boss, abilities, ownerDifficulty, 0, 30, cards, cardLists);
        }
    }
}

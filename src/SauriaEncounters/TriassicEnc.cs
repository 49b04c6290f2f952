/*
 * Registers the "Triassic" encounter by building blueprint lists and passing them to
 * Encounters.BuildEncounter in one final call. It uses a Reptile boss, no abilities, a false
 * owner-difficulty flag and cards from Encounters.AddRandomCards. Eight lists go into cardLists.
 * This file mixes replacement thresholds of 10, 12 and 15, so the same card can swap at different
 * difficulties depending on its entry. Sauria_Coelo becomes Sauria_Goj at 10 or 12. Sauria_Shri
 * and Sauria_Proc become Sauria_Plate at 12 or 15. Sauria_Plate itself becomes Sauria_Shoni at 15.
 */
using System.Collections.Generic;
using DiskCardGame;
using SauriaSigils;

namespace SauriaEncounters
{
    public class TriassicEnc
    {
        public static void AddEncounter()
        {
            //Encounter name
            string name = "Triassic"; 
            //List of possible bosses
            List<Tribe> boss = new List<Tribe>();
            // Reptile is the only boss tribe here.
            boss.Add(Tribe.Reptile);
            //List of possible abilities
            List<Ability> abilities = new List<Ability>();
            //Owner difficulty
            bool ownerDifficulty = false;
            //All cards that are added randomly
            List<CardInfo> cards = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");
            //Cave Lists (See CardBlueprints below)
            List<List<EncounterBlueprintData.CardBlueprint>> cardLists = new List<List<EncounterBlueprintData.CardBlueprint>>();
            // Eight lists reach cardLists: these seven plus Moa, which is declared further down.
            List<EncounterBlueprintData.CardBlueprint> cardsInUseQua;
            List<EncounterBlueprintData.CardBlueprint> cardsInUsePen;
            List<EncounterBlueprintData.CardBlueprint> cardsInUseUltima;
            List<EncounterBlueprintData.CardBlueprint> cardsInUseTri;
            List<EncounterBlueprintData.CardBlueprint> cardsInUsePalae;
            List<EncounterBlueprintData.CardBlueprint> cardsInUseMeso;
            List<EncounterBlueprintData.CardBlueprint> cardsInUseCeno;

            //Build A Cave
            cardsInUseQua = new List<EncounterBlueprintData.CardBlueprint>();
            // Threshold 10, the lowest used in any of these files. Sauria_Coelo becomes Sauria_Goj
            // from 10 onward.
            cardsInUseQua.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Coelo"), difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_Goj")});

            //Build C Cave
            cardsInUsePen = new List<EncounterBlueprintData.CardBlueprint>();
            // Gated at 5 and swapped at 10. At difficulty 7 this is Sauria_Coelo, and at 10 it is
            // Sauria_Goj.
            cardsInUsePen.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Coelo"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_Goj")});
            // Sauria_Proc is ungated and becomes Sauria_Plate at 15.
            cardsInUsePen.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Proc"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Plate") });

            //Build D Cave
            cardsInUseUltima = new List<EncounterBlueprintData.CardBlueprint>();
            // Same swap, but gated at 5. Below 5 the D cave is empty.
            cardsInUseUltima.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Proc"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Plate")});
            //Build W Cave
            cardsInUseMeso = new List<EncounterBlueprintData.CardBlueprint>();
            // Sauria_Shri reaches Sauria_Plate at 12, earlier than the Sauria_Proc entries at 15.
            cardsInUseMeso.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Shri"), difficultyReplace = true, difficultyReq = 12, replacement = CardLoader.GetCardByName("Sauria_Plate") });
            // Gated at 7, and the swap comes at 12 rather than 10. At difficulty 11 the W cave
            // still shows Sauria_Coelo while the A cave already shows Sauria_Goj.
            cardsInUseMeso.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Coelo"), minDifficulty = 7, difficultyReplace = true, difficultyReq = 12, replacement = CardLoader.GetCardByName("Sauria_Goj") });

            //Build Back
            cardsInUseTri = new List<EncounterBlueprintData.CardBlueprint>();
            // Two Sauria_Coelo entries gated at 5 and 7, both becoming Sauria_Goj at 12.
            cardsInUseTri.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Coelo"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 12, replacement = CardLoader.GetCardByName("Sauria_Goj") });
            // Only this gate differs from the entry above. At difficulty 6 the list holds one
            // card.
            cardsInUseTri.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Coelo"), minDifficulty = 7, difficultyReplace = true, difficultyReq = 12, replacement = CardLoader.GetCardByName("Sauria_Goj")});

            //Build A2
            cardsInUsePalae = new List<EncounterBlueprintData.CardBlueprint>();
            // Here Sauria_Plate itself is the card, and it becomes Sauria_Shoni at 15.
            // Sauria_Plate reached through other entries' replacements stays Sauria_Plate.
            cardsInUsePalae.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Plate"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Shoni") });
            // Same 5/12 Sauria_Coelo entry as in the Back list.
            cardsInUsePalae.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Coelo"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 12, replacement = CardLoader.GetCardByName("Sauria_Goj") });

            //Build A3
            cardsInUseCeno = new List<EncounterBlueprintData.CardBlueprint>();
            // Sauria_Shri gated at 5 becomes Sauria_Plate at 12. This is A3's only entry.
            cardsInUseCeno.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Shri"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 12, replacement = CardLoader.GetCardByName("Sauria_Plate") });

            //Build B3
            List<EncounterBlueprintData.CardBlueprint> cardsInUseMoa = new List<EncounterBlueprintData.CardBlueprint>();
            // Three Sauria_Shri entries gated at 5, 7 and 10. The first swaps at 12 and the other
            // two at 15. At difficulty 13 that gives one Sauria_Plate and two Sauria_Shri.
            cardsInUseMoa.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Shri"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 12, replacement = CardLoader.GetCardByName("Sauria_Plate") });
            cardsInUseMoa.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Shri"), minDifficulty = 7, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Plate") });
            cardsInUseMoa.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Shri"), minDifficulty = 10, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Plate") });

            //Add cards to the card lists
            cardLists.Add(cardsInUseQua);
            // Append order: A, C, D, W, Back, A2, A3, B3.
            cardLists.Add(cardsInUsePen);
            cardLists.Add(cardsInUseUltima);
            cardLists.Add(cardsInUseMeso);
            cardLists.Add(cardsInUseTri);
            cardLists.Add(cardsInUsePalae);
            cardLists.Add(cardsInUseCeno);
            cardLists.Add(cardsInUseMoa);



            // Same call and literals as the other encounter files.
            Encounters.BuildEncounter(name, boss, abilities, ownerDifficulty, 0, 30, cards, cardLists);
        }
    }
}

/*
 * Registers the "Carno" encounter by filling blueprint lists and handing them to
 * Encounters.BuildEncounter in one final call. It uses a Reptile boss, no abilities, a false
 * owner-difficulty flag and cards from Encounters.AddRandomCards. Seven lists are built here,
 * including a Tri list under the "Back" heading. Several entries only appear from difficulty 5 or
 * 7, so the D, W and Back lists are empty or thinner at low difficulty. Replacements turn cards
 * into Sauria_Psi at 12, Sauria_Qia at 15 and Sauria_Toro at 15.
 */
using System.Collections.Generic;
using DiskCardGame;

namespace SauriaEncounters
{
    public class CarnoEnc
    {
        public static void AddEncounter()
        {
            //Encounter name
            string name = "Carno"; 
            //List of possible bosses
            List<Tribe> boss = new List<Tribe>();
            // Only Reptile is offered as a boss tribe.
            boss.Add(Tribe.Reptile);
            //List of possible abilities
            List<Ability> abilities = new List<Ability>();
            //Owner difficulty
            bool ownerDifficulty = false;
            //All cards that are added randomly
            List<CardInfo> cards = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");
            //Cave Lists (See CardBlueprints below)
            List<List<EncounterBlueprintData.CardBlueprint>> cardLists = new List<List<EncounterBlueprintData.CardBlueprint>>();
            // Seven list variables are declared here, one more than in the Cannibal file, because
            // of the Tri list.
            List<EncounterBlueprintData.CardBlueprint> cardsInUseQua;
            List<EncounterBlueprintData.CardBlueprint> cardsInUsePen;
            List<EncounterBlueprintData.CardBlueprint> cardsInUseUltima;
            List<EncounterBlueprintData.CardBlueprint> cardsInUseTri;
            List<EncounterBlueprintData.CardBlueprint> cardsInUsePalae;
            List<EncounterBlueprintData.CardBlueprint> cardsInUseMeso;
            List<EncounterBlueprintData.CardBlueprint> cardsInUseCeno;

            //Build A Cave
            cardsInUseQua = new List<EncounterBlueprintData.CardBlueprint>();
            // Sauria_Carno is placed with no gate, so the A cave always starts with it.
            cardsInUseQua.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Carno") });
            // Sauria_Dryo has no gate but becomes Sauria_Psi at 12.
            cardsInUseQua.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Dryo"), difficultyReplace = true, difficultyReq = 12, replacement = CardLoader.GetCardByName("Sauria_Psi")});
            // This entry is gated at 5 and becomes Sauria_Psi at 12. At 12 or above it matches the
            // entry above, so the A cave holds Sauria_Carno and two Sauria_Psi.
            cardsInUseQua.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Hom"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 12, replacement = CardLoader.GetCardByName("Sauria_Psi")});

            //Build C Cave
            cardsInUsePen = new List<EncounterBlueprintData.CardBlueprint>();
            // Sauria_Min follows the same 5/12 pattern, and this is the cave's only entry.
            cardsInUsePen.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Min"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 12, replacement = CardLoader.GetCardByName("Sauria_Psi") });

            //Build D Cave
            cardsInUseUltima = new List<EncounterBlueprintData.CardBlueprint>();
            // This is the list's only entry, so below difficulty 5 the D cave has no blueprints.
            cardsInUseUltima.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Proto"), minDifficulty = 5 });

            //Build W Cave
            cardsInUseMeso = new List<EncounterBlueprintData.CardBlueprint>();
            // The gate is 7, so the W list is empty below that.
            cardsInUseMeso.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Pach"), minDifficulty = 7});

            //Build Back
            cardsInUseTri = new List<EncounterBlueprintData.CardBlueprint>();
            // The Back list has a gated Sauria_Pach and an ungated one, so it holds one card below
            // 7 and two from 7.
            cardsInUseTri.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Pach"), minDifficulty = 7 });
            cardsInUseTri.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Pach")});

            //Build A2
            cardsInUsePalae = new List<EncounterBlueprintData.CardBlueprint>();
            // Sauria_Carno stays until 15, then Sauria_Qia replaces it. No other list here uses
            // Sauria_Qia.
            cardsInUsePalae.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Carno"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Qia") });
            // Sauria_Proto is added to A2 from difficulty 7.
            cardsInUsePalae.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Proto"), minDifficulty = 7});

            //Build A3
            cardsInUseCeno = new List<EncounterBlueprintData.CardBlueprint>();
            // Three Sauria_Proto entries are gated at none, 5 and 7. Only the third becomes
            // Sauria_Toro at 15. At difficulty 6 there are two Sauria_Proto, and at 16 there are
            // two Sauria_Proto and one Sauria_Toro.
            cardsInUseCeno.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Proto")});
            cardsInUseCeno.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Proto"), minDifficulty = 5});
            cardsInUseCeno.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Proto"), minDifficulty = 7, difficultyReplace = true, difficultyReq = 15 , replacement = CardLoader.GetCardByName("Sauria_Toro")});

            //Add cards to the card lists
            cardLists.Add(cardsInUseQua);
            // Append order: A, C, D, W, Back, A2, A3. Reordering these lines changes each list's
            // position in cardLists.
            cardLists.Add(cardsInUsePen);
            cardLists.Add(cardsInUseUltima);
            cardLists.Add(cardsInUseMeso);
            cardLists.Add(cardsInUseTri);
            cardLists.Add(cardsInUsePalae);
            cardLists.Add(cardsInUseCeno);



            // Same call and literals as the other encounter files.
            Encounters.BuildEncounter(name, boss, abilities, ownerDifficulty, 0, 30, cards, cardLists);
        }
    }
}

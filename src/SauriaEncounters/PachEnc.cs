/*
 * Registers the "Pachy" encounter by filling blueprint lists and passing them to
 * Encounters.BuildEncounter at the end. It uses a Reptile boss, a single ability (Avenging.ability
 * from SauriaSigils), a false owner-difficulty flag and cards from Encounters.AddRandomCards. Nine
 * lists go into cardLists, and one of them, Jura, is added with no entries. Cards move up a chain
 * at threshold 15: Sauria_Psi becomes Sauria_Pach, and Sauria_Pach becomes Sauria_Chasmo. Which
 * step applies depends on the entry.
 */
using System.Collections.Generic;
using DiskCardGame;
using SauriaSigils;

namespace SauriaEncounters
{
    public class PachEnc
    {
        public static void AddEncounter()
        {
            //Encounter name
            string name = "Pachy"; 
            //List of possible bosses
            List<Tribe> boss = new List<Tribe>();
            // Reptile is the only boss tribe offered.
            boss.Add(Tribe.Reptile);
            //List of possible abilities
            List<Ability> abilities = new List<Ability>() {Avenging.ability};
            //Owner difficulty
            bool ownerDifficulty = false;
            //All cards that are added randomly
            List<CardInfo> cards = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");
            //Cave Lists (See CardBlueprints below)
            List<List<EncounterBlueprintData.CardBlueprint>> cardLists = new List<List<EncounterBlueprintData.CardBlueprint>>();
            List<EncounterBlueprintData.CardBlueprint> cardsInUseQua;
            List<EncounterBlueprintData.CardBlueprint> cardsInUsePen;
            List<EncounterBlueprintData.CardBlueprint> cardsInUseUltima;
            List<EncounterBlueprintData.CardBlueprint> cardsInUseTri;
            List<EncounterBlueprintData.CardBlueprint> cardsInUsePalae;
            List<EncounterBlueprintData.CardBlueprint> cardsInUseMeso;
            List<EncounterBlueprintData.CardBlueprint> cardsInUseCeno;

            //Build A Cave
            cardsInUseQua = new List<EncounterBlueprintData.CardBlueprint>();
            // Sauria_Pach is placed with no gate or replacement.
            cardsInUseQua.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Pach") });

            //Build C Cave
            cardsInUsePen = new List<EncounterBlueprintData.CardBlueprint>();
            // Sauria_Psi is gated at 5 and becomes Sauria_Pach at 15.
            cardsInUsePen.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Psi"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Pach")});
            // This second Sauria_Psi is gated at 10 and has no replacement. At difficulty 16 the C
            // cave holds Sauria_Pach from the entry above plus this Sauria_Psi.
            cardsInUsePen.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Psi"), minDifficulty = 10});

            //Build D Cave
            cardsInUseUltima = new List<EncounterBlueprintData.CardBlueprint>();
            // Ungated Sauria_Psi that becomes Sauria_Pach at 15.
            cardsInUseUltima.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Psi"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Pach")});
            //Build W Cave
            cardsInUseMeso = new List<EncounterBlueprintData.CardBlueprint>();
            // Same as the D cave entry.
            cardsInUseMeso.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Psi"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Pach") });
            // Sauria_Pach is added from 10. At 15 or above the W cave holds two Sauria_Pach.
            cardsInUseMeso.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Pach"), minDifficulty = 10 });

            //Build Back
            cardsInUseTri = new List<EncounterBlueprintData.CardBlueprint>();
            // Same Sauria_Psi-to-Sauria_Pach entry as in D and W.
            cardsInUseTri.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Psi"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Pach") });
            // The extra Sauria_Pach comes in from 7 here, which is earlier than W's 10.
            cardsInUseTri.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Pach"), minDifficulty = 7 });

            //Build A2
            cardsInUsePalae = new List<EncounterBlueprintData.CardBlueprint>();
            // Sauria_Pach itself becomes Sauria_Chasmo at 15. That is one step further along the
            // chain than the Sauria_Psi entries.
            cardsInUsePalae.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Pach"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Chasmo")});

            //Build A3
            cardsInUseCeno = new List<EncounterBlueprintData.CardBlueprint>();
            // Same swap, but gated at 7, so A3 is empty below 7.
            cardsInUseCeno.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Pach"), minDifficulty = 7, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Chasmo")});

            //Build B2
            List<EncounterBlueprintData.CardBlueprint> cardsInUseJura = new List<EncounterBlueprintData.CardBlueprint>();

            //Build B3
            List<EncounterBlueprintData.CardBlueprint> cardsInUseMoa = new List<EncounterBlueprintData.CardBlueprint>();
            // Three Sauria_Pach entries gated at 5, 7 and 10, each becoming Sauria_Chasmo at 15.
            // At difficulty 8 there are two Sauria_Pach, and at 15 there are three Sauria_Chasmo.
            cardsInUseMoa.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Pach"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Chasmo") });
            cardsInUseMoa.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Pach"), minDifficulty = 7, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Chasmo") });
            cardsInUseMoa.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Pach"), minDifficulty = 10, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Chasmo") });

            //Add cards to the card lists
            cardLists.Add(cardsInUseQua);
            // Append order sets list positions: A, C, D, W, Back, A2, A3, Jura, B3.
            cardLists.Add(cardsInUsePen);
            cardLists.Add(cardsInUseUltima);
            cardLists.Add(cardsInUseMeso);
            cardLists.Add(cardsInUseTri);
            cardLists.Add(cardsInUsePalae);
            cardLists.Add(cardsInUseCeno);
            // Jura goes in with no entries. Its position in cardLists holds an empty list, which
            // pushes Moa to index 8.
            cardLists.Add(cardsInUseJura);
            cardLists.Add(cardsInUseMoa);



            // Same call and literals as the other encounter files.
            Encounters.BuildEncounter(name, boss, abilities, ownerDifficulty, 0, 30, cards, cardLists);
        }
    }
}

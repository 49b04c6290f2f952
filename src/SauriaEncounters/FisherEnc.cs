/*
 * Registers the "Fisher" encounter by building blueprint lists and passing them to
 * Encounters.BuildEncounter in a final call. It uses a Bird boss and three abilities: the game's
 * Submerge plus TrainedSwimmer.ability and Diver.ability from NevernamedsSigils. Eight lists are
 * filled and appended to cardLists. Every replacement threshold in this file is 15, so all swaps
 * happen together. Some replacements lead to cards that are themselves replaced elsewhere, such as
 * Sauria_Austro and Sauria_Mawsonia, so a card's final form depends on which entry it sits in.
 */
using System.Collections.Generic;
using DiskCardGame;
using NevernamedsSigils;

namespace SauriaEncounters
{
    public class FisherEnc
    {
        public static void AddEncounter()
        {
            //Encounter name
            string name = "Fisher"; 
            //List of possible bosses
            List<Tribe> boss = new List<Tribe>();
            // Bird is the only boss tribe here, while the other encounter files use Reptile.
            boss.Add(Tribe.Bird);
            //List of possible abilities
            List<Ability> abilities = new List<Ability>() { Ability.Submerge, TrainedSwimmer.ability, Diver.ability};
            //Owner difficulty
            bool ownerDifficulty = false;
            //All cards that are added randomly
            List<CardInfo> cards = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");
            //Cave Lists (See CardBlueprints below)
            List<List<EncounterBlueprintData.CardBlueprint>> cardLists = new List<List<EncounterBlueprintData.CardBlueprint>>();
            // Eight lists reach cardLists: the seven declared here plus Moa, which is declared
            // further down.
            List<EncounterBlueprintData.CardBlueprint> cardsInUseQua;
            List<EncounterBlueprintData.CardBlueprint> cardsInUsePen;
            List<EncounterBlueprintData.CardBlueprint> cardsInUseUltima;
            List<EncounterBlueprintData.CardBlueprint> cardsInUseTri;
            List<EncounterBlueprintData.CardBlueprint> cardsInUsePalae;
            List<EncounterBlueprintData.CardBlueprint> cardsInUseMeso;
            List<EncounterBlueprintData.CardBlueprint> cardsInUseCeno;

            //Build A Cave
            cardsInUseQua = new List<EncounterBlueprintData.CardBlueprint>();
            // Sauria_Hes is placed with no gate and becomes Sauria_Austro at 15.
            cardsInUseQua.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Hes"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Austro") });

            //Build C Cave
            cardsInUsePen = new List<EncounterBlueprintData.CardBlueprint>();
            // Sauria_Ich is gated at 7 and shares the same Sauria_Austro swap at 15.
            cardsInUsePen.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Ich"), minDifficulty = 7, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Austro") });
            // Same entry as in the A cave. Below 7 the C cave holds only this card.
            cardsInUsePen.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Hes"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Austro") });

            //Build D Cave
            cardsInUseUltima = new List<EncounterBlueprintData.CardBlueprint>();
            // Two Sauria_Ich entries, and only the second is gated, at 7. At 15 or above both
            // become Sauria_Austro.
            cardsInUseUltima.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Ich"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Austro") });
            cardsInUseUltima.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Ich"), minDifficulty = 7, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Austro") });
            //Build W Cave
            cardsInUseMeso = new List<EncounterBlueprintData.CardBlueprint>();
            // Here Sauria_Austro is the card itself: it is gated at 7 and becomes Sauria_Deino at
            // 15. At 15, the caves above turn Sauria_Hes and Sauria_Ich into Sauria_Austro while
            // this entry turns into Sauria_Deino.
            cardsInUseMeso.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Austro"), minDifficulty = 7, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Deino") });
            // Sauria_Catt becomes Sauria_Mawsonia at 15. The Back and A2 lists repeat this same
            // entry.
            cardsInUseMeso.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Catt"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Mawsonia") });

            //Build Back
            cardsInUseTri = new List<EncounterBlueprintData.CardBlueprint>();
            // Identical to the second W cave entry.
            cardsInUseTri.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Catt"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Mawsonia") });

            //Build A2
            cardsInUsePalae = new List<EncounterBlueprintData.CardBlueprint>();
            // Identical again, so A2 and Back differ only in their position in cardLists.
            cardsInUsePalae.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Catt"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Mawsonia") });

            //Build A3
            cardsInUseCeno = new List<EncounterBlueprintData.CardBlueprint>();
            // Here Sauria_Mawsonia is the card itself, gated at 5, and it becomes Sauria_Liop at
            // 15. This is one step beyond the Sauria_Catt swap.
            cardsInUseCeno.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Mawsonia"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Liop")});
            // Gated at 10 and swapped at 15. From 10 to 14 this is Sauria_Sucho, and from 15 it is
            // Sauria_Spino.
            cardsInUseCeno.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Sucho"), minDifficulty = 10, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Spino")});

            //Build B3
            List<EncounterBlueprintData.CardBlueprint> cardsInUseMoa = new List<EncounterBlueprintData.CardBlueprint>();
            // This is the list's only entry, so B3 is empty below difficulty 10. It has no
            // replacement.
            cardsInUseMoa.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Deino"), minDifficulty = 10});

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

/*
 * Registers a non-boss encounter called Allosaurs, with the Reptile tribe and an empty ability
 * list, by passing eight lists of card blueprints to Encounters.BuildEncounter. The lists are
 * added in order, Alloz1 through Alloz8, and go to the helper as one nested list. Most entries use
 * the game's difficulty replacement: a blueprint with difficultyReplace set is swapped for its
 * replacement once the difficulty reaches difficultyReq, and minDifficulty keeps a card out below
 * that value.
 */
using DiskCardGame;
using System.Collections.Generic;
using SauriaCardsMain;

namespace SauriaEncounters
{
    public class AlloEnc
    {
        public static void AddEncounter()
        {
            string name = "Allosaurs";
            List<Tribe> sauria = new List<Tribe>();
            sauria.Add(Tribe.Reptile);
            List<Ability> none = new List<Ability>();
            bool bossbattle = false;
            List<CardInfo> AIhand = Encounters.AddRandomCards(
                    "none",
                    "none",
                    "none",
                    "none",
                    "none",
                    "none",
                    "none",
                    "none",
                    "none");
            List<List<EncounterBlueprintData.CardBlueprint>> bossblueprint =
                new List<List<EncounterBlueprintData.CardBlueprint>>();

            // No minDifficulty, so Sauria_Stok is placed at any difficulty; from 15 up it becomes
            // Sauria_Allo, e.g. difficulty 14 gives Stok and 15 gives Allo.
            List<EncounterBlueprintData.CardBlueprint> Alloz1 = new List<EncounterBlueprintData.CardBlueprint>();
            Alloz1.Add(new EncounterBlueprintData.CardBlueprint()
            {

                card = CardLoader.GetCardByName("Sauria_Stok"),
                difficultyReplace = true,
                difficultyReq = 15,
                replacement = CardLoader.GetCardByName("Sauria_Allo")
            }); ;

            // Unlike Alloz1, nothing is placed below difficulty 7; from 7 to 14 it is Stok, from
            // 15 Allo.
            List<EncounterBlueprintData.CardBlueprint> Alloz2 = new List<EncounterBlueprintData.CardBlueprint>();
            Alloz2.Add(new EncounterBlueprintData.CardBlueprint()
            {

                card = CardLoader.GetCardByName("Sauria_Stok"),
                minDifficulty = 7,
                difficultyReplace = true,
                difficultyReq = 15,
                replacement = CardLoader.GetCardByName("Sauria_Allo"),

            });

            // Same blueprint as Alloz1.
            List<EncounterBlueprintData.CardBlueprint> Alloz3 = new List<EncounterBlueprintData.CardBlueprint>();
            Alloz3.Add(new EncounterBlueprintData.CardBlueprint()
            {

                card = CardLoader.GetCardByName("Sauria_Stok"),
                difficultyReplace = true,
                difficultyReq = 15,
                replacement = CardLoader.GetCardByName("Sauria_Allo"),

            }); ;
            // Sauria_Plate is swapped for Sauria_Diplod from difficulty 12, a lower threshold than
            // the Stok entries use.
            List<EncounterBlueprintData.CardBlueprint> Alloz4 = new List<EncounterBlueprintData.CardBlueprint>();
            Alloz4.Add(new EncounterBlueprintData.CardBlueprint()
            {

                card = CardLoader.GetCardByName("Sauria_Plate"),
                difficultyReplace = true,
                difficultyReq = 12,
                replacement = CardLoader.GetCardByName("Sauria_Diplod"),

            }); ;


            // Left empty but still added, so this slot in the sequence holds no card.
            List<EncounterBlueprintData.CardBlueprint> Alloz5 = new List<EncounterBlueprintData.CardBlueprint>();

            List<EncounterBlueprintData.CardBlueprint> Alloz6 = new List<EncounterBlueprintData.CardBlueprint>();

            Alloz6.Add(new EncounterBlueprintData.CardBlueprint()
            {

                card = CardLoader.GetCardByName("Sauria_Plate"),
                difficultyReplace = true,
                difficultyReq = 12,
                replacement = CardLoader.GetCardByName("Sauria_Diplod"),

            });

            // Same gate as Alloz2, but the replacement here is Sauria_Cera, not Sauria_Allo.
            Alloz6.Add(new EncounterBlueprintData.CardBlueprint()
            {

                card = CardLoader.GetCardByName("Sauria_Stok"),
                minDifficulty = 7,
                difficultyReplace = true,
                difficultyReq = 15,
                replacement = CardLoader.GetCardByName("Sauria_Cera"),

            });

            List<EncounterBlueprintData.CardBlueprint> Alloz7 = new List<EncounterBlueprintData.CardBlueprint>();
            // Same blueprint as Alloz2.
            Alloz7.Add(new EncounterBlueprintData.CardBlueprint()
            {

                card = CardLoader.GetCardByName("Sauria_Stok"),
                minDifficulty = 7,
                difficultyReplace = true,
                difficultyReq = 15,
                replacement = CardLoader.GetCardByName("Sauria_Allo")

            }); ;
            List<EncounterBlueprintData.CardBlueprint> Alloz8 = new List<EncounterBlueprintData.CardBlueprint>();
            // The first Dryo has no conditions and appears at any difficulty.
            Alloz8.Add(new EncounterBlueprintData.CardBlueprint()
            {

                card = CardLoader.GetCardByName("Sauria_Dryo"),

            }); ;
            // The second Dryo joins from difficulty 7 and turns into Sauria_Cera from 15.
            Alloz8.Add(new EncounterBlueprintData.CardBlueprint()
            {

                card = CardLoader.GetCardByName("Sauria_Dryo"),
                minDifficulty = 7,
                difficultyReplace = true,
                difficultyReq = 15,
                replacement = CardLoader.GetCardByName("Sauria_Cera")

            });

            // Sauria_Allo is placed directly here, with no minDifficulty, and is the only entry
            // with threshold 20, where it becomes Sauria_Rhed; at 16 this list gives Dryo, Cera
            // and Allo.
            Alloz8.Add(new EncounterBlueprintData.CardBlueprint()
            {

                card = CardLoader.GetCardByName("Sauria_Allo"),
                difficultyReplace = true,
                difficultyReq = 20,
                replacement = CardLoader.GetCardByName("Sauria_Rhed")
            });

            // Add order fixes list order: at difficulty 5 the lists give Stok; nothing; Stok;
            // Plate; nothing; Plate; nothing; then Dryo and Allo.
            bossblueprint.Add(Alloz1);
            bossblueprint.Add(Alloz2);
            bossblueprint.Add(Alloz3);
            bossblueprint.Add(Alloz4);
            bossblueprint.Add(Alloz5);
            bossblueprint.Add(Alloz6);
            bossblueprint.Add(Alloz7);
            bossblueprint.Add(Alloz8);
            Encounters.BuildEncounter(
                name,
                sauria,
                none,
                bossbattle,
                0,
                30,
                AIhand,
                bossblueprint);
        }
    }

}

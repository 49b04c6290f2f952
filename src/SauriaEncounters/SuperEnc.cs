/*
 * Registers a non-boss Reptile encounter called Supersaurs in the same way as AlloEnc, but without
 * replacements: each blueprint names a fixed card and at most a minDifficulty, so a higher
 * difficulty only adds copies. Eight lists go to Encounters.BuildEncounter in the order they are
 * added.
 */
using DiskCardGame;
using System.Collections.Generic;
using SauriaCardsMain;

namespace SauriaEncounters
{
    public class SuperEnc
    {
        public static void AddEncounter()
        {
            string name = "Supersaurs";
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

            List<EncounterBlueprintData.CardBlueprint> Stegs = new List<EncounterBlueprintData.CardBlueprint>();
            // The first Sauria_Sup appears at any difficulty; the second only from difficulty 10.
            Stegs.Add(new EncounterBlueprintData.CardBlueprint()
            {
                card = CardLoader.GetCardByName("Sauria_Sup")
            });

            Stegs.Add(new EncounterBlueprintData.CardBlueprint()
            {
                card = CardLoader.GetCardByName("Sauria_Sup"),
                minDifficulty = 10
            });

            // Stays empty, so its slot in the sequence places nothing.
            List<EncounterBlueprintData.CardBlueprint> Stegs2 = new List<EncounterBlueprintData.CardBlueprint>();

            List<EncounterBlueprintData.CardBlueprint> Iguanos = new List<EncounterBlueprintData.CardBlueprint>();
            // Iguanos and Howlers each hold one card with no conditions.
            Iguanos.Add(new EncounterBlueprintData.CardBlueprint()
            {
                card = CardLoader.GetCardByName("Sauria_Iguano")
            });

            List<EncounterBlueprintData.CardBlueprint> Howlers = new List<EncounterBlueprintData.CardBlueprint>();
            Howlers.Add(new EncounterBlueprintData.CardBlueprint()
            {
                card = CardLoader.GetCardByName("Sauria_Hao")
            });

            List<EncounterBlueprintData.CardBlueprint> Pteranos = new List<EncounterBlueprintData.CardBlueprint>();
            // Even this single Pterano is held back below difficulty 7, so the list is empty
            // there.
            Pteranos.Add(new EncounterBlueprintData.CardBlueprint()
            {
                card = CardLoader.GetCardByName("Sauria_Pterano"),
                minDifficulty = 7
            });

            // Gives no Pterano below 7, one from 7 to 9, and two from 10.
            List<EncounterBlueprintData.CardBlueprint> Pteranos2 = new List<EncounterBlueprintData.CardBlueprint>();

            Pteranos2.Add(new EncounterBlueprintData.CardBlueprint()
            {
                card = CardLoader.GetCardByName("Sauria_Pterano"),
                minDifficulty = 7
            });

            Pteranos2.Add(new EncounterBlueprintData.CardBlueprint()
            {
                card = CardLoader.GetCardByName("Sauria_Pterano"),
                minDifficulty = 10
            });

            // A single Diplod with no conditions.
            List<EncounterBlueprintData.CardBlueprint> Diploids = new List<EncounterBlueprintData.CardBlueprint>();
            Diploids.Add(new EncounterBlueprintData.CardBlueprint()
            {
                card = CardLoader.GetCardByName("Sauria_Diplod")
            });

            // Copies stack by threshold: one Diplod from 7 to 11, two from 12 to 14, three from
            // 15.
            List<EncounterBlueprintData.CardBlueprint> Diploids2 = new List<EncounterBlueprintData.CardBlueprint>();
            Diploids2.Add(new EncounterBlueprintData.CardBlueprint()
            {
                card = CardLoader.GetCardByName("Sauria_Diplod"),
                minDifficulty = 7
            });

            Diploids2.Add(new EncounterBlueprintData.CardBlueprint()
            {
                card = CardLoader.GetCardByName("Sauria_Diplod"),
                minDifficulty = 12
            });

            Diploids2.Add(new EncounterBlueprintData.CardBlueprint()
            {
                card = CardLoader.GetCardByName("Sauria_Diplod"),
                minDifficulty = 15
            });

            // Traced at difficulty 8: Sup; nothing; Iguano; Hao; Pterano; Pterano; Diplod; Diplod.
            // At difficulty 15, Stegs gives two Sup, Pteranos2 two Pterano and Diploids2 three
            // Diplod.
            bossblueprint.Add(Stegs);
            bossblueprint.Add(Stegs2);
            bossblueprint.Add(Iguanos);
            bossblueprint.Add(Howlers);
            bossblueprint.Add(Pteranos);
            bossblueprint.Add(Pteranos2);
            bossblueprint.Add(Diploids);
            bossblueprint.Add(Diploids2);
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

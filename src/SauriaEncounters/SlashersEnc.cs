using BepInEx;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using DiskCardGame;
using InscryptionAPI.Helpers;

namespace SauriaEncounters
{
    /// <summary>
    /// Reptile-tribe battle with seven turns. The same base card, Bep, upgrades into different
    /// cards depending on the turn.
    /// </summary>
    public class SlashersEnc
    {
        public static void AddEncounter()
        {

            string NAME = "Slashers";

            //List of all tribes the enemy will draw cards from
            //Can have up to 2 of them, with the number of cards from them being randomized
            //You can add as many cards to this as you want, but only tmp_tribe1 and tmp_tribe2 tribes will be drawn from
            var t = new List<Tribe>();
            t.Add(Tribe.Reptile);

            //List of all abilities the enemy will draw cards from
            var a = new List<Ability>();

            //Do the abilities given above add up to zero?
            bool zero_sum = false;

            //List of cards in the hand at the start of the battle, which must be added by card name
            //Must add 9 cards to the hand: If you don't the hand will be filled with null cards and encounters rarely like empty slots
            var h = Encounters.AddRandomCards("none", "none", "none", "none", "none", "none", "none", "none", "none");

            //Blueprints for enemy side decks
            var blueprints = new List<List<EncounterBlueprintData.CardBlueprint>>();

            //First encounter
            //Side deck 1
            var bp1 = new List<EncounterBlueprintData.CardBlueprint>();
            // Bep becomes Deino at 15 on this turn, Bary at 10 on the next two turns, and Dim on
            // turn four.
            bp1.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Bep"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Deino") });

            //Side deck 2
            var bp2 = new List<EncounterBlueprintData.CardBlueprint>();
            bp2.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Bep"), difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_Bary") });

            //Side deck 3
            var bp3 = new List<EncounterBlueprintData.CardBlueprint>();
            bp3.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Bep"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_Bary") });

            //Side deck 4
            var bp4 = new List<EncounterBlueprintData.CardBlueprint>();
            bp4.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Bep"), difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_Dim") });
            // The second Bep appears from difficulty 5. At 4 this turn plays one Bep, and at 10 it
            // plays two Dim.
            bp4.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Bep"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_Dim") });

            //Side deck 5
            var bp5 = new List<EncounterBlueprintData.CardBlueprint>();
            // Dim is the base card here and is itself swapped for Deino at 15.
            bp5.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Dim"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Deino") });

            //Second encounter
            //Side deck 6
            var bp6 = new List<EncounterBlueprintData.CardBlueprint>();
            bp6.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Gua"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Yu") });
            // The two Gua are gated at 5 and at 7. Difficulty 6 plays one Gua, 8 plays two, and 15
            // plays two Yu.
            bp6.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Gua"), minDifficulty = 7, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Yu") });

            //Side deck 7
            var bp7 = new List<EncounterBlueprintData.CardBlueprint>();
            bp7.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Gua"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Yu") });
            bp7.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Gua"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Yu") });

            // Only seven lists are added, so the turn plan ends after seven turns. List order is
            // turn order.
            blueprints.Add(bp1);
            blueprints.Add(bp2);
            blueprints.Add(bp3);
            blueprints.Add(bp4);
            blueprints.Add(bp5);
            blueprints.Add(bp6);
            blueprints.Add(bp7);

            // Registers the battle under NAME, with one tribe and no sigils.
            Encounters.BuildEncounter(NAME, t, a, zero_sum, 0, 30, h, blueprints);
        }
    }
}

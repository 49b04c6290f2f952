using BepInEx;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using DiskCardGame;
using InscryptionAPI.Helpers;

namespace SauriaEncounters
{
    /// <summary>
    /// Reptile-tribe battle whose turns swap Velo for Deinon and Trood for Austro or Utah as
    /// difficulty rises.
    /// </summary>
    public class RaptorEnc
    {
        /// <summary>
        /// Each card is looked up by name when this method runs, not when the battle starts.
        /// </summary>
        public static void AddEncounter()
        {

            // Passed to BuildEncounter as this battle's name. Each of the five battles uses a
            // different one.
            string NAME = "Raptor";

            //List of all tribes the enemy will draw cards from
            //Can have up to 2 of them, with the number of cards from them being randomized
            //You can add as many cards to this as you want, but only tmp_tribe1 and tmp_tribe2 tribes will be drawn from
            var t = new List<Tribe>();
            // Only this one tribe is listed, so any tribe-based draw comes from Reptile alone.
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
            // With no minDifficulty, this card plays at every difficulty. difficultyReq acts only
            // because difficultyReplace is set: difficulty 14 plays Velo, and 15 and up plays
            // Deinon.
            bp1.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Velo"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Deinon") });

            //Side deck 2
            var bp2 = new List<EncounterBlueprintData.CardBlueprint>();
            // The same card is gated by minDifficulty 5. At difficulty 4 this turn plays nothing,
            // from 5 to 14 it plays Velo, and from 15 up it plays Deinon.
            bp2.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Velo"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Deinon") });

            //Side deck 3
            var bp3 = new List<EncounterBlueprintData.CardBlueprint>();
            bp3.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Velo"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Deinon") });

            //Side deck 4
            var bp4 = new List<EncounterBlueprintData.CardBlueprint>();
            bp4.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Velo"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Deinon") });

            //Side deck 5
            var bp5 = new List<EncounterBlueprintData.CardBlueprint>();
            bp5.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Velo"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Deinon") });
            bp5.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Velo"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Deinon") });

            //Second encounter
            //Side deck 6
            var bp6 = new List<EncounterBlueprintData.CardBlueprint>();
            bp6.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Trood"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Austro") });
            bp6.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Trood"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Austro") });

            //Side deck 7
            var bp7 = new List<EncounterBlueprintData.CardBlueprint>();
            // The two cards upgrade at different steps. At difficulty 17 this turn plays Trood and
            // Utah, and at 20 it plays Austro and Utah.
            bp7.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Trood"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 20, replacement = CardLoader.GetCardByName("Sauria_Austro") });
            bp7.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Deinon"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Utah") });

            //Side deck 8
            var bp8 = new List<EncounterBlueprintData.CardBlueprint>();
            bp8.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Deinon"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Utah") });
            bp8.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Trood"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 20, replacement = CardLoader.GetCardByName("Sauria_Austro") });

            // Each inner list is one turn, so the order of these Add calls is the order in which
            // the enemy plays them.
            blueprints.Add(bp1);
            blueprints.Add(bp2);
            blueprints.Add(bp3);
            blueprints.Add(bp4);
            blueprints.Add(bp5);
            blueprints.Add(bp6);
            blueprints.Add(bp7);
            blueprints.Add(bp8);

            // Registers the battle under NAME. The sigil list a is empty here, so this battle asks
            // for no sigils.
            Encounters.BuildEncounter(NAME, t, a, zero_sum, 0, 30, h, blueprints);
        }
    }
}

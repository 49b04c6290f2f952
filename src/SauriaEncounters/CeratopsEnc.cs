using BepInEx;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using DiskCardGame;
using InscryptionAPI.Helpers;

namespace SauriaEncounters
{
    /// <summary>
    /// Reptile-tribe battle mixing Proto, Chasmo and TriceraB lines. Some blueprints have no
    /// upgrade at all.
    /// </summary>
    public class CeratopsEnc
    {
        public static void AddEncounter()
        {

            string NAME = "Ceratops";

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
            // Proto becomes Styra at 10 on this turn, but Pach at 10 on turns two and three.
            bp1.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Proto"), difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_Styra") });

            //Side deck 2
            var bp2 = new List<EncounterBlueprintData.CardBlueprint>();
            bp2.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Proto"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_Pach") });

            //Side deck 3
            var bp3 = new List<EncounterBlueprintData.CardBlueprint>();
            bp3.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Proto"), difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_Pach") });

            //Side Deck 4
            var bp4 = new List<EncounterBlueprintData.CardBlueprint>();
            // There are no difficulty fields, so Chasmo plays at every difficulty and is never
            // replaced.
            bp4.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Chasmo") });

            //Side deck 5
            var bp5 = new List<EncounterBlueprintData.CardBlueprint>();
            // Only minDifficulty is set and there is no replacement: Chasmo appears from
            // difficulty 7 and stays Chasmo.
            bp5.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Chasmo"), minDifficulty = 7 });

            //Second encounter
            //Side deck 6
            var bp6 = new List<EncounterBlueprintData.CardBlueprint>();
            // Toro plays at every difficulty, beside a TriceraB that arrives at 5 and upgrades to
            // Styra at 10.
            bp6.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Toro") });
            bp6.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_TriceraB"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 10, replacement = CardLoader.GetCardByName("Sauria_Styra") });

            //Side deck 7
            var bp7 = new List<EncounterBlueprintData.CardBlueprint>();
            bp7.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_TriceraB"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Toro") });
            // The two TriceraB have different gates and different upgrades. Difficulty 7 plays one
            // TriceraB, 10 plays two, and 15 plays Toro and Tricera.
            bp7.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_TriceraB"), minDifficulty = 10, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Tricera") });

            //Side deck 8
            var bp8 = new List<EncounterBlueprintData.CardBlueprint>();
            // Both become Pach, but at different steps. At 7 this turn plays one TriceraB, at 12
            // Pach and TriceraB, and at 15 two Pach.
            bp8.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_TriceraB"), minDifficulty = 7, difficultyReplace = true, difficultyReq = 12, replacement = CardLoader.GetCardByName("Sauria_Pach") });
            bp8.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_TriceraB"), minDifficulty = 10, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Pach") });

            // List order is turn order, so reordering these calls reorders the enemy's turns.
            blueprints.Add(bp1);
            blueprints.Add(bp2);
            blueprints.Add(bp3);
            blueprints.Add(bp4);
            blueprints.Add(bp5);
            blueprints.Add(bp6);
            blueprints.Add(bp7);
            blueprints.Add(bp8);

            // Registers the battle under NAME, with one tribe and no sigils.
            Encounters.BuildEncounter(NAME, t, a, zero_sum, 0, 30, h, blueprints);
        }
    }
}

using BepInEx;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using DiskCardGame;
using InscryptionAPI.Helpers;

namespace SauriaEncounters
{
    /// <summary>
    /// Reptile-tribe battle with the same void_ThickShell sigil as Armor. Turns two and seven play
    /// nothing.
    /// </summary>
    public class WoundEnc
    {
        public static void AddEncounter()
        {

            string NAME = "Wound";

            //List of all tribes the enemy will draw cards from
            //Can have up to 2 of them, with the number of cards from them being randomized
            //You can add as many cards to this as you want, but only tmp_tribe1 and tmp_tribe2 tribes will be drawn from
            var t = new List<Tribe>();
            t.Add(Tribe.Reptile);

            
            
                // The only sigil comes from AllTheSigils, read when AddEncounter runs.
                var a = new List<Ability>{AllTheSigils.void_ThickShell.ability};
                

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
            bp1.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Chun"), difficultyReplace = true, difficultyReq = 12, replacement = CardLoader.GetCardByName("Sauria_Kentro") });
            // Both Chun share one upgrade step. Difficulty 4 plays one Chun, 5 to 11 plays two
            // Chun, and 12 and up plays two Kentro.
            bp1.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Chun"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 12, replacement = CardLoader.GetCardByName("Sauria_Kentro") } );

            //Side deck 2 (empty intentionally)
            var bp2 = new List<EncounterBlueprintData.CardBlueprint>();
            //Side deck 3
            var bp3 = new List<EncounterBlueprintData.CardBlueprint>();
            // Dim becomes Dac at 12. The next turn holds the same card, gated at 5.
            bp3.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Dim"), difficultyReplace = true, difficultyReq = 12, replacement = CardLoader.GetCardByName("Sauria_Dac") });

            //Side Deck 4
            var bp4 = new List<EncounterBlueprintData.CardBlueprint>();
            bp4.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Dim"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 12, replacement = CardLoader.GetCardByName("Sauria_Dac") });

            //Side deck 5
            var bp5 = new List<EncounterBlueprintData.CardBlueprint>();
            // Dac's upgrade, Cera, is also the base card of the next line. At 12 this turn plays
            // two Cera, and at 15 it plays Cera and Iguano.
            bp5.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Dac"), difficultyReplace = true, difficultyReq = 12, replacement = CardLoader.GetCardByName("Sauria_Cera") });
            bp5.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Cera"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Iguano") });
            

            //Second encounter
            //Side deck 6
            var bp6 = new List<EncounterBlueprintData.CardBlueprint>();
            bp6.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Kentro"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Stego") });
            bp6.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Stego"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Carcha") } );

            //Side deck 7 (empty intentionally)
            var bp7 = new List<EncounterBlueprintData.CardBlueprint>();
           

            //Side deck 8
            var bp8 = new List<EncounterBlueprintData.CardBlueprint>();
            bp8.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Kentro"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Stego") });
            bp8.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Stego"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Carcha") } );
            // A third blueprint is added from difficulty 10. At 15 this turn plays Stego and two
            // Carcha.
            bp8.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Stego"), minDifficulty = 10, difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Carcha") } );

            blueprints.Add(bp1);
            // bp2 and bp7 are added even though empty, which keeps each later list on its own
            // turn.
            blueprints.Add(bp2);
            blueprints.Add(bp3);
            blueprints.Add(bp4);
            blueprints.Add(bp5);
            blueprints.Add(bp6);
            blueprints.Add(bp7);
            blueprints.Add(bp8);

            // Registers the battle under NAME, with one tribe and the single sigil in a.
            Encounters.BuildEncounter(NAME, t, a, zero_sum, 0, 30, h, blueprints);
        }
    }
}

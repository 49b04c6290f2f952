using BepInEx;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using DiskCardGame;
using InscryptionAPI.Helpers;

namespace SauriaEncounters
{
    /// <summary>
    /// Reptile-tribe battle that also lists the void_ThickShell sigil. One of its turns plays
    /// nothing.
    /// </summary>
    public class ArmorEnc
    {
        public static void AddEncounter()
        {

            string NAME = "Armor";

            //List of all tribes the enemy will draw cards from
            //Can have up to 2 of them, with the number of cards from them being randomized
            //You can add as many cards to this as you want, but only tmp_tribe1 and tmp_tribe2 tribes will be drawn from
            var t = new List<Tribe>();
            t.Add(Tribe.Reptile);

            
            
                // The only sigil comes from AllTheSigils. This file needs that type to compile,
                // and it reads the ability when AddEncounter runs.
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
            bp1.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Simo") });
            // Only this second Simo is replaced. The first stays Simo at any difficulty, so at 15
            // this turn plays Simo and Anky.
            bp1.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Simo"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Anky") });

            //Side deck 2
            var bp2 = new List<EncounterBlueprintData.CardBlueprint>();
            bp2.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Simo"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Anky") });
            // Pata arrives at 5 and upgrades at 12, three steps before the Simo beside it. At 12
            // this turn plays Simo and Anky.
            bp2.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Pata"), minDifficulty = 5, difficultyReplace = true, difficultyReq = 12, replacement = CardLoader.GetCardByName("Sauria_Anky") });
            

            //Side deck 3
            var bp3 = new List<EncounterBlueprintData.CardBlueprint>();
            bp3.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Pata"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Anky") });

            //Side Deck 4
            //Empty side deck intentionally here
            var bp4 = new List<EncounterBlueprintData.CardBlueprint>();
            

            //Side deck 5
            var bp5 = new List<EncounterBlueprintData.CardBlueprint>();
            // Neither Styg has a replacement. Difficulty 6 plays one, and 7 and up plays two.
            bp5.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Styg"), minDifficulty = 5 });
            bp5.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Styg"), minDifficulty = 7 } );

            //Second encounter
            //Side deck 6
            var bp6 = new List<EncounterBlueprintData.CardBlueprint>();
            bp6.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Hao") });
            // The first Hao always plays, and the second joins from difficulty 5.
            bp6.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Hao"), minDifficulty = 5 } );

            //Side deck 7
            var bp7 = new List<EncounterBlueprintData.CardBlueprint>();
            // Anky is the base card here and becomes Spico at 15.
            bp7.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Anky"), difficultyReplace = true, difficultyReq = 15, replacement = CardLoader.GetCardByName("Sauria_Spico") });
            bp7.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Simo"), minDifficulty = 5 });
            bp7.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Simo"), minDifficulty = 5 } );

            //Side deck 8
             var bp8 = new List<EncounterBlueprintData.CardBlueprint>();
            // Both are gated at 10, so below difficulty 10 the last turn plays nothing.
            bp8.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Simo"), minDifficulty = 10 });
            bp8.Add(new EncounterBlueprintData.CardBlueprint { card = CardLoader.GetCardByName("Sauria_Simo"), minDifficulty = 10 } );

            blueprints.Add(bp1);
            blueprints.Add(bp2);
            blueprints.Add(bp3);
            // bp4 is added even though it is empty, so that bp5 and the later lists keep their own
            // turns. The enemy plays no card on turn four.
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

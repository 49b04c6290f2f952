/*
 * Builds the talking card's dialogue events, each through one call to
 * SauriaSigils.DialogueEventGenerator.GenerateEvent. Every builder passes an event id, a list of
 * strings for one longer speech, and a list of alternatives, where each alternative is itself a
 * list of one or more strings. CreateTalk is the single entry point and calls every builder once.
 * Lines carry inline tags: [e:...] picks the face, [w:n] inserts a pause of n seconds, [c:R]
 * colours text red until [c:] closes it, and one line carries a [leshy:...] tag. The builders only
 * pass data along and do not depend on one another.
 */
using InscryptionAPI.Dialogue;
using SauriaSigils;
using static SauriaSigils.DialogueEventGenerator;

namespace BradeNix
{
    public class IndominusMakeDialogue
    {
        /// <summary>
        /// Calls all eighteen builders in alphabetical order of their names; a new event needs both
        /// its own method and a call added here, or its id is never generated.
        /// </summary>
        public static void CreateTalk()
        {
            CreateAngler();
            CreateDiscovered();
            CreateDrawn();
            CreateGivenSigil();
            CreateHurt();
            CreateLeshy();
            CreateMycologists();
            CreatePlayed();
            CreateProspector();
            CreateRemove();
            CreateRoyal();
            CreateSacrificed();
            CreateSelectableBad();
            CreateSelectableGood();
            CreateTotem();
            CreateTrapperTrader();
            CreateTrial();
            CreateWoodcarver();

        }
        /// <summary>
        /// Opens with seven lines, with a trailing comma after the last one. The first line shows a
        /// dot and a wait repeated to draw out an ellipsis slowly, using pauses of 0.5, 0.5 and
        /// then 0.7 seconds. The fifth and sixth lines change the face partway through a sentence.
        /// Five single-line alternatives follow.
        /// </summary>
        public static void CreateDrawn() => GenerateEvent("Sauria_HIrexDrawn",
            new()
            {

                "[e:Neutral].[w:0.5].[w:0.5].[w:0.7]",
                "You.[w:0.5]",
                "I don't know who you are.",
                "I don't particularly care either.",
                "Either you get me out of this mess or[w:0.5].[w:0.5].[w:0.5][e:Laughter].[w:0.5]",
                "[e:Laughter]No, I [e:Quiet]don't[w:0.5][e:Laughter] need to spell it out.[w:0.5]",
                "[e:Quiet][c:R]Know your place and you will live.[c:]",

            }, new()
            {
                new()
                {
                    "[e:Neutral]Make it quick."
                },
                new()
                {
                    "[e:Laughter]Morsels, all for me."
                },
                new()
                {
                    "[e:Neutral]A fine opportunity."
                },
                new()
                {
                    "[e:Laughter]Now is a good time to feed me."
                },
                new()
                {
                    "[e:Laughter]Good timing. I was feeling quite peckish."
                }
            }); //Sauria_HIrexDrawn
        /// <summary>
        /// The first two opening lines are one sentence split across two strings, so the break
        /// falls between them. This builder has six alternatives, the most single-line replies in
        /// the file; the last uses the Curious face.
        /// </summary>
        public static void CreatePlayed() => GenerateEvent("Sauria_HIrexPlayed",
            new()
            {
                "[e:Laughter]I've been looking for something",
                "[e:Laughter]to tear into since I got into this mess.",
                "[e:Quiet]I won't make it quick."
            }, new()
            {
                new()
                {
                    "[e:Laughter]I won't leave anything behind."
                },
                new()
                {
                    "[e:Laughter]A feast, just for me."
                },
                new()
                {
                    "[e:Neutral]Don't expect to survive."
                },
                new()
                {
                    "[e:Quiet]Who wishes to die first?"
                },
                new()
                {
                    "[e:Quiet]I've been itching for a fight."
                },
                new()
                {
                    "[e:Curious]Are you sure about this choice?"
                }
            }
            ); //Sauria_HIrexPlayed        

        /// <summary>
        /// Takes a single red line as its opening and has three single-line alternatives; the red
        /// colour on the opening and on two of the alternatives is closed with [c:] inside the same
        /// string.
        /// </summary>
        public static void CreateSacrificed() => GenerateEvent("Sauria_HIrexSacrificed",
            new()
            {
                "[e:Anger][c:R]You traitor!!![c:]"
            }, new()
            {
                new()
                {
                    "[e:Quiet]I'll remember this."
                },
                new()
                {
                    "[e:Anger][c:R]You bastard!!![c:]"
                },
                new()
                {
                    "[e:Surprise][c:R]You...![c:]"
                }
            }); //Sauria_HIrexSacrificed

        /// <summary>
        /// Paired with the SelectableBad event below; this one has a one-line opening and two
        /// alternatives.
        /// </summary>
        public static void CreateSelectableGood() => GenerateEvent("Sauria_HIrexSelectableGood",
            new()
            {
                "[e:Curious]Oh, what's this now?"
            }, new()
            {
                new()
                {
                    "[e:Curious]Who will die this time?"
                },
                new()
                {
                    "[e:Laughter]There is only one correct choice."
                }
            }
            ); //Sauria_HIrexSelectableGood

        /// <summary>
        /// Counterpart to SelectableGood, built the same way with one opening line and two
        /// alternatives, but with a warning tone and the Neutral face on both replies.
        /// </summary>
        public static void CreateSelectableBad() => GenerateEvent("Sauria_HIrexSelectableBad",
            new()
            {
                "[e:Quiet]Do not make any choices I would make you regret."
            }, new()
            {
                new()
                {
                    "[e:Neutral]Let's get this done and over with."
                },
                new()
                {
                    "[e:Neutral]Pick anyone else."
                }
            }
            ); //Sauria_HIrexSelectableBad
        /// <summary>
        /// In the opening, the red text is closed by [c:] before the 0.5-second wait, so only the
        /// question itself is coloured. The face moves from Anger to Neutral on the last line. Five
        /// alternatives follow, with a trailing comma after the last group.
        /// </summary>
        public static void CreateHurt() => GenerateEvent("Sauria_HIrexHurt",
            new()
            {
                "[e:Anger]You did this on purpose...[w:0.4]",
                "[c:R]Didn't you!?[c:][w:0.5]",
                "[e:Neutral]I'll let it slide for now."
            }, new()
            {
                new()
                {
                    "[e:Anger][c:R]You dare...![c:]"
                },
                new()
                {
                    "[e:Anger][c:R]I'll tear you limb from limb!!![c:]"
                },
                new()
                {
                    "[e:Quiet]You've made your choice."
                },
                new()
                {
                    "[e:Anger]Tsk!"
                },
                new()
                {
                    "[e:Anger]Gh!"
                },
            }
            ); //Sauria_HIrexHurt

        /// <summary>
        /// Has a two-line opening separated by a half-second wait and three single-line
        /// alternatives; a blank line sits before the closing brace of the alternatives list.
        /// </summary>
        public static void CreateTrial() => GenerateEvent("Sauria_HIrexTrial",
            new()
            {
                "[e:Surprise]Is this some kind of a test?[w:0.5]",
                "[e:Laughter]I don't expect to fail."
            }, new()
            {
                new()
                {
                    "[e:Curious]Are we done?"
                },
                new()
                {
                    "[e:Laughter]I shall aid you."
                },
                new()
                {
                    "[e:Neutral]Waste of my time."
                }

            }
            ); //Sauria_HIrexTrial
        /// <summary>
        /// Has a three-line opening that moves from Curious through Neutral to Quiet, and three
        /// single-line alternatives.
        /// </summary>
        public static void CreateGivenSigil() => GenerateEvent("Sauria_HIrexGivenSigil",
            new()
            {
                "[e:Curious]Interesting...[w:0.5]",
                "[e:Neutral]There are enough voices screaming from within my blood.",
                "[e:Quiet]What's another one?"
            }, new()
            {
                new()
                {
                    "[e:Laughter]Become a part of me."
                },
                new()
                {
                    "[e:Quiet]I shall claim your power."
                },
                new()
                {
                    "[e:Laughter]It is only natural."
                }
            }
            ); //Sauria_HIrexGivenSigil
        /// <summary>
        /// The second opening line packs red text, a wait, a [leshy:...] aside and a final
        /// two-second wait into one string. The third alternative has no [e:...] tag, unlike the
        /// other two.
        /// </summary>
        public static void CreateDiscovered() => GenerateEvent("Sauria_HIrexDiscovered",
            new()
            {
                "[e:Surprise].[w:0.5].[w:0.5].[w:0.7]",
                "[e:Anger][c:R]What did you do to me!?[c:][w:0.5].[leshy:It appears that this beast is... more human than it appeared. No matter.][w:2]",

            }, new()
            {
                new()
                {
                    "[e:Laughter]We meet again."
                },
                new()
                {
                    "[e:Laughter]You shall serve me once more."
                },
                new()
                {
                    "Do not disappoint me this time."
                }
            }
            ); //Sauria_HIrexDiscovered       
        /// <summary>
        /// Has a one-line opening and two alternatives, both with the Anger face.
        /// </summary>
        public static void CreateRemove() => GenerateEvent("Sauria_HIrexRemove",
            new()
            {
                "[e:Surprise]No, you can't...!"
            }, new()
            {
                new()
                {
                    "[e:Anger]Curse you!!!"
                },
                new()
                {
                    "[e:Anger]I will remember this!!!"
                },
            }
            ); //Sauria_HIrexRemove    
        /// <summary>
        /// The first alternative holds two strings, an angry line with a wait and then a Neutral
        /// follow-up, so a single alternative can carry a short exchange rather than one line.
        /// </summary>
        public static void CreateProspector() => GenerateEvent("Sauria_HIrexProspector",
            new()
            {
                "[e:Neutral]What an eyesore...",
                "Get rid of him.[w:0.5]",
                "The noise bothers me."
            }, new()
            {
                new()
                {
                    "[e:Anger]You...[w:0.5]",
                    "[e:Neutral]Do not make the same mistakes."
                },
                new()
                {
                    "[e:Anger]This noise again..."
                },
                new()
                {
                    "[e:Anger]Get him out of my sight."
                }
            }
            ); //Sauria_HIrexProspector     
        /// <summary>
        /// Every line in both the opening and the three alternatives uses the Surprise face.
        /// </summary>
        public static void CreateAngler() => GenerateEvent("Sauria_HIrexAngler",
            new()
            {
                "[e:Surprise]This...[w:0.5] This smell...[w:0.5]",
                "[e:Surprise]I remember a smell like this...[w:0.5]",
                "[e:Surprise]We must get out of here."
            }, new()
            {
                new()
                {
                    "[e:Surprise]Don't let those things near me!"
                },
                new()
                {
                    "[e:Surprise]I won't die like this again!"
                },
                new()
                {
                    "[e:Surprise]There's something lurking in the waters..."
                },
            }
            ); //Sauria_HIrexAngler
        /// <summary>
        /// The opening ends on a red line, and the second alternative pairs a Laughter line with a
        /// red Quiet line, giving two strings in one group.
        /// </summary>
        public static void CreateTrapperTrader() => GenerateEvent("Sauria_HIrexTrapperTrader",
            new()
            {
                "[e:Anger]I have little patience for traitors.[w:0.5]",
                "[e:Quiet][c:R]Skin him alive.[c:]",
            }, new()
            {
                new()
                {
                    "[e:Laughter]He'll make for a fine pelt."
                },
                new()
                {
                    "[e:Laughter]The smell in the air is pleasant.",
                    "[e:Quiet][c:R]Let's enrich it further with his blood.[c:]"
                },
                new()
                {
                    "[e:Laughter]You should know how this works by now."
                },
            }
            ); //Sauria_HIrexTrapperTrader
        /// <summary>
        /// Has the longest opening in the file with six lines, including a line made only of dots
        /// and waits. All three alternatives have two strings each, and two of them end with a
        /// trailing comma inside the group.
        /// </summary>
        public static void CreateLeshy() => GenerateEvent("Sauria_HIrexLeshy",
            new()
            {
                "[e:Curious]This is it...[w:0.5]",
                "[e:Neutral]We've made it this far.[w:0.5]",
                ".[w:0.5].[w:0.5].[w:0.7]",
                "I suppose you weren't too bad.[w:0.5]",
                "I won't miss you[w:0.5], but I've seen worse humans.[w:0.5]",
                "[e:Quiet]Let's put an end to his games."
            }, new()
            {
                new()
                {
                    "[e:Laughter]You can do this.[w:0.5]",
                    "[e:Laughter]Be of service to me once again."
                },
                new()
                {
                    "[e:Laughter]We shall part soon.[w:0.5]",
                    "[e:Laughter]I hope to see you again.",
                },
                new()
                {
                    "[e:Laughter]It's been fun so far.[w:0.5]",
                    "[e:Laughter]Let's have some more fun in the future.",
                }
            }
            ); //Sauria_HIrexLeshy       
        /// <summary>
        /// Has a two-line opening with the Surprise face and three single-line alternatives with
        /// the Anger face.
        /// </summary>
        public static void CreateRoyal() => GenerateEvent("Sauria_HIrexRoyal",
            new()
            {
                "[e:Surprise]Not...[w:0.5] Not the water again...[w:0.5]",
                "[e:Surprise]What will attack me this time?"
            }, new()
            {
                new()
                {
                    "[e:Anger]I don't appreciate getting shot with cannons. Kill him quickly."
                },
                new()
                {
                    "[e:Anger]This moron again..."
                },
                new()
                {
                    "[e:Anger]There isn't even anything to gnaw on."
                },
            }
            ); //Sauria_HIrexRoyal
        /// <summary>
        /// The id here is written "Sauria_HIRexTotem", with "HIRex" in a different case from the
        /// ids above, so any reference to this event should copy the string exactly as written.
        /// </summary>
        public static void CreateTotem() => GenerateEvent("Sauria_HIRexTotem",
            new()
            {
                "[e:Surprise]The air is different.[w:0.5]",
                "[e:Laughter]They are prey all the same."
            }, new()
            {
                new()
                {
                    "[e:Neutral]What a chore."
                },
                new()
                {
                    "[e:Laughter]Perhaps something bigger to chew on?"
                },
                new()
                {
                    "[e:Neutral]Eyesore."
                },
                new()
                {
                    "[e:Laughter]This changes nothing."
                },
                new()
                {
                    "[e:Laughter]They should know their place."
                }
            }
            ); //Sauria_HIRexTotem
        /// <summary>
        /// Uses the same "HIRex" spelling in its id as the totem event; it has a three-line opening
        /// and three single-line alternatives with the Laughter face.
        /// </summary>
        public static void CreateWoodcarver() => GenerateEvent("Sauria_HIRexWoodcarver",
            new()
            {
                "[e:Neutral]Hmph.[w:0.5]",
                "[e:Neutral]This foolish hag has outlived her usefulness.[w:0.5]",
                "[e:Quiet]Her skull would be a fine decoration for a totem."
            }, new()
            {
                new()
                {
                    "[e:Laughter]Let's shave off what few years she has left."
                },
                new()
                {
                    "[e:Laughter]One foot in the grave, another soon to come."
                },
                new()
                {
                    "[e:Laughter]She'd die in a few years regardless."
                }
            }
            ); //Sauria_HIRexWoodcarver
        /// <summary>
        /// Also uses the "HIRex" spelling. The third and fourth opening lines continue one sentence
        /// across two strings. The last alternative changes from Neutral to Quiet in the middle of
        /// a line with no pause between the two parts.
        /// </summary>
        public static void CreateMycologists() => GenerateEvent("Sauria_HIRexMycologists",
            new()
            {
                "[e:Neutral]Not particularly surprising.[w:0.5]",
                "[e:Neutral]These experimental types don't know loyalty.[w:0.5]",
                "[e:Quiet]I'd rather get my claws on that bastard Wu",
                "[e:Laughter]but this shall do for now."
            }, new()
            {
                new()
                {
                    "[e:Neutral]Let's return the favour."
                },
                new()
                {
                    "[e:Laughter]There won't be much left to stitch together."
                },
                new()
                {
                    "[e:Neutral]Two heads to tear off.[e:Quiet]What a treat."
                }
            }
            ); //Sauria_HIRexMycologists
    }
}

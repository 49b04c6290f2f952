/*
 * Registers a set of dialogue events by handing fixed lines to
 * SauriaSigils.DialogueEventGenerator.GenerateEvent under ids that all start with Sauria_HBlue.
 * CreateTalk is the single entry point and calls each of the eighteen Create methods once. Every
 * method builds its own lists and passes them straight on, so the methods share no state and their
 * calling order does not matter to this class. Each call passes an id, one list of lines, and a
 * list of line groups. The plain strings become InscryptionAPI.Dialogue.CustomLine values through
 * an implicit conversion, and tags inside the text set expression, pauses and colour.
 */
using System.Collections.Generic;

namespace BradeNix
{
    /// <summary>
    /// The class has no fields or instance members, so it is used only through its static methods
    /// and an instance would carry nothing.
    /// </summary>
    public class BlueMakeDialogue
    {
        /// <summary>
        /// Nothing in this class calls this method, so none of the Sauria_HBlue ids exist until
        /// outside code runs it. The calls are listed alphabetically by id suffix, and each of the
        /// eighteen Create methods appears exactly once. A newly added Create method needs its own
        /// call here, or its event is never generated.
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
        /// The Drawn suffix matches the slot that OwenTalkA fills for both OnDrawnDialogueId and
        /// OnDrawnFallbackDialogueId with its own Sauria_Owen ids.
        /// </summary>
        public static void CreateDrawn()
        {
            // The first list is a seven-line sequence of [e:...] expression tags and [w:...]
            // pauses. The second list holds five groups of one line each. Every [e:...] tag in
            // this class names one of Neutral, Laughter, Quiet, Curious, Surprise or Anger, the
            // same six emotions that OwenTalkA defines faces for; a tag outside that set would
            // have no matching face in that list.
            SauriaSigils.DialogueEventGenerator.GenerateEvent("Sauria_HBlueDrawn", new List<InscryptionAPI.Dialogue.CustomLine> {
                "[e:Curious]Hm?[w:0.5]",
                "[e:Curious]You're...[w:0.3][e:Anger] You're not Owen.[w:0.5]",
                "[e:Anger]I could tear you to bits right now[w:0.5].[w:0.5].[w:0.5].[w:0.5]",
                "[e:Anger]But Owen doesn't like it when we do that.[w:0.5]",
                "[e:Quiet]Maybe if he",
                "[e:Laughter]Pleased to meet you!",
                "[e:Neutral]Take good care of me and everything will be fine."},
            new List<List<InscryptionAPI.Dialogue.CustomLine>> {
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Neutral]Hey there!"},
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Laughter]I can make quick work of 'em."},
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Neutral]Ready to go!"},
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Laughter]If you want them dead, let me know!"},
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Neutral]Another task? I can handle it."}
            });
        }
        /// <summary>
        /// The Played suffix lines up with the OnPlayFromHandDialogueId slot in OwenTalkA, not with
        /// a slot of the same name.
        /// </summary>
        public static void CreatePlayed()
        {
            // This event has three opening lines and seven single-line groups, the largest number
            // of groups in this class. By comparison, the selectable and remove events have only
            // two groups each.
            SauriaSigils.DialogueEventGenerator.GenerateEvent("Sauria_HBluePlayed", new List<InscryptionAPI.Dialogue.CustomLine> {
                "[e:Curious]I've never been in a place like this...[w:0.5]",
                "[e:Laughter]But hey, if there are no fences here[w:0.5]",
                "[e:Quiet]Then I don't need to restrain myself."},
            new List<List<InscryptionAPI.Dialogue.CustomLine>> {
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Laughter]I don't get to just kill things often."
                },
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Laughter]Roger that!"
                },
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Neutral]I'm excited to tear into prey again."
                },
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Neutral]Got it!"
                },
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Quiet]Weakness means death."
                },
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Neutral]Consider it done!"
                },
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Curious]Is this the right choice?"
                }
            });
        }
        /// <summary>
        /// The Sacrificed suffix matches the OnSacrificedDialogueId slot in OwenTalkA.
        /// </summary>
        public static void CreateSacrificed()
        {
            // The only line in the class with a colour tag: [c:R] opens the coloured span and the
            // bare [c:] closes it within the same line. The sentence itself reappears untagged as
            // the first group of CreateRemove.
            SauriaSigils.DialogueEventGenerator.GenerateEvent("Sauria_HBlueSacrificed", new List<InscryptionAPI.Dialogue.CustomLine> {
                "[e:Anger][c:R]I'll remember this.[c:]"},
            new List<List<InscryptionAPI.Dialogue.CustomLine>> {
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Quiet]Don't expect to get away with this."
                },
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Anger]So be it."
                },
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Surprise]Wuh?"
                }
            });
        }
        /// <summary>
        /// The SelectableGood suffix matches OnBecomeSelectablePositiveDialogueId in OwenTalkA. It
        /// forms a pair with CreateSelectableBad, which fills the negative slot.
        /// </summary>
        public static void CreateSelectableGood()
        {
            // Both lists are small here: a single opening line and two one-line groups.
            SauriaSigils.DialogueEventGenerator.GenerateEvent("Sauria_HBlueSelectableGood", new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Curious]Oooh, what's this?" }, new List<List<InscryptionAPI.Dialogue.CustomLine>> {
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Curious]What's going to happen next?"
                },
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Laughter]I trust your decisions."
                }
            });
        }
        /// <summary>
        /// This is the counterpart of CreateSelectableGood and fills
        /// OnBecomeSelectableNegativeDialogueId. It has the same shape: one opening line and two
        /// one-line groups.
        /// </summary>
        public static void CreateSelectableBad()
        {
            SauriaSigils.DialogueEventGenerator.GenerateEvent("Sauria_HBlueSelectableBad", new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Anger]I don't feel like participating." }, new List<List<InscryptionAPI.Dialogue.CustomLine>> {
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Anger]No."
                },
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Anger]Think again."
                }
            });
        }
        /// <summary>
        /// The Hurt suffix corresponds to the OnAttackedDialogueId slot in OwenTalkA. Searching by
        /// the slot name will not find this event.
        /// </summary>
        public static void CreateHurt()
        {
            // One sentence is split across the second and third entries of the opening list, so
            // those two entries must keep their order. Five one-line groups follow.
            SauriaSigils.DialogueEventGenerator.GenerateEvent("Sauria_HBlueHurt", new List<InscryptionAPI.Dialogue.CustomLine> {
                "[e:Anger]Can't say I didn't expect this.[w:0.4]",
                "[e:Neutral]It's okay, I've done this with the rest of my pack",
                "[e:Neutral]plenty of times, this is nothing"},
            new List<List<InscryptionAPI.Dialogue.CustomLine>> {
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Anger]You're dead."
                },
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Anger]I did not appreciate that."
                },
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Quiet]I'll return the favour."
                },
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Neutral]Just a natural part of the hunt."
                },
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Neutral]I'll return the favour."
                }
            });
        }
        /// <summary>
        /// The Trial suffix corresponds to OnSelectedForDeckTrialDialogueId in OwenTalkA. The
        /// opening list has two lines and three one-line groups follow.
        /// </summary>
        public static void CreateTrial()
        {
            SauriaSigils.DialogueEventGenerator.GenerateEvent("Sauria_HBlueTrial", new List<InscryptionAPI.Dialogue.CustomLine> {
                "[e:Surprise]Oh, a test?[w:0.5]",
                "[e:Laughter]I've always been good at those!"},
            new List<List<InscryptionAPI.Dialogue.CustomLine>> {
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Curious]Is it done?"
                },
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Laughter]Did I do good?"
                },
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Neutral]How did it go?"
                }
            });
        }
        /// <summary>
        /// The GivenSigil suffix is the one OwenTalkA uses for OnSelectedForCardMergeDialogueId.
        /// The id names the outcome, not the merge slot.
        /// </summary>
        public static void CreateGivenSigil()
        {
            SauriaSigils.DialogueEventGenerator.GenerateEvent("Sauria_HBlueGivenSigil", new List<InscryptionAPI.Dialogue.CustomLine> {
                "[e:Surprise]Ooooh...[w:0.5]",
                "[e:Laughter]Well, let's dig in!"},
            new List<List<InscryptionAPI.Dialogue.CustomLine>> {
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Laughter]Don't mind if I do!"
                },
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Quiet]I've been looking forward to this."
                },
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Laughter]You were simply not good enough."
                }
            });
        }
        /// <summary>
        /// The Discovered suffix matches OnDiscoveredInExplorationDialogueId in OwenTalkA.
        /// </summary>
        public static void CreateDiscovered()
        {
            // The second opening line embeds a [leshy:...] tag with its own text in the middle of
            // the line, followed by a two-second pause. The third group's line is the only line in
            // the class with no [e:...] tag.
            SauriaSigils.DialogueEventGenerator.GenerateEvent("Sauria_HBlueDiscovered", new List<InscryptionAPI.Dialogue.CustomLine> {
                "[e:Surprise].[w:0.3].[w:0.3].[w:0.7]",
                "[e:Anger]Where are the others?[w:0.3].[leshy:I might have made a mistake... Very well.][w:2]"},
            new List<List<InscryptionAPI.Dialogue.CustomLine>> {
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Laughter]Oh, hi!"},
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Laughter]Didn't expect to see you again!"
                },
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "How are you?"
                }
            });
        }
        /// <summary>
        /// The Remove suffix matches OnSelectedForCardRemoveDialogueId in OwenTalkA. There is one
        /// opening line and two one-line groups.
        /// </summary>
        public static void CreateRemove()
        {
            SauriaSigils.DialogueEventGenerator.GenerateEvent("Sauria_HBlueRemove", new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Surprise]Huh?" }, new List<List<InscryptionAPI.Dialogue.CustomLine>> {
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Anger]I'll remember this."
                },
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Anger]Don't get cocky."
                }
            });
        }
        /// <summary>
        /// This is the first of eight opponent events. Their suffixes (Prospector, Angler,
        /// TrapperTrader, Leshy, Royal, Totem, Woodcarver, Mycologists) match the Opponent.Type
        /// entries that OwenTalkA keys in OnDrawnSpecialOpponentDialogueIds.
        /// </summary>
        public static void CreateProspector()
        {
            // The first group here holds two lines, whereas the groups in most other events hold
            // one.
            SauriaSigils.DialogueEventGenerator.GenerateEvent("Sauria_HBlueProspector", new List<InscryptionAPI.Dialogue.CustomLine> {
                "[e:Anger]I don't like the way he smells...[w:0.5]",
                "[e:Laughter]Let's kill him!"},
            new List<List<InscryptionAPI.Dialogue.CustomLine>> {
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Anger]This guy...[w:0.5]",
                    "[e:Neutral]Make it hurt this time."
                },
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Anger]I hate the noise."
                },
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Anger]Kill him."
                }
            });
        }
        /// <summary>
        /// The Angler suffix pairs with Opponent.Type.AnglerBoss in OwenTalkA's dictionary. The
        /// first list has three lines and the second has three one-line groups.
        /// </summary>
        public static void CreateAngler()
        {
            SauriaSigils.DialogueEventGenerator.GenerateEvent("Sauria_HBlueAngler", new List<InscryptionAPI.Dialogue.CustomLine> {
                "[e:Surprise]Fish...[w:0.3]?[w:0.5]",
                "[e:Neutral]I never really liked that stuff.[w:0.3]",
                "[e:Quiet]I'll eat him instead."},
            new List<List<InscryptionAPI.Dialogue.CustomLine>> {
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Anger]I won't fall for his tricks."
                },
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Anger]Can't even enjoy eating him..."
                },
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Neutral]We've done this before, let's kill him again!"
                }
            });
        }
        /// <summary>
        /// The TrapperTrader suffix pairs with Opponent.Type.TrapperTraderBoss in OwenTalkA. The
        /// ids are case-sensitive strings, so the two-word suffix has to stay exactly as written.
        /// </summary>
        public static void CreateTrapperTrader()
        {
            SauriaSigils.DialogueEventGenerator.GenerateEvent("Sauria_HBlueTrapperTrader", new List<InscryptionAPI.Dialogue.CustomLine> {
                "[e:Curious]Wuh?[w:0.5] He wasn't on our side?[w:0.5]",
                "[e:Quiet]Then I can kill him?"},
            new List<List<InscryptionAPI.Dialogue.CustomLine>> {
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Laughter]Oh, the two-faced guy again! Let's beat him up!"},
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Laughter]Two birds with one stone!"
                },
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Neutral]Let's get rid of him."
                }
            });
        }
        /// <summary>
        /// The Leshy suffix pairs with Opponent.Type.LeshyBoss in OwenTalkA.
        /// </summary>
        public static void CreateLeshy()
        {
            // The first list is four lines long. The first and second groups each hold two lines,
            // and only the third group is a single line.
            SauriaSigils.DialogueEventGenerator.GenerateEvent("Sauria_HBlueLeshy", new List<InscryptionAPI.Dialogue.CustomLine> {
                "[e:Curious]Oh, this is the end?[w:0.5]",
                "[e:Neutral]Well, it's been fun.[w:0.5]",
                "[e:Neutral]We'll see each other again, right?[w:0.5]",
                "[e:Laughter]I hope we get to have a good time later!"},
            new List<List<InscryptionAPI.Dialogue.CustomLine>> {
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Laughter]The finale![w:0.5]",
                    "[e:Neutral]This should be fun!"
                },
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Anger]It sucks having to part ways...[w:0.5]",
                    "[e:Laughter]I hope to see you again!"},
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Laughter]Let's end this with a bang!"
                }
            });
        }
        /// <summary>
        /// The Royal suffix pairs with Opponent.Type.RoyalBoss in OwenTalkA. Every line of this
        /// event's second list is tagged Anger.
        /// </summary>
        public static void CreateRoyal()
        {
            SauriaSigils.DialogueEventGenerator.GenerateEvent("Sauria_HBlueRoyal", new List<InscryptionAPI.Dialogue.CustomLine> {
                "[e:Curious]I think...[w:0.3]",
                "[e:Curious]I think I've seen somebody like this before.[w:0.5]",
                "[e:Anger]Owen scolded me for snarling at that guy."},
            new List<List<InscryptionAPI.Dialogue.CustomLine>> {
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Anger]I'd rather not deal with those cannons."
                },
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Anger]Not again..."
                },
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Anger]This isn't particularly fun."
                }
            });
        }
        /// <summary>
        /// The Totem suffix pairs with Opponent.Type.TotemOpponent, the only key in OwenTalkA's
        /// dictionary that is not a boss type. It has five one-line groups, as many as the Drawn
        /// and Hurt events.
        /// </summary>
        public static void CreateTotem()
        {
            SauriaSigils.DialogueEventGenerator.GenerateEvent("Sauria_HBlueTotem", new List<InscryptionAPI.Dialogue.CustomLine>{
                "[e:Surprise]Oh, what's this?[w:0.5]",
                "[e:Laughter]Well, I guess my task is still the same!"},
            new List<List<InscryptionAPI.Dialogue.CustomLine>> {
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Neutral]I like when they struggle more."
                },
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Laughter]Oh, this one looks fun!"
                },
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Neutral]Let's just kill them."
                },
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Laughter]Oh, another one!"
                },
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Neutral]What will it be this time?"
                }
            });
        }
        /// <summary>
        /// The Woodcarver suffix pairs with Opponent.Type.WoodcarverBoss in OwenTalkA. The second
        /// group's list ends with a trailing comma, which C# collection initializers accept.
        /// </summary>
        public static void CreateWoodcarver()
        {
            SauriaSigils.DialogueEventGenerator.GenerateEvent("Sauria_HBlueWoodcarver", new List<InscryptionAPI.Dialogue.CustomLine> {
                "[e:Surprise]This woman?[w:0.5]",
                "[e:Neutral]Owen always told me to be more gentle with the elderly.[w:0.4]",
                "[e:Neutral]Y'know, don't startle them and all that?[w:0.5]",
                "[e:Quiet]I didn't listen."},
            new List<List<InscryptionAPI.Dialogue.CustomLine>> {
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Laughter]Weakness means death."
                },
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Laughter]If she's our enemy, then we should kill her!",
                },
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Neutral]No hesitation!"
                }
            });
        }
        /// <summary>
        /// The Mycologists suffix pairs with Opponent.Type.MycologistsBoss, the last key in
        /// OwenTalkA's dictionary.
        /// </summary>
        public static void CreateMycologists()
        {
            SauriaSigils.DialogueEventGenerator.GenerateEvent("Sauria_HBlueMycologists", new List<InscryptionAPI.Dialogue.CustomLine> {
                "[e:Anger]I've never liked their smell.[w:0.5]",
                "[e:Anger]Reminded me of him.[w:0.3]",
                "[e:Laughter]Now, let's kill them!"},
            new List<List<InscryptionAPI.Dialogue.CustomLine>> {
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Neutral]More faces means more to bite!"
                },
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Curious]You think they'll live with one of his faces clawed off?"
                },
                new List<InscryptionAPI.Dialogue.CustomLine> {
                    "[e:Neutral]I wonder if he'll feel spongy..."
                }
            });
        }
    }
}

/*
 * Registers Owen's dialogue events. Each Create method builds a list of opening lines and a list
 * of alternative responses, then passes both, with a fixed event id, to
 * SauriaSigils.DialogueEventGenerator.GenerateEvent. CreateTalk is the single entry point and runs
 * all eighteen builders once. The builders use only local variables and share no state, so any one
 * of them can be edited or called alone without affecting the others.
 */
using System.Collections.Generic;
using DiskCardGame;

namespace BradeNix
{
    /// <summary>
    /// Every member is static, so callers use the class without creating an instance.
    /// </summary>
    public class OwenMakeDialogue
    {
        /// <summary>
        /// Calls each builder exactly once, in alphabetical order. The builders touch no shared
        /// state, so reordering these calls changes nothing inside this class. Calling CreateTalk a
        /// second time would pass every event id to GenerateEvent again, and the result then
        /// depends on how GenerateEvent treats a repeated id.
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

        public static void CreateDrawn()
        {
            // Opening lines are kept in the order written. Each string literal becomes a
            // CustomLine through an implicit conversion from string, which is why plain strings
            // compile inside this list.
            var lines = new List<InscryptionAPI.Dialogue.CustomLine>
                {
                "[e:Curious]I don't know what this whole thing is about[w:0.3]",
                "[e:Laughter]but we'll make it",
                "[e:Laughter]trust me."
                };
            // Each inner list is one whole response. This builds three separate one-line
            // alternatives, not a single three-line reply.
            var responses = new List<List<InscryptionAPI.Dialogue.CustomLine>>
                {
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Anger]Stay on guard." },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Laughter]So much for taking a break, huh." },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Laughter]You can count on me." }
                };
            // Both lists are handed over as built. This class keeps no reference to them after the
            // call.
            SauriaSigils.DialogueEventGenerator.GenerateEvent("Sauria_OwenDrawn", lines, responses);
        }

        public static void CreatePlayed()
        {
            // The bracketed [e:...] and [w:...] tags are written inline in each string and are
            // passed on unchanged with the text, so editing the wording must leave the brackets
            // intact.
            var lines = new List<InscryptionAPI.Dialogue.CustomLine>
                {
                "[e:Quiet]Let's hope working at Jurassic World didn't make me rusty..."
                };
            // Six one-line alternatives, the most of any builder here. Adding another alternative
            // only takes one more inner list; no count is stored anywhere.
            var responses = new List<List<InscryptionAPI.Dialogue.CustomLine>>
                {
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Anger]I don't like doing this, but it's us or them here." },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Anger]This rifle better not act up on me now..." },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Neutral]Let's do this." },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Quiet]Gotta focus if we both want to keep our skins." },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Quiet]Not sure about this position, but I can make it work." },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Quiet]Now would be a bad time to forget my training." }
                };
            SauriaSigils.DialogueEventGenerator.GenerateEvent("Sauria_OwenPlayed", lines, responses);
        }

        public static void CreateSacrificed()
        {
            var lines = new List<InscryptionAPI.Dialogue.CustomLine>
                {
                "[e:Surprise]Wait, what are you doing!?"
                };
            // These three responses are cut off mid-sentence on purpose of the text itself. The
            // trailing dash is ordinary string content, not markup.
            var responses = new List<List<InscryptionAPI.Dialogue.CustomLine>>
                {
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Surprise]Huh, why me?" },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Anger]I haven't told her I-" },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Anger]What kind of-" }
                };
            SauriaSigils.DialogueEventGenerator.GenerateEvent("Sauria_OwenSacrificed", lines, responses);
        }

        public static void CreateSelectableGood()
        {
            var lines = new List<InscryptionAPI.Dialogue.CustomLine>
                {
                "[e:Anger]Whatever this is, I don't like it."
                };
            // Only two alternatives here, each a single line.
            var responses = new List<List<InscryptionAPI.Dialogue.CustomLine>>
                {
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Quiet]I'd rather sit this one out." },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Quiet]If I have to..." }
                };
            SauriaSigils.DialogueEventGenerator.GenerateEvent("Sauria_OwenSelectableGood", lines, responses);
        }

        public static void CreateSelectableBad()
        {
            var lines = new List<InscryptionAPI.Dialogue.CustomLine>
                {
                "[e:Anger]I have a bad feeling about this one."
                };
            // Mirrors CreateSelectableGood in shape: one opening line and two one-line responses,
            // registered under a different id.
            var responses = new List<List<InscryptionAPI.Dialogue.CustomLine>>
                {
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Quiet]Could you pick anyone else?" },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Quiet]I'd rather not..." }
                };
            SauriaSigils.DialogueEventGenerator.GenerateEvent("Sauria_OwenSelectableBad", lines, responses);
        }

        public static void CreateHurt()
        {
            // Three opening lines, each ending except the last with a [w:0.3] tag. Each line
            // starts with its own [e:...] tag, so the shift from Anger to Laughter on the third
            // line is written out explicitly.
            var lines = new List<InscryptionAPI.Dialogue.CustomLine>
                {
                "[e:Anger]Damn...[w:0.3]",
                "[e:Anger]The situation is worse than I thought.[w:0.3]",
                "[e:Laughter]I can still handle this, don't worry."
                };
            // Five one-line alternatives, all tagged Anger.
            var responses = new List<List<InscryptionAPI.Dialogue.CustomLine>>
                {
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Anger]Shit!" },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Anger]This will leave a mark." },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Anger]Sure, I could use another scar." },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Anger]Ow!" },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Anger]Tsk, got careless." }
                };
            SauriaSigils.DialogueEventGenerator.GenerateEvent("Sauria_OwenHurt", lines, responses);
        }

        public static void CreateTrial()
        {
            // A two-line opening: the first line carries a wait tag after the question, and the
            // second starts with a different [e:...] tag.
            var lines = new List<InscryptionAPI.Dialogue.CustomLine>
                {
                "[e:Surprise]A trial?[w:0.3]",
                "[e:Curious]Well, did we pass it?"
                };
            var responses = new List<List<InscryptionAPI.Dialogue.CustomLine>>
                {
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Curious]How did we do?" },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Laughter]I have a good feeling about this one." },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Quiet]I didn't just blow it, did I?" }
                };
            SauriaSigils.DialogueEventGenerator.GenerateEvent("Sauria_OwenTrial", lines, responses);
        }

        public static void CreateGivenSigil()
        {
            // The sentence is split across the second and third strings, so the two lines must
            // stay together and in this order to read correctly.
            var lines = new List<InscryptionAPI.Dialogue.CustomLine>
                {
                "[e:Surprise]Me?[w:0.3]",
                "[e:Quiet]Well... Sorry, buddy",
                "[e:Quiet]but it looks like there's no other choice."
                };
            var responses = new List<List<InscryptionAPI.Dialogue.CustomLine>>
                {
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Quiet]I hate doing this." },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Quiet]If we want to survive..." },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Quiet]Really wish we could avoid this, but..." }
                };
            SauriaSigils.DialogueEventGenerator.GenerateEvent("Sauria_OwenGivenSigil", lines, responses);
        }

        public static void CreateDiscovered()
        {
            // Four opening lines, where the last two complete one sentence across separate
            // strings.
            var lines = new List<InscryptionAPI.Dialogue.CustomLine>
                {
                "[e:Curious]What is this place?[w:0.3]",
                "[e:Laughter]Well, you look like a reasonable fellow.",
                "[e:Laughter]If we stick together",
                "[e:Laughter]we can escape in one piece"
                };
            var responses = new List<List<InscryptionAPI.Dialogue.CustomLine>>
                {
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Laughter]Hello again." },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Laughter]Did you miss me?" },
                new List<InscryptionAPI.Dialogue.CustomLine> { "Guess we're doing this again..." }
                };
            SauriaSigils.DialogueEventGenerator.GenerateEvent("Sauria_OwenDiscovered", lines, responses);
        }

        public static void CreateRemove()
        {
            var lines = new List<InscryptionAPI.Dialogue.CustomLine>
                {
                "[e:Surprise]Hold on, this looks bad!"
                };
            // Same three strings as the responses in CreateSacrificed, but held in a separate
            // list. Editing one builder leaves the other's text unchanged.
            var responses = new List<List<InscryptionAPI.Dialogue.CustomLine>>
                {
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Surprise]Huh, why me?" },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Anger]I haven't told her I-" },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Anger]What kind of-" }
                };
            SauriaSigils.DialogueEventGenerator.GenerateEvent("Sauria_OwenRemove", lines, responses);
        }

        public static void CreateProspector()
        {
            // The second opening line has a wait tag but no [e:...] tag, so it is the only line
            // here without an explicit emotion.
            var lines = new List<InscryptionAPI.Dialogue.CustomLine>
                {
                "[e:Curious]A prospector?[w:0.5]",
                "This feels like some kind of an attraction[w:0.5]",
                "[e:Anger]But we won't be having fun here, are we?"
                };
            // An inner list with two strings is a single two-line response. Here the first
            // alternative holds two lines and the other two hold one each.
            var responses = new List<List<InscryptionAPI.Dialogue.CustomLine>>
                {
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Anger]This guy again?[w:0.3]", "[e:Anger]Let's be a bit more careful this time." },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Anger]I'll keep hearing this ringing for the rest of my life." },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Anger]You know what's gonna happen soon. Get ready." }
                };
            SauriaSigils.DialogueEventGenerator.GenerateEvent("Sauria_OwenProspector", lines, responses);
        }

        public static void CreateAngler()
        {
            // Four opening lines with [w:0.5] waits on the first two, longer than the 0.3 waits
            // used in most builders.
            var lines = new List<InscryptionAPI.Dialogue.CustomLine>
                {
                "[e:Surprise]Woah![w:0.5]",
                "[e:Surprise]This guy's huge![w:0.5]",
                "[e:Laughter]But I've dealt with bigger fish than this.",
                "[e:Laughter]Let's do this."
                };
            // The first two alternatives are two-line responses, and the third is a single line,
            // so the alternatives are not all the same length.
            var responses = new List<List<InscryptionAPI.Dialogue.CustomLine>>
                {
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Curious]This guy again...[w:0.3]", "[e:Laughter]We've done this before, let's get him." },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Anger]You know...[w:0.3]", "[e:Anger]maybe I don't need to feel so bad about the sharks we fed to that thing." },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Anger]The smell doesn't get any better..." }
                };
            SauriaSigils.DialogueEventGenerator.GenerateEvent("Sauria_OwenAngler", lines, responses);
        }

        public static void CreateTrapperTrader()
        {
            // The first line ends with a wait tag and no punctuation, and the next line switches
            // from Anger to Laughter.
            var lines = new List<InscryptionAPI.Dialogue.CustomLine>
                {
                "[e:Anger]I knew something was off[w:0.3]",
                "[e:Laughter]Guess I've got a good grasp of people too.",
                "[e:Laughter]Get ready."
                };
            // Every alternative here is a two-line response, the only builder where all the inner
            // lists hold two strings.
            var responses = new List<List<InscryptionAPI.Dialogue.CustomLine>>
                {
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Laughter]Nothing to worry about", "[e:Laughter]I can disarm the traps from afar." },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Laughter]We shouldn't have any trouble at all.", "[e:Laughter]Here we go." },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Laughter]If you don't want to sacrifice anybody", "[e:Laughter]let me get rid of these things myself." }
                };
            SauriaSigils.DialogueEventGenerator.GenerateEvent("Sauria_OwenTrapperTrader", lines, responses);
        }

        public static void CreateLeshy()
        {
            // Four opening lines that pair up into two sentences, each pair split by a [w:0.3]
            // wait.
            var lines = new List<InscryptionAPI.Dialogue.CustomLine>
                {
                "[e:Curious]So this is the guy behind everything?[w:0.3]",
                "[e:Curious]Not sure what I was expecting",
                "[e:Anger]But it doesn't matter.[w:0.3]",
                "[e:Anger]Let's end this."
                };
            // Two two-line alternatives followed by one single-line alternative.
            var responses = new List<List<InscryptionAPI.Dialogue.CustomLine>>
                {
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Laughter]We've done this before", "[e:Laughter]let's do it again." },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Anger]This guy's no joke.", "[e:Anger]Don't let your guard down." },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Laughter]We've got this, don't worry." }
                };
            SauriaSigils.DialogueEventGenerator.GenerateEvent("Sauria_OwenLeshy", lines, responses);
        }

        public static void CreateRoyal()
        {
            // The first string puts a wait tag in the middle of the text, between "A..." and
            // "pirate?", rather than at the end.
            var lines = new List<InscryptionAPI.Dialogue.CustomLine>
                {
                "[e:Surprise]A...[w:0.3]pirate?",
                "[e:Laughter]Hah, good one![w:0.3]",
                "[e:Laughter]Well, there's only one thing left to do."
                };
            var responses = new List<List<InscryptionAPI.Dialogue.CustomLine>>
                {
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Anger]Watch out for the cannons." },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Anger]This will be tough, but we can do this." },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Anger]This guy isn't playing around, stay on guard." }
                };
            SauriaSigils.DialogueEventGenerator.GenerateEvent("Sauria_OwenRoyal", lines, responses);
        }

        public static void CreateTotem()
        {
            // The first string holds two [w:0.5] waits, one in the middle and one at the end.
            var lines = new List<InscryptionAPI.Dialogue.CustomLine>
                {
                "[e:Surprise]Is this some kind of...[w:0.5] Magic?[w:0.5]",
                "[e:Quiet]Well, I guess this is going to get much weirder."
                };
            // Five one-line alternatives that use three different [e:...] tags across them.
            var responses = new List<List<InscryptionAPI.Dialogue.CustomLine>>
                {
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Anger]They're getting empowered. Stay alert." },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Anger]Not this thing again..." },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Curious]How come I don't get fancy toys like this?" },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Laughter]Just a little handicap, nothing more." },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Laughter]Let's not give up just yet." }
                };
            SauriaSigils.DialogueEventGenerator.GenerateEvent("Sauria_OwenTotem", lines, responses);
        }

        public static void CreateWoodcarver()
        {
            // The first string holds two waits, and the emotion tag changes on each of the three
            // lines: Surprise, Neutral, Quiet.
            var lines = new List<InscryptionAPI.Dialogue.CustomLine>
                {
                "[e:Surprise]What?[w:0.5] You of all people?[w:0.5]",
                "[e:Neutral]I wish it didn't come down to this, but...[w:0.3]",
                "[e:Quiet]Guess we've got no choice."
                };
            var responses = new List<List<InscryptionAPI.Dialogue.CustomLine>>
                {
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Anger]This one's tough. Get ready." },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Anger]One wrong move and we're done for." },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Anger]I really don't like dealing with her..." }
                };
            SauriaSigils.DialogueEventGenerator.GenerateEvent("Sauria_OwenWoodcarver", lines, responses);
        }

        public static void CreateMycologists()
        {
            // The first three lines are tagged Anger and the last switches to Laughter. The
            // comma-ended third string runs on into the fourth as one sentence.
            var lines = new List<InscryptionAPI.Dialogue.CustomLine>
                {
                "[e:Anger]I always got bad vibes from these guys.[w:0.5]",
                "[e:Anger]I've seen people like them.[w:0.3]",
                "[e:Anger]Whatever drives them,",
                "[e:Laughter]we can get through just fine."
                };
            var responses = new List<List<InscryptionAPI.Dialogue.CustomLine>>
                {
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Neutral]These guys again..." },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Laughter]Come on, we didn't get this far just to kick the bucket here." },
                new List<InscryptionAPI.Dialogue.CustomLine> { "[e:Neutral]This is getting dangerous. Get ready." }
                };
            // This is the last registration made by CreateTalk, because the builder calls there
            // run in alphabetical order.
            SauriaSigils.DialogueEventGenerator.GenerateEvent("Sauria_OwenMycologists", lines, responses);
        }
    }
}

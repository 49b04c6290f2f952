/*
 * Binds card Sauria_Owen2A to its own static SpecialTriggeredAbility, which must be assigned
 * before DialogueAbility is read.
 */
using DiskCardGame;

namespace BradeNix
{
    public class OwenTalk2A : OwenTalkA
    {
        public static SpecialTriggeredAbility specialAbility;
        public override string CardName => "Sauria_Owen2A";
        public override SpecialTriggeredAbility DialogueAbility => specialAbility;
    }
}

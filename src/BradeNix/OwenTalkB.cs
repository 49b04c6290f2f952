/*
 * Binds card Sauria_OwenB to its own static SpecialTriggeredAbility, which must be assigned before
 * DialogueAbility is read.
 */
using DiskCardGame;

namespace BradeNix
{
    public class OwenTalkB : OwenTalkA
    {
        public static SpecialTriggeredAbility specialAbility;
        public override string CardName => "Sauria_OwenB";
        public override SpecialTriggeredAbility DialogueAbility => specialAbility;
    }
}

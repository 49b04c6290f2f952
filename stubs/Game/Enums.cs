// Stand-in for the Inscryption game (DiskCardGame): the enumerations the mod names.
namespace DiskCardGame
{
    /// <summary>
    /// Only the members the mod names are listed, so these numbers do not match those of the game's
    /// far longer enum.
    /// </summary>
    public enum Ability
    {
        None = 0, BellRinger, BlastMine, Brittle, BuffEnemy, BuffNeighbours, DeathShield, Deathtouch, DebuffEnemy,
        DebuffImmune, DoubleStrike, DrawCopy, DrawCopyOnDeath, DrawRabbits, DrawVenomBones, Evolve, Flying, IceCube,
        MadeOfStone, MadeSacrifice, Mighty, Morsel, MoveBeesOnFlipped, NotBlind, QuadStrike, QuadrupleBones,
        RandomAbility, Reach, Sharp, SkeletonStrafe, SplitStrike, Strafe, Submerge, TailOnHit, TurnFaceDown, WhackAMole,
        NUM_ABILITIES
    }

    public enum SpecialTriggeredAbility { None = 0, TerrainModifier, TalkingCardChooser, NUM_ABILITIES }

    public enum Tribe { None = 0, Reptile, Canine, Bird, Hooved, Squirrel, Insect, NUM_TRIBES }

    public enum Trait { None = 0, Flying, Pelt, Terrain, Uncuttable, Giant, Gem }

    public enum CardMetaCategory { ChoiceNode, TraderOffer, Rare, GBCPack, GBCPlayable, Part3Random, NUM_CATEGORIES }

    public enum AbilityMetaCategory { Part1Rulebook, Part1Modular, Part3Rulebook, Part3Modular, Part3BuildACard, GrimoraRulebook, MagnificusRulebook, AscensionUnlocked, BountyHunter }

    public enum SpecialStatIcon { None = 0, Ants, Bell, CardsInHand, Mirror, Bones, SacrificesThisTurn, GreenGems, NUM_ICONS }

    public enum CardTemple { Nature, Undead, Tech, Wizard, NUM_TEMPLES }

    public enum View { Default, Board, BoardCentered, Hand, Consumables, Scales, Game, DeckSelection, OpponentQueue, MapDefault }

    public enum Emotion { Neutral, Laughter, Quiet, Surprise, Curious, Anger }

    public enum MixerGroup { None, TableObjectsSFX, CardPaperSFX, GBCSFX }

    public enum Trigger
    {
        None, ResolveOnBoard, OtherCardResolve, OtherCardAssignedToSlot, TurnEnd, UpkeepPhase, Die, OtherCardDie, PreDeathAnimation,
        OtherCardPreDeath, TakeDamage, OtherCardDealtDamage, DealDamage, Drawn, OtherCardDrawn, PlayFromHand, Sacrifice,
        SlotTargetedForAttack, AttackEnded, OpponentQueueEmpty, ActivatedAbility, StatsChanged
    }
}

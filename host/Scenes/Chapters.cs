/*
 * Chapters two to four build the same battle scene as ChapterOne, each with its own manager and
 * attack manager types, but without a tutorial.
 */
namespace Host
{
    public static partial class Scenes
    {
        [Scene("ChapterTwo")]
        static void ChapterTwo() { Battle(typeof(ChapterTwoManager), typeof(ChapterTwoAttackManager)); }

        [Scene("ChapterThree")]
        static void ChapterThree() { Battle(typeof(ChapterThreeManager), typeof(ChapterThreeAttackManager)); }

        [Scene("ChapterFour")]
        static void ChapterFour() { Battle(typeof(ChapterFourManager), typeof(ChapterFourAttackManager)); }
    }
}

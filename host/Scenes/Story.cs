/*
 * Builds the story map. StoryLevelManager is wired and its purchase text is moved under its panel.
 * LevelManager1 gets a "LevelPanel" holding the level info, a map of 101 level buttons, and level
 * data for chapters one to four.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
    public static partial class Scenes
    {
        /// <summary>
        /// The story map: StoryLevelManager's power-up counts and purchase panel, and LevelManager1
        /// with the level buttons "1-1" ... "4-25" and "5-1" (only "1-1" open until progress opens
        /// the others), "LevelPanel" and the lives and no-ads panels.
        /// </summary>
        [Scene("Story")]
        static void Story()
        {
            StoryLevelManager story = Root<StoryLevelManager>();
            Wire(story);
            Under(story.purchasePanel, story.purchaseTitle, story.purchaseInfo);

            LevelManager1 levels = Root<LevelManager1>();
            // Made before Wire so the panel exists when the level texts are moved into it.
            GameObject levelPanel = Obj("LevelPanel", levels.transform);
            Wire(levels);
            Under(levelPanel, levels.levelNbr, levels.levelInfoName, levels.levelInfoDesc);

            GameObject map = Obj("Map");
            levels.vStoryMode = new LevelManager1.StoryMode { vChapter = new LevelManager1.Chapters[4] };
            // Chapter 5 gets a single button, "5-1", and no level data. The loop breaks there
            // because vChapter holds only four chapters.
            for (int chapter = 1; chapter <= 5; chapter++)
            {
                GameObject chapterButtons = Obj("Chapter " + chapter, map.transform);
                for (int order = 1; order <= (chapter < 5 ? 25 : 1); order++)
                    Obj(chapter + "-" + order, chapterButtons.transform).AddComponent<Button>().interactable = chapter == 1 && order == 1;
                if (chapter == 5) break;
                LevelManager1.Levels[] chapterLevels = new LevelManager1.Levels[25];
                for (int order = 1; order <= 25; order++)
                    chapterLevels[order - 1] = new LevelManager1.Levels { order = order, ID = (chapter - 1) * 25 + order, Chapter = chapter,
                        name = "Level " + chapter + "-" + order, description = "Description of level " + chapter + "-" + order };
                levels.vStoryMode.vChapter[chapter - 1] = new LevelManager1.Chapters { order = chapter, name = "Chapter " + chapter, vLevels = chapterLevels };
            }
        }
    }
}

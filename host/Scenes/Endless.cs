using System.Collections.Generic;

namespace Host
{
    public static partial class Scenes
    {
        /// <summary>
        /// Endless mode: EndlessManager, EndlessAttackManager, the dialog (on endlessManager) and
        /// the slot, joined as in the chapter battles; the seen-monster list starts empty, as the
        /// inspector keeps a serialized list.
        /// </summary>
        [Scene("_Endless")]
        static void Endless()
        {
            ((EndlessAttackManager)Battle(typeof(EndlessManager), typeof(EndlessAttackManager))).monsterSeen = new List<int>();
        }
    }
}

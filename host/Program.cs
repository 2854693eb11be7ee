/*
 * Starts the game on a save folder, "saves" unless given as "--saves <folder>". It echoes log
 * messages, runs each input line until end of input or "quit", and prints only replies that are
 * not empty.
 */
using System;
using System.IO;

namespace Host
{
    /// <summary>The start: loads "Splash", then reads one command a line from standard input.</summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // The folder is used only when "--saves" comes first and is followed by a value.
            string saves = args.Length > 1 && args[0] == "--saves" ? args[1] : "saves";
            Console.WriteLine("Saves go to " + Path.GetFullPath(saves) + ". Commands: show, press <Component>.<Method> [argument], tap <object>, wait <seconds>, quit.");
            GameHost game = new GameHost(saves, Console.WriteLine);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (line.Trim() == "quit") break;
                string output = game.Execute(line);
                if (output.Length > 0) Console.WriteLine(output);
            }
        }
    }
}

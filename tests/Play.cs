using System;
using System.IO;
using Host;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>A game started by the host on a fresh save folder, driven by typed commands.</summary>
    public class Play : IDisposable
    {
        public readonly string Saves = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
        public GameHost Host;

        public Play(bool toMenu = true) { Restart(toMenu); }

        /// <summary>Starts the program again on the same save folder.</summary>
        public void Restart(bool toMenu = true)
        {
            Host = new GameHost(Saves);
            if (toMenu) Wait(2.1f);
        }

        public string Press(string target)
        {
            string output = Host.Execute("press " + target);
            Assert.Equal("", output);
            return output;
        }

        /// <summary>Saves a data component of the GameManagers object, as the scripts do.</summary>
        public void Save<T>() where T : UnityEngine.Component
        {
            UnityEngine.Engine.Call(UnityEngine.GameObject.Find("GameManagers").GetComponentInChildren<T>(), "Save");
        }

        public void Wait(float seconds) { Host.Execute("wait " + seconds.ToString(System.Globalization.CultureInfo.InvariantCulture)); }
        public string Show() { return Host.Show(); }
        public string Scene { get { return Host.Scene; } }
        public bool Saved(string file) { return File.Exists(Path.Combine(Saves, file)); }

        public void Dispose()
        {
            Assert.Empty(UnityEngine.Engine.Errors);
            try { Directory.Delete(Saves, true); } catch (IOException) { }
        }
    }
}

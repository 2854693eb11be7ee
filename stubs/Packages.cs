// Stand-ins for UnityEngine.SceneManagement, UnityEngine.EventSystems, Unity Ads
// (UnityEngine.Advertisements), the Facebook SDK (Facebook.Unity), and the namespaces the scripts
// only import (CnControls, TUIOsharp, UnityEngine.Purchasing.MiniJSON).
using System;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>The scene is loaded at the end of the frame, as in Unity.</summary>
        public static void LoadScene(string sceneName) { Engine.RequestScene(sceneName); }
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData { }

    public interface IPointerDownHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }
}

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    /// <summary>No ad network here: every ad answers Failed, unless a test's own call sets another answer.</summary>
    public static class Advertisement
    {
        /// <summary>What the next ads answer; only tests set it.</summary>
        public static ShowResult TestResult = ShowResult.Failed;

        public static void Show(string placementId, ShowOptions options)
        {
            Debug.Log("Ad " + placementId + ": " + TestResult);
            options?.resultCallback?.Invoke(TestResult);
        }
    }
}

namespace Facebook.Unity
{
    public delegate void InitDelegate();
    public delegate void HideUnityDelegate(bool isUnityShown);
    public delegate void FacebookDelegate<T>(T result) where T : IResult;

    public interface IResult
    {
        string Error { get; }
        bool Cancelled { get; }
    }

    public interface IShareResult : IResult
    {
        string PostId { get; }
    }

    /// <summary>The SDK initialises locally; a share comes back cancelled, unless a test's own call sets another answer.</summary>
    public static class FB
    {
        class ShareResult : IShareResult
        {
            public string Error { get; set; }
            public bool Cancelled { get; set; }
            public string PostId { get; set; }
        }

        /// <summary>How the next shares answer; only tests set them.</summary>
        public static bool TestShareCancelled = true;
        public static string TestSharePostId;

        public static bool IsInitialized { get; private set; }

        public static void Init(InitDelegate onInitComplete, HideUnityDelegate onHideUnity)
        {
            IsInitialized = true;
            onInitComplete?.Invoke();
        }

        public static void ActivateApp() { UnityEngine.Debug.Log("Facebook app activated"); }

        public static void ShareLink(Uri contentURL, string contentTitle = "", string contentDescription = "",
            Uri photoURL = null, FacebookDelegate<IShareResult> callback = null)
        {
            UnityEngine.Debug.Log("Share " + contentURL);
            callback?.Invoke(new ShareResult { Cancelled = TestShareCancelled, PostId = TestSharePostId });
        }
    }
}

namespace CnControls { internal class Placeholder { } }
namespace TUIOsharp { internal class Placeholder { } }
namespace UnityEngine.Purchasing.MiniJSON { internal class Placeholder { } }

// Stand-in for the Facebook SDK (Facebook.Unity): FB.Init succeeds and calls back on another thread, as the SDK does.
using System.Threading.Tasks;

namespace Facebook.Unity
{
    public delegate void InitDelegate();
    public delegate void HideUnityDelegate(bool isUnityShown);

    public static class FB
    {
        static volatile bool initialized;

        public static bool IsInitialized => initialized;

        public static void Init(InitDelegate onInitComplete = null, HideUnityDelegate onHideUnity = null, string authResponse = null) =>
            Task.Run(() =>
            {
                initialized = true;
                onInitComplete?.Invoke();
            });
    }
}

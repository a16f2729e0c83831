// Stand-in for the Facebook SDK for Unity (Facebook.Unity); not the SDK. Init initializes at once and
// calls back; app events are printed.
namespace Facebook.Unity
{
    public delegate void InitDelegate();

    public delegate void HideUnityDelegate(bool isUnityShown);

    public static class FB
    {
        public static bool IsInitialized { get; private set; }

        public static void Init(InitDelegate onInitComplete, HideUnityDelegate onHideUnity)
        {
            IsInitialized = true;
            if (onInitComplete != null)
            {
                onInitComplete();
            }
        }

        public static void ActivateApp()
        {
            UnityEngine.Debug.Log("Facebook app event: activate app");
        }
    }
}

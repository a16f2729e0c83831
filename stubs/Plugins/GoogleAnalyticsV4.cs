// Stand-in for the Google Analytics v4 plug-in for Unity; not the service. It prints what it is given.
using UnityEngine;

public class GoogleAnalyticsV4 : MonoBehaviour
{
    public void StartSession()
    {
        Debug.Log("Google Analytics: session started");
    }

    public void DispatchHits()
    {
        Debug.Log("Google Analytics: hits dispatched");
    }

    public void LogScreen(string title)
    {
        Debug.Log("Google Analytics: screen " + title);
    }
}

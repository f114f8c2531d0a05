using UnityEngine;

/// <summary>
/// Analytics hits. The analytics service is not part of this build, so each hit goes to the log.
/// </summary>
public static class ZombieGoogleAnalyticsEvent
{
    public static void GoogleAnalyticsScreenHit(string screen)
    {
        Debug.Log("Analytics screen: " + screen);
    }

    public static void GoogleAnalyticsEventHit(string category, string action)
    {
        Debug.Log("Analytics event: " + category + " / " + action);
    }
}

/*
 * Marks the app as rated, then opens the store page for this application's identifier.
 */
using UnityEngine;

public static class AppRating
{
    public static void Rate()
    {
        Contexts.sharedInstance.app.isAppRated = true;

        Application.OpenURL("market://details?id=" + Application.identifier);
    }
}

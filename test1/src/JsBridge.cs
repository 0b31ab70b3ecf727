/*
 * Reads and clears sign-in values kept in app Preferences. HasAuthData reports a session when the
 * stored userName is non-empty, and ClearNativeAuth removes five keys and ignores any error.
 */
using System;
using Microsoft.Maui.Storage;

namespace test1;

public class JsBridge
{
    public JsBridge() 
    {
    }

    public void ClearNativeAuth()
    {
        try
        {
            Preferences.Remove("userName");
            Preferences.Remove("userMode");
            Preferences.Remove("userPhoto");
            Preferences.Remove("userEmail");
            Preferences.Remove("authPending");
        }
        catch (Exception)
        {
        }
    }

    public bool HasAuthData()
    {
        var userName = Preferences.Get("userName", "");
        return !string.IsNullOrEmpty(userName);
    }
}

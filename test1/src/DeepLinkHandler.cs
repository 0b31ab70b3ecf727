/*
 * Relays deep-link data to subscribers of a static event; with none subscribed, NotifyDeepLink
 * does nothing.
 */
using System;

namespace test1;

public static class DeepLinkHandler
{
    public static event Action<string>? OnDeepLinkReceived;
    
    public static void NotifyDeepLink(string data)
    {
        OnDeepLinkReceived?.Invoke(data);
    }
}

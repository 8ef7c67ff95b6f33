// Plain stand-ins for the ad and analytics SDKs the scripts call (Chartboost, AdMob, Unity Ads, the
// GssAdSdk and PelderixAdSdk ad calls, AlternateAdCall, AdNetworkID_Android, Flurry). No ad network is
// reached: each call is written to the trace, and the state the callers read (cached, loaded, ready)
// is kept.
using UnityEngine;

namespace ChartboostSDK
{
    public enum CBLocation { Default }

    public static class Chartboost
    {
        static bool cached;

        /// <summary>
        /// This reports only whether cacheInterstitial ran since the last show. The Chartboost SDK
        /// caches over the network, so there a cache can fail or arrive later.
        /// </summary>
        public static bool hasInterstitial(CBLocation location) => cached;

        public static void cacheInterstitial(CBLocation location)
        {
            cached = true;
            Engine.Write($"ad: Chartboost interstitial cached ({location})");
        }

        public static void showInterstitial(CBLocation location)
        {
            cached = false;
            Engine.Write($"ad: Chartboost interstitial shown ({location})");
        }
    }
}

namespace GoogleMobileAds.Api
{
    public sealed class AdRequest
    {
        public sealed class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public sealed class InterstitialAd
    {
        readonly string unitId;
        bool loaded;

        public InterstitialAd(string adUnitId) => unitId = adUnitId;

        /// <summary>
        /// The ad counts as loaded at once. In AdMob the load finishes later through a network
        /// request, and IsLoaded stays false until then.
        /// </summary>
        public void LoadAd(AdRequest request)
        {
            loaded = true;
            Engine.Write($"ad: AdMob interstitial {unitId} loaded");
        }

        public bool IsLoaded() => loaded;

        public void Show()
        {
            loaded = false;
            Engine.Write($"ad: AdMob interstitial {unitId} shown");
        }
    }
}

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        static bool ready;

        public static void Initialize(string gameId, bool testMode)
        {
            // This is ready as soon as Initialize is called, whereas Unity Ads is ready only once
            // an ad has been fetched.
            ready = true;
            Engine.Write($"ad: Unity Ads initialized ({gameId})");
        }

        public static bool IsReady() => ready;

        public static void Show() => Engine.Write("ad: Unity Ads shown");
    }
}

namespace GssAdSdk
{
    public abstract class GSSNetworkHandlerDelegate : MonoBehaviour
    {
        public abstract void NetworkCallFailure(string errorMsg);
        public abstract void NetworkCallSuccess(string data);
    }

    public static class TenlogixAds
    {
        public static bool tenlogixAdsSdk_initialized;

        public static void init(string data)
        {
            tenlogixAdsSdk_initialized = true;
            Engine.Write("ad: Tenlogix init");
        }

        public static void logScreen(string screen) => Engine.Write($"ad: Tenlogix screen {screen}");

        public static void onApplicationQuit() => Engine.Write("ad: Tenlogix quit");
    }

    public static class MelrovikAds
    {
        public static void logScreen(string screen) => Engine.Write($"ad: Melrovik screen {screen}");
    }
}

namespace PelderixAdSdk
{
    public static class MelrovikAds
    {
        public static void logScreen(string screen) => Engine.Write($"ad: Melrovik screen {screen}");
    }
}

public static class AlternateAdCall
{
    public static void CallInterstitialAd(string reason) => Engine.Write($"ad: alternate interstitial ({reason})");
}

public static class AdNetworkID_Android
{
    public const string MORE_APPS_URL = "https://apps.example/more";
    public const string RateApp_URL = "https://apps.example/rate";
}

public sealed class FlurryAgent
{
    public static FlurryAgent Instance { get; } = new FlurryAgent();

    public void onEndSession() => Engine.Write("analytics: Flurry session end");
}

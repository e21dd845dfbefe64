// Stand-in for the two ad services (Unity Ads and Google Mobile Ads): no ad is fetched or shown;
// each Show, LoadAd and Destroy writes one line to standard output saying what it would do.
using System;
using System.Collections.Generic;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        static string gameId;
        static bool testMode;

        public static void Initialize(string id, bool test) { gameId = id; testMode = test; }

        /// <summary>
        /// IsReady here is true as soon as Initialize has received a non-null id, whereas Unity Ads
        /// reports ready only once an ad has loaded.
        /// </summary>
        public static bool IsReady() => gameId != null;

        public static void Show() => Console.WriteLine($"Advertisement: ad shown (game {gameId}, test mode {testMode})");
    }
}

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public readonly List<string> testDevices = new List<string>();

        public class Builder
        {
            readonly AdRequest request = new AdRequest();
            public Builder AddTestDevice(string id) { request.testDevices.Add(id); return this; }
            public AdRequest Build() => request;
        }
    }

    public class AdSize
    {
        public static readonly AdSize SmartBanner = new AdSize("SmartBanner");
        readonly string name;
        AdSize(string name) => this.name = name;
        public override string ToString() => name;
    }

    public enum AdPosition { Top, Bottom }

    public class BannerView
    {
        readonly string id;
        readonly AdSize size;
        readonly AdPosition position;

        public BannerView(string id, AdSize size, AdPosition position) { this.id = id; this.size = size; this.position = position; }

        public void LoadAd(AdRequest request) =>
            Console.WriteLine($"BannerView: ad loaded (unit {id}, size {size}, position {position}, test devices {string.Join(", ", request.testDevices)})");

        public void Destroy() => Console.WriteLine($"BannerView: banner destroyed (unit {id})");
    }
}

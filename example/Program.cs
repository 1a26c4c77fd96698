/*
 * Drives the ad scripts from the console. It first registers a printing listener for each banner,
 * video and interstitial reply. It then reads standard input until end of stream and hands each
 * line to the named receiver object through GameObject.SendMessage.
 */
using System;
using AggregationAdsSDK;
using UnityEngine;

// Plays the engine's part: the game sets its listeners, then each line of standard input,
// "ObjectName MethodName message", is delivered as UnitySendMessage delivers the native side's replies.
public static class Program
{
    public static void Main()
    {
        AggregationBannerAd.SetBannerAdLoadSuccessListener((blockid, platName) => Console.WriteLine("banner load success: " + blockid + ", " + platName));
        AggregationBannerAd.SetBannerAdLoadFailListener((blockid, platName, errormsg) => Console.WriteLine("banner load fail: " + blockid + ", " + platName + ", " + errormsg));
        AggregationBannerAd.SetBannerAdDidPresentListener((blockid, platName) => Console.WriteLine("banner present: " + blockid + ", " + platName));
        AggregationBannerAd.SetBannerAdDidClickedListener((blockid, platName) => Console.WriteLine("banner clicked: " + blockid + ", " + platName));
        AggregationBannerAd.SetBannerAdDidDismissListener((blockid, platName) => Console.WriteLine("banner dismiss: " + blockid + ", " + platName));
        AggregationVideoAd.SetVideoAdListener((msg, blockid) => Console.WriteLine("video: " + msg + ", " + blockid));
        AggregationVideoAd.SetVideoAdErrorMsgListener(msg => Console.WriteLine("video error: " + msg));
        AggregationInterstitialAd.SetInterstitialListener((state, blockid) => Console.WriteLine("interstitial: " + state + ", " + blockid));
        // Preload and ShowCache receive their listeners as arguments for block "i1", unlike the
        // setters above, which take only a listener.
        AggregationInterstitialAd.Preload("i1", (blockid, platName, errormsg) => Console.WriteLine("interstitial load fail: " + blockid + ", " + platName + ", " + errormsg));
        AggregationInterstitialAd.ShowCache("i1",
            (blockid, platName) => Console.WriteLine("interstitial present: " + blockid + ", " + platName),
            (blockid, platName) => Console.WriteLine("interstitial dismiss: " + blockid + ", " + platName),
            (blockid, platName, errormsg) => Console.WriteLine("interstitial show fail: " + blockid + ", " + platName + ", " + errormsg));

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // A count of 3 keeps spaces inside the message, so "AggregationVideoAd
            // SetErrorMsgCallback no network" yields the object, the method and "no network".
            string[] parts = line.Split(' ', 3);
            // A line with no space yields a single part and is skipped with a hint.
            if (parts.Length < 2)
            {
                Console.WriteLine("expected: ObjectName MethodName message");
                continue;
            }
            // Find returns null for an unknown name, so checking here keeps the loop running after
            // a mistyped object.
            GameObject obj = GameObject.Find(parts[0]);
            if (obj == null)
            {
                Console.WriteLine("no object named " + parts[0]);
                continue;
            }
            // A line holding only object and method delivers an empty string as the message.
            obj.SendMessage(parts[1], parts.Length > 2 ? parts[2] : string.Empty);
        }
    }
}

/*
 * Checks that replies sent to the receiver objects reach the listeners the game registered, and
 * that local notifications are held back until NotificationOK. Each reply test registers listeners
 * that append to one list, then sends messages in the native format, where fields are joined by
 * "<&&>" or a state name and block id are joined by a comma. It then compares the list with the
 * expected entries in order.
 */
using System.Collections.Generic;
using AggregationAdsSDK;
using UnityEngine;
using Xunit;

// The engine's and the scripts' state is static, as in Unity: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests
{
    /// <summary>
    /// Assumes the object exists; Find returns null otherwise and the call throws a
    /// NullReferenceException.
    /// </summary>
    private static void Send(string objectName, string methodName, string message)
    {
        GameObject.Find(objectName).SendMessage(methodName, message);
    }

    [Fact]
    public void BannerRepliesReachTheListeners()
    {
        List<string> got = new List<string>();
        AggregationBannerAd.SetBannerAdLoadSuccessListener((blockid, platName) => got.Add("success " + blockid + " " + platName));
        AggregationBannerAd.SetBannerAdLoadFailListener((blockid, platName, errormsg) => got.Add("fail " + blockid + " " + platName + " " + errormsg));
        AggregationBannerAd.SetBannerAdDidPresentListener((blockid, platName) => got.Add("present " + blockid + " " + platName));
        AggregationBannerAd.SetBannerAdDidClickedListener((blockid, platName) => got.Add("clicked " + blockid + " " + platName));
        AggregationBannerAd.SetBannerAdDidDismissListener((blockid, platName) => got.Add("dismiss " + blockid + " " + platName));

        // "b1<&&>admob<&&>no fill" is expected to split into block id "b1", platform "admob" and
        // error "no fill".
        Send("AggregationBannerAd", "SetBannerAdLoadSuccessCallback", "b1<&&>admob");
        Send("AggregationBannerAd", "SetBannerAdLoadFailCallback", "b1<&&>admob<&&>no fill");
        Send("AggregationBannerAd", "SetBannerAdDidPresentCallback", "b1<&&>admob");
        Send("AggregationBannerAd", "SetBannerAdDidClickedCallback", "b1<&&>admob");
        Send("AggregationBannerAd", "SetBannerAdDidDismissCallback", "b1<&&>admob");

        // Matching the send order shows that each listener runs during its SendMessage call, not
        // later.
        Assert.Equal(new[] { "success b1 admob", "fail b1 admob no fill", "present b1 admob", "clicked b1 admob", "dismiss b1 admob" }, got);
    }

    [Fact]
    public void InterstitialRepliesReachTheListenersHandedIn()
    {
        List<string> got = new List<string>();
        AggregationInterstitialAd.SetInterstitialListener((state, blockid) => got.Add("state " + state + " " + blockid));
        AggregationInterstitialAd.Preload("i1", (blockid, platName, errormsg) => got.Add("load fail " + blockid + " " + platName + " " + errormsg));
        AggregationInterstitialAd.ShowCache("i1",
            (blockid, platName) => got.Add("present " + blockid + " " + platName),
            (blockid, platName) => got.Add("dismiss " + blockid + " " + platName),
            (blockid, platName, errormsg) => got.Add("show fail " + blockid + " " + platName + " " + errormsg));

        // A state reply is the enum member's name, a comma, then the block id; the listener gets
        // the state back as the enum value.
        Send("AggregationInterstitialAd", "SetCallback", AggregationInterstitialAdCallback.AggregationInterstitialPresentScreen + ",i1");
        Send("AggregationInterstitialAd", "SetLoadFailCallback", "i1<&&>admob<&&>timeout");
        Send("AggregationInterstitialAd", "SetDidPresentCallback", "i1<&&>admob");
        Send("AggregationInterstitialAd", "SetDidDismissCallback", "i1<&&>admob");
        Send("AggregationInterstitialAd", "SetShowFailCallback", "i1<&&>admob<&&>not ready");

        Assert.Equal(new[] { "state AggregationInterstitialPresentScreen i1", "load fail i1 admob timeout", "present i1 admob", "dismiss i1 admob", "show fail i1 admob not ready" }, got);
    }

    [Fact]
    public void VideoRepliesReachTheListeners()
    {
        List<string> got = new List<string>();
        AggregationVideoAd.SetVideoAdListener((msg, blockid) => got.Add(msg + " " + blockid));
        AggregationVideoAd.SetVideoAdErrorMsgListener(msg => got.Add("error " + msg));

        // Same "state,blockid" form as interstitials, with the video callback enum.
        Send("AggregationVideoAd", "SetCallback", AggregationVideoAdkCallback.AggregationVideoAdCanSendReward + ",v1");
        Send("AggregationVideoAd", "SetErrorMsgCallback", "no network");

        Assert.Equal(new[] { "AggregationVideoAdCanSendReward v1", "error no network" }, got);
    }

    [Fact]
    public void NotificationsWaitForNotificationOKAndTurnDelaysIntoIntervalsInMilliseconds()
    {
        // SetNotification rewrites this array in place, which is how the test observes its effect.
        long[] delay = new long[] { 60, 600, 3600 };
        LocalNotification.SetNotification(new[] { "t", "t", "t" }, new[] { "m", "m", "m" }, delay);
        // Before NotificationOK nothing is converted, so the array is unchanged.
        Assert.Equal(new long[] { 60, 600, 3600 }, delay);

        // The flag it sets is static and stays set for any later test.
        LocalNotification.NotificationOK();
        // Titles of length 2 against messages of length 3 are rejected, leaving the delays
        // untouched.
        LocalNotification.SetNotification(new[] { "t", "t" }, new[] { "m", "m", "m" }, delay);
        Assert.Equal(new long[] { 60, 600, 3600 }, delay);

        LocalNotification.SetNotification(new[] { "t", "t", "t" }, new[] { "m", "m", "m" }, delay);
        // Each delay becomes milliseconds since the previous one: 60×1000 = 60000, (600−60)×1000 =
        // 540000, (3600−600)×1000 = 3000000.
        Assert.Equal(new long[] { 60000, 540000, 3000000 }, delay);
    }
}

/*
 * Wraps banner ads for Unity. Static calls load, show or close a banner by blockid and store one
 * listener per event, while instance methods on a single persistent receiver parse incoming event
 * messages and forward them to those listeners. Every static call first runs InitReceiver, so the
 * receiver exists whichever method is called first. In the shown bodies the load, close, version
 * and validation calls only log, and GetCurrentSDKVersion returns an empty string.
 */
using System;
using System.Text.RegularExpressions;
using UnityEngine;

namespace AggregationAdsSDK {

    //Wrapper
    public class AggregatioBannerAdAndroid
    {

    }

    public class AggregationBannerAd : MonoBehaviour
    {
        #region 监听事件

        //广告载入成功
        public delegate void BannerAdLoadSuccessListener(string blockid, string platName);

        //广告载入失败
        public delegate void BannerAdLoadFailListener(string blockid, string platName, string errormsg);

        //广告展现
        public delegate void BannerAdDidPresentListener(string blockid, string platName);

        //广告点击
        public delegate void BannerAdDidClickedListener(string blockid, string platName);

        //广告关闭
        public delegate void BannerAdDidDismissListener(string blockid, string platName);

        /// <summary>
        /// One delegate per event, held statically and shared by all blockids. Each setter replaces
        /// the stored delegate rather than adding to it, and setting null silences that event.
        /// </summary>
        private static BannerAdLoadSuccessListener bannerAdLoadSuccessListener;
        private static BannerAdLoadFailListener bannerAdLoadFailListener;
        private static BannerAdDidPresentListener bannerAdDidPresentListener;
        private static BannerAdDidClickedListener bannerAdDidClickedListener;
        private static BannerAdDidDismissListener bannerAdDidDismissListener;

        /// <summary>
        /// Assigned only by InitReceiver, and only while it is null, so at most one live receiver
        /// exists.
        /// </summary>
        private static AggregationBannerAd _instance; //cs 侧 单实例引用，防止 addcomponent 误添加泄漏内存

        public static void InitSDK(string appkey, string[] blockids)
        {
            InitReceiver();
            Debug.Log("AggregationBannerAd:InitSDK");
        }

        public static void LoadAndShow(string blockid)
        {
            InitReceiver();
            Debug.Log("AggregationBannerAd:LoadAndShow");
        }

        public static void CloseAd(string blockid)
        {
            InitReceiver();
            Debug.Log("AggregationBannerAd:CloseAd");
        }

        public static string GetCurrentSDKVersion()
        {
            InitReceiver();
            Debug.Log("AggregationBannerAd:GetCurrentSDKVersion");
            return string.Empty;
        }

        public static void ValidateIntergration()
        {
            InitReceiver();
            Debug.Log("AggregationBannerAd:ValidateIntergration");
        }

        public static void SetDebug(bool isDebug)
        {
            InitReceiver();
        }

        public static void SetDefaultLogPrint(bool isEnable)
        {
            InitReceiver();
        }

        public static void SetWriteLogFile(bool isWriteLogFile)
        {
            InitReceiver();
        }

        public static void SetLogLevel(string logLevel)
        {
            InitReceiver();
            Debug.Log("AggregationBannerAd:SetLogLevel");
        }

        public static void SetBannerAdLoadSuccessListener(BannerAdLoadSuccessListener listener)
        {
            InitReceiver();
            bannerAdLoadSuccessListener = listener;
        }

        public static void SetBannerAdLoadFailListener(BannerAdLoadFailListener listener)
        {
            InitReceiver();
            bannerAdLoadFailListener = listener;
        }

        public static void SetBannerAdDidPresentListener(BannerAdDidPresentListener listener)
        {
            InitReceiver();
            bannerAdDidPresentListener = listener;
        }

        public static void SetBannerAdDidClickedListener(BannerAdDidClickedListener listener)
        {
            InitReceiver();
            bannerAdDidClickedListener = listener;
        }

        public static void SetBannerAdDidDismissListener(BannerAdDidDismissListener listener)
        {
            InitReceiver();
            bannerAdDidDismissListener = listener;
        }

        public static void InitReceiver()
        {
            if (_instance == null)
            {
                GameObject obj = new GameObject("AggregationBannerAd");
                // Survives scene loads, so callbacks keep their target and _instance is not
                // re-created after a scene change.
                DontDestroyOnLoad(obj);
                _instance = obj.AddComponent<AggregationBannerAd>();
            }
        }

        /// <summary>
        /// Expects "blockid&lt;&amp;&amp;&gt;platName": for "b1&lt;&amp;&amp;&gt;platA" the
        /// listener gets ("b1", "platA"). Parts after the second are ignored. A message without the
        /// separator throws IndexOutOfRangeException at msg[1]. Nothing is parsed while no listener
        /// is set.
        /// </summary>
        public void SetBannerAdLoadSuccessCallback(string message)
        {
            if (bannerAdLoadSuccessListener != null)
            {
                // None of the characters in "<&&>" are regex metacharacters, so the split matches
                // it literally. Because the pattern has no letters, IgnoreCase does not change the
                // result.
                string[] msg = Regex.Split(message, "<&&>", RegexOptions.IgnoreCase);
                bannerAdLoadSuccessListener(msg[0], msg[1]);
            }
        }


        /// <summary>
        /// Needs three parts, "blockid&lt;&amp;&amp;&gt;platName&lt;&amp;&amp;&gt;errormsg":
        /// "b1&lt;&amp;&amp;&gt;platA&lt;&amp;&amp;&gt;timeout" yields ("b1", "platA", "timeout"),
        /// and fewer than three parts throws at msg[2]. An error text that itself contains
        /// "&lt;&amp;&amp;&gt;" is cut at its first occurrence.
        /// </summary>
        public void SetBannerAdLoadFailCallback(string message)
        {
            if (bannerAdLoadFailListener != null)
            {
                string[] msg = Regex.Split(message, "<&&>", RegexOptions.IgnoreCase);
                bannerAdLoadFailListener(msg[0], msg[1], msg[2]);
            }
        }

        /// <summary>
        /// Uses the same two-part format as the load success message, delivered to the present
        /// listener.
        /// </summary>
        public void SetBannerAdDidPresentCallback(string message)
        {
            if (bannerAdDidPresentListener != null)
            {
                string[] msg = Regex.Split(message, "<&&>", RegexOptions.IgnoreCase);
                bannerAdDidPresentListener(msg[0], msg[1]);
            }
        }

        public void SetBannerAdDidClickedCallback(string message)
        {
            if (bannerAdDidClickedListener != null)
            {
                string[] msg = Regex.Split(message, "<&&>", RegexOptions.IgnoreCase);
                bannerAdDidClickedListener(msg[0], msg[1]);
            }
        }

        /// <summary>
        /// Uses the same two-part parse as the other banner events, routed to the dismiss listener.
        /// </summary>
        public void SetBannerAdDidDismissCallback(string message)
        {
            if (bannerAdDidDismissListener != null)
            {
                string[] msg = Regex.Split(message, "<&&>", RegexOptions.IgnoreCase);
                bannerAdDidDismissListener(msg[0], msg[1]);
            }
        }

        #endregion

    }

   

}

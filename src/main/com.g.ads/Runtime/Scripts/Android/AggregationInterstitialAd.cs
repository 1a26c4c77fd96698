/*
 * Wraps interstitial ads for Unity through public static listener fields and a single persistent
 * receiver whose instance methods turn incoming messages into listener calls. There are two
 * message formats. SetCallback splits on a comma and feeds the general AdInterstitialListener,
 * while the load-fail, show-fail, present and dismiss handlers split on "<&&>" and feed their own
 * listeners. The listener-taking overloads of Preload and ShowCache store their arguments in those
 * shared fields. InitSDK only logs the Unity version and does not create the receiver.
 */
using System;
using System.Text.RegularExpressions;
using UnityEngine;

namespace AggregationAdsSDK {

    //Wrapper
    public class AggregatioInterstitialAdAndroid
    {

    }

    public class AggregationInterstitialAd : MonoBehaviour
    {
        #region 监听事件

        //监听回调
        public static Action<string, string> AdInterstitialListener;
        /// <summary>
        /// These are public static fields, so any code can also assign them directly. Each holds
        /// one value shared by every blockid, and null means the event is dropped.
        /// </summary>
        public static Action<string, string, string> InterstitialAdLoadFailListener;
        public static Action<string, string, string> InterstitialAdShowFailListener;
        public static Action<string, string> InterstitialAdDidPresentListener;
        public static Action<string, string> InterstitialAdDidDismissListener;

        private static AggregationInterstitialAd _instance; //cs 侧 单实例引用，防止 addcomponent 误添加泄漏内存

        public static void InitSDK(string appkey)
        {
            Debug.Log("Version of the runtime: " + Application.unityVersion);
        }

        public static void SetDefaultLogPrint(bool isEnable)
        {
        }
        public static void SetDebug(bool isDebug)
        {
        }
        public static void SetWriteLogFile(bool isWriteLogFile)
        {
        }
        public static void ValidateIntergration()
        {
            InitReceiver();
            Debug.Log("AggregationInterstitialAd:ValidateIntergration");
        }
        public static void ShowCache(string blockid)
        {
        }
        /// <summary>
        /// Overwrites the present, dismiss and show-fail listeners for all blockids, so the latest
        /// call's delegates receive events even for an ad shown earlier; passing null clears that
        /// event.
        /// </summary>
        public static void ShowCache(string blockid, Action<string, string> interstitialAdDidPresentListener, Action<string, string> interstitialAdDidDismissListener, Action<string, string, string> interstitialAdShowFailListener)
        {
            InitReceiver();
            InterstitialAdDidPresentListener = interstitialAdDidPresentListener;
            InterstitialAdDidDismissListener = interstitialAdDidDismissListener;
            InterstitialAdShowFailListener = interstitialAdShowFailListener;
        }

        public static void Preload(string blockid)
        {
        }
        /// <summary>
        /// Replaces the single shared load-fail listener, the same way ShowCache replaces its
        /// three.
        /// </summary>
        public static void Preload(string blockid, Action<string, string, string> interstitialAdLoadFailListener)
        {
            InitReceiver();
            InterstitialAdLoadFailListener = interstitialAdLoadFailListener;
        }

        public static bool IsAvailable(string blockid)
        {
            InitReceiver();
            Debug.Log("AggregationInterstitialAd:IsAvailable");
            // Returns false in this body, whatever the blockid.
            return false;
        }

        public static void SetLogLevel(string logLevel)
        {
            InitReceiver();
            Debug.Log("AggregationInterstitialAd:SetLogLevel");
        }

        public static void SetGameVersion(string gameVersion)
        {
            InitReceiver();
            Debug.Log("AggregationInterstitialAd:SetGameVersion");
        }

        public static void SetInterstitialListener(Action<string, string> listener)
        {
            InitReceiver();
            AdInterstitialListener = listener;
        }

        /// <summary>
        /// Within this class only ValidateIntergration, the listener-taking ShowCache and Preload,
        /// IsAvailable, SetLogLevel, SetGameVersion and SetInterstitialListener call this. No
        /// receiver object exists until one of them, or an outside call, runs.
        /// </summary>
        public static void InitReceiver()
        {
            if (_instance == null)
            {
                GameObject obj = new GameObject("AggregationInterstitialAd");
                DontDestroyOnLoad(obj);
                _instance = obj.AddComponent<AggregationInterstitialAd>();
            }
        }
   
        //监听回调，与原生交互，此方法使用SendMessage发送
        public void SetCallback(string message)
        {
            // Uses the comma format, not "<&&>": "stateX,b1" passes ("stateX", "b1"). A blockid
            // containing a comma is truncated. A message with no comma throws
            // IndexOutOfRangeException at strArr[1], even with no listener set, because the split
            // happens first.
            string[] strArr = message.Split(',');
            SetInterstitialStateAndBlockid(strArr[0], strArr[1]);
        }
        //准备广告 出错回调
        public void SetLoadFailCallback(string message)
        {
            if (InterstitialAdLoadFailListener != null)
            {
                string[] msg = Regex.Split(message, "<&&>", RegexOptions.IgnoreCase);
                // Requires at least three "<&&>"-separated parts, else msg[2] throws; parsing is
                // skipped entirely while the listener is null.
                InterstitialAdLoadFailListener(msg[0], msg[1], msg[2]);
            }
        }
        //展示插屏失败 回调
        public void SetShowFailCallback(string message)
        {
            if (InterstitialAdShowFailListener != null)
            {
                string[] msg = Regex.Split(message, "<&&>", RegexOptions.IgnoreCase);
                InterstitialAdShowFailListener(msg[0], msg[1], msg[2]);
            }
        }
        //插屏广告已展示
        public void SetDidPresentCallback(string message)
        {
            if (InterstitialAdDidPresentListener != null)
            {
                string[] msg = Regex.Split(message, "<&&>", RegexOptions.IgnoreCase);
                InterstitialAdDidPresentListener(msg[0], msg[1]);
            }
        }
        //插屏广告已关闭
        public void SetDidDismissCallback(string message)
        {
            if (InterstitialAdDidDismissListener != null)
            {
                string[] msg = Regex.Split(message, "<&&>", RegexOptions.IgnoreCase);
                InterstitialAdDidDismissListener(msg[0], msg[1]);
            }
        }

        
        protected static void SetInterstitialStateAndBlockid(string interstitialCallbackFunction, string blockid)
        {
            if (AdInterstitialListener != null)
            {
                AdInterstitialListener(interstitialCallbackFunction, blockid);
            }
        }

      
        #endregion

    }

   

}

/*
 * Wraps video ads for Unity. Static calls show or query an ad by blockid and store two listeners,
 * and a single persistent receiver turns incoming messages into calls on them. General events
 * arrive as a comma-joined "msg,blockid" pair through SetCallback and SetCallbackForBlockid, while
 * error text is passed on whole. In these bodies IsAvailable returns false and Show only logs.
 */
using System;
using UnityEngine;

namespace AggregationAdsSDK {
    //Wrapper
    public class AggregationVideoAdAndroid : MonoBehaviour
    {

    }


    public class AggregationVideoAd : MonoBehaviour
    {
        #region 监听事件

        //监听回调
        public delegate void VideoAdListener(string msg,string blockid);
        public delegate void VideoAdErrorMsgListener(string msg);

        /// <summary>
        /// Each holds one listener, replaced on every set call and shared by all blockids; null
        /// drops the event.
        /// </summary>
        private static VideoAdListener videoAdListener;
        private static VideoAdErrorMsgListener videoAdErrorMsgListener;

        private static AggregationVideoAd _instance; //cs 侧 单实例引用，防止 addcomponent 误添加泄漏内存

        //初始化
        public static void InitSDK(string appkey, string[] blockids)
        {
            InitReceiver();
            Debug.Log("AggregationVideoAd:InitSDK");
        }
        /// <summary>
        /// Unlike the other static calls here, this does not run InitReceiver.
        /// </summary>
        public static void SetDefaultLogPrint(bool isEnable)
        {
        }

        public static void SetDebug(bool isDebug)
        {
            InitReceiver();
            Debug.Log("AggregationVideoAd:SetDebug:" + isDebug);
        }

        public static void SetWriteLogFile(bool isWriteLogFile)
        {
            InitReceiver();
            Debug.Log("AggregationVideoAd:SetWriteLogFile:" + isWriteLogFile);
        }

        public static void Show(string blockid)
        {
            InitReceiver();
            Debug.Log("AggregationVideoAd:Show");
        }

        public static bool IsAvailable(string blockid)
        {
            InitReceiver();
            Debug.Log("AggregationVideoAd:IsAvailable");
            return false;
        }

        public static void ValidateIntergration()
        {
            InitReceiver();
            Debug.Log("AggregationVideoAd:ValidateIntergration");
        }


        public static void SetVideoAdListener(VideoAdListener listener)
        {
            InitReceiver();
            videoAdListener = listener;
        }

        public static void SetVideoAdErrorMsgListener(VideoAdErrorMsgListener listener)
        {
            InitReceiver();
            videoAdErrorMsgListener = listener;
        }

        public static void InitReceiver()
        {
            if (_instance == null)
            {
                GameObject obj = new GameObject("AggregationVideoAd");
                DontDestroyOnLoad(obj);
                _instance = obj.AddComponent<AggregationVideoAd>();
            }
        }

        //监听回调，与原生交互，此方法使用SendMessage发送
        //给U3D监听回调模式
        public void SetCallback(string message)
        {
            // "stateX,b1" becomes msg "stateX" and blockid "b1". Text after a second comma is
            // lost, and a message with no comma throws at strArr[1] before the listener is
            // checked.
            string[] strArr = message.Split(',');
            SetCallbackForBlockid(strArr[0], strArr[1]);
        }

        public void SetErrorMsgCallback(string message)
        {
            if (videoAdErrorMsgListener != null)
            {
                // The message is not split, so any commas or separators reach the listener
                // unchanged.
                videoAdErrorMsgListener(message);
            }
        }

        protected static void SetCallbackForBlockid(string msg, string blockid)
        {
            if (videoAdListener != null)
            {
                videoAdListener(msg, blockid);
            }
        }
        #endregion
    }
}

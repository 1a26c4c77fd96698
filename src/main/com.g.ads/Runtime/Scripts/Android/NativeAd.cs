/*
 * Defines the data returned for native feed ads and a static wrapper whose calls all first make
 * sure a single persistent receiver exists. NativeAdDataInfo carries one ad's display fields,
 * while NativeAdDetailsInfo and NativeAdExtraOptionInfo carry extra inputs for show reporting and
 * options. In the shown bodies the setters and reports do nothing beyond InitReceiver and logging.
 * The version query returns an empty string, both reports that return bool give false, and
 * GetNativeAdData returns a fixed object.
 */
using UnityEngine;

namespace AggregationAdsSDK 
{
    //原生 信息流 单个广告block level数据定义
    public class NativeAdDataInfo
    {
        public NativeAdDataInfo()
        {
        }
        //广告block id
        public string blockid { get; set; }

        //adapter名
        public string adName { get; set; }
        //广告创意的标题
        public string title { get; set; }
        //广告信息流展示所需的Icon图片的本地路径
        public string iconLocalURL { get; set; }
        //广告大图的本地路径
        public string[] mainfigureLocalImgUrls { get; set; }
        //广告创意的描述文案
        public string descriptionText { get; set; }
        //广告应用的评分
        public int rating { get; set; }
        //交互行为描述，比如查看等
        public string actionLanguageText { get; set; }
    }

    //原生 信息流 附加信息
    public class NativeAdDetailsInfo
    {
        public NativeAdDetailsInfo()
        {
        }
        //当前视频是否是游戏
        public bool isGame { get; set; }
    }
    /// <summary>
    /// Passed to SetOptionInfo, which in this body stores nothing.
    /// </summary>
    public class NativeAdExtraOptionInfo
    {
        public NativeAdExtraOptionInfo()
        {
        }
        //广告标识LOGO的位置
        public NativeLogoLocation logoLocation { get; set; }
    }
    public class AggregationNativeAd : MonoBehaviour
    {
        //Wrapper
        public class AggregationNativeAdAndroid
        {

        }

        /// <summary>
        /// Set only by InitReceiver, which creates the GameObject only while this is null.
        /// </summary>
        private static AggregationNativeAd _instance; //cs 侧 单实例引用，防止 addcomponent 误添加泄漏内存
        public static void InitSDK(string appkey, string[] blockids)
        {
            InitReceiver();
        }

        public static void SetDefaultLogPrint(bool isEnable)
        {
            InitReceiver();
        }

        public static void SetDebug(bool isDebug)
        {
            InitReceiver();
        }

        public static void SetWriteLogFile(bool isWriteLogFile)
        {
            InitReceiver();
        }

        public static void ValidateIntergration()
        {
            InitReceiver();
            Debug.Log("AggregationNativeAd:ValidateIntergration");
        }

        public static string GetCurrentSDKVersion()
        {
            InitReceiver();
            Debug.Log("AggregationNativeAd:GetCurrentSDKVersion");
            return string.Empty;
        }

        public static void SetLogLevel(string logLevel)
        {
            InitReceiver();
            Debug.Log("AggregationNativeAd:SetLogLevel");
        }

        public static void SetOptionInfo(NativeAdExtraOptionInfo optionInfo)
        {
            InitReceiver();
        }

        /// <summary>
        /// Ignores its blockid argument: the result always carries blockid "demo_blockid", so it
        /// cannot be matched to the requested block by that field. iconLocalURL is set twice and
        /// ends empty, both image paths are empty strings, and rating is 5.
        /// </summary>
        public static NativeAdDataInfo GetNativeAdData(string blockid)
        {
            InitReceiver();
            NativeAdDataInfo info = new NativeAdDataInfo();
            info.blockid = "demo_blockid";
            info.adName = "demo_adName";
            info.title = "demo_title";
            info.iconLocalURL = "demo_iconLocalURL";
            info.iconLocalURL = string.Empty;
            info.mainfigureLocalImgUrls = new string[] { string.Empty, string.Empty };
            info.descriptionText = "demo_descriptionText";
            info.rating = 5;
            info.actionLanguageText = "立即安装";
            return info;
        }

        public static void SetIsCanClick(string blockid, bool isCanClick)
        {
            InitReceiver();
        }

        public static void ReportNativeAdClick(string blockid)
        {
            InitReceiver();
        }

        public static bool ReportNativeAdClose(string blockid)
        {
            InitReceiver();
            // Returns false for every blockid; ReportNativeAdShow likewise returns false whatever
            // location and details are passed.
            return false;
        }

        public static bool ReportNativeAdShow(string blockid, string[] location,NativeAdDetailsInfo detailsInfo)
        {
            InitReceiver();
            return false;
        }

        public static void InitReceiver()
        {
            if (_instance == null)
            {
                GameObject obj = new GameObject("AggregationNativeAd");
                // Survives scene changes, so the receiver and _instance stay valid for the whole
                // session.
                DontDestroyOnLoad(obj);
                _instance = obj.AddComponent<AggregationNativeAd>();
            }
        }
    }
}

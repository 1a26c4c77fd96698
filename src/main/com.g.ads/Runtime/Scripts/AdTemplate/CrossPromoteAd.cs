/*
 * Offers a static API for custom template and cross-promotion ads: SDK setup, preloading,
 * readiness checks, ad data lookup, showing by rectangle or by position number, and click, show
 * and close reporting. Apart from InitReceiver, the shown bodies do no work. They are empty or
 * return fixed values, so readiness checks report true and GetCustomAdData builds its result
 * locally. The only shared state is the static _instance, which InitReceiver fills once with a
 * component on a persistent GameObject.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Ads
{
    /// <summary>
    /// 自定义 模版ad 类型
    /// </summary>
    public class CrossPromoteAd : MonoBehaviour
    {
        public class CrossPromoteAdAndroid
        {

        }

        /// <summary>
        /// 在联调的时候，把配置平台的应用标识切换至联调状态
        /// 联调结束，需要调用SetReleaseEnvironment还原至上线状态
        /// </summary>
        public static void SetTestEnvironment()
        {           
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="appkey">聚合广告平台后台注册的应用key</param>
        public static void InitSDK(string appkey)
        {
            
        }


        /// <summary>
        /// 胶片广告 预加载接口
        /// </summary>
        /// <param name="windowBlockid">窗口广告BlockId（弹窗区）</param>
        /// <param name="listBlockid">列表区BlockId</param>
        public static void PreloadCustomWindowAd(string windowBlockid, string listBlockid)
        {
        }

        //如需打开此开关 在init sdk前 设置
        public static void SetDefaultLogPrint(bool isEnable)
        {
        }
      

        /// <summary>
        /// 游戏悬浮广告是否准备好
        /// </summary>
        /// <returns></returns>
        public static bool IsWindowAdReady()
        {
            // Returns true on every call without looking at any preload state, so a caller that
            // gates on it always goes on to show.
            return true;
        }

        /// <summary>
        /// 显示游戏悬浮广告（弹窗区(整屏展示)）
        /// </summary>
        public static void PresentWindowAd()
        {

        }


        //可以预先缓存要展示的素材
        public static void LoadCustomBannerAdData(string blockid)
        {

        }

        /// <summary>
        /// 模版广告是否准备好
        /// </summary>
        /// <param name="blockid"></param>
        /// <returns></returns>
        public static bool IsCustomAdReady(string blockid)
        {
            // Returns true for any blockid, including null or empty.
            return true;
        }

        /// <summary>
        /// 获取模版广告数据
        /// </summary>
        /// <param name="blockid"></param>
        /// <returns></returns>
        public static CustomAdDataInfo GetCustomAdData(string blockid)
        {
            // Builds a new object on each call with a fixed title and description text and an
            // empty icon URL and local path. The blockid is copied from the argument, so a null
            // blockid in gives a null blockid out.
            CustomAdDataInfo info = new CustomAdDataInfo();
            info.title = "demo title";
            info.descriptionText = "demo desc";
            info.iconLocalURL = string.Empty;
            info.iconURL = string.Empty;
            info.blockid = blockid;
            return info;
        }


        /// <summary>
        /// 上报 模版广告点击
        /// </summary>
        /// <param name="blockid"></param>
        public static void ReportCustomAdClick(string blockid)
        {

        }

        public static void ReportCustomAdClose(string blockid, bool useTemplate)
        {
        }

      
        public static Vector2 GetSizeForTemplate(string showTemplate)
        {
            // The default Vector2 is (0, 0), whatever template name is passed.
            return new Vector2();
        }
 

        //展示模版广告
        public static void ShowCustomAd(string blockid, string templateDefine, Vector2 pos, Vector2 size, Dictionary<string,string> extraInfo)
        {
   
        }

        public static void ShowCustomAd(string blockid, string templateDefine, int pos, Dictionary<string,string> extraInfo)
        {
        }


        public static void ReportCustomAdShow(string blockid)
        {
        }

        private static CrossPromoteAd _instance; //cs 侧 单实例引用，防止 addcomponent 误添加泄漏内存
        public static void InitReceiver()
        {
            // Unity overloads == for objects, so this is also true after the receiver's GameObject
            // is destroyed, and a fresh one is created then; otherwise repeated calls reuse the
            // first receiver.
            if (_instance == null)
            {
                GameObject obj = new GameObject("CrossPromoteAd");
                // Keeps the receiver alive across scene loads, so _instance stays valid and later
                // calls create no duplicate.
                DontDestroyOnLoad(obj);
                _instance = obj.AddComponent<CrossPromoteAd>();
            }
        }

    }
}

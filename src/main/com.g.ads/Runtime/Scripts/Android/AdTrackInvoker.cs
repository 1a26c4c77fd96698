using UnityEngine;

namespace Ads
{
    public  class AdTrackInvoker : MonoBehaviour {

        public class AdTrackInvokerAndroid
        {
         
        }
        /// <summary>
        /// A single static reference, so repeated InitReceiver calls reuse one receiver instead of
        /// adding more components.
        /// </summary>
        private static AdTrackInvoker _instance; //cs 侧 单实例引用，防止 addcomponent 误添加泄漏内存
        
        /// <summary>
        ///  广告埋点 统计开启次数 SDK
        /// </summary>
        /// <param name="appkey">广告媒体ID</param>
        public static void ReportOpenTrack(string appkey)
        {
           
        }

        /// <summary>
        ///  广告埋点 统计玩家即时日活 SDK
        /// </summary>
        /// <param name="appkey">广告媒体ID</param>
        public static void ReportLoginTrack(string appkey)
        {
        }

        public static void InitReceiver()
        {
            if (_instance == null)
            {
                // The GameObject is named "AdTrackManager", not after the class; messages
                // addressed by name must use this name.
                GameObject obj = new GameObject("AdTrackManager");
                DontDestroyOnLoad(obj);
                _instance = obj.AddComponent<AdTrackInvoker>();
            }
        }
    }

}

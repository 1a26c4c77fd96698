namespace Ads
{
    //自定义样式 广告 单个广告block level数据定义
    public class CustomAdDataInfo
    {
        /// <summary>
        /// Properties stay null until set, so an unset field reads as null, not empty.
        /// </summary>
        public CustomAdDataInfo()
        {

        }
        /// 广告创意标题
        public string title { get; set; }


        /// 广告创意的Icon地址
        public string iconURL { get; set; }

        /// 广告创意的Icon图片的本地路径
        public string iconLocalURL { get; set; }

        /// 广告创意的描述文案
        public string descriptionText { get; set; }
        /// 广告ad block
        public string blockid { get; set; }
    }
}

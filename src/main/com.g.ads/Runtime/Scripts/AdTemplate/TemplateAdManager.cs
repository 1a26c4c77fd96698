/*
 * Nine screen anchor constants numbered 1 to 9, row by row over a 3x3 grid: row is (v-1)/3 and
 * column is (v-1)%3, so BOTTOM_CENTER 8 gives row 2, column 1.
 */
using UnityEngine;

namespace Ads
{
    /// 展示位置定义
    public class TemplateAdPosition
    {
        public static readonly int TOP_LEFT = 1; //左上
        public static readonly int TOP_CENTER = 2;//中上
        public static readonly int TOP_RIGHT = 3;//右上
        public static readonly int MIDDLE_LEFT = 4;//左中
        public static readonly int MIDDLE_CENTER = 5;//居中
        public static readonly int MIDDLE_RIGHT = 6;//右中
        public static readonly int BOTTOM_LEFT = 7;//左下
        public static readonly int BOTTOM_CENTER = 8;//中下
        public static readonly int BOTTOM_RIGHT = 9;//右下
    }
}

/*
 * Corner positions for a native ad logo, numbered from one to four.
 */
namespace AggregationAdsSDK
{
    public enum NativeLogoLocation
    {
        NativeLogoTopLeft = 1,
        NativeLogoTopRight = 2,
        NativeLogoBottomLeft = 3,
        NativeLogoBottomRight = 4,
    }
}

/*
 * Names of the aggregation interstitial callbacks for when its screen is presented or dismissed.
 */
namespace AggregationAdsSDK
{
    public static class AggregationInterstitialAdCallback
    {
        public const string AggregationInterstitialDismissScreen = "AggregationInterstitialDismissScreen";
        public const string AggregationInterstitialPresentScreen = "AggregationInterstitialPresentScreen";
    }
}

/*
 * Names of the video ad callbacks: a play error, and whether the reward may be sent.
 */
namespace AggregationAdsSDK
{
    public static class AggregationVideoAdkCallback
    {
        public const string PlayVideoAdError = "PlayVideoAdError";
        public const string AggregationVideoAdCanSendReward = "AggregationVideoAdCanSendReward";
        public const string AggregationVideoAdCannotSendReward = "AggregationVideoAdCannotSendReward";
    }
}

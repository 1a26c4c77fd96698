/*
 * Names of the aggregation banner ad log levels, kept as string constants.
 */
namespace AggregationAdsSDK
{
    public static class AggregationBannerAdLogLevel
    {
        public const string LOG_INFO = "LOG_INFO";
        public const string LOG_DEBUG = "LOG_DEBUG";
        public const string LOG_ERROR = "LOG_ERROR";
    }
}

// Stand-in for AppLimit.NetSparkle (the vendor's build of the NetSparkle updater, not served):
// how often the update check runs on its own.
namespace AppLimit.NetSparkle
{
    public enum UpdateIntervalScheme
    {
        CheckEveryStartup,
        CheckEveryDay,
        CheckEveryWeek,
        CheckEveryMonth,
        Never
    }
}

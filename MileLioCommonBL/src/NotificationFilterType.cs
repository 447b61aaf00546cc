/*
 * Lists the time ranges a notification filter can select, from today to all.
 */
using MileLio.Commons.Utils;

namespace MileLio.Common.BL
{
    public enum NotificationFilterType
    {
        TODAY = 0,
        THIS_WEEK = 1,
        THIS_MONTH = 2,
        PERIOD = 3,
        ALL = 4
    }
}

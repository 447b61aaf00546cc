/*
 * Identifies which of the two applications is running for ApplicationHelper.SetCurrentApplication.
 */
namespace MileLio.Commons.Utils
{
    public enum ApplicationID
    {
        MileLioSales,
        MileLioManager
    }
}

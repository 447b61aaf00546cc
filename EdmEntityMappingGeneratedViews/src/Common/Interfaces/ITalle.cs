/*
 * Marks whether a size is the minimum one through EsMinimo.
 */
namespace Common.Interfaces
{
    public interface ITalle
    {
        bool EsMinimo { get; set; }
    }
}

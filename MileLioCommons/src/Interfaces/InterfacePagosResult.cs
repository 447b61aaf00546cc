/*
 * Result data: an Aprobado flag, info text, and an amount that may be null.
 */
namespace MileLio.Commons.Interfaces
{
    public class InterfacePagosResult
    {
        public bool Aprobado { get; set; }
        public string ResultInfo { get; set; }
        public decimal? amount { get; set; }
    }
}

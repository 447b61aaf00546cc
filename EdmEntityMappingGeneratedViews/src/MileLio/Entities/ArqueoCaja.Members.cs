/*
 * ArqueoCaja como cierre de caja que se reporta a una interfaz de shopping (IArqueoCaja).
 */
namespace MileLio.Entities
{
    /// <summary>
    /// Un cierre de caja tal como lo recibe una interfaz de shopping (IShopping.ReportarCierreCaja).
    /// </summary>
    public interface IArqueoCaja
    {
    }

    public partial class ArqueoCaja : IArqueoCaja
    {
    }
}

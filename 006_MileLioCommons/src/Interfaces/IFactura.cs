namespace MileLio.Commons.Interfaces
{
    /// <summary>
    /// Factura y línea de factura tal como las ven los cálculos de impuestos (IImpuesto) y los
    /// movimientos de caja y stock; las implementan las entidades Factura y FacturaLinea. Sólo
    /// tienen los miembros que usa el código que compila hoy.
    /// </summary>
    public interface IFactura
    {
    }

    public interface IFacturaLinea
    {
    }
}

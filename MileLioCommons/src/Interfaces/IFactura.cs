using System.Collections.Generic;

namespace MileLio.Commons.Interfaces
{
    /// <summary>
    /// Factura y línea de factura tal como las ven los cálculos de impuestos (IImpuesto) y los
    /// movimientos de caja y stock; las implementan las entidades Factura y FacturaLinea. Sólo
    /// tienen los miembros que usa el código que compila hoy.
    /// </summary>
    public interface IFactura
    {
        /// <summary>Líneas de producto más los vales que entran en el total (vale cobrado como medio de pago, vale generado como vuelto).</summary>
        List<IFacturaLinea> LineasReales { get; }

        /// <summary>Los medios de pago que mueven caja, sin los cobrados con vale.</summary>
        IEnumerable<IFacturaMedioPago> IFacturaMediosPagoSinVales { get; }
    }

    /// <summary>
    /// Una línea que entra en el total de una factura: línea de producto, vale usado como medio de pago
    /// (IsValeMedioPago) o vale generado como vuelto (IsValeAutoGenerado). Importes de la línea entera
    /// (precio por cantidad), antes de descuentos.
    /// </summary>
    public interface IFacturaLinea
    {
        double Cantidad { get; }
        /// <summary>Tasa de impuesto en porcentaje (22 = 22%).</summary>
        decimal Impuesto { get; }
        /// <summary>Importe de la línea sin impuestos.</summary>
        decimal ImporteLinea { get; }
        /// <summary>Importe de la línea con impuestos.</summary>
        decimal PrecioLineaImpuestoInc { get; }
        decimal Descuento { get; set; }
        double DescuentoPromoReglas { get; }
        decimal TotalLinea { get; set; }
        bool IsVale { get; }
        bool IsValeMedioPago { get; }
        bool IsValeAutoGenerado { get; }
    }
}

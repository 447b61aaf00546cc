/*
 * Gives each listed integer code an enum member and, through System.ComponentModel's
 * DescriptionAttribute, a readable label, so a stored integer can be cast to the enum and its
 * label read by reflection. Values are explicit, not contiguous and not declared in ascending
 * order, so range checks or comparisons must use the listed numbers rather than declaration order.
 * Casting an integer that is not listed gives a value with no named member and no description.
 */
using System.ComponentModel;

namespace MileLio.Commons.Utils
{
    public enum CFEDataTipoCFE
    {
        /// <summary>
        /// Zero is the enum's default, so an unset field or default(CFEDataTipoCFE) holds SinDatos
        /// rather than a real code.
        /// </summary>
        [Description("-SIN DATOS-")]
        SinDatos = 0,
        [Description("e-Ticket")]
        ETicket = 101,
        [Description("N/C e-Ticket")]
        NCEticket = 102,
        [Description("Nota de Débito de e-Ticket")]
        NotaDebitoETicket = 103,
        [Description("e-Factura")]
        EFactura = 111,
        [Description("N/C e-Factura")]
        NCEFactura = 112,
        [Description("Nota de Débito de e-Factura")]
        NotaDebitoEFactura = 113,
        /// <summary>
        /// 181 and 182 are declared before 121 to 143, so declaration order is not numeric order;
        /// Enum.GetValues returns members sorted by value, not as written.
        /// </summary>
        [Description("e-Remito")]
        ERemito = 181,
        [Description("e-Resguardo")]
        EResguardo = 182,
        [Description("e-Factura Exportación")]
        EFacturaExportacion = 121,
        [Description("N/C e-Factura Exportación")]
        NCEFacturaExportacion = 122,
        [Description("Nota de Débito de e-Factura Exportación")]
        NotaDebitoEFacturaExportacion = 123,
        [Description("e-Remito de Exportación")]
        ERemitoExportacion = 124,
        [Description("e-Ticket Venta por Cuenta Ajena")]
        ETicketVentaCuentaAjena = 131,
        [Description("N/C e-Ticket Venta por Cuenta Ajena")]
        NCEticketVentaCuentaAjena = 132,
        [Description("Nota de Débito de e-Ticket Venta por Cuenta Ajena")]
        NotaDebitoETicketVentaCuentaAjena = 133,
        [Description("e-Factura Venta por Cuenta Ajena")]
        EFacturaVentaCuentaAjena = 141,
        [Description("N/C e-Factura Venta por Cuenta Ajena")]
        NCEFacturaVentaCuentaAjena = 142,
        [Description("Nota de Débito de e-Factura Venta por Cuenta Ajena")]
        NotaDebitoEFacturaVentaCuentaAjena = 143,
        /// <summary>
        /// Each contingency member is its plain counterpart plus 100: ETicket 101 becomes 201,
        /// ERemito 181 becomes 281, and EFacturaVentaCuentaAjena 141 becomes 241.
        /// </summary>
        [Description("e-Ticket Contingencia")]
        ETicketContingencia = 201,
        [Description("N/C e-Ticket Contingencia")]
        NCEticketContingencia = 202,
        [Description("Nota de Débito de e-Ticket Contingencia")]
        NotaDebitoETicketContingencia = 203,
        [Description("e-Factura Contingencia")]
        EFacturaContingencia = 211,
        [Description("N/C e-Factura Contingencia")]
        NCEFacturaContingencia = 212,
        [Description("Nota de Débito de e-Factura Contingencia")]
        NotaDebitoEFacturaContingencia = 213,
        [Description("e-Remito Contingencia")]
        ERemitoContingencia = 281,
        [Description("e-Resguardo Contingencia")]
        EResguardoContingencia = 282,
        [Description("e-Factura Exportación Contingencia")]
        EFacturaExportacionContingencia = 221,
        [Description("N/C e-Factura Exportación Contingencia")]
        NCEFacturaExportacionContingencia = 222,
        [Description("Nota de Débito de e-Factura Exportación Contingencia")]
        NotaDebitoEFacturaExportacionContingencia = 223,
        [Description("e-Remito de Exportación Contingencia")]
        ERemitoExportacionContingencia = 224,
        [Description("e-Ticket Venta por Cuenta Ajena Contingencia")]
        ETicketVentaCuentaAjenaContingencia = 231,
        [Description("N/C e-Ticket Venta por Cuenta Ajena Contingencia")]
        NCEticketVentaCuentaAjenaContingencia = 232,
        [Description("Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia")]
        NotaDebitoETicketVentaCuentaAjenaContingencia = 233,
        [Description("e-Factura Venta por Cuenta Ajena Contingencia")]
        EFacturaVentaCuentaAjenaContingencia = 241,
        [Description("N/C e-Factura Venta por Cuenta Ajena Contingencia")]
        NCEFacturaVentaCuentaAjenaContingencia = 242,
        [Description("Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia")]
        NotaDebitoEFacturaVentaCuentaAjenaContingencia = 243,
        /// <summary>
        /// From here the codes leave the 1xx/2xx scheme; each CAEA member is its CAE partner plus
        /// 100, e.g. FACAE 5001 and FACAEA 5101, NCBCAE 5008 and NCBCAEA 5108.
        /// </summary>
        [Description("FA CAE")]
        FACAE = 5001,
        [Description("FA CAEA")]
        FACAEA = 5101,
        [Description("FB CAE")]
        FBCAE = 5006,
        [Description("FB CAEA")]
        FBCAEA = 5106,
        [Description("NCA CAE")]
        NCACAE = 5003,
        [Description("NCA CAEA")]
        NCACAEA = 5103,
        [Description("NCB CAE")]
        NCBCAE = 5008,
        [Description("NCB CAEA")]
        NCBCAEA = 5108,
        /// <summary>
        /// These debit notes keep the plus-100 pairing but sit in the 1100s and 1200s: NDACAE 1111
        /// pairs with NDACAEA 1211, and NDBCAE 1112 with NDBCAEA 1212.
        /// </summary>
        [Description("Nota de Débito A CAE")]
        NDACAE = 1111,
        [Description("Nota de Débito B CAE")]
        NDBCAE = 1112,
        [Description("Nota de Débito A CAEA")]
        NDACAEA = 1211,
        [Description("Nota de Débito B CAEA")]
        NDBCAEA = 1212,
    }
}

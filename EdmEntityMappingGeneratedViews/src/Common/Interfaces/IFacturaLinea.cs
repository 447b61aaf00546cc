/*
 * Invoice line contract: quantity, item total, tax base, tax amounts, three discount percentages,
 * current and original seller ids, original and tax-free prices, and a promotion item number.
 * Promotion attributes are read and written as one DetalleDocumentoPromocion through the get and
 * set pair.
 */
using Common.Enums;
using Common.Models;
using System.Collections.Generic;

namespace Common.Interfaces
{
    public interface IFacturaLinea
    {
        decimal Cantidad { get; set; }
        decimal ImporteTotalItem { get; set; }
        decimal BaseImponible { get; set; }
        /// <summary>
        /// ListaLineaCombo and ListaLineaIntegrantesCombo both hold further IFacturaLinea values,
        /// so a line can contain lines of its own.
        /// </summary>
        IEnumerable<IFacturaLinea> ListaLineaCombo { get; set; }
        IEnumerable<POSMPackAplicado> ListaPOSMPack { get; set; }
        bool LineaSaldadaEntrega { get; set; }
        int? IDVendedor { get; set; }
        int? IDVendedorOriginal { get; set; }
        decimal? PrecioOriginal { get; set; }
        decimal? PrecioSinImpuesto { get; set; }

        decimal ImporteImpuesto { get; set; }
        decimal ImporteIVABigCien { get; set; }
        decimal PorcentajeIVABigCien { get; set; }
        decimal PorcentajeDescuento1 { get; set; }
        decimal PorcentajeDescuento2 { get; set; }
        decimal PorcentajeDescuento3 { get; set; }
        decimal NumeroItemPromocion { get; set; }
        DetalleDocumentoPromocion GetAtributosPromocion();
        void SetAtributosPromocion(DetalleDocumentoPromocion detalleDocumentoPromocion);
        IEnumerable<Item_Linea_Desadj> Tabla_Talle_Descadj { get; set; }
        IEnumerable<IFacturaLinea> ListaLineaIntegrantesCombo { get; set; }
    }
}

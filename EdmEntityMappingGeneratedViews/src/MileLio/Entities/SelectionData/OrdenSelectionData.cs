using System;
using System.Collections.Generic;
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    /// <summary>
    /// Una orden (de compra o de ingreso) en las consultas (StockCommonMgr.GetOrdenesByFilter): sus
    /// entregas parciales y sus líneas.
    /// </summary>
    public class OrdenSelectionData : EntitySelectionData<Orden>
    {
        public DateTime FechaCreacion { get; set; }
        public DateTime? FechaEntregaComlpetoEstimado { get; set; }
        public bool Finalizado { get; set; }
        public string NroOrdenProveedor { get; set; }
        public string Sucursal { get; set; }
        public string Proveedor { get; set; }
        public string Cliente { get; set; }
        public TipoOrden TipoOrden { get; set; }
        public string Comentarios { get; set; }
        public IEnumerable<OrdenEntregaParcialSelectionData> EntregasParciales { get; set; }
        public IEnumerable<OrdenLineaSelectionData> Lineas { get; set; }
        public double? CantidadTotalEnviada { get; set; }
        /// <summary>Códigos de barras adicionales (no principales) de los SKUs de la orden, por ID de SKUEmpresa.</summary>
        public Dictionary<long, List<string>> CodigosBarraAdicionales { get; set; }
    }

    /// <summary>
    /// Una línea (SKU pedido) de una orden.
    /// </summary>
    public class OrdenLineaSelectionData : EntitySelectionData<OrdenSKU>
    {
        public long IDSKUEmpresa { get; set; }
        public SKUEmpresaSelectionData SKUEmpresa { get; set; }
        public decimal? PrecioUnitario { get; set; }
        public int? Cantidad { get; set; }
        /// <summary>Suma de lo entregado del SKU en las entregas parciales de la orden.</summary>
        public double CantidadEntregada { get; set; }
    }

    /// <summary>
    /// Una entrega parcial (recepción) de una orden, con sus SKUs.
    /// </summary>
    public class OrdenEntregaParcialSelectionData : EntitySelectionData<OrdenEntregaParcial>
    {
        public DateTime FechaDocProveedor { get; set; }
        public DateTime FechaRecepcion { get; set; }
        public string NroDocProveedor { get; set; }
        public string Proveedor { get; set; }
        public long IDUsuario { get; set; }
        public string NombreUsuario { get; set; }
        public long? IDFacturaTerceros { get; set; }
        public string Comentarios { get; set; }
        public List<OrdenEntregaParcialSKUSelectionData> SKUs { get; set; }
        public OrdenSelectionData Orden { get; set; }
    }

    /// <summary>
    /// Lo estimado y lo entregado de un SKU en una entrega parcial.
    /// </summary>
    public class OrdenEntregaParcialSKUSelectionData : EntitySelectionData<OrdenEntregaParcialSKU>
    {
        public long? IDSKUEmpresa { get; set; }
        public double CantEstimada { get; set; }
        public double CantEntregada { get; set; }
    }
}

/*
 * Objetos de datos del servidor para pedidos entre sucursales y para la importación masiva de productos y precios
 * (filas de las tablas __Load_Productos_Entry / __Update_precios_Productos_Entry).
 */
using System;
using System.Collections.Generic;
using MileLio.Commons.Utils;
using MileLio.Common.BL;
using MileLio.Entities;

namespace MileLio.Server.BL
{
    /// <summary>
    /// Pedido de mercadería de una sucursal a otra, armado antes de guardarlo.
    /// </summary>
    public class PedidoSelectionData
    {
        public long? IDSucursalOrigen { get; set; }
        public long? IDSucursalDestino { get; set; }
        public string SucursalOrigen { get; set; }
        public string SucursalDestino { get; set; }
        public string CodSucursalOrigen { get; set; }
        public string CodSucursalDestino { get; set; }
        public long IDTipoDocumento { get; set; }
        public string TipoDocumentoNombre { get; set; }
        public long? IDDepositoDestino { get; set; }
        public long? IDDireccion { get; set; }
        public long? IDCliente { get; set; }
        public DateTime? FechaPedido { get; set; }
        public DateTime FechaLimite { get; set; }
        public EstadoPedido EstadoPedido { get; set; }
        public IEnumerable<PedidoLineaSelectionData> Lineas { get; set; }

        public class PedidoLineaSelectionData
        {
            public PedidoSelectionData Pedido { get; set; }
            public SKUEmpresaSelectionData SKUEmpresa { get; set; }
            public long IDSKUEmpresa { get; set; }
            public string CodigoSKU { get; set; }
            public double Cantidad { get; set; }
        }
    }

    /// <summary>
    /// Una línea de la importación masiva de productos / precios.
    /// </summary>
    public class ImportProductoSelectionData
    {
        public SKUEmpresaSelectionData SkuEmpresa { get; set; }
        public string DescripcionProducto { get; set; }
        public string DescripcionAbreviada { get; set; }
        public string CodigoUnidadGestion { get; set; }
        public string CodigoTemporada { get; set; }
        public string CodigoProveedor { get; set; }
        public string CodigoImpuestoIva { get; set; }
        public int? Temporalidad { get; set; }
        public bool Bloqueado { get; set; }
        public string RazonBloqueo { get; set; }
        public bool EsSaldo { get; set; }
        public bool Importado { get; set; }
        public bool TagOn { get; set; }
        public bool CostoANivelPorducto { get; set; }
        public bool SaldoANivelProducto { get; set; }
        public decimal? PrecioLista1 { get; set; }
        public decimal? PrecioLista2 { get; set; }
        public decimal? PrecioLista3 { get; set; }
        public decimal? PrecioLista4 { get; set; }
        public decimal? PrecioLista5 { get; set; }
        public decimal? PrecioLista6 { get; set; }
        public decimal? Costo { get; set; }
        public long? IDMonedaCosto { get; set; }
    }

    /// <summary>Tipo de documento (TipoDocumento.tTipo).</summary>
    public enum Documento_tTipo
    {
        PedidoStock = 3
    }
}

namespace MileLio.Entities.Enums
{
    /// <summary>Condición frente al IVA del tipo de documento (TipoDocumento.tCondicionIVA).</summary>
    public enum EnumCondicionIVAFiscal
    {
        ConsumidorFinal = 0
    }

    /// <summary>Tipo de sucursal (Sucursal.tTipoSucursal).</summary>
    public enum EnumTipoSucursal
    {
        Fabrica = 3
    }
}

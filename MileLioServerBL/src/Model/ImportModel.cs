/*
 * Objetos de datos del servidor para la importación masiva de productos y precios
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

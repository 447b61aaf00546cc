/*
 * Filas de los reportes de ventas que arman los managers (FacturacionCommonMgr.ResumenVentas/.VentasPorArticulo/.VentasEmpleadosYTiposMedioPago) y devuelven
 * las fachadas (BranchFacade.GetResumenVentas, ServerFacade.GetResumenVentas).
 */
using System;

namespace MileLio.Server.BL.Model.ReportsDTO
{
    /// <summary>
    /// Ventas de una sucursal en el período (VW_VENTAS_POR_DOCUMENTO); una fila por sucursal, o por
    /// sucursal y moneda cuando no se convierte a moneda local.
    /// </summary>
    public class RptResumenVentas
    {
        public long EmpresaID { get; set; }
        public string EmpresaNombre { get; set; }
        public long SucursalID { get; set; }
        public string SucursalNombre { get; set; }
        public string SucursalCodigo { get; set; }
        public long? MonedaID { get; set; }
        public string MonedaNombre { get; set; }
        public string MonedaSimbolo { get; set; }
        public decimal Importe { get; set; }
        public decimal TotalImpuesto { get; set; }
        public long Unidades { get; set; }
    }

    /// <summary>
    /// Ventas de un SKU empresa en una sucursal.
    /// </summary>
    public class RptVentasPorArticulo
    {
        public long IDSkuEmpresa { get; set; }
        public long IDSucursal { get; set; }
        public long MonedaID { get; set; }
        public string MonedaNombre { get; set; }
        public string MonedaSimbolo { get; set; }
        public double Unidades { get; set; }
        public decimal Importe { get; set; }
        public decimal? CostoVenta { get; set; }
        public decimal Impuesto { get; set; }
        public decimal PrecioUnitario { get; set; }
        public bool EsSaldoVenta { get; set; }
        public DateTime UltimaVenta { get; set; }
    }

    /// <summary>
    /// Ventas de un vendedor (empleado) desde una fecha, en moneda local.
    /// </summary>
    public class RptVentasEmpleado
    {
        public string NombreApellidoEmpleado { get; set; }
        public string NombreUsuarioEmpleado { get; set; }
        public long NumeroEmpleado { get; set; }
        public decimal VentaMonto { get; set; }
        public decimal VentaMontoSinIVA { get; set; }
        public long VentaUnidades { get; set; }
    }
    /// <summary>
    /// Un objetivo de venta de una sucursal (Objetivo_Sucursal, SucursalCommonMgr.GetObjetivosSucursales);
    /// ObjetivoDiarioMonto solo cuando se pide el objetivo diario.
    /// </summary>
    public class RptObjetivoSucursal
    {
        public long IDObjetivoSucursal { get; set; }
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public int Tipo { get; set; }
        public long? SucursalID { get; set; }
        public string SucursalNombre { get; set; }
        public DateTime VigenciaDesde { get; set; }
        public DateTime VigenciaHasta { get; set; }
        public decimal ObjetivoMonto { get; set; }
        public decimal? ObjetivoUnidades { get; set; }
        public int? CantidadDiasVenta { get; set; }
        /// <summary>ObjetivoMonto repartido en los días de venta (o los días de la vigencia si no hay).</summary>
        public decimal? ObjetivoDiarioMonto { get; set; }
    }
}

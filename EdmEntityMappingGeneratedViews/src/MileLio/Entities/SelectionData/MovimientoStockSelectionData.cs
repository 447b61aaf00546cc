/*
 * Defines the flat row a stock movement query returns. The row holds the SKU, date, quantity and
 * movement type. It also holds the deposit and the shelf position inside it, plus the related
 * document, document type, branch, user and partial-delivery order. All of these are already
 * resolved into plain names, codes and keys.
 */
using System;

namespace MileLio.Entities
{
    /// <summary>
    /// Un movimiento de stock en las consultas (StockCommonMgr.GetAllMovimientosDeStock).
    /// </summary>
    public class MovimientoStockSelectionData : EntitySelectionData<MovimientoStock>
    {
        public long IDSKUEmpresa { get; set; }
        public SKUEmpresaSelectionData SKUEmpresa { get; set; }
        public string CodigoInternoSKU { get; set; }
        public DateTime Fecha { get; set; }
        public double Cantidad { get; set; }
        public string TipoMovimiento { get; set; }
        public long? IDDeposito { get; set; }
        public string Deposito { get; set; }
        public string Observaciones { get; set; }
        public long? IDDocumento { get; set; }
        /// <summary>
        /// Pasillo, Estanteria, Lado and Estante locate the stock inside the deposit; Lado is a
        /// non-nullable int, so a row that never sets it reads 0.
        /// </summary>
        public string Pasillo { get; set; }
        public string Estanteria { get; set; }
        public int Lado { get; set; }
        public string Estante { get; set; }
        public string Usuario { get; set; }
        public string DocumentoSerieInterna { get; set; }
        /// <summary>
        /// DocumentoNumeroInterno and DocumentoID are non-nullable, unlike IDDocumento, so a row
        /// that never sets them reports 0 rather than null.
        /// </summary>
        public long DocumentoNumeroInterno { get; set; }
        public long DocumentoID { get; set; }
        public string SucursalNombre { get; set; }
        public string SucursalCodigo { get; set; }
        /// <summary>
        /// DepositoID, DepositoNombre and DepositoCodigo are held independently of IDDeposito and
        /// Deposito above; this class copies no value between them.
        /// </summary>
        public long? DepositoID { get; set; }
        public string DepositoNombre { get; set; }
        public string DepositoCodigo { get; set; }
        public string TipoDocumentoNombre { get; set; }
        public long? TipoDocumentoID { get; set; }
        public int? tTipoDocumentoTipoDoc { get; set; }
        public long? IDOrdenEntregaParcial { get; set; }
        public long? IDOrden { get; set; }
        public string NroOrden { get; set; }
        public long? IDSucursal { get; set; }
    }
}

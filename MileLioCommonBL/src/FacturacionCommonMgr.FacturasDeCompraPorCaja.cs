/*
 * Loads the active purchase invoices of one branch so they can be listed and picked. It runs a
 * single SQL query that joins each invoice to its currency, document type, branch, supplier,
 * electronic-invoice data and company. The query is filtered by branch, optional number text,
 * optional date range, manual flag and offline mode, with the newest document date first. It
 * groups the rows by invoice header values and turns each group into one
 * FacturaCompraSelectionData. Currency and document-type details come from catalogs loaded in
 * memory, and the line and payment collections are built from the rows of each group.
 */
using DevExpress.XtraReports.UI;
using MileLio.Commons.Utils;
using MileLio.Dal;
using MileLio.Entities;
using MileLio.Common.Dal;
using MileLio.Common.Dal.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MileLio.Commons.BL;
using System.Web;
using MileLio.Audit.Commons;
using MileLio.SYNC.Commons.Helpers;
using MileLio.Commons;
using MileLio.Reports;
using MileLio.CommonsRetail.BL.Abstract.Components.OfflineData;
using MileLio.Common.BL.Interfaces;
using DevExpress.Xpo;
using MileLio.Reports.Parametrization;
using MileLio.Common.BL.Components.Interfaces;
using MileLio.PointOfSale.Commons;
using MileLio.Commons.Printing;
using System.Transactions;
using System.Runtime.CompilerServices;
using MileLio.CommisionsEngine.CommissionsEngine.Components.ExternalServices;
using System.Collections.Concurrent;
using MileLio.CommisionsEngine.CommissionsEngine.Components.ExternalServices.Model;
using MileLio.CommissionsCommons;
using DevExpress.Utils.Extensions;

namespace MileLio.Common.BL
{
	public partial class FacturacionCommonMgr : BLManager
	{

		/// <summary>
		/// Finds purchase invoices for sucursalId and returns them as selection data.
		/// numeroFacturaBuscar is matched case-insensitively as a substring of the uppercased
		/// IDDocumento0 joined to NumeroInterno; for example, "ab" and 125 give "AB125", which the
		/// search "b12" matches. A null search text skips that filter. fechaEmisionDesde and
		/// fechaEmisionHasta are inclusive bounds on FechaDocumento, and either one may be null to
		/// leave that side open. When soloManuales is true, only invoices with Manual = 1 are kept.
		/// If the query finds nothing, the result is an empty array.
		/// </summary>
		public IEnumerable<FacturaCompraSelectionData> GetFacturasDeCompra(
			EntityID<Caja> cajaID,
			EntityID<Sucursal> sucursalId,
			string numeroFacturaBuscar,
			DateTime? fechaEmisionDesde,
			DateTime? fechaEmisionHasta,
			bool soloManuales
			)
		{

			// Assigned inside the inner block from the projected groups and returned after it. It
			// is left unassigned only on the early-return path.
			List<FacturaCompraSelectionData> facturas;

			// The purchase-invoice document type ID comes from the registry. It is written into
			// the SQL text as a literal inside the IN list, so only invoices of this one type can
			// be returned.
			long idTipoDocumentoFacturaCompra = Registry.MPago.User.Tipo.BaseDatos.TipoDocumento.DocumentoFacturaCompraID;

			{
				// Filled by NewQueryData3 through its out parameter and run later by Execute.
				IB2Query queryFacturarDocumento;

				// The listaParametros entries fill @p0 to @p5 by position, so their order must
				// match the placeholders in the SQL. On the central system @p2 is 0, which turns
				// off the ManualOffline filter. Elsewhere @p2 takes the offline-mode setting, and
				// when that setting is nonzero, invoices flagged ManualOffline are left out. @p3
				// is 1 only when soloManuales is set, and each "@pN = 0 OR" or "IS NULL OR" test
				// lets an unused filter pass every row.
				DbHelper.GetDBHelper().NewQueryData3(out queryFacturarDocumento,
					@"
SELECT
        F.ID AS FacturaID,
        F.IDDocumento AS FacturaIDDocumento,

        F.SerieInterna AS FacturaSerieInterna,
        F.NumeroInterno AS FacturaNumeroInterno,
        F.EmisorEmpresa AS FacturaEmisorEmpresa,
        F.AnuladoPorNotaDeCredito AS FacturaAnuladoPorNotaDeCredito,
        F.Manual AS FacturaManual,
        F.Direccion AS FacturaDireccion,
        F.IDProveedor AS FacturaIDProveedor,        
        F.FechaDocumento AS FacturaFechaDocumento,
        F.FechaImpresion AS FacturaFechaImpresion,
        F.IDMoneda,
        F.IDSucursal,
        F.IDTipoDocumento,
        F.Descuento1 AS FacturaDescuento1,
        F.Descuento2 AS FacturaDescuento2,
        F.DescuentoTotalPorcentaje AS FacturaDescuentoTotalPorcentaje,
        F.Monto AS FacturaMonto,
        F.TotalImpuestos AS FacturaTotalImpuestos,
        F.TotalDescuentos AS FacturaTotalDescuentos,
        F.TotalFinalIVAIncl AS FacturaTotalFinalIVAInclu,
        F.ImportePendiente AS FacturaImportePendiente,
        F.TotalNeto AS FacturaTotalNeto,
        F.Redondeo AS FacturaRedondeo,        
        F.Recargo AS FacturaRecargo,        
        F.UltimaReimpresion AS FacturaUltimaReimpresion,        
        F.Observaciones AS FacturaObservaciones,        
		F.ExternalID1 AS FacturaExternalID1,
		F.ExternalID2 AS FacturaExternalID2,
		F.ExternalTotal AS FacturaExternalTotal,

        M.Nombre as MonedaNombre,
        TD.Nombre AS TipoDocumentoNombre,
        TD.Manual AS TipoDocumentoManual,
        TD.CalculaImpuestos AS TipoDocumentoCalculaImpuestos,
        TD.Modo AS TipoDocumentoModo,
        TD.EsDevolucion AS TipoDocumentoEsDevolucion,
        S.Nombre AS SucursalNombre,
        S.NroRegImpositivo AS SucursalNroRegImpositivo,

        P.Nombre AS ProveedorNombre,
        P.Codigo AS ProveedorCodigo,

        FE.ImprimirTextoAEC AS FacturaElectronicaImprimirTextoAEC,
        FE.CAEEAEC AS FacturaElectronicaCAEAEC,
        FE.CAEEdesdeAEC AS FacturaElectronicaCAEdesdeAEC,
        FE.CAEEhastaAEC AS FacturaElectronicaCAEhastaAEC,
        FE.CAEEvtoAEC AS FacturaElectronicaCAEvtoAEC,
        FE.CAEFechaVencimientoAEC AS FacturaElectronicaCAEFechaVencimientoAEC,

        E.Nombre AS EmpresaNombre        

FROM    Facturas F
        LEFT JOIN Monedas M ON M.ID = F.IDMoneda
        LEFT JOIN TiposDocumento TD ON TD.ID = F.IDTipoDocumento
        LEFT JOIN Sucursales S ON S.ID = F.IDSucursal        
        LEFT JOIN Proveedores P ON P.ID = F.IDProveedor

        LEFT JOIN FacturasElectronicas FE ON FE.IDFactura = F.ID
        LEFT JOIN Empresas E ON E.ID = S.IDEmpresa

WHERE   (F.Estado = 1)
    AND (F.IDTipoDocumento in (" + (long)idTipoDocumentoFacturaCompra + @"))
    AND (F.IDSucursal = @p0)
    AND (
		 @p1 is null
		 OR 
		(COALESCE(UPPER(F.IDDocumento0),'') + cast(COALESCE(F.NumeroInterno,0) AS VARCHAR) LIKE '%'+UPPER(@p1)+'%')
		)
    AND (@p2 = 0 OR F.ManualOffline = 0)
    AND (@p3 = 0 OR F.Manual = 1)
	AND (@p4 IS NULL OR F.FechaDocumento >= @p4)
	AND (@p5 IS NULL OR F.FechaDocumento <= @p5)
ORDER BY F.FechaDocumento DESC
				",

					listaParametros: new object[] {
					/*p0*/sucursalId,
					/*p1*/numeroFacturaBuscar,
					/*p2*/DAL.cfgMan.cEsSistemaCentral ? 0:Parametria.GetParametro_EsMODO_OFFLINE(),
					/*p3*/soloManuales ? 1:0,
					/*p4*/fechaEmisionDesde,
					/*p5*/fechaEmisionHasta,
					},
					resultIndexKey: 0,
					resultIndexCol: 0
						);

				// Execute reports how many rows came back. Zero or fewer rows returns an empty
				// array at once, so the currency and document-type catalogs below are not loaded.
				if (queryFacturarDocumento.Execute() <= 0)
				{
					// The caller gets an empty array rather than null when nothing matches.
					return new FacturaCompraSelectionData[0];
				}

				// Currencies keyed by their raw long ID, looked up for each invoice and for each
				// payment. Because the indexer is used, an ID missing from this catalog throws
				// KeyNotFoundException, and no invoice is returned.
				var monedas = Monedas.GetMonedas().ToDictionary(m => m.ID.ID);
				// Document types keyed by raw long ID. They supply the name, manual flag, tax
				// calculation flag, return flag and mode for each invoice. The lookup throws in
				// the same way if the type ID is missing from the catalog.
				var tiposDocumento = TiposDocumentos.GetTiposDocumento().ToDictionary(m => m.ID.ID);

				// The key selector reads the invoice header values from every row, so rows that
				// agree on all of them form one group, and f.Key holds those values. The rows
				// inside each group supply the child collections. Lines are taken only where
				// LineaID > 0, and payments only where MedioPagoID > 0. Each collection is passed
				// through Distinct, so repeated rows in the group do not produce duplicate
				// children. Line Cantidad and the payment type, currency and amount use .Value, so
				// a null in any of these throws InvalidOperationException.
				facturas = queryFacturarDocumento.GroupByAllSelectedColumns
										(f => new
										{
											IDDocumento = f.GetLong("FacturaIDDocumento"),
											IDArqueoApertura = f.GetLong("IDArqueoApertura"),
											VersionApp = f.GetString("VersionApp"),
											Direccion = f.GetString("FacturaDireccion"),
											IDProveedor = f.GetInt64N("FacturaIDProveedor"),
											ProveeorNombre = f.GetString("ProveedorNombre"),
											ProveedorCodigo = f.GetString("ProveedorCodigo"),

											EmisorEmpresa = f.GetString("FacturaEmisorEmpresa"),
											FechaDocumento = f.GetDateTime("FacturaFechaDocumento"),
											FechaImpresion = f.GetDateTimeN("FacturaFechaImpresion"),
											IDMoneda = f.GetLong("IDMoneda"),

											SerieInterna = f.GetString("FacturaSerieInterna"),
											NumeroInterno = f.GetLong("FacturaNumeroInterno"),
											SucursalNombre = f.GetString("SucursalNombre"),
											IDTipoDocumento = f.GetLong("IDTipoDocumento"),

											Descuento1 = f.GetDouble("FacturaDescuento1"),
											Descuento2 = f.GetDouble("FacturaDescuento2"),
											Descuento3 = f.GetDecimal("FacturaDescuento3"),
											TotalDescuentosIVAInc = f.GetDecimal("FacturaTotalDescuentos"),

											DescuentoTotalPorcentaje = f.GetDecimal("FacturaDescuentoTotalPorcentaje"),

											Monto = f.GetDecimal("FacturaMonto"),
											TotalImpuestos = f.GetDecimal("FacturaTotalImpuestos"),

											TotalFinalIVAIncl = f.GetDecimal("FacturaTotalFinalIVAInclu"),
											ImportePendiente = f.GetDecimal("FacturaImportePendiente"),
											TotalNetoSinIVA = f.GetDecimalN("FacturaTotalNeto"),
											Redondeo = f.GetDecimal("FacturaRedondeo"),

											Recargo = f.GetDecimal("FacturaRecargo"),

											UltimaReimpresion = f.GetDateTimeN("FacturaUltimaReimpresion"),
											Observaciones = f.GetString("FacturaObservaciones"),

											EmpresaNombre = f.GetString("EmpresaNombre"),
											NroRegImpositivoSucursal = f.GetString("SucursalNroRegImpositivo"),
											FacturaAnulacionSerieInterna = f.GetString("FacturaSerieInterna"),
											FacturaAnulacionNumeroInterno = f.GetLong("FacturaNumeroInterno"),

											CajeroNumero = f.GetString("CajeroNumero"),
											CajeroNombre = f.GetString("CajeroNombre"),
											CajeroApellido = f.GetString("CajeroApellido"),
											CajaAcumulaNombre = f.GetString("CajaAcumulaNombre"),
											IDCajaAcumula = f.GetLong("IDCajaAcumula"),

											SucursalTelefono1 = f.GetString("SucursalTelefono1"),
											SucursalTelefono2 = f.GetString("SucursalTelefono2"),
											SucursalCodigoValidacionTC = f.GetString("SucursalCodigoValidacionTC"),

											ValorCotizacion = f.GetDecimalN("FacturaValorCotizacion"),
											OrdenCompraCliente = f.GetString("FacturaOrdenCompraCliente"),
											POSNumero = f.GetString("PuntoVentaNumero"),

											EmpresaNroRegistroImpositivo = f.GetString("EmpresaNroRegistroImpositivo"),

											ExternalID1 = f.GetInt64N("FacturaExternalID1"),
											ExternalID2 = f.GetInt64N("FacturaExternalID2"),
											ExternalTotal = f.GetDecimalN("FacturaExternalTotal"),

											TerminoPagoIDTerminoPago = f.GetInt64N("TerminoPagoIDTerminoPago"),
											TerminoPagoTerminoPagoCodigo = f.GetString("TerminoPagoTerminoPagoCodigo"),
											TerminoPagoTerminoPagoNombre = f.GetString("TerminoPagoTerminoPagoNombre"),
											TerminoPagoIDMoneda = f.GetInt64N("TerminoPagoIDMoneda"),
											RatioCostoPlaza = f.GetDecimalN("RatioCostoPlaza"),
										})
										.Select(f => { 
											// Manual is set to true for every result. SerieInterna
											// and NumeroInterno are also copied into the
											// pre-printed form fields. The user discount is Monto
											// × Descuento1 / 100. The promotion discount is
											// applied to the amount left after the user discount:
											// Monto × (1 − Descuento1/100) × Descuento2/100. For
											// example, Monto 1000 with Descuento1 10 and
											// Descuento2 5 gives 100 and then 1000 × 0.9 × 0.05 =
											// 45. For payments, ValorCotizacion defaults to 1 when
											// null, TarjetaCreditoEsDebito is true only when the
											// stored value is exactly 1, and FechaCreacion is
											// taken from the invoice's FechaDocumento.
											FacturaCompraSelectionData res = new FacturaCompraSelectionData
											{
												ID = f.Key.IDDocumento,
												IDArqueoApertura = f.Key.IDArqueoApertura,
												VersionApp = f.Key.VersionApp,
												Manual = true,                                                
												Direccion = f.Key.Direccion,								
												IDProveedor = f.Key.IDProveedor,
												ProveedorNombre = f.Key.ProveeorNombre,
												ProveedorCodigo = f.Key.ProveedorCodigo,

												ClienteEmpresa = f.Key.EmisorEmpresa,
												FechaDocumento = f.Key.FechaDocumento,
												FechaImpresion = f.Key.FechaImpresion,
												Moneda = monedas[f.Key.IDMoneda].Nombre,
												IDMoneda = f.Key.IDMoneda,
												MonedaSimbolo = monedas[f.Key.IDMoneda].Simbolo,
												SerieInterna = f.Key.SerieInterna,
												NumeroInterno = f.Key.NumeroInterno,
												SeriePreImpresaFormVia1 = f.Key.SerieInterna,
												NumeroPreImpresoFormVia1 = f.Key.NumeroInterno,
												SucursalNombre = f.Key.SucursalNombre,
												TipoDocumentoNombre = tiposDocumento[f.Key.IDTipoDocumento].Nombre,
												TipoDocumentoEsManual = tiposDocumento[f.Key.IDTipoDocumento].Manual,
												TipoDocumentoCalculaImpuestos = tiposDocumento[f.Key.IDTipoDocumento].CalculaImpuestos,
												IDTipoDocumento = f.Key.IDTipoDocumento,

												Descuento = f.Key.Descuento1,
												Descuento2 = f.Key.Descuento2,
												Descuento3 = f.Key.Descuento3,
												DescuentoTotalUsuarioSinIVA = f.Key.Monto * ((decimal)f.Key.Descuento1 / 100m),
												DescuentoPromoReglas = f.Key.Descuento2,
												DescuentoTotalPromoReglasSinIVA = f.Key.Monto * (1m - (decimal)f.Key.Descuento1 / 100m) * ((decimal)f.Key.Descuento2 / 100m),
												DescuentoTotalPorcentaje = f.Key.DescuentoTotalPorcentaje,

												Monto = f.Key.Monto,
												TotalImpuestos = f.Key.TotalImpuestos,

												TotalDescuentos = f.Key.TotalDescuentosIVAInc,

												TotalFinalIVAIncl = f.Key.TotalFinalIVAIncl,
												ImportePendiente = f.Key.ImportePendiente,
												TotalNeto = f.Key.TotalNetoSinIVA,
												Redondeo = f.Key.Redondeo,

												Recargo = f.Key.Recargo,

												UltimaReimpresion = f.Key.UltimaReimpresion,
												Observaciones = f.Key.Observaciones,

												EmpresaNombre = f.Key.EmpresaNombre,

												NroRegImpositivoSucursal = f.Key.NroRegImpositivoSucursal,

												_Lineas =
													f.Select(
															x => new { x.LineaID, x.LineaCantidad, x.LineaCalidadNombre, x.LineaCodigoInteno, x.LineaProductoNombre, x.LineaProductoCodigoInterno, x.LineaTalle, x.LineaTotal, x.LineaTexto, x.LineaComentario, x.LineaPrecioUnitario, x.LineaDescuento1, x.LineaDescuento2, x.LineaDescuento3, x.LineaCambiarPrecio, x.LineaCambiarDescripcion, x.LineaImpuesto, x.LineaIDSKUEmpresa, x.LineaTextoLote })
														.Where(x => x.LineaID > 0)
														.Select(x => new FacturaCompraSelectionData.FacturaLineaSelectionData
														{
															ID = x.LineaID,													

															IDFactura = f.Key.IDDocumento,
															Cantidad = x.LineaCantidad.Value,

															CalidadSKU = x.LineaCalidadNombre,
															CodigoSKU = x.LineaCodigoInteno,

															NombreProducto = x.LineaProductoNombre,
															CodigoInternoProducto = x.LineaProductoCodigoInterno,
															Talle = x.LineaTalle,

															TotalLinea = x.LineaTotal.GetValueOrDefault(),

															TextoLinea = x.LineaTexto,
															TextoLote = x.LineaTextoLote,
															Comentario = x.LineaComentario,

															PrecioUnitario = x.LineaPrecioUnitario.GetValueOrDefault(),
															Descuento = (decimal)(x.LineaDescuento1.GetValueOrDefault()),
															DescuentoPromoReglas = x.LineaDescuento2.GetValueOrDefault(),
															Descuento3 = x.LineaDescuento3.GetValueOrDefault(),
															CambiarPrecio = x.LineaCambiarPrecio.GetValueOrDefault(),
															CambiarDescripcion = x.LineaCambiarDescripcion.GetValueOrDefault(),
															Impuesto = x.LineaImpuesto.GetValueOrDefault(),

															CodigoEscaneado = null,
															IDSKUEmpresa = x.LineaIDSKUEmpresa
														}).Distinct(),
												_AllMediosPago =
													f.Select(
															x => new
															{
																x.MedioPagoID,
																x.MedioPagoTipo,
																x.MedioPagoTipoNombre,
																x.MedioPagoIDMoneda,
																x.FechaDocumento,
																x.MedioPagoMonto,
																x.MedioPagoDescripcion,
																x.MedioPagoTCNroTarjetaCredito,
																x.MedioPagoTCTitularTarjeta,
																x.MedioPagoTCCodigoTarjeta,
																x.MedioPagoTCEsDebito,
																x.MedioPagoTCNombreTarjeta,
																x.MedioPagoValorCotizacion
															})
														.Where(x => x.MedioPagoID > 0)
														.Select(x => new FacturaCompraSelectionData.FacturaMedioPagoSelectionData
														{
															ID = x.MedioPagoID,
															IDFactura = f.Key.IDDocumento,
															TipoMedioPago = (TipoMPago)x.MedioPagoTipo.Value,
															TipoMedioPagoDesc = x.MedioPagoTipoNombre,
															Moneda = monedas[x.MedioPagoIDMoneda.Value].Nombre,
															MonedaSimbolo = monedas[x.MedioPagoIDMoneda.Value].Simbolo,
															MonedaCodigo = monedas[x.MedioPagoIDMoneda.Value].Codigo,
															Monto = x.MedioPagoMonto.Value,
															Detalle = x.MedioPagoDescripcion,
															NroTarjetaCredito = x.MedioPagoTCNroTarjetaCredito.ToStringOrEmpty(),
															TitularTarjeta = x.MedioPagoTCTitularTarjeta,
															TarjetaCreditoCodigo = x.MedioPagoTCCodigoTarjeta,
															TarjetaCreditoEsDebito = (x.MedioPagoTCEsDebito.GetValueOrDefault()) == 1,
															TarjetaNombre = x.MedioPagoTCNombreTarjeta,
															ValorCotizacion = x.MedioPagoValorCotizacion.GetValueOrDefault(1),
															FechaCreacion = x.FechaDocumento,
														}).Distinct(),
												TerminoPagoIDTerminoPago = f.Key.TerminoPagoIDTerminoPago,
												TerminoPagoTerminoPagoCodigo = f.Key.TerminoPagoTerminoPagoCodigo,
												TerminoPagoTerminoPagoNombre = f.Key.TerminoPagoTerminoPagoNombre,
												TerminoPagoIDMoneda = f.Key.TerminoPagoIDMoneda,
												RatioCostoPlaza = f.Key.RatioCostoPlaza,
												CajeroNumero = f.Key.CajeroNumero,
												CajeroNombre = f.Key.CajeroNombre,
												CajeroApellido = f.Key.CajeroApellido,
												CajaAcumulaNombre = f.Key.CajaAcumulaNombre,
												IDCajaAcumula = f.Key.IDCajaAcumula,
												SucursalTelefono1 = f.Key.SucursalTelefono1,
												SucursalTelefono2 = f.Key.SucursalTelefono2,
												SucursalCodigoValidacionTC = f.Key.SucursalCodigoValidacionTC,
												FacturaAnulacionSerieInterna = f.Key.FacturaAnulacionSerieInterna,
												FacturaAnulacionNumeroInterno = f.Key.FacturaAnulacionNumeroInterno,
												ValorCotizacion = f.Key.ValorCotizacion,
												OrdenCompraCliente = f.Key.OrdenCompraCliente,

												TipoDocumentoEsDevolucion = tiposDocumento[f.Key.IDTipoDocumento].EsDevolucion,
												TipoDocumentoModo = tiposDocumento[f.Key.IDTipoDocumento].Modo,
												POSNumero = f.Key.POSNumero,
												SucursalNroRegistroImpositivo = f.Key.EmpresaNroRegistroImpositivo,

												ExternalID1 = f.Key.ExternalID1,
												ExternalID2 = f.Key.ExternalID2,
												ExternalTotal = f.Key.ExternalTotal
											};
											
				// Each group yields exactly one selection object. Its _Lineas and _AllMediosPago
				// are the filtered, de-duplicated sequences assigned above.
				return
									res;
									}).ToList();

			}
			// ToList has already run the whole projection, including every dictionary lookup and
			// nullable .Value read. Any lookup or null failure is therefore raised inside this
			// method, not later when the caller enumerates the result.
			return facturas;
		}

	}
}

/*
 * Reads purchase invoices from the VWFacturasCompra view and returns one
 * FacturaCompraSelectionData per document, with its lines, payment methods, due dates, supplier
 * tax number and the company's VAT rate attached. GetFacturasCompra first builds a deferred
 * database query from the optional filters. It then projects the view's columns, loads the rows
 * into memory and groups them by the header columns, so the repeated header data collapses into
 * one object per document. A second pass fills each result from two database lookups keyed by
 * document and by supplier, plus the currency table. The filtered query stays deferred and is
 * reused as a subquery by the due-date and supplier lookups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Entities;
using MileLio.Commons.Utils;
using MileLio.Commons.Exceptions;
using System.Data.Objects;
using System.Data.Common;

namespace MileLio.Common.BL
{
    public partial class FacturacionCommonMgr : BLManager
    {
        /// <summary>
        /// Either facturasID selects documents directly or the other filters narrow the view, but
        /// never both. A null filter argument is ignored rather than matched. An empty result list
        /// is returned without touching Empresa. incluirImagenProductos is accepted but not read in
        /// this body.
        /// </summary>
        internal   List< FacturaCompraSelectionData> GetFacturasCompra(List<long> facturasID, EntityID<ArqueoCaja> aperturaID, TipoDocumento tipoDoc, Moneda moneda,
                DateTime? fechaDesde, DateTime? fechaHasta, string serie, long? numero, EntityID<Sucursal> sucursalRecepcion, EntityID<Proveedor> proveedor,
                bool soloPendendientesDePago, string numeroSerie_Lote, TipoIncluirImagen incluirImagenProductos = TipoIncluirImagen.Nunca)
        {
            // The query stays an IQueryable until ToList, so every Where below becomes part of a
            // single SQL statement.
            var qQuery2 = from d in Context.VWFacturasCompra select d; 
            // An explicit ID list overrides every other filter, including the date range and the
            // pending-only flag. An empty list matches no rows, so the method returns an empty
            // list.
            if (facturasID != null)
                qQuery2 = qQuery2.Where(x => facturasID.Contains(x.IDDocumento));
            else
            {
                // Each filter below compares the view column with the ID of the passed entity, so
                // only a non-null argument adds a condition.
                if (aperturaID != null)
                    qQuery2 = qQuery2.Where(x => x.IDArqueoApertura == aperturaID.ID);
                if (sucursalRecepcion != null)
                    qQuery2 = qQuery2.Where(x => x.IDSucursal == sucursalRecepcion.ID);
                if (tipoDoc != null)
                    qQuery2 = qQuery2.Where(x => x.IDTipoDocumento == tipoDoc.ID);
                if (moneda != null)
                    qQuery2 = qQuery2.Where(x => x.IDMoneda == moneda.ID);
                if (proveedor != null)
                    qQuery2 = qQuery2.Where(x => x.IDProveedor == proveedor.ID);
                // A cash-register opening already bounds the documents in time, so the date range
                // is applied only when no opening is given. For example, fechaDesde = 1 and
                // aperturaID set means the date is ignored.
                if (aperturaID == null)
                {
                    // Both bounds are inclusive and compare the full DateTime, so a fechaHasta at
                    // midnight excludes later documents of that day.
                    if (fechaDesde != null)
                        qQuery2 = qQuery2.Where(x => x.FechaDocumento >= fechaDesde.Value);
                    if (fechaHasta != null)
                        qQuery2 = qQuery2.Where(x => x.FechaDocumento <= fechaHasta.Value);
                }
                // The series is matched exactly, whereas the lot text below is matched as a
                // substring.
                if (!serie.IsNullOrWhiteSpace())
                    qQuery2 = qQuery2.Where(x => x.SerieInterna == serie);
                if (numero != null)
                    qQuery2 = qQuery2.Where(x => x.NumeroInterno == numero);
                // Only documents with a remaining balance different from zero are kept, so a
                // negative balance on a return also passes.
                if (soloPendendientesDePago)
                    qQuery2 = qQuery2.Where(x => x.ImportePendiente != (decimal)0);
                if (!numeroSerie_Lote.IsNullOrWhiteSpace())
                {
                    // A document matches if any of its line rows has lot text containing the
                    // search value. Only the matching rows are returned, though, so the other
                    // lines of that document are not in listDatos.
                    qQuery2 = qQuery2.Where(x => x.LineaTextoLote.Contains(numeroSerie_Lote));
                }
            }

            // The projection carries header, line, payment-method and payment-term columns on each
            // row, because the view returns one row per detail combination of a document.
            var qQuery = from d in qQuery2
                                select new
                                {
                                    // Renamed members such as Direccion and ProveeorNombre are the
                                    // names the grouping key and the result mapping read, so a
                                    // rename here must be repeated in both places.
                                    d.IDDocumento,
                                    d.IDArqueoApertura,
                                    d.VersionApp,
                                    d.EmisorEmpresa,
                                    d.EmisorNumRegImpositivo,
                                    Direccion = d.EmisorDireccion,
                                    d.IDProveedor,
                                    ProveeorNombre = d.ProveedorNombre,
                                    d.ProveedorCodigo,
                                    d.FechaDocumento,
                                    d.FechaImpresion,
                                    IDMoneda = d.IDMoneda ?? 0,
                                    d.SerieInterna,
                                    NumeroInterno = d.NumeroInterno ?? 0,
                                    d.SucursalNombre,
                                    d.IDTipoDocumento,
                                    d.Descuento1,
                                    d.Descuento2,
                                    d.Descuento3,
                                    d.DescuentoTotalPorcentaje,
                                    d.Monto,
                                    d.TotalImpuestos,
                                    d.TotalDescuentosIVAInc, 
                                    TotalNetoSinIVA = d.TotalFinalIVAInc - d.TotalImpuestos,
                                    TotalFinalIVAIncl = d.TotalFinalIVAInc,
                                    d.ImportePendiente,
                                    d.Redondeo,
                                    d.Recargo,
                                    d.UltimaReimpresion,
                                    d.Observaciones,                                     
                                    d.EmpresaNombre,
                                    d.NroRegImpositivoSucursal,
                                    d.EmpresaNroRegistroImpositivo,
                                    d.CajeroNumero,
                                    d.CajeroNombre,
                                    d.CajeroApellido,
                                    d.POSNumero,
                                    d.CajaAcumulaNombre,
                                    d.IDCajaAcumula,
                                    d.SucursalTelefono1,
                                    d.SucursalTelefono2,
                                    d.SucursalCodigoValidacionTC,
                                    d.FacturaAnulacionSerieInterna,
                                    d.FacturaAnulacionNumeroInterno,
                                    d.ValorCotizacion,
                                    d.OrdenCompraCliente,                                    
                                    LineaID = d.IDFacturaLinea,
                                    d.LineaCantidad,
                                    LineaCalidadNombre = d.LineaSKUEmpresaCalidadNombre,
                                    LineaCodigoInteno = d.LineaSKUEmpersaCodigoBarras,
                                    LineaProductoNombre = d.LineaProductoNombre,
                                    LineaProductoCodigoInterno = d.LineaProductoCodigoInterno,
                                    LineaTalle = d.LienaTalleValor1 + "-" + d.LienaTalleValor2 + "-"  + d.LienaTalleValor3,
                                    LineaTotal = d.TotalLinea,
                                    LineaTexto = d.TextoLinea,
                                    d.LineaTextoLote,
                                    LineaComentario = d.LineaComentario,
                                    LineaPrecioUnitario = d.LineaPrecioUnitario,
                                    LineaDescuento1 = d.LineaDescuento1,
                                    LineaDescuento2 = d.LineaDescuento2,
                                    LineaDescuento3 = d.LineaDescuento3,
                                    LineaCambiarPrecio = d.LineaCambiarPrecio,
                                    LineaCambiarDescripcion = d.LineaCambiarDescripcion,
                                    LineaImpuesto = d.LineaImpuesto,
                                    LineaIDSKUEmpresa = d.LineaSKUEmpresa,
                                    MedioPagoID = d.MedioPagoID, 
                                    MedioPagoTipo = d.tMedioPagoTipo, 
                                    d.MedioPagoTipoNombre,
                                    MedioPagoIDMoneda = d.MedioPagoIDMoneda,
                                    MedioPagoMonto = d.MedioPagoMonto,
                                    MedioPagoDescripcion = d.MedioPagoDescripcion,
                                    MedioPagoTCNroTarjetaCredito = d.MedioPagoTCNroTarjetaCredito,
                                    MedioPagoTCTitularTarjeta = d.MedioPagoTCTitularTarjeta,
                                    MedioPagoTCNombreTarjeta = d.MedioPagoTCNombreTarjeta,
                                    MedioPagoTCCodigoTarjeta = d.MedioPagoTCCodigoTarjeta,
                                    MedioPagoTCEsDebito = d.MedioPagoTCEsDebito,
                                    MedioPagoValorCotizacion = d.MedioPagoValorCotizacion,
                                    TerminoPagoIDTerminoPago = d.TerminoPagoIDTerminoPago, 
                                    TerminoPagoTerminoPagoCodigo = d.TerminoPagoTerminoPagoCodigo,
                                    TerminoPagoTerminoPagoNombre = d.TerminoPagoTerminoPagoNombre,
                                    TerminoPagoIDMoneda = d.IDMoneda,
                                    d.RatioCostoPlaza,
                                    d.ExternalID1,
                                    d.ExternalID2, 
                                    d.ExternalTotal
                                };
            // The query runs against the database here. Grouping afterwards is done in memory with
            // LINQ to Objects.
            var listDatos = qQuery.ToList();
            // Grouping by every header column turns each document's repeated rows into one group.
            // Anonymous-type keys compare members by value and treat two nulls as equal. If any
            // listed column differed between rows of the same document, that document would yield
            // more than one group.
            var q = (from d in listDatos
                    group d by new
                    {
                        d.IDDocumento,
                        d.IDArqueoApertura,
                        d.VersionApp,
                        d.Direccion,
                        d.EmisorNumRegImpositivo,
                        d.EmisorEmpresa,
                        d.IDProveedor,
                        d.ProveeorNombre,
                        d.ProveedorCodigo,
                        d.FechaDocumento,
                        d.FechaImpresion,
                        d.IDMoneda,
                        d.SerieInterna,
                        d.NumeroInterno,
                        d.SucursalNombre,
                        d.IDTipoDocumento,
                        d.Descuento1,
                        d.Descuento2,
                        d.Descuento3,
                        d.DescuentoTotalPorcentaje,
                        d.Monto,
                        d.TotalImpuestos,
                        d.TotalDescuentosIVAInc,
                        d.TotalNetoSinIVA,
                        d.TotalFinalIVAIncl,
                        d.ImportePendiente,
                        d.Redondeo,
                        d.Recargo,
                        d.UltimaReimpresion,
                        d.Observaciones,
                        d.EmpresaNombre,
                        d.NroRegImpositivoSucursal,
                        d.EmpresaNroRegistroImpositivo,
                        d.CajeroNumero,
                        d.CajeroNombre,
                        d.CajeroApellido,
                        d.POSNumero,
                        d.CajaAcumulaNombre,
                        d.IDCajaAcumula,
                        d.SucursalTelefono1,
                        d.SucursalTelefono2,
                        d.SucursalCodigoValidacionTC,
                        d.FacturaAnulacionSerieInterna,
                        d.FacturaAnulacionNumeroInterno,
                        d.ValorCotizacion,
                        d.OrdenCompraCliente, 
                        d.TerminoPagoIDTerminoPago,
                        d.TerminoPagoTerminoPagoCodigo,
                        d.TerminoPagoTerminoPagoNombre,
                        d.TerminoPagoIDMoneda, 
                        d.ExternalID1,
                        d.ExternalID2,
                        d.ExternalTotal,
                        d.RatioCostoPlaza
                    } into Fact
                    select Fact).ToList();
            // Staying empty when nothing matched avoids the company lookups below.
            List<FacturaCompraSelectionData> facs;
            if (q.Count() == 0)
                facs = new List< FacturaCompraSelectionData>();
            else
            {
                // The lookups below need a single company, so a manager without one cannot build
                // results. The check is reached only when at least one document matched.
                if (Empresa == null)
                {
                    throw new BusinessException("No se ha implementado la búsqueda de facturas como grupo comercial",
                        ExceptionType.MethodNotImplemented);
                }
                // The company's VAT tax is used as loaded when present. Otherwise it is read by
                // IDImpuestoIVA, and First requires that row to exist.
                var imp = Empresa.ImpuestoIVA != null ? Empresa.ImpuestoIVA : Context.EmptyImpuestoSet.Where(x => x.IDImpuesto == Empresa.IDImpuestoIVA).First();
                var tiposDocumento = Context._EmptyTipoDocumentoSet.ToDictionary(x => x.IDTipoDocumento);
                // The currency table is loaded whole and keyed by ID, so the code per document is
                // a dictionary lookup instead of a query per invoice.
                var monedas = Context._EmptyMonedaSet.ToDictionary(x => x.IDMoneda);
                // Only the header values are copied from the group key here. Lines and payment
                // methods are assigned in the loop below.
                facs = q.Select(f => new FacturaCompraSelectionData()
                {
                    ID = f.Key.IDDocumento,
                    IDArqueo = f.Key.IDArqueoApertura,
                    VersionApp = f.Key.VersionApp,
                    Direccion = f.Key.Direccion,
                    EmisorNumRegImpositivo = f.Key.EmisorNumRegImpositivo,
                    EmisorEmpresa = f.Key.EmisorEmpresa,
                    IDProveedor = f.Key.IDProveedor,
                    ProveedorNombre = f.Key.ProveeorNombre,
                    ProveedorCodigo = f.Key.ProveedorCodigo,
                    FechaDocumento = f.Key.FechaDocumento,
                    FechaImpresion = f.Key.FechaImpresion,
                    IDMoneda = f.Key.IDMoneda,
                    SerieInterna = f.Key.SerieInterna,
                    NumeroInterno = f.Key.NumeroInterno,
                    SucursalNombre = f.Key.SucursalNombre,
                    IDTipoDocumento = f.Key.IDTipoDocumento,
                    Descuento1 = f.Key.Descuento1,
                    Descuento2 = f.Key.Descuento2,
                    Descuento3 = f.Key.Descuento3,
                    DescuentoTotalPorcentaje = f.Key.DescuentoTotalPorcentaje,
                    Monto = f.Key.Monto,
                    TotalImpuestos = f.Key.TotalImpuestos,
                    TotalDescuentosIVAInc = f.Key.TotalDescuentosIVAInc,
                    TotalNeto = f.Key.TotalNetoSinIVA,
                    TotalFinalIVAIncl = f.Key.TotalFinalIVAIncl,
                    ImportePendiente = f.Key.ImportePendiente ?? 0,
                    Redondeo = f.Key.Redondeo,
                    Recargo = f.Key.Recargo,
                    UltimaReimpresion = f.Key.UltimaReimpresion,
                    Observaciones = f.Key.Observaciones,
                    EmpresaNombre = f.Key.EmpresaNombre,
                    NroRegImpositivoSucursal = f.Key.NroRegImpositivoSucursal,
                    EmpresaNroRegistroImpositivo = f.Key.EmpresaNroRegistroImpositivo,
                    CajeroNumero = f.Key.CajeroNumero,
                    CajeroNombre = f.Key.CajeroNombre,
                    CajeroApellido = f.Key.CajeroApellido,
                    UC_POS = f.Key.POSNumero,
                    CajaAcumulaNombre = f.Key.CajaAcumulaNombre,
                    IDCajaAcumula = f.Key.IDCajaAcumula,
                    SucursalTelefono1 = f.Key.SucursalTelefono1,
                    SucursalTelefono2 = f.Key.SucursalTelefono2,
                    SucursalCodigoValidacionTC = f.Key.SucursalCodigoValidacionTC,
                    FacturaAnulacionSerieInterna = f.Key.FacturaAnulacionSerieInterna,
                    FacturaAnulacionNumeroInterno = f.Key.FacturaAnulacionNumeroInterno,
                    ValorCotizacion = f.Key.ValorCotizacion,
                    OrdenCompraCliente = f.Key.OrdenCompraCliente,
                    TerminoPagoIDTerminoPago = f.Key.TerminoPagoIDTerminoPago,
                    TerminoPagoTerminoPagoCodigo = f.Key.TerminoPagoTerminoPagoCodigo,
                    TerminoPagoTerminoPagoNombre = f.Key.TerminoPagoTerminoPagoNombre,
                    TerminoPagoIDMoneda = f.Key.TerminoPagoIDMoneda,
                    ExternalID1 = f.Key.ExternalID1,
                    ExternalID2 = f.Key.ExternalID2,
                    ExternalTotal = f.Key.ExternalTotal,
                    RatioCostoPlaza = f.Key.RatioCostoPlaza
                }).ToList();

                // The dictionary starts empty so that TryGetValue below simply finds nothing when
                // no due dates were loaded.
                var vencimientos = new Dictionary<long, List<FacturaVencimientoSelectionData>>();
                // Due dates are read only when at least one document is not cash. When they are
                // read, they are loaded for every matched document.
                if (facs.Any(x => !x.EsContado))
                {
                    // qQuery is still deferred, so its filter is sent again as a subquery instead
                    // of passing a list of IDs. The rows are grouped by invoice to give each
                    // document its installments, for example installments 1/3, 2/3 and 3/3 under
                    // one key.
                    vencimientos = Context.EmptyFacturaCompraVencimientoSet.Where(x => qQuery.Select(y => y.IDDocumento).Contains(x.IDFacturaCompra))
                        .Select(y => new FacturaVencimientoSelectionData()
                        {
                            ID = y.IDFacturaCompraVencimiento,
                            IDFactura = y.IDFacturaCompra,
                            FacturaEsDevolucion = y.FacturaCompra.TipoDocumento.EsDevolucion,
                            TotalCuotas = y.TotalCuotas,
                            Cuota = y.Cuota,
                            Monto = y.Monto,
                            MontoPago = y.MontoPago,
                            FechaVencimiento = y.FechaVencimiento,
                            FechaSaldado = y.FechaSaldado
                        }).GroupBy(x => x.IDFactura).ToDictionary(grp => grp.Key, grp => grp.ToList());
                }
                // The supplier tax number is read from the supplier table, keyed by supplier ID,
                // taking the first row's value per ID. The FirstOrDefault null check inside the
                // dictionary value keeps a missing value as null.
                var dsProveedores = Context.EmptyProveedorSet.Where(x => qQuery.Select(y => y.IDProveedor).Contains(x.IDProveedor))
                    .Select(x => new { x.NumRegImpositivo, x.IDProveedor }).GroupBy(x => x.IDProveedor).ToDictionary(x => x.Key, x => x.FirstOrDefault()?.NumRegImpositivo);
                // Each result is completed in place, and the list already holds these same
                // objects, so it is returned with these changes.
                foreach (var f in facs)
                {
                    List<FacturaVencimientoSelectionData> fvlist = null;
                    // Documents without installments keep whatever Vencimientos already holds.
                    if (vencimientos.TryGetValue(f.ID, out fvlist))
                        f.Vencimientos = fvlist;

                    string ruc = null;
                    // Documents without a supplier ID, or whose supplier was not found, get no
                    // ProveedorRUT.
                    if (f.IDProveedor != null && dsProveedores.TryGetValue(f.IDProveedor.Value, out ruc))
                        f.ProveedorRUT = ruc;
                    // The currency lookup uses IDMoneda, which the projection sets to 0 when the
                    // view value is null.
                    f.MonedaCodigo = monedas[f.IDMoneda].Codigo;
                    // The lines and payment methods are turned into lists once, so the
                    // back-references set below stay on the same objects the document exposes.
                    f.Lineas = f._Lineas.ToList();
                    f.AllMediosPago = f._AllMediosPago.ToList();
                    // Each line gets a reference back to its document, so code handling a single
                    // line can reach the header.
                    foreach (var fl in f.Lineas)
                        fl.Factura = f;

                    foreach (var mp in f.AllMediosPago)
                    {
                        // The payment-type code is given the type description text.
                        mp.TipoMedioPagoCodigo = mp.TipoMedioPagoDesc;
                        mp.Factura = f;
                    }
                    // Every document gets the same company tax ID and rate, taken from the single
                    // imp resolved before the loop.
                    f.ImpuestoEmpresaID = imp.ID;
                    f.ImpuestoEmpresaTasa = imp.Tasa;
                }
            }
            // Returns an empty list when nothing matched, and one completed object per header
            // group otherwise.
            return facs;
        }
    }
}

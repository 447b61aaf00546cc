/*
 * Keeps an import folder's lines in step with an incoming list, works out a nationalization ratio
 * from its merchandise and expense lines, writes that ratio onto the linked purchase invoices, and
 * stamps audit fields and a log entry on the folder. SincronizarLineasCarpeta relies on
 * EncontrarMatchLinea to decide which stored lines to delete, update or add.
 * ConvertirCarpetaASelectionData splits the folder's flagged lines into the two inputs of
 * CalcularRatioNacionalizacion, which prices them through ObtenerImportes. All methods share the
 * manager's Context, and audit values come from CallerUser, falling back to 0 or an empty name.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using MileLio.Common.BL;
using MileLio.Commons.Exceptions;
using MileLio.Entities;
using MileLio.Entities.PresentationModelDefinitions;

namespace MileLio.Common.BL
{
    public partial class FacturacionCommonMgr : BLManager
    {
        /// <summary>
        /// Lines match by ID only when both IDs are positive. Otherwise the types must be equal,
        /// and any type other than the two named ones never matches. For example, two unsaved GASTO
        /// lines with the same invoice value (both null also counts) and expense type 3 match.
        /// </summary>
        private bool EncontrarMatchLinea(CarpetaImportacionLinea lineaExistente, CarpetaImportacionLinea lineaNueva)
        {
            if (lineaExistente.IDCarpetaImportacionLinea > 0 && lineaNueva.IDCarpetaImportacionLinea > 0)
                return lineaExistente.IDCarpetaImportacionLinea == lineaNueva.IDCarpetaImportacionLinea;

            if (lineaExistente.TipoDocumentoCarpetaImportacion == lineaNueva.TipoDocumentoCarpetaImportacion)
            {
                if (lineaExistente.TipoDocumentoCarpetaImportacion == "FACTURA_IMPORTACION")
                    return lineaExistente.IDFacturaCompra == lineaNueva.IDFacturaCompra && lineaExistente.IDFacturaCompra > 0;
                if (lineaExistente.TipoDocumentoCarpetaImportacion == "GASTO")
                    return lineaExistente.IDFacturaCompra == lineaNueva.IDFacturaCompra && lineaExistente.IDTipoGastoCarpetaImportacion == lineaNueva.IDTipoGastoCarpetaImportacion && lineaExistente.IDTipoGastoCarpetaImportacion > 0;
            }

            return false;
        }

        private void SincronizarLineasCarpeta(CarpetaImportacion carpeta, List<CarpetaImportacionLinea> lineas)
        {
            // The stored lines are read from the database, so the comparison below is made against
            // persisted data rather than whatever the folder graph currently holds.
            var lineasCarpeta = Context.CarpetaImportacionLineaSet
                .Where(l => l.IDCarpetaImportacion == carpeta.IDCarpetaImportacion)
                .ToList();

            carpeta.CarpetaImportacionLinea = new TrackableCollection<CarpetaImportacionLinea>();
            foreach (var linea in lineasCarpeta)
                carpeta.CarpetaImportacionLinea.Add(linea);

            // A stored line with no counterpart in the incoming list is deleted. It stays in the
            // collection, but because it matches nothing it can never be chosen in the update loop
            // below.
            var indicesABorrar = carpeta.CarpetaImportacionLinea.Where(l => !lineas.Any(s => EncontrarMatchLinea(l, s))).ToList();
            
            foreach (var linea in indicesABorrar)
                Context.DeleteObject(linea);

            foreach (var lineaNueva in lineas)
            {
                // Lines added in earlier iterations are already in the collection, so a later
                // incoming line can match one of them instead of producing another new line.
                var lineaExistente = carpeta.CarpetaImportacionLinea
                    .FirstOrDefault(l => EncontrarMatchLinea(l, lineaNueva));

                if (lineaExistente == null)
                {
                    var nuevaLinea = new CarpetaImportacionLinea
                    {
                        IDCarpetaImportacion = carpeta.IDCarpetaImportacion,
                        IDFacturaCompra = lineaNueva.TipoDocumentoCarpetaImportacion == "GASTO" ? (long?)null : lineaNueva.IDFacturaCompra,
                        IDTipoGastoCarpetaImportacion = lineaNueva.IDTipoGastoCarpetaImportacion,
                        IDMoneda = lineaNueva.IDMoneda,
                        MontoEstimado = lineaNueva.MontoEstimado,
                        FechaPagoEstimado = lineaNueva.FechaPagoEstimado,
                        TipoDocumentoCarpetaImportacion = lineaNueva.TipoDocumentoCarpetaImportacion,
                        AplicaParaRatioNacionalizacion = lineaNueva.AplicaParaRatioNacionalizacion,
                        UsrCreacion = lineaNueva.UsrCreacion,
                        FechaCreacion = lineaNueva.FechaCreacion,
                        UsrModificacion = CallerUser?.ID ?? 0,
                        FechaModificacion = DateTime.Now
                    };
                    carpeta.CarpetaImportacionLinea.Add(nuevaLinea);
                }
                else
                {
                    // A matched line keeps its identity and is updated in place instead of being
                    // deleted and re-created.
                    ActualizarLineaDesdeEntidad(lineaExistente, lineaNueva);
                }
            }
        }

        private void ActualizarRatioCostoPlazaFacturas(CarpetaImportacion carpeta, decimal ratio)
        {
            IEnumerable<long?> facturasIds;

            // A saved folder takes its invoice IDs from the database. An unsaved one uses its
            // in-memory lines, and a null collection yields no IDs.
            if (carpeta.IDCarpetaImportacion > 0)
                facturasIds = Context.CarpetaImportacionLineaSet
                    .Where(l => l.IDCarpetaImportacion == carpeta.IDCarpetaImportacion)
                    .Select(l => l.IDFacturaCompra)
                    .Distinct();
            else
                facturasIds = carpeta.CarpetaImportacionLinea?.Select(l => l.IDFacturaCompra).Distinct() ?? Enumerable.Empty<long?>();

            // Lines without an invoice, such as expenses saved through SincronizarLineasCarpeta,
            // are skipped. Invoices that are not found are ignored.
            foreach (var facturaId in facturasIds.Where(id => id.HasValue))
            {
                var factura = Context.EmptyFacturaCompraSet
                    .FirstOrDefault(f => f.IDDocumento == facturaId.Value);

                if (factura != null)
                {
                    factura.RatioCostoPlaza = ratio;
                    Context.ApplyChanges(factura);
                }
            }
        }

        /// <summary>
        /// The ratio is 1 plus expenses over merchandise. For example, merchandise 1000 and
        /// expenses 250 give 1.25, no expenses give 1, and zero merchandise gives 0, which avoids a
        /// division by zero.
        /// </summary>
        private decimal CalcularRatioNacionalizacion(
             IEnumerable<CarpetaImportacionLineaSelectionData> costosMercaderia,
             IEnumerable<CarpetaImportacionLineaSelectionData> costosGastos,
             DateTime fechaEmbarque)
        {
            var (importesDolarMercaderia, importesEuroMercaderia) = ObtenerImportes(costosMercaderia);
            var (importesDolarGasto, importesEuroGasto) = ObtenerImportes(costosGastos);

            // Only the first list of each pair, the lines that had no exchange rate, is converted
            // at the interbank rate of the shipment date. The second lists were already multiplied
            // by their own rate in ObtenerImportes and are summed as they are.
            var mercaderiaEnEuro = ConvertirImportesAMonedaLocalCotizacionInterbancaria(fechaEmbarque, importesDolarMercaderia);
            var gastosEnEuro = ConvertirImportesAMonedaLocalCotizacionInterbancaria(fechaEmbarque, importesDolarGasto);

            var totalMercaderiaEuro = mercaderiaEnEuro.Sum(i => i.Importe);
            var totalGastosEuro = gastosEnEuro.Sum(i => i.Importe);
            var totalMercaderiaDolar = importesEuroMercaderia.Sum(i => i.Importe);
            var totalGastosDolar = importesEuroGasto.Sum(i => i.Importe);

            var totalMercaderia = totalMercaderiaEuro + totalMercaderiaDolar;
            var totalGastos = totalGastosEuro + totalGastosDolar;

            return totalMercaderia > 0 ? (totalGastos > 0 ? 1 + (totalGastos / totalMercaderia) : 1) : 0;
        }

        private (List<ImporteMoneda> importesDolar, List<ImporteMoneda> importesEuro) ObtenerImportes(
            IEnumerable<CarpetaImportacionLineaSelectionData> costos)
        {
            var importesDolar = new List<ImporteMoneda>();
            var importesEuro = new List<ImporteMoneda>();

            foreach (var linea in costos)
            {
                // A missing currency falls back to the company's local currency, or 0 if that is
                // unset.
                var idMoneda = linea.IDMoneda > 0 ? linea.IDMoneda : Empresa.IDMonedaLocal.GetValueOrDefault();

                // A zero rate marks an amount still to be converted, so the estimate goes
                // unchanged into the first list.
                if (linea.ValorCotizacionFacturaCompraAsociada == 0)
                {
                    var importe = linea.MontoEstimado.GetValueOrDefault();
                    importesDolar.Add(new ImporteMoneda
                    {
                        IDMoneda = idMoneda,
                        Importe = importe
                    });
                }
                else
                {
                    // The FOB amount is preferred when it is positive. Otherwise the estimate is
                    // used.
                    var monto = linea.MontoFOB > 0 ? linea.MontoFOB.GetValueOrDefault() : linea.MontoEstimado.GetValueOrDefault();
                    var cotizacion = linea.ValorCotizacionFacturaCompraAsociada;

                    importesEuro.Add(new ImporteMoneda
                    {
                        IDMoneda = idMoneda,
                        Importe = idMoneda == 1 || cotizacion == 0 ? monto : monto * cotizacion
                    });
                }
            }

            return (importesDolar, importesEuro);
        }

        private (List<CarpetaImportacionLineaSelectionData> lineasMercaderia,
                    List<CarpetaImportacionLineaSelectionData> lineasGastos) ConvertirCarpetaASelectionData(CarpetaImportacion carpeta)
        {
            var lineasMercaderia = new List<CarpetaImportacionLineaSelectionData>();
            var lineasGastos = new List<CarpetaImportacionLineaSelectionData>();

            // Only lines flagged for the nationalization ratio take part in the calculation.
            var lineasParaNacionalizacion = carpeta.CarpetaImportacionLinea
                .Where(l => l.AplicaParaRatioNacionalizacion);

            foreach (var linea in lineasParaNacionalizacion)
            {
                // The loaded invoice is checked first and the selection second. A rate other than
                // 1 is replaced by CotizacionUSD, so 0.9 with a USD rate of 1.08 becomes 1.08.
                // When neither source exists the rate is 0, which sends the line into the
                // unconverted list.
                var cotizacion = linea.CFacturaCompra?.ValorCotizacion ?? linea.CFacturaCompraSelection?.ValorCotizacion ?? 0;
                if (cotizacion != 1)
                    cotizacion = linea.CFacturaCompra?.CotizacionUSD ?? linea.CFacturaCompraSelection?.CotizacionUSD ?? 0;
                else
                    cotizacion = 1;

                // Lines of any other document type are dropped.
                if (linea.TipoDocumentoCarpetaImportacion == "FACTURA_IMPORTACION")
                    lineasMercaderia.Add(new CarpetaImportacionLineaSelectionData
                    {
                        MontoFOB = linea.MontoFOB,
                        IDMoneda = linea.IDMoneda,
                        MontoEstimado = linea.MontoEstimado,
                        ValorCotizacionFacturaCompraAsociada = cotizacion
                    });
                else if (linea.TipoDocumentoCarpetaImportacion == "GASTO")
                    lineasGastos.Add(new CarpetaImportacionLineaSelectionData
                    {
                        MontoFOB = linea.MontoFOB,
                        IDMoneda = linea.IDMoneda,
                        MontoEstimado = linea.MontoEstimado,
                        ValorCotizacionFacturaCompraAsociada = cotizacion
                    });
            }

            return (lineasMercaderia, lineasGastos);
        }

        private CarpetaImportacion ObtenerCarpetaLimpiaDelContexto(long idCarpeta)
        {
            // Throws a BusinessException when the folder does not exist, so callers never receive
            // null.
            var carpeta = Context.CarpetaImportacionSet.FirstOrDefault(c => c.IDCarpetaImportacion == idCarpeta);
            if (carpeta == null)
                throw new BusinessException("Carpeta de importación no encontrada.", ExceptionType.ERROR);
            return carpeta;
        }

        private void GuardarCambiosCarpetaConLog(
            CarpetaImportacion carpeta, 
            string accion, 
            decimal? ratio = null)
        {
            // Audit fields and the log entry are set before ApplyChanges, so both are included in
            // the changes applied to the folder.
            ActualizarCamposAuditoria(carpeta);
            AgregarLogCarpeta(carpeta, accion, ratio);

            Context.ApplyChanges(carpeta);
        }

        private void ActualizarCamposAuditoria(CarpetaImportacion carpeta)
        {
            carpeta.UsrModificacion = CallerUser?.ID ?? 0;
            carpeta.FechaModificacion = DateTime.Now;
        }

        private void AgregarLogCarpeta(CarpetaImportacion carpeta, string accion, decimal? ratio)
        {
            var usuario = CallerUser?.NombreUsuario ?? "";
            // The timestamp uses a two-digit day, month and year followed by hours and minutes. An
            // unknown caller leaves the user part empty.
            var logEntry = $"{DateTime.Now:dd/MM/yy HH:mm} - {usuario} – {accion} de carpeta.";

            if (ratio.HasValue)
                logEntry += $" Ratio: {ratio.Value:N4}";

            // Entries are appended one per line. In C#, concatenating onto a null LOG treats it as
            // empty, so the first entry starts the log.
            carpeta.LOG += logEntry + "\n";
        }
    }
}

/*
 * Manages import folders, whose lines are either merchandise invoices ("FACTURA_IMPORTACION") or
 * expenses ("GASTO"). It loads them with related data, saves, closes, reopens and deletes them,
 * all through the shared Context. Saving and closing both run ValidarCarpetaImportacion first, so
 * any broken rule throws a BusinessException before any entity is touched. For an existing folder,
 * the folder stored in the context is loaded, the incoming values and lines are copied or
 * synchronised onto it, and that stored copy is what gets applied. Closing adds its own checks,
 * sets Estado to "Cerrada", stamps the date and stores a nationalisation ratio that is also pushed
 * to the purchase invoices.
 */
using MileLio.Commons.Exceptions;
using MileLio.Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace MileLio.Common.BL
{
    public partial class FacturacionCommonMgr : BLManager
    {
        #region Carpeta importación
        /// <summary>
        /// SingleOrDefault returns null when no folder has the ID and throws if more than one
        /// matches. The [0] index only names the path from the lines to each purchase invoice and
        /// its supplier, currency and document type for LoadPropertiesIfNull.
        /// </summary>
        public CarpetaImportacion GetCarpetaImportacionIncludingLinesByID(long idCarpeta)
        {
            var carpeta = Context.CarpetaImportacionSet.SingleOrDefault(c => c.IDCarpetaImportacion == idCarpeta);
            Context.LoadPropertiesIfNull(carpeta,
                c => c.CarpetaImportacionLinea,
                c => c.CarpetaImportacionLinea[0].CFacturaCompra,
                c => c.CarpetaImportacionLinea[0].CFacturaCompra.Proveedor,
                c => c.CarpetaImportacionLinea[0].CFacturaCompra.Moneda,
                c => c.CarpetaImportacionLinea[0].CFacturaCompra.TipoDocumento);
            return carpeta;
        }

        public void GuardarCarpetaImportacion(CarpetaImportacion carpeta)
        {
            // Validation runs before the branch, so an invalid folder never reaches ApplyChanges,
            // whether it is new or existing.
            ValidarCarpetaImportacion(carpeta);
            // An ID above zero means the folder already exists. Its stored copy receives the
            // incoming fields and lines, so the caller's object is never attached itself.
            if (carpeta.IDCarpetaImportacion > 0)
            {
                var carpetaExistente = Context.CarpetaImportacionSet
                    .FirstOrDefault(x => x.IDCarpetaImportacion == carpeta.IDCarpetaImportacion);

                if (carpetaExistente == null)
                    throw new BusinessException("No se encontró la carpeta a actualizar.", ExceptionType.ERROR);

                ActualizarCarpetaImportacionDesdeEntidad(carpetaExistente, carpeta);
                Context.ApplyChanges(carpetaExistente);
            }
            else
            {
                // With an ID of zero or less, the whole incoming graph is applied as a new folder.
                Context.ApplyChanges(carpeta);
            }
        }

        public void AbrirCarpetaImportacion(CarpetaImportacion carpeta)
        {
            // Only the argument's ID is used after this check; the state is read from the copy
            // returned by ObtenerCarpetaLimpiaDelContexto.
            if (carpeta == null) throw new BusinessException("Carpeta de importación no encontrada.", ExceptionType.ERROR);

            var carpetaLimpia = ObtenerCarpetaLimpiaDelContexto(carpeta.IDCarpetaImportacion);

            if (carpetaLimpia == null) throw new BusinessException("Carpeta de importación no encontrada.", ExceptionType.ENTITY_NOT_FOUND);

            // This is an exact string comparison, so "Abierta" or any other value throws.
            if (carpetaLimpia.Estado != "Cerrada") throw new BusinessException("Solo se pueden reabrir carpetas que estén cerradas.");

            carpetaLimpia.Estado = "Abierta";
            // The closing date and the ratio are both set by CerrarCarpetaImportacion, so
            // reopening clears them.
            carpetaLimpia.FechaCierre = null;
            carpetaLimpia.RatioNacionalizacion = null;

            GuardarCambiosCarpetaConLog(carpetaLimpia, "Reapertura");
        }

        public void CerrarCarpetaImportacion(CarpetaImportacion carpeta)
        {
            if (carpeta == null) throw new BusinessException("Carpeta de importación no encontrada.");

            ValidarCarpetaImportacion(carpeta);
            CarpetaImportacion carpetaParaCerrar;

            // For an existing folder, the checks below run on the stored copy after the incoming
            // lines are synchronised into it. When the incoming line collection is null, no sync
            // call is made.
            if (carpeta.IDCarpetaImportacion > 0)
            {
                carpetaParaCerrar = ObtenerCarpetaLimpiaDelContexto(carpeta.IDCarpetaImportacion);

                if (carpeta.CarpetaImportacionLinea != null)
                {
                    SincronizarLineasCarpeta(carpetaParaCerrar, carpeta.CarpetaImportacionLinea.ToList());
                }
            }
            else
            {
                // A new folder is closed directly on the object that was passed in.
                carpetaParaCerrar = carpeta;
            }

            // These checks are repeated here because ValidarCarpetaImportacion applies them only
            // when the incoming Estado is already "Cerrada", and for an existing folder the values
            // come from the stored copy.
            if (carpetaParaCerrar.Estado == "Cerrada") throw new BusinessException("La carpeta ya está cerrada.");

            // A null or zero exchange rate is rejected. For example, a Cotizacion of 0 throws.
            if (carpetaParaCerrar.Cotizacion == null || carpetaParaCerrar.Cotizacion <= 0)
                throw new BusinessException("La cotización debe ser mayor a 0 para cerrar la carpeta.");

            if (carpetaParaCerrar.FechaConocimientoEmbarque == null)
                throw new BusinessException("La fecha de conocimiento de embarque es obligatoria para cerrar la carpeta.");

            if (string.IsNullOrWhiteSpace(carpetaParaCerrar.DUA))
                throw new BusinessException("El DUA es obligatorio para cerrar la carpeta.");

            // Closing needs at least one merchandise line and at least one expense line.
            ValidarCarpetaTieneFacturas(carpetaParaCerrar);

            carpetaParaCerrar.Estado = "Cerrada";
            // DateTime.Today stores the date with no time part.
            carpetaParaCerrar.FechaCierre = DateTime.Today;
            carpetaParaCerrar.RatioNacionalizacion = CalcularRatioNacionalizacionCarpeta(carpeta);

            // .Value cannot throw here because the line above has just assigned a decimal. The
            // same ratio is passed to the log call.
            ActualizarRatioCostoPlazaFacturas(carpetaParaCerrar, carpetaParaCerrar.RatioNacionalizacion.Value);

            GuardarCambiosCarpetaConLog(carpetaParaCerrar, "Cierre", carpetaParaCerrar.RatioNacionalizacion);
        }

        public decimal CalcularRatioNacionalizacionCarpeta(CarpetaImportacion carpeta)
        {
            // A null folder yields 1.
            if (carpeta == null) return 1;

            var (facturas, gastos) = ConvertirCarpetaASelectionData(carpeta);

            // The ratio is computed at the bill-of-lading date, or at today's date when that date
            // is missing.
            var fechaCalculo = carpeta.FechaConocimientoEmbarque ?? DateTime.Today;

            return CalcularRatioNacionalizacion(facturas, gastos, fechaCalculo);
        }

        public void EliminarCarpetaImportacion(long idCarpeta)
        {
            var carpeta = ObtenerCarpetaLimpiaDelContexto(idCarpeta);

            if (carpeta == null) throw new BusinessException("Carpeta de importación no encontrada.", ExceptionType.ERROR);

            // This checks the stored lines in the database set, not the entity's collection. Any
            // stored line blocks the delete.
            var tieneLineas = Context.CarpetaImportacionLineaSet.Any(l => l.IDCarpetaImportacion == idCarpeta);

            if (tieneLineas) throw new BusinessException("No se puede eliminar la carpeta porque tiene líneas asociadas. Elimine primero las líneas.");

            // DeleteObject only marks the folder for deletion in the context.
            Context.DeleteObject(carpeta);
        }

        private void ValidarCarpetaImportacion(CarpetaImportacion carpeta)
        {
            if (string.IsNullOrWhiteSpace(carpeta.NumeroCarpeta)) throw new BusinessException("Debe ingresar el número de carpeta.");
            if (string.IsNullOrWhiteSpace(carpeta.Descripcion)) throw new BusinessException("Debe ingresar una descripción.");
            if (carpeta.FechaApertura == default(DateTime)) throw new BusinessException("La fecha de apertura es obligatoria.");

            // Folder numbers must be unique, excluding the folder's own ID. For example, re-saving
            // folder 5 numbered "A-1" passes, while folder 7 with "A-1" throws.
            var carpetaExistente = Context.CarpetaImportacionSet
                .Any(x => x.NumeroCarpeta == carpeta.NumeroCarpeta && x.IDCarpetaImportacion != carpeta.IDCarpetaImportacion);
            if (carpetaExistente) throw new BusinessException($"Ya existe una carpeta con el número '{carpeta.NumeroCarpeta}'.");

            // Rules that apply only to a folder arriving already marked as closed.
            if (carpeta.Estado == "Cerrada")
            {
                if (carpeta.CarpetaImportacionLinea == null || !carpeta.CarpetaImportacionLinea.Any(l => l.TipoDocumentoCarpetaImportacion == "FACTURA_IMPORTACION"))
                    throw new BusinessException("No se puede cerrar la carpeta sin facturas de mercadería asociadas.");

                if (carpeta.Cotizacion == null || carpeta.Cotizacion <= 0)
                    throw new BusinessException("La cotización debe ser mayor a 0 para cerrar la carpeta.");

                if (carpeta.FechaConocimientoEmbarque == null)
                    throw new BusinessException("La fecha de conocimiento de embarque es obligatoria para cerrar la carpeta.");

                if (string.IsNullOrWhiteSpace(carpeta.DUA))
                    throw new BusinessException("El DUA es obligatorio para cerrar la carpeta.");
            }

            if (carpeta.CarpetaImportacionLinea != null)
            {
                // Each purchase invoice may appear only once as merchandise. If two merchandise
                // lines both carry invoice 10, the message lists "10".
                var facturasDuplicadas = carpeta.CarpetaImportacionLinea
                    .Where(l => l.TipoDocumentoCarpetaImportacion == "FACTURA_IMPORTACION")
                    .GroupBy(l => l.IDFacturaCompra)
                    .Where(g => g.Count() > 1)
                    .Select(g => g.Key)
                    .ToList();

                if (facturasDuplicadas.Any())
                    throw new BusinessException($"Las siguientes facturas están duplicadas como líneas principales: {string.Join(", ", facturasDuplicadas)}");

                // Expense lines may share an invoice as long as their expense types differ.
                // Invoice 10 with expense type 3 twice gives "Factura 10 - Gasto 3".
                var gastosDuplicados = carpeta.CarpetaImportacionLinea
                    .Where(l => l.TipoDocumentoCarpetaImportacion == "GASTO")
                    .GroupBy(l => new { l.IDFacturaCompra, l.IDTipoGastoCarpetaImportacion })
                    .Where(g => g.Count() > 1)
                    .Select(g => $"Factura {g.Key.IDFacturaCompra} - Gasto {g.Key.IDTipoGastoCarpetaImportacion}")
                    .ToList();

                if (gastosDuplicados.Any())
                    throw new BusinessException($"Hay gastos duplicados para la misma factura: {string.Join("; ", gastosDuplicados)}");

                // Per-line checks run only after both duplicate checks pass.
                foreach (var linea in carpeta.CarpetaImportacionLinea)
                {
                    ValidarLineaCarpeta(linea);
                }
            }
        }

        private void ValidarLineaCarpeta(CarpetaImportacionLinea linea)
        {
            // This runs before the type check, so a merchandise line with invoice ID 0 reports the
            // missing invoice first. A line with an unknown type passes this check and fails on
            // the next one.
            if (linea.TipoDocumentoCarpetaImportacion == "FACTURA_IMPORTACION" && linea.IDFacturaCompra <= 0)
                throw new BusinessException("Cada línea de factura debe tener una factura asociada.");

            if (string.IsNullOrWhiteSpace(linea.TipoDocumentoCarpetaImportacion) ||
                (linea.TipoDocumentoCarpetaImportacion != "FACTURA_IMPORTACION" && linea.TipoDocumentoCarpetaImportacion != "GASTO"))
                throw new BusinessException("El tipo de documento de la línea debe ser FACTURA_IMPORTACION o GASTO .");

            if (linea.TipoDocumentoCarpetaImportacion == "FACTURA_IMPORTACION")
            {
                // A merchandise line is rejected when its document type computes taxes.
                if (linea.TipoDocumentoCalculaImpuestos)
                {
                    throw new BusinessException($"La factura {linea.SerieYNumero} no puede ser agregada como mercadería porque su tipo de documento calcula impuestos.");
                }
            }

            if (linea.TipoDocumentoCarpetaImportacion == "GASTO")
            {
                if (linea.IDTipoGastoCarpetaImportacion <= 0)
                    throw new BusinessException("Cada gasto debe tener un tipo de gasto válido.");

                // Each expense line triggers separate existence queries for its expense type and
                // its currency.
                var tipoGastoExiste = Context.TipoGastoCarpetaImportacionSet.Any(x => x.IDTipoGastoCarpetaImportacion == linea.IDTipoGastoCarpetaImportacion);
                if (!tipoGastoExiste) throw new BusinessException($"El tipo de gasto con ID {linea.IDTipoGastoCarpetaImportacion} no existe.");

                if (linea.IDMoneda <= 0) throw new BusinessException("Cada gasto debe tener una moneda válida.");

                var monedaExiste = Context.MonedaSet.Any(x => x.IDMoneda == linea.IDMoneda);
                if (!monedaExiste) throw new BusinessException($"La moneda con ID {linea.IDMoneda} no existe.");

                // A null estimated amount is allowed and so is zero; only negative values throw.
                if (linea.MontoEstimado != null && linea.MontoEstimado < 0)
                    throw new BusinessException("El monto estimado no puede ser negativo.");

                if (linea.FechaPagoEstimado == null)
                    throw new BusinessException("La fecha de pago estimado es obligatoria.");
            }
        }

        private void ValidarCarpetaTieneFacturas(CarpetaImportacion carpeta)
        {
            bool tieneFacturasMercaderia, tieneFacturasGastos;

            // An existing folder is checked against its stored lines. A new folder is checked
            // against its in-memory collection, where a null collection counts as having no lines
            // through ?. compared with true.
            if (carpeta.IDCarpetaImportacion > 0)
            {
                tieneFacturasMercaderia = Context.CarpetaImportacionLineaSet
                    .Any(l => l.IDCarpetaImportacion == carpeta.IDCarpetaImportacion && l.TipoDocumentoCarpetaImportacion == "FACTURA_IMPORTACION");

                tieneFacturasGastos = Context.CarpetaImportacionLineaSet
                    .Any(l => l.IDCarpetaImportacion == carpeta.IDCarpetaImportacion && l.TipoDocumentoCarpetaImportacion == "GASTO");
            }
            else
            {
                tieneFacturasMercaderia = carpeta.CarpetaImportacionLinea?.Any(l => l.TipoDocumentoCarpetaImportacion == "FACTURA_IMPORTACION") == true;
                tieneFacturasGastos = carpeta.CarpetaImportacionLinea?.Any(l => l.TipoDocumentoCarpetaImportacion == "GASTO") == true;
            }

            if (!tieneFacturasMercaderia)
                throw new BusinessException("No se puede cerrar la carpeta sin facturas de mercadería asociadas.");

            if (!tieneFacturasGastos)
                throw new BusinessException("No se puede cerrar la carpeta sin facturas de gastos asociadas.");
        }

        /// <summary>
        /// Every field is copied from origen, including Estado, FechaCierre, the ratio and LOG, so
        /// the caller's values overwrite the stored ones. Audit fields are then set by
        /// ActualizarCamposAuditoria.
        /// </summary>
        private void ActualizarCarpetaImportacionDesdeEntidad(CarpetaImportacion destino, CarpetaImportacion origen)
        {
            destino.NumeroCarpeta = origen.NumeroCarpeta;
            destino.DUA = origen.DUA;
            destino.Descripcion = origen.Descripcion;
            destino.FechaApertura = origen.FechaApertura;
            destino.FechaConocimientoEmbarque = origen.FechaConocimientoEmbarque;
            destino.FechaCierre = origen.FechaCierre;
            destino.Estado = origen.Estado;
            destino.RatioNacionalizacion = origen.RatioNacionalizacion;
            destino.Cotizacion = origen.Cotizacion;
            destino.LOG = origen.LOG;
            ActualizarCamposAuditoria(destino);

            // A null line collection is passed on as an empty list, so SincronizarLineasCarpeta
            // always receives a list.
            SincronizarLineasCarpeta(destino, origen.CarpetaImportacionLinea?.ToList() ?? new List<CarpetaImportacionLinea>());
        }

        private void ActualizarLineaDesdeEntidad(CarpetaImportacionLinea destino, CarpetaImportacionLinea origen)
        {
            destino.IDFacturaCompra = origen.IDFacturaCompra;
            destino.IDTipoGastoCarpetaImportacion = origen.IDTipoGastoCarpetaImportacion;
            destino.IDMoneda = origen.IDMoneda;
            destino.MontoEstimado = origen.MontoEstimado;
            destino.FechaPagoEstimado = origen.FechaPagoEstimado;
            destino.TipoDocumentoCarpetaImportacion = origen.TipoDocumentoCarpetaImportacion;
            destino.AplicaParaRatioNacionalizacion = origen.AplicaParaRatioNacionalizacion;
            // The modifier is recorded as 0 when there is no CallerUser. Unlike the folder's
            // closing date, DateTime.Now keeps the time of day.
            destino.UsrModificacion = CallerUser?.ID ?? 0;
            destino.FechaModificacion = DateTime.Now;
        }
        #endregion
    }
}

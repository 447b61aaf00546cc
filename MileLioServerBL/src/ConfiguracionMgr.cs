/*
 * Validates server configuration entities and hands them to the context with ApplyChanges, and
 * reads a few configuration sets. The save methods share one pattern. They copy the entity's key
 * values to locals and query the context for another row with the same key and a different id. On
 * a clash they throw a validation BusinessException; otherwise they call ApplyChanges. The list
 * savers skip unchanged entities and process the rest in order, so a failure leaves the earlier
 * items already applied. Card reconciliation loads format classes from DLLs in a folder under the
 * program directory. It then uses one of those formats to read coupon files and can match each
 * coupon to a card payment.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using MileLio.Entities;
using MileLio.Commons.Utils;
using MileLio.Commons.Exceptions;
using MileLio.Common.BL;

namespace MileLio.Server.BL
{
    /// <summary>
    /// Configuración del servidor: tipos de movimiento de caja, conversiones de unidades, mapeos de códigos,
    /// códigos de barras, promociones financieras, variables de negocio, gadgets y archivos de conciliación de tarjetas.
    /// </summary>
    internal class ConfiguracionMgr : ServerBLManager
    {
        /// <summary>Carpeta (bajo la del programa) de donde se cargan los formatos de conciliación de tarjetas.</summary>
        internal const string CARPETA_DLLS_CONCILIACION = "ConciliacionTC";

        internal ConfiguracionMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal)
        { }

        internal void SaveTipoMovimientoCaja(TipoMovimientoCaja tipo)
        {
            // The values are copied to locals so the query expression captures plain values rather
            // than the entity. Excluding the entity's own id lets an edited type keep its code
            // without clashing with itself.
            string codigo = tipo.Codigo;
            long id = tipo.IDTipoMovimientoCaja;
            if (Context.EmptyTipoMovimientoCajaSet.Any(x => x.Codigo == codigo && x.IDTipoMovimientoCaja != id))
                throw new BusinessException("Ya existe un tipo de movimiento de caja con el código " + codigo, ExceptionType.VALIDATION);
            // A type that needs authorization must name a user or a role; either one alone is
            // enough.
            if (tipo.RequiereAutorizacion && tipo.IDUsuarioAutoriza == null && tipo.IDRolAutoriza == null)
                throw new BusinessException("Debe indicar el usuario o el rol que autoriza el movimiento", ExceptionType.VALIDATION);
            Context.ApplyChanges(tipo);
        }

        /// <summary>
        /// Guarda las conversiones que cambiaron; una conversión de una unidad a sí misma, sin factor o repetida no se admite.
        /// </summary>
        internal void SaveConversionUnidadList(List<ConversionUnidad> insert)
        {
            foreach (var c in insert)
            {
                // Unchanged entries are skipped without validation, so only added or edited
                // conversions are checked and applied. An invalid entry throws after the earlier
                // ones were already applied.
                if (c.ChangeTracker.State == ObjectState.Unchanged) continue;
                if (c.IDUnidadOrigen == c.IDUnidadDestino)
                    throw new BusinessException("La unidad origen y destino de la conversión no pueden ser la misma", ExceptionType.VALIDATION);
                if (c.Conversion <= 0)
                    throw new BusinessException("El factor de conversión debe ser mayor a cero", ExceptionType.VALIDATION);
                // The duplicate check is per ordered pair, so a conversion from A to B does not
                // clash with one from B to A.
                long origen = c.IDUnidadOrigen, destino = c.IDUnidadDestino, id = c.IDConversionUnidad;
                if (Context.ConversionUnidadSet.Any(x => x.IDUnidadOrigen == origen && x.IDUnidadDestino == destino && x.IDConversionUnidad != id))
                    throw new BusinessException("La conversión ya existe", ExceptionType.VALIDATION);
                Context.ApplyChanges(c);
            }
        }

        internal void SaveMapeoCodigosSistemaList(List<MapeoCodigosSistema> insert)
        {
            foreach (var m in insert)
            {
                if (m.ChangeTracker.State == ObjectState.Unchanged) continue;
                long idSistema = m.IDSistemaExterno, id = m.IDMapeo;
                int entidad = m.tEntidad;
                string codigo = m.CodigoMileLio;
                long? idSucursal = m.IDSucursal;
                // A mapping is unique per external system, entity type, code and sucursal. A
                // mapping without a sucursal clashes only with another one without a sucursal, and
                // a mapping with a sucursal clashes only with one for that same sucursal.
                if (Context.MapeoCodigosSistemaSet.Any(x => x.IDSistemaExterno == idSistema && x.tEntidad == entidad && x.CodigoMileLio == codigo
                                                           && (idSucursal == null ? x.IDSucursal == null : x.IDSucursal == idSucursal) && x.IDMapeo != id))
                    throw new BusinessException("El código " + codigo + " ya está mapeado para ese sistema", ExceptionType.VALIDATION);
                Context.ApplyChanges(m);
            }
        }

        internal ConfiguracionCodBarras GetConfiguracionCodBarras(EntityID<Empresa> idEmpresa, EntityID<UnidadGestion> idUnidadGestion)
        {
            // Both ids are read through ID, not GetIDOrNull, so both must be given. The result is
            // null when no configuration exists for that pair; when one exists, its Items are
            // loaded with it.
            long idEmp = idEmpresa.ID, idUG = idUnidadGestion.ID;
            return Context.EmptyConfiguracionCodBarrasSet.Include(x => x.Items)
                .Where(x => x.IDEmpresa == idEmp && x.IDUnidadGestion == idUG).FirstOrDefault();
        }

        internal List<VariableNegocio> GetValoresVariablesNegocio(string nombre)
        {
            // Rows come newest ValidoDesde first, so the first element is the value with the
            // latest start date. An unknown name gives an empty list.
            return Context.EmptyVariableNegocioSet.Where(x => x.Nombre == nombre).OrderByDescending(x => x.ValidoDesde).ToList();
        }

        #region Promociones financieras

        /// <summary>
        /// Crea una promoción por plan de pagos con los datos dados (no guarda).
        /// </summary>
        internal List<PromocionFinanciera> CreatePromocionesFinancieras(List<EntityID<PlanPagos>> planes, string nombre, EntityID<Banco> banco,
            double? ptjeInteresAbsBanco, double? ptjeInteresAbsEmpresa, int? diasCobro, double? ptjeAbsPromo, double? descEnFactura, double? descEstadoCuenta,
            List<DayOfWeek> diasDisponible, DateTime vigenciaDesde, DateTime? vigenciaHasta, decimal? importeDesde, decimal? importeHasta, decimal? topeReintegro)
        {
            // At least one plan is required, and an empty list throws the same
            // ArgumentNullException as null.
            if (planes == null || !planes.Any()) throw new ArgumentNullException("planes");
            if (vigenciaHasta != null && vigenciaHasta < vigenciaDesde)
                throw new BusinessException("La vigencia hasta no puede ser anterior a la vigencia desde", ExceptionType.VALIDATION);
            // A null day list makes every Disponible flag false, so the promotion is available on
            // no day.
            var dias = diasDisponible ?? new List<DayOfWeek>();

            var result = new List<PromocionFinanciera>();
            // Each plan gets its own promotion with the same data. Three plans give three
            // promotions that differ only in IDPlanPagos.
            foreach (var plan in planes)
            {
                var promo = new PromocionFinanciera()
                {
                    IDPlanPagos = plan.ID,
                    IDBanco = banco.GetIDOrNull(),
                    Nombre = nombre,
                    PorcentajeInteresAbsorcionBanco = ptjeInteresAbsBanco,
                    PorcentajeInteresAbsorcionEmpresa = ptjeInteresAbsEmpresa,
                    DiasParaCobro = diasCobro,
                    PorcentajeAbosrcionPromo = ptjeAbsPromo,
                    DescuentoEnFactura = descEnFactura,
                    DescuentoEstadoCuenta = descEstadoCuenta,
                    DisponibleDomingo = dias.Contains(DayOfWeek.Sunday),
                    DisponibleLunes = dias.Contains(DayOfWeek.Monday),
                    DisponibleMartes = dias.Contains(DayOfWeek.Tuesday),
                    DisponibleMiercoles = dias.Contains(DayOfWeek.Wednesday),
                    DisponibleJueves = dias.Contains(DayOfWeek.Thursday),
                    DisponibleViernes = dias.Contains(DayOfWeek.Friday),
                    DisponibleSabado = dias.Contains(DayOfWeek.Saturday),
                    VigenciaDesde = vigenciaDesde,
                    VigenciaHasta = vigenciaHasta,
                    ImporteDesde = importeDesde,
                    ImporteHasta = importeHasta,
                    TopeReintegro = topeReintegro,
                    UsrCreacion = CallerUser.ID,
                    FechaCreacion = DateTime.Now
                };
                Context.ApplyChanges(promo);
                result.Add(promo);
            }
            return result;
        }

        /// <summary>
        /// Guarda las promociones de los planes de la tarjeta; cada promoción debe ser de un plan de esa tarjeta.
        /// </summary>
        internal void SavePromocionesFinancieras(TarjetaCredito tarjeta, List<PromocionFinanciera> promociones)
        {
            long idTarjeta = tarjeta.IDTarjetaCredito;
            // The card's plan ids are read once, and every promotion is checked against that list
            // in memory.
            var idsPlanes = Context.EmptyPlanPagosSet.Where(x => x.IDTarjetaCredito == idTarjeta).Select(x => x.IDPlanPagos).ToList();
            foreach (var p in promociones)
            {
                // The first promotion that fails throws, and the promotions before it have already
                // been passed to ApplyChanges.
                if (!idsPlanes.Contains(p.IDPlanPagos))
                    throw new BusinessException("La promoción " + p.Nombre + " no corresponde a un plan de la tarjeta " + tarjeta.Nombre, ExceptionType.VALIDATION);
                if (p.VigenciaHasta != null && p.VigenciaHasta < p.VigenciaDesde)
                    throw new BusinessException("La vigencia de la promoción " + p.Nombre + " es incorrecta", ExceptionType.VALIDATION);
                Context.ApplyChanges(p);
            }
        }

        /// <summary>
        /// Marca en cada promoción si ya fue usada en algún pago.
        /// </summary>
        internal void SetIsUsedMarkToPromocionesFinancieras(IEnumerable<PromocionFinanciera> promociones)
        {
            // A single query covers the whole set. Distinct returns each used id once, and any
            // promotion whose id is not among them is marked false.
            var ids = promociones.Select(x => x.IDPromocionFinanciera).ToList();
            var usadas = Context.FacturaMedioPagoSet.Where(x => ids.Contains((long)x.IDTarjetaCreditoPromocion))
                .Select(x => (long)x.IDTarjetaCreditoPromocion).Distinct().ToList();
            // IsUsed es la marca (no persistida) de la entidad; se fija en tiempo de ejecución
            foreach (var p in promociones) p.IsUsed = usadas.Contains(p.IDPromocionFinanciera);
        }

        /// <summary>
        /// Marca en cada plan de pagos si ya fue usado en algún pago.
        /// </summary>
        internal void SetIsUsedMarkToPlanPagos(IEnumerable<PlanPagos> planes)
        {
            var ids = planes.Select(x => x.IDPlanPagos).ToList();
            // This works the same way as for promotions, but uses the payment's plan column
            // instead of its promotion column.
            var usados = Context.FacturaMedioPagoSet.Where(x => ids.Contains((long)x.IDTarjetaCreditoPlanPagos))
                .Select(x => (long)x.IDTarjetaCreditoPlanPagos).Distinct().ToList();
            foreach (var p in planes) p.IsUsed = usados.Contains(p.IDPlanPagos);
        }

        #endregion

        #region Gadgets

        internal List<IGadget> GetAllAvailableGadgets()
        {
            // The list is built on every call, so every call also runs the quotation query in
            // GetGadgetCotizaciones.
            return new List<IGadget>() { GetGadgetCotizaciones() };
        }

        internal IGadget GetGadget(long implGadget)
        {
            // Even an unknown implGadget runs the quotation query before the exception is thrown.
            var gadget = GetAllAvailableGadgets().FirstOrDefault(x => x.ImplGadget == implGadget);
            if (gadget == null) throw new BusinessException("No existe el gadget " + implGadget, ExceptionType.VALIDATION);
            return gadget;
        }

        /// <summary>
        /// Gadget con la última cotización de cada moneda.
        /// </summary>
        internal IGadget GetGadgetCotizaciones()
        {
            // With no current sucursal, the quotations of every sucursal are used.
            long? idSucursal = this.Sucursal.IdOrNull();
            // Sorting by date descending before grouping in memory makes First the latest
            // quotation of each currency. If one currency has quotes from two dates, only the
            // later one is kept.
            var cotizaciones = Context.EmptyMonedaCotizacionSet.Include(x => x.Moneda)
                .Where(x => idSucursal == null || x.IDSucursal == idSucursal)
                .OrderByDescending(x => x.Fecha).ToList()
                .GroupBy(x => x.IDMoneda).Select(g => g.First())
                .ToList();
            return new GadgetCotizaciones(cotizaciones);
        }

        #endregion

        #region Conciliacion de tarjetas

        /// <summary>
        /// Formatos de archivo de conciliación: las clases que implementan IConcileableTC en las dlls de la carpeta de conciliación.
        /// </summary>
        internal List<IConcileableTC> GetDllsConciliacionTC()
        {
            var result = new List<IConcileableTC>();
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, CARPETA_DLLS_CONCILIACION);
            // A missing folder is not an error; it just gives an empty list.
            if (!Directory.Exists(dir)) return result;
            foreach (var file in Directory.GetFiles(dir, "*.dll"))
            {
                var asm = Assembly.LoadFrom(file);
                // Every concrete class in each DLL that can be assigned to IConcileableTC is
                // instantiated through Activator.CreateInstance, which needs a public
                // parameterless constructor. An exception from loading a DLL or its types is not
                // caught here.
                foreach (var t in asm.GetTypes().Where(x => typeof(IConcileableTC).IsAssignableFrom(x) && !x.IsAbstract && !x.IsInterface))
                    result.Add((IConcileableTC)Activator.CreateInstance(t));
            }
            return result;
        }

        /// <summary>
        /// Lee con el formato cada archivo de la carpeta que no haya sido importado antes y agrega sus cupones para la tarjeta.
        /// Con codAuto los cupones se concilian automáticamente contra el pago de tarjeta con el mismo número de cupón y autorización.
        /// Devuelve la cantidad de cupones leídos.
        /// </summary>
        internal int LeerArchivosConciliacion(TarjetaCredito tarjeta, IConcileableTC formato, string dir, bool? codAuto)
        {
            if (formato == null) throw new ArgumentNullException("formato");
            // Both checks run before any file is read.
            if (!Directory.Exists(dir)) throw new BusinessException("No existe la carpeta " + dir, ExceptionType.VALIDATION);
            long idTarjeta = tarjeta.IDTarjetaCredito;
            int cantidad = 0;

            // Files are taken sorted by path, so they are imported in name order within the
            // folder.
            foreach (var file in Directory.GetFiles(dir).OrderBy(x => x))
            {
                string nombre = Path.GetFileName(file);
                // A file is skipped when any coupon of this card already carries its name, so
                // reading the folder again imports only new files. The check compares names only,
                // not content.
                if (Context.CuponesConciliacionSet.Any(x => x.ArchivoImportacion == nombre && x.IDTarjetaCredito == idTarjeta)) continue;

                foreach (var cupon in formato.LeerArchivo(file))
                {
                    cupon.IDTarjetaCredito = idTarjeta;
                    cupon.ArchivoImportacion = nombre;
                    // Every coupon starts as pending and changes to automatic only when a payment
                    // is found below.
                    cupon.tTipoConciliacion = (int)TipoConciliacion.Pendiente;
                    if (codAuto == true)
                    {
                        string nroCupon = cupon.NroCupon, autorizacion = cupon.Autorizacion;
                        // The payment must belong to a plan of this card and have the same ticket
                        // number. The authorization is compared only when the coupon has one, and
                        // the first match is used.
                        var pago = Context.FacturaMedioPagoSet.Where(x => x.TarjetaCreditoPlanPagos.IDTarjetaCredito == idTarjeta && x.TarjetaCreditoNroTicket == nroCupon
                                        && (autorizacion == null || x.TarjetaCreditoAutorizacion == autorizacion)).FirstOrDefault();
                        if (pago != null)
                        {
                            cupon.IDFacturaMedioPago = pago.IDFacturaMediopago;
                            cupon.tTipoConciliacion = (int)TipoConciliacion.Automatica;
                            cupon.IDUsuarioConciliacion = CallerUser.ID;
                        }
                    }
                    Context.ApplyChanges(cupon);
                    // The count includes every coupon read from the new files, whether it was
                    // matched or not.
                    cantidad++;
                }
            }
            return cantidad;
        }

        /// <summary>
        /// Borra los cupones importados del archivo que todavía no fueron conciliados y devuelve cuántos borró.
        /// </summary>
        internal int EliminarArchivoConciliacion(string path)
        {
            string nombre = Path.GetFileName(path);
            // Coupons are found by file name only, for any card.
            var cupones = Context.CuponesConciliacionSet.Where(x => x.ArchivoImportacion == nombre).ToList();
            // If any coupon of the file is linked to an invoice or receipt payment, nothing is
            // deleted. Otherwise all of them are deleted and their count is returned, which is 0
            // when the name matches no coupon.
            if (cupones.Any(x => x.IDFacturaMedioPago != null || x.IDReciboMedioPago != null))
                throw new BusinessException("El archivo " + nombre + " tiene cupones conciliados", ExceptionType.VALIDATION);
            foreach (var c in cupones) Context.DeleteObject(c);
            return cupones.Count;
        }

        #endregion
    }
}

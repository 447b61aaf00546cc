/*
 * Looks up exchange rates and cash-register data for a company and branch, and prints the
 * end-of-day closing report. GetCotizacionesActuales passes the current date to GetCotizaciones,
 * which calls GetCotizacionMoneda once for every currency other than the branch company's local
 * currency. Rate lookups always take the newest rate dated on or before the requested date.
 * Interbank rates are looked up by currency only, not by branch. PrintCierreZEPL builds the
 * closing data for an opening count and sends it to the named system printer.
 */
#region

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using MileLio.Commons;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Reports.ListadosOperativos;
using MileLio.Reports.ListadosOperativos.Adapters;

#endregion

namespace MileLio.Common.BL
{
    public partial class FacturacionCommonMgr : BLManager
    {
        private const int CIFRAS_REDONDEO = 2;
        private const int CIFRAS_REDONDEO_PAGO = 2;
        public const string TipoMovimientoCaja_TRANSFERENCIA_ENTRE_CAJAS = "TRANSFER_CAJA";
        public const string TipoMovimientoCaja_COMP_MONEDA = "COMP_MONEDA";
        public const string TipoMovimientoCaja_COMP_MEDIO_PAGO = "COMP_MEDIO_PAGO";
        public const string TipoMovimientoCaja_DIF_CAJA = "DIF_CAJA";
        public const string TipoMovimientoCaja_REMESA = "REMESA";
        public const long ID_MONEDA_USD = 3L;

        #region Constructrores

        [DebuggerStepThrough]
        public FacturacionCommonMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal) {}

        #endregion

        #region Cotizacion Moneda

        /// <summary>
        /// The date comes from CommonFacade.FechaActual, so this returns, for each currency, the
        /// newest rate dated on or before that moment.
        /// </summary>
        public List<MonedaCotizacion> GetCotizacionesActuales(long idSucursal)
        {
            DateTime fecha = CommonFacade.FechaActual();
            return GetCotizaciones(idSucursal, fecha);
        }

        public List<MonedaCotizacion> GetCotizaciones(long idSucursal, DateTime fecha)
        {
            // The projection to long? makes a missing branch come back as null instead of 0, which
            // the next check turns into an exception.
            long? idMonedaLocal = Context.SucursalSet.Where(x => x.IDSucursal == idSucursal).Select(x => (long?)x.Empresa.Moneda.IDMoneda).FirstOrDefault();

            if (!idMonedaLocal.HasValue)
                throw new ErrorDeProgramacionException("Se pasó un id de sucursal que no existe");

            List<MonedaCotizacion> retorno = new List<MonedaCotizacion>();

            // All currencies are loaded first and each one then runs its own rate query. One
            // currency with no rate throws, and no list is returned at all.
            Context.MonedaSet
                   .Where(x => x.IDMoneda != idMonedaLocal)
                   .ToList()
                   .ForEach(x => retorno.Add(GetCotizacionMoneda(new EntityID<Sucursal>(idSucursal), new EntityID<Moneda>(x), fecha)));

            return retorno;
        }

        /// <summary>
        ///   obtiene la cotizacion correspondiente de la moneda
        /// </summary>
        /// <param name="moneda"> la moneda de la que se necesita conocer su cotizacion </param>
        /// <param name="fechaConversion"> la fecha a la que corresponde la cotizacion </param>
        /// <returns>si el id de moneda corresponde a la moneda local, retorna NULL , caso contrario retorna la cotizacion mas reciente a la fecha</returns>
        public MonedaCotizacion GetCotizacionMoneda(EntityID<Sucursal> sucursal, EntityID<Moneda> moneda, DateTime fechaConversion)
        {
            if (moneda == null) throw new ArgumentNullException("moneda");
            if (sucursal == null) throw new ArgumentNullException("sucursal");
            if (!Empresa.IDMonedaLocal.HasValue) throw new ArgumentNullException("La Empresa no tiene configurada la Moneda Local");

            long monedaLocal = Empresa.IDMonedaLocal.Value;

            // The local currency has no rate against itself, so null is returned here instead of a
            // rate.
            if (moneda.ID == monedaLocal) return null;

            // Only rows for this branch and currency are considered. For example, with rates on
            // day 1 and day 5 and a request for day 3, the day 1 rate is returned.
            MonedaCotizacion cotizacion =
                Context.EmptyMonedaCotizacionSet.Where(c => c.IDSucursal == sucursal.ID && c.IDMoneda == moneda.ID && c.Fecha <= fechaConversion)
                       .OrderByDescending(c => c.Fecha)
                       .FirstOrDefault();

            // The names are read only to build the error message. A missing branch is reported as
            // EntityNotFoundException rather than as a missing rate.
            if (cotizacion == null)
            {
                string nombreSuc = Context.SucursalSet.Where(x => x.IDSucursal == sucursal.ID).Select(x => x.Nombre).FirstOrDefault();
                if (nombreSuc == null) throw new EntityNotFoundException(typeof (Sucursal), sucursal.ID);

                // "???" stands in for the currency name when no currency row matches, so the rate
                // exception can still be thrown.
                string nombreMoneda = Context.EmptyMonedaSet.Where(x => x.IDMoneda == moneda.ID).Select(x => x.Nombre).FirstOrDefault() ?? "???";

                throw new CotizacionMonedaNotFoundException(nombreMoneda, nombreSuc);
            }

            return cotizacion;
        }

        public CotizacionInterbancaria GetCotizacionInterbancaria(EntityID<Moneda> moneda, DateTime fechaConversion, bool throwExceptionOnNotFound)
        {
            // Unlike the branch rates, this lookup takes no branch and returns null for the local
            // currency.
            if (moneda == null) throw new ArgumentNullException("moneda");
            if (!Empresa.IDMonedaLocal.HasValue) throw new ArgumentNullException("La Empresa no tiene configurada la Moneda Local");

            long monedaLocal = Empresa.IDMonedaLocal.Value;

            if (moneda.ID == monedaLocal) return null;

            CotizacionInterbancaria cotizacion =
                Context.EmptyCotizacionInterbancariaSet.Where(c => c.IDMoneda == moneda.ID && c.Fecha <= fechaConversion)
                       .OrderByDescending(c => c.Fecha)
                       .FirstOrDefault();

            // When throwExceptionOnNotFound is false, a missing rate is returned as null and the
            // caller must handle it.
            if (cotizacion == null && throwExceptionOnNotFound)
            {
                string nombreMoneda = Context.EmptyMonedaSet.Where(x => x.IDMoneda == moneda.ID).Select(x => x.Nombre).FirstOrDefault();
                // The exception is raised with ExceptionType.WARNING and the currency name; the
                // name may be null if the currency row is absent.
                throw new BusinessException(StringUtils.FormatString("No se encontró la Cotización Interbancaria para la moneda {0}",nombreMoneda), ExceptionType.WARNING);
            }

            return cotizacion;
        }

        public ArqueoCaja GetCierreCajaByAperturaCaja (EntityID<ArqueoCaja> arqueoID)
        {
            if (arqueoID == null) throw new ArgumentNullException("arqueoID");
                        
            // Valores is eagerly loaded with the count. Only counts of type Parcial linked to this
            // opening match. The query has no ordering, so if several match, which one is returned
            // is not fixed. It returns null when none match.
            ArqueoCaja presenteActual = Context.ArqueoCajaSet.Include(x=>x.Valores).Where(x => x.IDAperturaCaja == arqueoID.ID &&x.tTipoArqueo== (int)TipoArqueo.Corte ).FirstOrDefault();
            
            return presenteActual;
        }

        public void PrintCierreZEPL(EntityID<ArqueoCaja> arqueoID, string NombreImpresoraSistema)
        {
            // The printer name is checked before any data is read, so a blank name fails without
            // touching the database.
            if (StringUtils.IsNullOrWhiteSpace(NombreImpresoraSistema)) throw new ArgumentException("NombreImpresoraSistema");

            // The report data is built by a new manager that shares this one's context, user,
            // company and branch.
            CierreDeCajaData data = new FacturacionCommonMgr(Context,CallerUser, Empresa,Sucursal).CreateCierreCajaDataForPrintArqueo(arqueoID);

            ConfiguracionCommonMgr configMgr = new ConfiguracionCommonMgr(Context, CallerUser, Empresa, Sucursal);

           
                // The assembled data and the system printer name are handed to
                // ImpresionCierreZ_EPL, which does the actual printing.
                ImpresionCierreZ_EPL.PrintCierreZ(data, NombreImpresoraSistema);
                        
        }

        #endregion
    }
}

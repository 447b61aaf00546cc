/*
 * Exposes server-side sales summary, sales-by-management-unit and branch objective reports on top
 * of the common gadget facade. The constructor builds a ServerFacade from the user, company and
 * branch ids and stores it in the base Facade slot. Each report method reads it back through the
 * private Facade property and forwards its arguments unchanged.
 */
using MileLio.Common.BL;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Server.BL.Model.ReportsDTO;
using System;
using System.Collections.Generic;

namespace MileLio.Server.BL
{
    public class GadgetServerFacade : GadgetCommonFacade
    {
        public GadgetServerFacade(Usuario usuario, Empresa empresa, Sucursal sucursal)
            : base(usuario, sucursal, empresa, false, null) {
            // This runs after the base constructor, so this ServerFacade is the one every report
            // method below calls.
            base.Facade = new ServerFacade(usuario.ID, empresa.IdOrNull(), sucursal.IdOrNull(), null);
        }

        /// <summary>
        /// This hides the base property. The as cast yields null if base.Facade holds any other
        /// facade type.
        /// </summary>
        private ServerFacade Facade { get { return base.Facade as ServerFacade; } }
        public List<RptResumenVentas> GetResumenVentas(DateTime fechaDesde, DateTime? fechaHasta, bool convertToMonedaLocal)
          => this.Facade.GetResumenVentas(fechaDesde, fechaHasta, convertToMonedaLocal);

        public List<RptVentasPorAtributo> GetResumenVentasPorUnidadGestion(DateTime fechaDesde, EntityID<UnidadGestion> idUnidadGestionPadre, Moneda moneda)
            => this.Facade.GetResumenVentasPorUnidadGestion(fechaDesde, idUnidadGestionPadre, moneda);

        public List<RptObjetivoSucursal> GetObjetivosSucursales(string codigoObjetivo, string descripcionObjetivo, EntityID<Sucursal>[] sucursales, bool includeObjetivoDiario)
            => this.Facade.GetObjetivosSucursales(codigoObjetivo, descripcionObjetivo, sucursales, includeObjetivoDiario);
    }
}

/*
 * Builds a per-salesperson sales summary and looks up payment method types for the current
 * company. The summary reads a sales-per-document view from a floored start date, limited to the
 * Empresa company and, when set, the Sucursal branch. It joins each document to its seller and
 * totals amounts and units per seller. Each single-type getter returns the first row of one kind,
 * together with its company links, and throws if that kind is not configured. The full list merges
 * types linked to the current company with types linked to no company.
 */
#region

using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Server.BL.Model.ReportsDTO;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Web;

#endregion

namespace MileLio.Common.BL
{
    public partial class FacturacionCommonMgr : BLManager
    {
        #region Reportes + generic


        #region NC/ND

        internal List<RptVentasEmpleado> GetVentasEmpleados(DateTime fechaDesde)
        {
            // A null branch becomes -1, which the where clause below treats as no branch filter,
            // so every branch of the company is included.
            var idSucursal = IDsHelper.IdOrMenos1IfNull(Sucursal);
            // The floored value is the inclusive lower bound compared against Fecha_Documento.
            fechaDesde = DateTimeUtil.GetDateFloor(fechaDesde);

            // An inner join: documents whose ID_Empleado_Vendedor matches no IDCliente in
            // EmptyEmpleadoSet are dropped from the totals.
            var query = (from f in Context.VW_VENTAS_POR_DOCUMENTO
                         join vendedor in Context.EmptyEmpleadoSet on f.ID_Empleado_Vendedor equals vendedor.IDCliente
                         where (f.Fecha_Documento >= fechaDesde
                             && f.id_Empresa == Empresa.ID
                             && (idSucursal == -1 || f.id_sucursal == idSucursal)
                             )

                         group f by new
                         {
                             // Rows are grouped by these four values, not by an ID, so two sellers
                             // with identical name, surname, number and user name would be merged
                             // into one row.
                             vendedor.Nombre,
                             vendedor.Apellido,
                             vendedor.NumeroEmpleado,
                             vendedor.User.NombreUsuario,
                         } into resumen
                         select new RptVentasEmpleado
                         {
                             NombreApellidoEmpleado = resumen.Key.Nombre + " " + resumen.Key.Apellido,
                             NombreUsuarioEmpleado = resumen.Key.NombreUsuario,
                             NumeroEmpleado = resumen.Key.NumeroEmpleado,
                             VentaMonto = resumen.Sum(x => x.Total_Final_Iva_Incl_ML ?? 0),
                             VentaMontoSinIVA = resumen.Sum(x => x.Total_Sin_IVA_ML ?? 0),
                             VentaUnidades = (long)resumen.Sum(x => x.Unidades ?? 0)
                         });
            // The query runs in the database here, and one row is returned per seller group.
            var list = query.ToList();

            return list;
        }

        #endregion
        #endregion

        public TipoMedioPago GetTipoMedioPagoAjusteNCAutomatica()
        {
            // Matching is by kind only, with no company filter, so the first AUTO row found is
            // returned along with all its company links.
            var ret = Context.TipoMedioPagoSet.Include(x => x.TiposMediosPagoEmpresa)
                .FirstOrDefault(x => x.tMedioPago == (int)TipoMPago.AUTO);

            // A missing AUTO type is reported as a setup error rather than returned as null, so
            // callers never receive null.
            if (ret == null)
                throw new ErrorDeProgramacionException("No se definió el Tipo de Medio de Pago AUTO en la configuración INICIAL");

            return ret;
        }

        /// <summary>
        /// The remaining getters follow the same pattern for their kind, and the exception message
        /// names the kind that is missing.
        /// </summary>
        public TipoMedioPago GetTipoMedioPagoEfectivo()
        {
            var ret = Context.TipoMedioPagoSet.Include(x => x.TiposMediosPagoEmpresa).FirstOrDefault(x => x.tMedioPago == (int)TipoMPago.EFECTIVO);

            if (ret == null)
                throw new ErrorDeProgramacionException("No se definió el Tipo de Medio de Pago EFECTIVO en la configuración INICIAL");
            return ret;
        }

        public TipoMedioPago GetTipoMedioPagoTarjetaCredito()
        {
            var ret = Context.TipoMedioPagoSet.Include(x => x.TiposMediosPagoEmpresa).FirstOrDefault(x => x.tMedioPago == (int)TipoMPago.TARJETA);

            if (ret == null)
                throw new ErrorDeProgramacionException("No se definió el Tipo de Medio de Pago TARJETA en la configuración INICIAL");

            return ret;
        }

        public TipoMedioPago GetTipoMedioPagoCheque()
        {
            var ret = Context.TipoMedioPagoSet.Include(x => x.TiposMediosPagoEmpresa).FirstOrDefault(x => x.tMedioPago == (int)TipoMPago.CHEQUE);
            if (ret == null)
                throw new ErrorDeProgramacionException("No se definió el Tipo de Medio de Pago CHEQUE en la configuración INICIAL");
            return ret;
        }

        public TipoMedioPago GetTipoMedioPagoVale()
        {
            var ret = Context.TipoMedioPagoSet.Include(x => x.TiposMediosPagoEmpresa).FirstOrDefault(x => x.tMedioPago == (int)TipoMPago.VALE);
            if (ret == null)
                throw new ErrorDeProgramacionException("No se definió el Tipo de Medio de Pago VALE en la configuración INICIAL");
            return ret;
        }

        public TipoMedioPago GetTipoMedioPagoTarjetaFidelizacion()
        {
            var ret = Context.TipoMedioPagoSet.Include(x => x.TiposMediosPagoEmpresa).FirstOrDefault(x => x.tMedioPago == (int)TipoMPago.TARJETA_FIDELIZACION);
            if (ret == null)
                throw new ErrorDeProgramacionException("No se definió el Tipo de Medio de Pago TARJETA_FIDELIZACION en la configuración INICIAL");
            return ret;
        }

        public List<TipoMedioPago> GetTiposMediosPagoExternos()
        {
            // Filtering happens in memory on the merged list, so it includes external types that
            // have no company link.
            return GetAllTiposMedioPago().Where(x => x.tMedioPago == (int)TipoMPago.EXTERNO).ToList();
        }

        public List<TipoMedioPago> GetAllTiposMedioPago()
        {
            // The links are materialized before projecting, so Distinct runs in memory. A type
            // linked to the company through several rows, for example one per currency, appears
            // once.
            var listFusionada = Context.TipoMedioPagoEmpresaSet
                .FilterEmpresa(Empresa)
                .Include(x => x.TipoMedioPago)
                .Include(x => x.Empresa)
                .Include(x => x.Moneda)
                .ToList()
                .Select(x => x.TipoMedioPago)
                .Distinct()
                .ToList();

            // Types with no company link at all are added for every company. They cannot overlap
            // the first list, because every type in that list has at least one link.
            var listaTMP = Context.TipoMedioPagoSet.Where(x => !x.TiposMediosPagoEmpresa.Any()).ToList();

            listFusionada.AddRange(listaTMP);
            return listFusionada;
        }
    }
}

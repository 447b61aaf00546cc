using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Server.BL.Model.ReportsDTO;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Sucursales y sus depósitos.
    /// </summary>
    public class SucursalCommonMgr : BLManager
    {
        public SucursalCommonMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal) { }

        /// <summary>
        /// Las sucursales de la empresa de la sesión (todas si no hay empresa), o solo la indicada.
        /// </summary>
        public List<SucursalSelectionData> SearchSucursales(EntityID<Sucursal> idSucursal = null)
        {
            IQueryable<Sucursal> query = Context.EmptySucursalSet;
            if (idSucursal != null)
                query = query.Where(x => x.IDSucursal == idSucursal.ID);
            else if (Empresa != null)
            {
                long idEmpresa = Empresa.IDEmpresa;
                query = query.Where(x => x.IDEmpresa == idEmpresa);
            }
            return query.Select(x => new SucursalSelectionData() { ID = x.IDSucursal, Codigo = x.Codigo, Nombre = x.Nombre, IDEmpresa = x.IDEmpresa }).ToList();
        }

        public List<DepositoSelectionData> GetAllDepositos(EntityID<Sucursal> idSucursal)
        {
            long id = idSucursal.ID;
            return Context.EmptyDepositoSet.Where(x => x.IDSucursal == id)
                .Select(x => new DepositoSelectionData() { ID = x.IDDeposito, Codigo = x.Codigo, Nombre = x.Nombre, EsLogico = x.EsLogico, IDSucursal = x.IDSucursal, SucursalNombre = x.Sucursal.Nombre })
                .ToList();
        }

        /// <summary>
        /// La sucursal tiene depósito de ventas y ese depósito es de ella.
        /// </summary>
        public bool IsDepositoVentasConfigurado(EntityID<Sucursal> idSucursal)
        {
            return (from s in Context.EmptySucursalSet
                    join d in Context.EmptyDepositoSet on s.IDDepositoVentas equals d.IDDeposito
                    where s.IDSucursal == idSucursal.ID && d.IDSucursal == s.IDSucursal
                    select d.IDDeposito).Any();
        }

        /// <summary>
        /// Los objetivos de venta de las sucursales de la empresa, por código y descripción (contienen
        /// el texto) y por sucursales (todas si no se dan). Con includeObjetivoDiario cada fila lleva
        /// además el monto diario: el objetivo entre sus días de venta o, sin ellos, los días de la vigencia.
        /// </summary>
        public List<RptObjetivoSucursal> GetObjetivosSucursales(string codigoObjetivo, string descripcionObjetivo, EntityID<Sucursal>[] sucursales, bool includeObjetivoDiario)
        {
            IQueryable<ObjetivoSucursal> query = Context.EmptyObjetivoSucursalSet;
            if (Empresa != null)
            {
                long idEmpresa = Empresa.IDEmpresa;
                query = query.Where(x => !x.IDSucursal.HasValue || x.Sucursal.IDEmpresa == idEmpresa);
            }
            if (!StringUtils.IsNullOrWhiteSpace(codigoObjetivo))
                query = query.Where(x => x.Codigo.Contains(codigoObjetivo));
            if (!StringUtils.IsNullOrWhiteSpace(descripcionObjetivo))
                query = query.Where(x => x.Descripcion.Contains(descripcionObjetivo));
            if (sucursales != null && sucursales.Length > 0)
            {
                long[] ids = sucursales.Select(x => x.ID).ToArray();
                query = query.Where(x => x.IDSucursal.HasValue && ids.Contains(x.IDSucursal.Value));
            }

            List<RptObjetivoSucursal> res = query
                .OrderBy(x => x.Codigo).ThenBy(x => x.IDSucursal)
                .Select(x => new RptObjetivoSucursal()
                {
                    IDObjetivoSucursal = x.IDObjetivoSucursal,
                    Codigo = x.Codigo,
                    Descripcion = x.Descripcion,
                    Tipo = x.tTipo,
                    SucursalID = x.IDSucursal,
                    SucursalNombre = x.Sucursal.Nombre,
                    VigenciaDesde = x.VigenciaDesde,
                    VigenciaHasta = x.VigenciaHasta,
                    ObjetivoMonto = x.ObjetivoMonto,
                    ObjetivoUnidades = x.ObjetivoUnidades,
                    CantidadDiasVenta = x.CantidadDiasVenta
                }).ToList();

            if (includeObjetivoDiario)
            {
                foreach (RptObjetivoSucursal o in res)
                {
                    int dias = o.CantidadDiasVenta ?? ((o.VigenciaHasta.Date - o.VigenciaDesde.Date).Days + 1);
                    o.ObjetivoDiarioMonto = dias > 0 ? o.ObjetivoMonto / dias : (decimal?)null;
                }
            }
            return res;
        }
    }
}

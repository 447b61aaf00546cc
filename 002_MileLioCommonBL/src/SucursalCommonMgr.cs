using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Utils;
using MileLio.Entities;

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
    }
}

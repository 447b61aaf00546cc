using System;
using System.Linq;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Condiciones comerciales de los clientes según su categoría, con lo que cada sucursal redefine
    /// de la categoría (CategoriaClienteRetailSucursal).
    /// </summary>
    public class ClienteCommonMgr : BLManager
    {
        public ClienteCommonMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal) { }

        /// <summary>
        /// Descuento de la categoría en la sucursal (la de la sesión si no se indica); sin categoría, 0.
        /// </summary>
        public double GetDescuentoCategoriaCliente(CategoriaClienteRetail categoria, EntityID<Sucursal> idSucursal = null)
        {
            if (categoria == null) return 0;
            CategoriaClienteRetailSucursal enSucursal = GetCategoriaEnSucursal(categoria, idSucursal);
            return Convert.ToDouble(enSucursal != null ? enSucursal.Descuento : categoria.Descuento);
        }

        /// <summary>
        /// Lista de precios de la categoría en la sucursal, o la de la categoría; null si no tiene.
        /// </summary>
        public ListaPrecio GetListaPreciosCategoriaCliente(CategoriaClienteRetail categoria, EntityID<Sucursal> idSucursal = null)
        {
            if (categoria == null) return null;
            CategoriaClienteRetailSucursal enSucursal = GetCategoriaEnSucursal(categoria, idSucursal);
            long? idLista = enSucursal != null && enSucursal.IDListaPrecio != null ? enSucursal.IDListaPrecio : categoria.IDListaPrecio;
            return idLista == null ? null : Context.EmptyListaPrecioSet.FirstOrDefault(x => x.IDListaPrecio == idLista.Value);
        }

        private CategoriaClienteRetailSucursal GetCategoriaEnSucursal(CategoriaClienteRetail categoria, EntityID<Sucursal> idSucursal)
        {
            long? suc = idSucursal != null ? idSucursal.ID : Sucursal?.IDSucursal;
            if (suc == null) return null;
            return Context.EmptyCategoriaClienteRetailSucursalSet
                .FirstOrDefault(x => x.IDCategoriaClienteRetail == categoria.IDCategoriaClienteRetail && x.IDSucursal == suc.Value);
        }
    }
}

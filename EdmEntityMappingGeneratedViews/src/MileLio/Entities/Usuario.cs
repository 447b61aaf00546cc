/*
 * Gives a user two lists that are loaded on first read and then cached: its UsuarioPermiso links
 * ordered by the linked Permiso's Nombre, and its UsuarioSucursal links ordered by the linked
 * Sucursal's Nombre. Each getter opens its own EntityContext. It matches the child rows' Usuario
 * key against a text key built from UsuarioId and leaves out rows whose Borrado is true.
 */
using MileLio.Entities.Entity;
using System.Collections.Generic;
using System.Linq;

namespace MileLio.Entities
{
    partial class Usuario
    {
		private List<UsuarioPermiso> _UsuarioPermiso;
        public List<UsuarioPermiso> UsuarioPermiso
        {
            get
            {
                if (_UsuarioPermiso == null)
                {
                    EntityContext ctx = new EntityContext();
                    string EntityKeyValuesStr;
                    // With UsuarioId 7 the key text is MileLioEntities.Usuario:-:UsuarioId:-:7.
                    EntityKeyValuesStr = "MileLioEntities.Usuario:-:UsuarioId:-:" + UsuarioId.ToString();
                    var list = from up in ctx.CreateObjectSet<UsuarioPermiso>() where ((up.Borrado == false)) && (up.Usuario.EntityKey == EntityKeyValuesStr)  orderby up.Permiso.Nombre   select up;
                    _UsuarioPermiso = (List<UsuarioPermiso>)list.ToList<UsuarioPermiso>();
                }
                return _UsuarioPermiso;
            }
            // Setting a list, or null to force a reload, replaces only this cache. The
            // UsuarioSucursal list below keeps its own field and is not affected.
            set
            {
                _UsuarioPermiso = value;
            }
        } //UsuarioPermiso

		private List<UsuarioSucursal> _UsuarioSucursal;
        public List<UsuarioSucursal> UsuarioSucursal
        {
            get
            {
                if (_UsuarioSucursal == null)
                {
                    EntityContext ctx = new EntityContext();
                    string EntityKeyValuesStr;
                    EntityKeyValuesStr = "MileLioEntities.Usuario:-:UsuarioId:-:" + UsuarioId.ToString();
                    var list = from us in ctx.CreateObjectSet<UsuarioSucursal>() where ((us.Borrado == false)) && (us.Usuario.EntityKey == EntityKeyValuesStr)  orderby us.Sucursal.Nombre   select us;
                    _UsuarioSucursal = (List<UsuarioSucursal>)list.ToList<UsuarioSucursal>();
                }
                return _UsuarioSucursal;
            }
            set
            {
                _UsuarioSucursal = value;
            }
        } //UsuarioSucursal
    }
}

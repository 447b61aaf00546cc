/*
 * Loads the VariableVendedorUsuario links of this record on first read. It leaves out links whose
 * Borrado is true, orders them by the linked Usuario's Nombre and caches the result until the
 * setter replaces it.
 */
using MileLio.Entities.Entity;
using System.Collections.Generic;
using System.Linq;

namespace MileLio.Entities
{
    partial class VariableVendedor
    {
        private List<VariableVendedorUsuario> _VariableVendedorUsuario;
        public List<VariableVendedorUsuario> VariableVendedorUsuario
        {
            get
            {
                if (_VariableVendedorUsuario == null)
                {
                    EntityContext ctx = new EntityContext();
                    string EntityKeyValuesStr;
                    // VariableVendedorId 3 gives
                    // MileLioEntities.VariableVendedor:-:VariableVendedorId:-:3, which is matched
                    // against each link's parent EntityKey.
                    EntityKeyValuesStr = "MileLioEntities.VariableVendedor:-:VariableVendedorId:-:" + VariableVendedorId.ToString();
                    var list = from vvu in ctx.CreateObjectSet<VariableVendedorUsuario>() where ((vvu.Borrado == false)) && (vvu.VariableVendedor.EntityKey == EntityKeyValuesStr)  orderby vvu.Usuario.Nombre   select vvu;
                    _VariableVendedorUsuario = (List<VariableVendedorUsuario>)list.ToList<VariableVendedorUsuario>();
                }
                return _VariableVendedorUsuario;
            }
            // Assigning null clears the cache, so the next read queries again.
            set
            {
                _VariableVendedorUsuario = value;
            }
        } //VariableVendedorUsuario
	}
}

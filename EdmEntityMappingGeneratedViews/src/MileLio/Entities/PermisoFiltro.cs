/*
 * Loads this filter's PermisoFiltroConsulta links on first read of the property. It skips rows
 * with Borrado set, orders the rest by the linked PermisoConsulta's id and caches the list for
 * later reads.
 */
using MileLio.Entities.Entity;
using System.Collections.Generic;
using System.Linq;

namespace MileLio.Entities
{
    partial class PermisoFiltro
    {
		private List<PermisoFiltroConsulta> _PermisoFiltroConsulta;
        public List<PermisoFiltroConsulta> PermisoFiltroConsulta
        {
            get
            {
                if (_PermisoFiltroConsulta == null)
                {
                    EntityContext ctx = new EntityContext();
                    string EntityKeyValuesStr;
                    // For PermisoFiltroId 5 the matched key text is
                    // MileLioEntities.PermisoFiltro:-:PermisoFiltroId:-:5.
                    EntityKeyValuesStr = "MileLioEntities.PermisoFiltro:-:PermisoFiltroId:-:" + PermisoFiltroId.ToString();
                    // The sort is by a numeric id, not by a name as in the other child lists.
                    var list = from pfc in ctx.CreateObjectSet<PermisoFiltroConsulta>() where ((pfc.Borrado == false)) && (pfc.PermisoFiltro.EntityKey == EntityKeyValuesStr)  orderby pfc.PermisoConsulta.PermisoConsultaId   select pfc;
                    _PermisoFiltroConsulta = (List<PermisoFiltroConsulta>)list.ToList<PermisoFiltroConsulta>();
                }
                return _PermisoFiltroConsulta;
            }
            set
            {
                _PermisoFiltroConsulta = value;
            }
        } //PermisoFiltroConsulta
	}
}

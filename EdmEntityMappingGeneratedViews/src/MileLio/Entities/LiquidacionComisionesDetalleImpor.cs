/*
 * Loads the item rows of this commission detail import on first read and caches them. Unlike the
 * other child lists in this model, the query has no Borrado filter, so every item linked to this
 * record is returned.
 */
using MileLio.Entities.Entity;
using System.Collections.Generic;
using System.Linq;

namespace MileLio.Entities
{
    partial class LiquidacionComisionesDetalleImpor
    {
        private List<LiquidacionComisionesDetalleItemImpor> _LiquidacionComisionesDetalleItemImpor;
        public List<LiquidacionComisionesDetalleItemImpor> LiquidacionComisionesDetalleItemImpor
        {
            get
            {
                if (_LiquidacionComisionesDetalleItemImpor == null)
                {
                    EntityContext ctx = new EntityContext();
                    string EntityKeyValuesStr;
                    EntityKeyValuesStr = "MileLioEntities.LiquidacionComisionesDetalleImpor:-:LiquidacionComisionesDetalleImporId:-:" + LiquidacionComisionesDetalleImporId.ToString();
                    // Rows are sorted by ClienteCAE, then by NroComprobante. Two items with the
                    // same ClienteCAE and NroComprobante 7 and 5 come back as 5, then 7.
                    var list = from l in ctx.CreateObjectSet<LiquidacionComisionesDetalleItemImpor>() where ((l.LiquidacionComisionesDetalleImpor.EntityKey == EntityKeyValuesStr))  orderby l.ClienteCAE, l.NroComprobante  select l;
                    _LiquidacionComisionesDetalleItemImpor = (List<LiquidacionComisionesDetalleItemImpor>)list.ToList<LiquidacionComisionesDetalleItemImpor>();
                }
                return _LiquidacionComisionesDetalleItemImpor;
            }
            set
            {
                _LiquidacionComisionesDetalleItemImpor = value;
            }
        } //LiquidacionComisionesDetalleItemImpor
	}
}

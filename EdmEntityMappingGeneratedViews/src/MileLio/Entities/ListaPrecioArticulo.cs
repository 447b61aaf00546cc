/*
 * Gives a price list two cached views of its item rows, both ordered by the item SKUEmpresa's
 * TextoMostrar. ListaPrecioArticuloItem leaves out rows whose Borrado is true, while
 * ListaPrecioArticuloItemAll keeps them. Each getter queries on its own first read with its own
 * EntityContext and keeps its own field, so filling or resetting one view never affects the other.
 */
using MileLio.Entities.EntitiesExtensions;
using MileLio.Entities.Entity;
using System.Collections.Generic;
using System.Linq;

namespace MileLio.Entities
{
    partial class ListaPrecioArticulo
    {
		private List<ListaPrecioArticuloItem> _ListaPrecioArticuloItem;
        public List<ListaPrecioArticuloItem> ListaPrecioArticuloItem
        {
            // Assigning null clears this cache, so the next read reloads the items whose Borrado
            // is false.
            set
            {
                _ListaPrecioArticuloItem = value;
            }
            get
            {
                if (_ListaPrecioArticuloItem == null)
                {
                    EntityContext ctx = new EntityContext();
                    string EntityKeyValuesStr;
                    // ListaPrecioArticuloId 12 gives
                    // MileLioEntities.ListaPrecioArticulo:-:ListaPrecioArticuloId:-:12.
                    EntityKeyValuesStr = "MileLioEntities.ListaPrecioArticulo:-:ListaPrecioArticuloId:-:" + ListaPrecioArticuloId.ToString();
                    // The sort uses the related SKUEmpresa's TextoMostrar, so the database must
                    // reach that record to order the rows.
                    var list = from lpai in ctx.CreateObjectSet<ListaPrecioArticuloItem>() where ((lpai.Borrado == false)) && (lpai.ListaPrecioArticulo.EntityKey == EntityKeyValuesStr)  orderby lpai.SKUEmpresa.TextoMostrar   select lpai;
                    _ListaPrecioArticuloItem = (List<ListaPrecioArticuloItem>)list.ToList<ListaPrecioArticuloItem>();
                }
                return _ListaPrecioArticuloItem;
            }
        } //ListaPrecioArticuloItem

        private List<ListaPrecioArticuloItem> _ListaPrecioArticuloItemAll;
        public List<ListaPrecioArticuloItem> ListaPrecioArticuloItemAll
        {
            set
            {
                _ListaPrecioArticuloItemAll = value;
            }
            get
            {
                if (_ListaPrecioArticuloItemAll == null)
                {
                    EntityContext ctx = new EntityContext();
                    string EntityKeyValuesStr;
                    EntityKeyValuesStr = "MileLioEntities.ListaPrecioArticulo:-:ListaPrecioArticuloId:-:" + ListaPrecioArticuloId.ToString();
                    // There is no Borrado test here. A list with 10 items, 3 of them soft-deleted,
                    // yields 10 rows here but 7 from ListaPrecioArticuloItem.
                    var list = from lpai in ctx.CreateObjectSet<ListaPrecioArticuloItem>() where lpai.ListaPrecioArticulo.EntityKey == EntityKeyValuesStr
                               orderby lpai.SKUEmpresa.TextoMostrar
                               select lpai;
                    _ListaPrecioArticuloItemAll = (List<ListaPrecioArticuloItem>)list.ToList<ListaPrecioArticuloItem>();
                }
                return _ListaPrecioArticuloItemAll;
            }
        } //ListaPrecioArticuloItemAll
	}
}

/*
 * Loads this record's DocumentoFormularioLinea rows on demand. The first read queries the lines
 * whose parent key matches this record, skips rows with Borrado set, orders them by Posicion and
 * caches the list. Later reads return that same list.
 */
using MileLio.Entities.Entity;
using System.Collections.Generic;
using System.Linq;

namespace MileLio.Entities
{
    partial class DocumentoFormulario
    {
        private List<DocumentoFormularioLinea> _DocumentoFormularioLinea;
        public List<DocumentoFormularioLinea> DocumentoFormularioLinea
        {
            get
            {
                if (_DocumentoFormularioLinea == null)
                {
                    EntityContext ctx = new EntityContext();
                    string EntityKeyValuesStr;
                    // For DocumentoFormularioId 42 the key text is
                    // MileLioEntities.DocumentoFormulario:-:DocumentoFormularioId:-:42, and it is
                    // compared with each line's parent EntityKey.
                    EntityKeyValuesStr = "MileLioEntities.DocumentoFormulario:-:DocumentoFormularioId:-:" + DocumentoFormularioId.ToString();
                    var list = from dfl in ctx.CreateObjectSet<DocumentoFormularioLinea>() where ((dfl.Borrado == false)) && (dfl.DocumentoFormulario.EntityKey == EntityKeyValuesStr)  orderby dfl.Posicion   select dfl;
                    _DocumentoFormularioLinea = (List<DocumentoFormularioLinea>)list.ToList<DocumentoFormularioLinea>();
                }
                return _DocumentoFormularioLinea;
            }
            // Assigning a list replaces the cache without touching the database. Assigning null
            // makes the next read query again.
            set
            {
                _DocumentoFormularioLinea = value;
            }
        } //DocumentoFormularioLinea
	}
}

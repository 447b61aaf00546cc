using System.Data.Objects;

namespace MileLio.Entities
{
    /// <summary>
    /// Filtro por empresa sobre las consultas del contexto: deja las filas cuyo IDEmpresa es el de la
    /// empresa dada. Devuelve ObjectQuery para que se pueda seguir encadenando Include.
    /// </summary>
    public static class FilterEmpresaExtensions
    {
        public static ObjectQuery<T> FilterEmpresa<T>(this ObjectQuery<T> query, Empresa empresa)
        {
            return query.Where("it.IDEmpresa = @idEmpresa", new ObjectParameter("idEmpresa", empresa.IDEmpresa));
        }

        /// <summary>
        /// Las filas de la empresa dada (todas sin empresa) que no están borradas (si la entidad tiene Borrado).
        /// </summary>
        public static ObjectQuery<T> FilterEmpresaAndBorrados<T>(this ObjectQuery<T> query, Empresa empresa)
        {
            if (empresa != null)
                query = query.FilterEmpresa(empresa);
            if (typeof(T).GetProperty("Borrado") != null)
                query = query.Where("it.Borrado = false");
            return query;
        }
    }
}

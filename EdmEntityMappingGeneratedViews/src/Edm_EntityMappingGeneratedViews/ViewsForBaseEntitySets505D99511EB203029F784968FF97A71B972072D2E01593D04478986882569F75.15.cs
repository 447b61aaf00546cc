/*
 * Maps six warehouse and address tables of the store model to entity sets as Entity SQL text, one
 * query per set. Each GetView method takes no input, reads no fields and returns a new key/value
 * pair built from constant strings: the key names the entity set and the value is the query that
 * builds its entities. Because the methods share no state, they can be called in any order and any
 * number of times with the same result. Each query has the same two-step shape: an inner SELECT
 * renames store columns to prefixed aliases, and an outer SELECT VALUE passes those aliases by
 * position to the entity type's constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Dictionary of generated views.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Gets view for MileLioEntities.DepositoSet
        /// </summary>
        /// <returns>Mapping view</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView294()
        {
            // The key pairs this view with the set it spells out, so it must match that set's
            // container and set name exactly. The query has no WHERE clause, so each row of
            // Deposito yields one Deposito entity, whatever its Borrado value. The constructor
            // gets 22 arguments, and Entity SQL binds them by position to the type's properties,
            // so reordering the inner aliases has no effect but reordering the argument list does.
            // The store column ID_Unicacion_Default feeds the alias Deposito_IDUbicacionDefault:
            // aliases need not echo the column names, but the column name must match the table as
            // written.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.DepositoSet", @"
    SELECT VALUE -- Constructing DepositoSet
        [MileLioModel.Deposito](T1.Deposito_IDDeposito, T1.Deposito_Codigo, T1.Deposito_Nombre, T1.Deposito_EsLogico, T1.Deposito_IDDireccion, T1.Deposito_IDSucursal, T1.Deposito_IDUbicacionDefault, T1.Deposito_UsrCreacion, T1.Deposito_FechaCreacion, T1.Deposito_UsrModificacion, T1.Deposito_FechaModificacion, T1.Deposito_Dato1, T1.Deposito_Dato2, T1.Deposito_Dato3, T1.Deposito_Dato4, T1.Deposito_Dato5, T1.Deposito_Dato6, T1.Deposito_RowVersion, T1.Deposito_Borrado, T1.Deposito_DepositoConInterfazStock, T1.Deposito_EnvioWeb, T1.Deposito_HabilitadoOMS)
    FROM (
        SELECT 
            T.ID_Deposito AS Deposito_IDDeposito, 
            T.Codigo AS Deposito_Codigo, 
            T.Nombre AS Deposito_Nombre, 
            T.Es_Logico AS Deposito_EsLogico, 
            T.ID_Direccion AS Deposito_IDDireccion, 
            T.ID_Sucursal AS Deposito_IDSucursal, 
            T.ID_Unicacion_Default AS Deposito_IDUbicacionDefault, 
            T.Usr_Creacion AS Deposito_UsrCreacion, 
            T.Fecha_Creacion AS Deposito_FechaCreacion, 
            T.Usr_Modificacion AS Deposito_UsrModificacion, 
            T.Fecha_Modificacion AS Deposito_FechaModificacion, 
            T.Dato1 AS Deposito_Dato1, 
            T.Dato2 AS Deposito_Dato2, 
            T.Dato3 AS Deposito_Dato3, 
            T.Dato4 AS Deposito_Dato4, 
            T.Dato5 AS Deposito_Dato5, 
            T.Dato6 AS Deposito_Dato6, 
            T.Row_Version AS Deposito_RowVersion, 
            T.Borrado AS Deposito_Borrado, 
            T.DEPOSITO_CON_INTERFAZ_STOCK AS Deposito_DepositoConInterfazStock, 
            T.Envio_Web AS Deposito_EnvioWeb, 
            T.Habilitado_OMS AS Deposito_HabilitadoOMS, 
            True AS _from0
        FROM MileLioModelStoreContainer.Deposito AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets view for MileLioEntities.DepositoEstanteSet
        /// </summary>
        /// <returns>Mapping view</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView295()
        {
            // The string is verbatim, so its line breaks are part of the query; the "--
            // Constructing" text is an Entity SQL line comment that ends at the next newline, and
            // joining the lines would turn the rest of the query into comment. Here 16 aliases
            // reach the DepositoEstante constructor. The store column ID_Deposito_Estanteria,
            // which is also the key column of the table read by GetView296, arrives under the
            // alias DepositoEstante_IDEstanteria.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.DepositoEstanteSet", @"
    SELECT VALUE -- Constructing DepositoEstanteSet
        [MileLioModel.DepositoEstante](T1.DepositoEstante_IDDepositoEstante, T1.DepositoEstante_Nombre, T1.DepositoEstante_Orden, T1.DepositoEstante_IDEstanteria, T1.DepositoEstante_UsrCreacion, T1.DepositoEstante_FechaCreacion, T1.DepositoEstante_UsrModificacion, T1.DepositoEstante_FechaModificacion, T1.DepositoEstante_Dato1, T1.DepositoEstante_Dato2, T1.DepositoEstante_Dato3, T1.DepositoEstante_Dato4, T1.DepositoEstante_Dato5, T1.DepositoEstante_Dato6, T1.DepositoEstante_RowVersion, T1.DepositoEstante_Borrado)
    FROM (
        SELECT 
            T.ID_Deposito_Estante AS DepositoEstante_IDDepositoEstante, 
            T.Nombre AS DepositoEstante_Nombre, 
            T.Orden AS DepositoEstante_Orden, 
            T.ID_Deposito_Estanteria AS DepositoEstante_IDEstanteria, 
            T.Usr_Creacion AS DepositoEstante_UsrCreacion, 
            T.Fecha_Creacion AS DepositoEstante_FechaCreacion, 
            T.Usr_Modificacion AS DepositoEstante_UsrModificacion, 
            T.Fecha_Modificacion AS DepositoEstante_FechaModificacion, 
            T.Dato1 AS DepositoEstante_Dato1, 
            T.Dato2 AS DepositoEstante_Dato2, 
            T.Dato3 AS DepositoEstante_Dato3, 
            T.Dato4 AS DepositoEstante_Dato4, 
            T.Dato5 AS DepositoEstante_Dato5, 
            T.Dato6 AS DepositoEstante_Dato6, 
            T.Row_Version AS DepositoEstante_RowVersion, 
            T.Borrado AS DepositoEstante_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Deposito_Estante AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets view for MileLioEntities.DepositoEstanteriaSet
        /// </summary>
        /// <returns>Mapping view</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView296()
        {
            // Builds DepositoEstanteria entities from Deposito_Estanteria rows with 17 constructor
            // arguments. Alias names are free-form: the column Lado is read as
            // DepositoEstanteria_tLado, and the outer list must use that same alias. The column
            // ID_Deposito_Pasillo, the key column of the table read by GetView297, becomes
            // DepositoEstanteria_IDPasillo. The twelve audit columns (creator, creation date,
            // modifier, modification date, Dato1 to Dato6) plus Row_Version and Borrado follow the
            // same order here as in the other views.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.DepositoEstanteriaSet", @"
    SELECT VALUE -- Constructing DepositoEstanteriaSet
        [MileLioModel.DepositoEstanteria](T1.DepositoEstanteria_IDDepositoEstanteria, T1.DepositoEstanteria_Nombre, T1.DepositoEstanteria_Orden, T1.DepositoEstanteria_tLado, T1.DepositoEstanteria_IDPasillo, T1.DepositoEstanteria_UsrCreacion, T1.DepositoEstanteria_FechaCreacion, T1.DepositoEstanteria_UsrModificacion, T1.DepositoEstanteria_FechaModificacion, T1.DepositoEstanteria_Dato1, T1.DepositoEstanteria_Dato2, T1.DepositoEstanteria_Dato3, T1.DepositoEstanteria_Dato4, T1.DepositoEstanteria_Dato5, T1.DepositoEstanteria_Dato6, T1.DepositoEstanteria_RowVersion, T1.DepositoEstanteria_Borrado)
    FROM (
        SELECT 
            T.ID_Deposito_Estanteria AS DepositoEstanteria_IDDepositoEstanteria, 
            T.Nombre AS DepositoEstanteria_Nombre, 
            T.Orden AS DepositoEstanteria_Orden, 
            T.Lado AS DepositoEstanteria_tLado, 
            T.ID_Deposito_Pasillo AS DepositoEstanteria_IDPasillo, 
            T.Usr_Creacion AS DepositoEstanteria_UsrCreacion, 
            T.Fecha_Creacion AS DepositoEstanteria_FechaCreacion, 
            T.Usr_Modificacion AS DepositoEstanteria_UsrModificacion, 
            T.Fecha_Modificacion AS DepositoEstanteria_FechaModificacion, 
            T.Dato1 AS DepositoEstanteria_Dato1, 
            T.Dato2 AS DepositoEstanteria_Dato2, 
            T.Dato3 AS DepositoEstanteria_Dato3, 
            T.Dato4 AS DepositoEstanteria_Dato4, 
            T.Dato5 AS DepositoEstanteria_Dato5, 
            T.Dato6 AS DepositoEstanteria_Dato6, 
            T.Row_Version AS DepositoEstanteria_RowVersion, 
            T.Borrado AS DepositoEstanteria_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Deposito_Estanteria AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets view for MileLioEntities.DepositoPasilloSet
        /// </summary>
        /// <returns>Mapping view</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView297()
        {
            // Builds DepositoPasillo entities from Deposito_Pasillo rows with 17 constructor
            // arguments. Activo takes fifth place, right after ID_Deposito, which is the column
            // name of the key read by GetView294. Like the other views, this one reads a single
            // table with no join or filter, so each stored aisle row yields exactly one entity and
            // an empty table yields an empty set.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.DepositoPasilloSet", @"
    SELECT VALUE -- Constructing DepositoPasilloSet
        [MileLioModel.DepositoPasillo](T1.DepositoPasillo_IDDepositoPasillo, T1.DepositoPasillo_Nombre, T1.DepositoPasillo_Orden, T1.DepositoPasillo_IDDeposito, T1.DepositoPasillo_Activo, T1.DepositoPasillo_UsrCreacion, T1.DepositoPasillo_FechaCreacion, T1.DepositoPasillo_UsrModificacion, T1.DepositoPasillo_FechaModificacion, T1.DepositoPasillo_Dato1, T1.DepositoPasillo_Dato2, T1.DepositoPasillo_Dato3, T1.DepositoPasillo_Dato4, T1.DepositoPasillo_Dato5, T1.DepositoPasillo_Dato6, T1.DepositoPasillo_RowVersion, T1.DepositoPasillo_Borrado)
    FROM (
        SELECT 
            T.ID_Deposito_Pasillo AS DepositoPasillo_IDDepositoPasillo, 
            T.Nombre AS DepositoPasillo_Nombre, 
            T.Orden AS DepositoPasillo_Orden, 
            T.ID_Deposito AS DepositoPasillo_IDDeposito, 
            T.Activo AS DepositoPasillo_Activo, 
            T.Usr_Creacion AS DepositoPasillo_UsrCreacion, 
            T.Fecha_Creacion AS DepositoPasillo_FechaCreacion, 
            T.Usr_Modificacion AS DepositoPasillo_UsrModificacion, 
            T.Fecha_Modificacion AS DepositoPasillo_FechaModificacion, 
            T.Dato1 AS DepositoPasillo_Dato1, 
            T.Dato2 AS DepositoPasillo_Dato2, 
            T.Dato3 AS DepositoPasillo_Dato3, 
            T.Dato4 AS DepositoPasillo_Dato4, 
            T.Dato5 AS DepositoPasillo_Dato5, 
            T.Dato6 AS DepositoPasillo_Dato6, 
            T.Row_Version AS DepositoPasillo_RowVersion, 
            T.Borrado AS DepositoPasillo_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Deposito_Pasillo AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets view for MileLioEntities.DepositoUbicacionSet
        /// </summary>
        /// <returns>Mapping view</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView298()
        {
            // Builds DepositoUbicacion entities from Deposito_Ubicacion rows with 18 constructor
            // arguments. Each row carries four key columns by name: ID_Deposito,
            // ID_Deposito_Pasillo, ID_Deposito_Estanteria and ID_Deposito_Estante, the key column
            // names of the tables read by GetView294, GetView297, GetView296 and GetView295. They
            // are aliased without the Deposito_ prefix, for example ID_Deposito_Estante becomes
            // DepositoUbicacion_IDEstante. The query only copies these values; it joins none of
            // those tables.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.DepositoUbicacionSet", @"
    SELECT VALUE -- Constructing DepositoUbicacionSet
        [MileLioModel.DepositoUbicacion](T1.DepositoUbicacion_IDDepositoUbicacion, T1.DepositoUbicacion_IDDeposito, T1.DepositoUbicacion_IDPasillo, T1.DepositoUbicacion_IDEstanteria, T1.DepositoUbicacion_IDEstante, T1.DepositoUbicacion_CodigoBarras, T1.DepositoUbicacion_UsrCreacion, T1.DepositoUbicacion_FechaCreacion, T1.DepositoUbicacion_UsrModificacion, T1.DepositoUbicacion_FechaModificacion, T1.DepositoUbicacion_Dato1, T1.DepositoUbicacion_Dato2, T1.DepositoUbicacion_Dato3, T1.DepositoUbicacion_Dato4, T1.DepositoUbicacion_Dato5, T1.DepositoUbicacion_Dato6, T1.DepositoUbicacion_RowVersion, T1.DepositoUbicacion_Borrado)
    FROM (
        SELECT 
            T.ID_Deposito_Ubicacion AS DepositoUbicacion_IDDepositoUbicacion, 
            T.ID_Deposito AS DepositoUbicacion_IDDeposito, 
            T.ID_Deposito_Pasillo AS DepositoUbicacion_IDPasillo, 
            T.ID_Deposito_Estanteria AS DepositoUbicacion_IDEstanteria, 
            T.ID_Deposito_Estante AS DepositoUbicacion_IDEstante, 
            T.Codigo_Barras AS DepositoUbicacion_CodigoBarras, 
            T.Usr_Creacion AS DepositoUbicacion_UsrCreacion, 
            T.Fecha_Creacion AS DepositoUbicacion_FechaCreacion, 
            T.Usr_Modificacion AS DepositoUbicacion_UsrModificacion, 
            T.Fecha_Modificacion AS DepositoUbicacion_FechaModificacion, 
            T.Dato1 AS DepositoUbicacion_Dato1, 
            T.Dato2 AS DepositoUbicacion_Dato2, 
            T.Dato3 AS DepositoUbicacion_Dato3, 
            T.Dato4 AS DepositoUbicacion_Dato4, 
            T.Dato5 AS DepositoUbicacion_Dato5, 
            T.Dato6 AS DepositoUbicacion_Dato6, 
            T.Row_Version AS DepositoUbicacion_RowVersion, 
            T.Borrado AS DepositoUbicacion_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Deposito_Ubicacion AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets view for MileLioEntities.DireccionSet
        /// </summary>
        /// <returns>Mapping view</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView299()
        {
            // Builds Direccion entities from Direccion rows. The last of the 22 constructor
            // arguments uses an alias containing a dot, [Direccion.ID_Direccion_Estado], so it
            // must be bracket-escaped both where it is defined and where it is read; without
            // brackets, T1.Direccion.ID_Direccion_Estado would be parsed as a member path. The
            // table holds both Estado and ID_Direccion_Estado, and they go to different arguments:
            // Estado is the sixth, and ID_Direccion_Estado comes after Borrado.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.DireccionSet", @"
    SELECT VALUE -- Constructing DireccionSet
        [MileLioModel.Direccion](T1.Direccion_IDDireccion, T1.Direccion_Apartamento, T1.Direccion_Calle, T1.Direccion_Ciudad, T1.Direccion_CodigoPostal, T1.Direccion_Estado, T1.Direccion_Localidad, T1.Direccion_Numero, T1.Direccion_Pais, T1.Direccion_UsrCreacion, T1.Direccion_FechaCreacion, T1.Direccion_UsrModificacion, T1.Direccion_FechaModificacion, T1.Direccion_Dato1, T1.Direccion_Dato2, T1.Direccion_Dato3, T1.Direccion_Dato4, T1.Direccion_Dato5, T1.Direccion_Dato6, T1.Direccion_RowVersion, T1.Direccion_Borrado, T1.[Direccion.ID_Direccion_Estado])
    FROM (
        SELECT 
            T.ID_Direccion AS Direccion_IDDireccion, 
            T.Apartamento AS Direccion_Apartamento, 
            T.Calle AS Direccion_Calle, 
            T.Ciudad AS Direccion_Ciudad, 
            T.Codigo_Postal AS Direccion_CodigoPostal, 
            T.Estado AS Direccion_Estado, 
            T.Localidad AS Direccion_Localidad, 
            T.Numero AS Direccion_Numero, 
            T.Pais AS Direccion_Pais, 
            T.Usr_Creacion AS Direccion_UsrCreacion, 
            T.Fecha_Creacion AS Direccion_FechaCreacion, 
            T.Usr_Modificacion AS Direccion_UsrModificacion, 
            T.Fecha_Modificacion AS Direccion_FechaModificacion, 
            T.Dato1 AS Direccion_Dato1, 
            T.Dato2 AS Direccion_Dato2, 
            T.Dato3 AS Direccion_Dato3, 
            T.Dato4 AS Direccion_Dato4, 
            T.Dato5 AS Direccion_Dato5, 
            T.Dato6 AS Direccion_Dato6, 
            T.Row_Version AS Direccion_RowVersion, 
            T.Borrado AS Direccion_Borrado, 
            T.ID_Direccion_Estado AS [Direccion.ID_Direccion_Estado], 
            True AS _from0
        FROM MileLioModelStoreContainer.Direccion AS T
    ) AS T1");
        }
    }
}

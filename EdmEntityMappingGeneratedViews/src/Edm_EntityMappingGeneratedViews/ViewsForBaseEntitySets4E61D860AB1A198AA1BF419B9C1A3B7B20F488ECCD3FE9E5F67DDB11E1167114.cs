/*
 * Supplies Entity Framework with precomputed mapping views, so the query view for each conceptual
 * entity set does not have to be built from the mapping when the model loads. Each GetViewNNN
 * method returns a pair. The key is the container-qualified entity set name, and the value is an
 * Entity SQL query that reads one store table and constructs the matching conceptual entity. Every
 * query has the same two-level shape: an inner SELECT renames each store column to an
 * Entity_Property alias, and the outer SELECT VALUE passes those aliases by position to the entity
 * type constructor. The methods share no state and have no side effects, so call order and
 * repetition do not matter.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    
    
    /// <summary>
    /// Represents a generated view for an extent in a conceptual model.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets4E61D860AB1A198AA1BF419B9C1A3B7B20F488ECCD3FE9E5F67DDB11E1167114 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for MileLioEntities.DepositoSet, which turns each row of the Deposito
        /// store table into a MileLioModel.Deposito entity. The constructor takes 22 arguments that
        /// are matched by position, not by alias name, so their order must follow the property
        /// order declared for that entity type.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView290()
        {
            // The literal is a single constant split into concatenated pieces, often in the middle
            // of an identifier, as in "T.ID_D" + "eposito". The compiler joins the pieces, so an
            // edit must keep the joined text valid; each piece need not be valid on its own. The
            // inner query projects 23 columns: the 22 aliases plus the constant _from0, which the
            // outer constructor never reads. Store and property names can differ, for example
            // Es_Logico becomes Deposito_EsLogico and DEPOSITO_CON_INTERFAZ_STOCK becomes
            // Deposito_DepositoConInterfazStock. There is no WHERE clause, so rows with Borrado
            // set are still returned.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.DepositoSet", "\r\n    SELECT VALUE -- Constructing DepositoSet\r\n        [MileLioModel.Deposito](T1" +
                    ".Deposito_IDDeposito, T1.Deposito_Codigo, T1.Deposito_Nombre, T1.Deposito_EsLogi" +
                    "co, T1.Deposito_IDDireccion, T1.Deposito_IDSucursal, T1.Deposito_IDUbicacionDefa" +
                    "ult, T1.Deposito_UsrCreacion, T1.Deposito_FechaCreacion, T1.Deposito_UsrModifica" +
                    "cion, T1.Deposito_FechaModificacion, T1.Deposito_Dato1, T1.Deposito_Dato2, T1.De" +
                    "posito_Dato3, T1.Deposito_Dato4, T1.Deposito_Dato5, T1.Deposito_Dato6, T1.Deposi" +
                    "to_RowVersion, T1.Deposito_Borrado, T1.Deposito_DepositoConInterfazStock, T1.Depo" +
                    "sito_EnvioWeb, T1.Deposito_HabilitadoOMS)\r\n    FROM (\r\n        SELECT \r\n            T.ID_D" +
                    "eposito AS Deposito_IDDeposito, \r\n            T.Codigo AS Deposito_Codigo, \r\n   " +
                    "         T.Nombre AS Deposito_Nombre, \r\n            T.Es_Logico AS Deposito_EsLogic" +
                    "o, \r\n            T.ID_Direccion AS Deposito_IDDireccion, \r\n            T.ID_Sucursal AS" +
                    " Deposito_IDSucursal, \r\n            T.ID_Unicacion_Default AS Deposito_IDUbicacionDe" +
                    "fault, \r\n            T.Usr_Creacion AS Deposito_UsrCreacion, \r\n            T.Fecha_" +
                    "Creacion AS Deposito_FechaCreacion, \r\n            T.Usr_Modificacion AS Deposito_Usr" +
                    "Modificacion, \r\n            T.Fecha_Modificacion AS Deposito_FechaModificacion, \r\n  " +
                    "          T.Dato1 AS Deposito_Dato1, \r\n            T.Dato2 AS Deposito_Dato2, \r\n   " +
                    "         T.Dato3 AS Deposito_Dato3, \r\n            T.Dato4 AS Deposito_Dato4, \r\n      " +
                    "      T.Dato5 AS Deposito_Dato5, \r\n            T.Dato6 AS Deposito_Dato6, \r\n         " +
                    "   T.Row_Version AS Deposito_RowVersion, \r\n            T.Borrado AS Deposito_Borrado" +
                    ", \r\n            T.DEPOSITO_CON_INTERFAZ_STOCK AS Deposito_DepositoConInterfazStock" +
                    ", \r\n            T.Envio_Web AS Deposito_EnvioWeb, \r\n            T.Habilitado_OMS A" +
                    "S Deposito_HabilitadoOMS, \r\n            True AS _from0\r\n        FROM MileLioMode" +
                    "lStoreContainer.Deposito AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for MileLioEntities.DepositoEstanteSet from the Deposito_Estante table,
        /// with 16 positional constructor arguments that end with RowVersion and Borrado.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView291()
        {
            // Adding a property takes two matching edits: an aliased column in the inner SELECT,
            // and an argument at the right position in the outer constructor. The inner and outer
            // lists are linked only by alias name, so a column that is aliased but never passed is
            // simply dropped. Here the store column ID_Deposito_Estanteria becomes
            // DepositoEstante_IDEstanteria, which is the fourth argument.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.DepositoEstanteSet", "\r\n    SELECT VALUE -- Constructing DepositoEstant" +
                    "eSet\r\n        [MileLioModel.DepositoEstante](T1.DepositoEstante_IDDepositoEstante," +
                    " T1.DepositoEstante_Nombre, T1.DepositoEstante_Orden, T1.DepositoEstante_IDEstante" +
                    "ria, T1.DepositoEstante_UsrCreacion, T1.DepositoEstante_FechaCreacion, T1.Deposit" +
                    "oEstante_UsrModificacion, T1.DepositoEstante_FechaModificacion, T1.DepositoEstant" +
                    "e_Dato1, T1.DepositoEstante_Dato2, T1.DepositoEstante_Dato3, T1.DepositoEstante_D" +
                    "ato4, T1.DepositoEstante_Dato5, T1.DepositoEstante_Dato6, T1.DepositoEstante_RowV" +
                    "ersion, T1.DepositoEstante_Borrado)\r\n    FROM (\r\n        SELECT \r\n            T.ID_D" +
                    "eposito_Estante AS DepositoEstante_IDDepositoEstante, \r\n            T.Nombre AS Deposi" +
                    "toEstante_Nombre, \r\n            T.Orden AS DepositoEstante_Orden, \r\n            T.ID" +
                    "_Deposito_Estanteria AS DepositoEstante_IDEstanteria, \r\n            T.Usr_Creacion AS" +
                    " DepositoEstante_UsrCreacion, \r\n            T.Fecha_Creacion AS DepositoEstante_Fech" +
                    "aCreacion, \r\n            T.Usr_Modificacion AS DepositoEstante_UsrModificacion, \r\n   " +
                    "         T.Fecha_Modificacion AS DepositoEstante_FechaModificacion, \r\n            T.Dato1 AS Depos" +
                    "itoEstante_Dato1, \r\n            T.Dato2 AS DepositoEstante_Dato2, \r\n            T.Dato3 " +
                    "AS DepositoEstante_Dato3, \r\n            T.Dato4 AS DepositoEstante_Dato4, \r\n         " +
                    "   T.Dato5 AS DepositoEstante_Dato5, \r\n            T.Dato6 AS DepositoEstante_Dato6, \r\n" +
                    "            T.Row_Version AS DepositoEstante_RowVersion, \r\n            T.Borrado AS De" +
                    "positoEstante_Borrado, \r\n            True AS _from0\r\n        FROM MileLioModelStoreC" +
                    "ontainer.Deposito_Estante AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for MileLioEntities.DepositoEstanteriaSet from the Deposito_Estanteria
        /// table, with 17 positional constructor arguments.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView292()
        {
            // The store column Lado is aliased as DepositoEstanteria_tLado and passed fourth, and
            // ID_Deposito_Pasillo becomes DepositoEstanteria_IDPasillo. The closing alias is split
            // across pieces, "AS T" + "1", and the joined result is "AS T1", which is the alias
            // the outer query reads from.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.DepositoEstanteriaSet", "\r\n    SELECT VALUE -- Constructing DepositoEsta" +
                    "nteriaSet\r\n        [MileLioModel.DepositoEstanteria](T1.DepositoEstanteria_IDDepos" +
                    "itoEstanteria, T1.DepositoEstanteria_Nombre, T1.DepositoEstanteria_Orden, T1.Depo" +
                    "sitoEstanteria_tLado, T1.DepositoEstanteria_IDPasillo, T1.DepositoEstanteria_UsrC" +
                    "reacion, T1.DepositoEstanteria_FechaCreacion, T1.DepositoEstanteria_UsrModificaci" +
                    "on, T1.DepositoEstanteria_FechaModificacion, T1.DepositoEstanteria_Dato1, T1.Depo" +
                    "sitoEstanteria_Dato2, T1.DepositoEstanteria_Dato3, T1.DepositoEstanteria_Dato4, T" +
                    "1.DepositoEstanteria_Dato5, T1.DepositoEstanteria_Dato6, T1.DepositoEstanteria_Row" +
                    "Version, T1.DepositoEstanteria_Borrado)\r\n    FROM (\r\n        SELECT \r\n            T.I" +
                    "D_Deposito_Estanteria AS DepositoEstanteria_IDDepositoEstanteria, \r\n            T.N" +
                    "ombre AS DepositoEstanteria_Nombre, \r\n            T.Orden AS DepositoEstanteria_Ord" +
                    "en, \r\n            T.Lado AS DepositoEstanteria_tLado, \r\n            T.ID_Deposito_P" +
                    "asillo AS DepositoEstanteria_IDPasillo, \r\n            T.Usr_Creacion AS DepositoEstan" +
                    "teria_UsrCreacion, \r\n            T.Fecha_Creacion AS DepositoEstanteria_FechaCreacion," +
                    " \r\n            T.Usr_Modificacion AS DepositoEstanteria_UsrModificacion, \r\n        " +
                    "    T.Fecha_Modificacion AS DepositoEstanteria_FechaModificacion, \r\n            T.Dat" +
                    "o1 AS DepositoEstanteria_Dato1, \r\n            T.Dato2 AS DepositoEstanteria_Dato2, \r\n" +
                    "            T.Dato3 AS DepositoEstanteria_Dato3, \r\n            T.Dato4 AS DepositoEs" +
                    "tanteria_Dato4, \r\n            T.Dato5 AS DepositoEstanteria_Dato5, \r\n            T.Dat" +
                    "o6 AS DepositoEstanteria_Dato6, \r\n            T.Row_Version AS DepositoEstanteria_RowV" +
                    "ersion, \r\n            T.Borrado AS DepositoEstanteria_Borrado, \r\n            True A" +
                    "S _from0\r\n        FROM MileLioModelStoreContainer.Deposito_Estanteria AS T\r\n    ) AS T" +
                    "1");
        }

        /// <summary>
        /// Builds the view for MileLioEntities.DepositoPasilloSet from the Deposito_Pasillo table,
        /// with 17 positional constructor arguments.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView293()
        {
            // ID_Deposito is passed through as DepositoPasillo_IDDeposito, a plain scalar; this
            // query joins nothing to the Deposito table. Activo and Borrado are both read as
            // ordinary values and neither one filters rows, so every store row becomes an entity
            // whatever those two columns hold.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.DepositoPasilloSet", "\r\n    SELECT VALUE -- Constructing DepositoPasil" +
                    "loSet\r\n        [MileLioModel.DepositoPasillo](T1.DepositoPasillo_IDDepositoPasill" +
                    "o, T1.DepositoPasillo_Nombre, T1.DepositoPasillo_Orden, T1.DepositoPasillo_IDDepo" +
                    "sito, T1.DepositoPasillo_Activo, T1.DepositoPasillo_UsrCreacion, T1.DepositoPasil" +
                    "lo_FechaCreacion, T1.DepositoPasillo_UsrModificacion, T1.DepositoPasillo_FechaModi" +
                    "ficacion, T1.DepositoPasillo_Dato1, T1.DepositoPasillo_Dato2, T1.DepositoPasillo_" +
                    "Dato3, T1.DepositoPasillo_Dato4, T1.DepositoPasillo_Dato5, T1.DepositoPasillo_Dato" +
                    "6, T1.DepositoPasillo_RowVersion, T1.DepositoPasillo_Borrado)\r\n    FROM (\r\n       " +
                    " SELECT \r\n            T.ID_Deposito_Pasillo AS DepositoPasillo_IDDepositoPasillo, \r\n" +
                    "            T.Nombre AS DepositoPasillo_Nombre, \r\n            T.Orden AS DepositoPasi" +
                    "llo_Orden, \r\n            T.ID_Deposito AS DepositoPasillo_IDDeposito, \r\n            T" +
                    ".Activo AS DepositoPasillo_Activo, \r\n            T.Usr_Creacion AS DepositoPasillo_Us" +
                    "rCreacion, \r\n            T.Fecha_Creacion AS DepositoPasillo_FechaCreacion, \r\n      " +
                    "      T.Usr_Modificacion AS DepositoPasillo_UsrModificacion, \r\n            T.Fecha_M" +
                    "odificacion AS DepositoPasillo_FechaModificacion, \r\n            T.Dato1 AS DepositoPa" +
                    "sillo_Dato1, \r\n            T.Dato2 AS DepositoPasillo_Dato2, \r\n            T.Dato3 A" +
                    "S DepositoPasillo_Dato3, \r\n            T.Dato4 AS DepositoPasillo_Dato4, \r\n            " +
                    "T.Dato5 AS DepositoPasillo_Dato5, \r\n            T.Dato6 AS DepositoPasillo_Dato6, \r\n   " +
                    "         T.Row_Version AS DepositoPasillo_RowVersion, \r\n            T.Borrado AS Depo" +
                    "sitoPasillo_Borrado, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContai" +
                    "ner.Deposito_Pasillo AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for MileLioEntities.DepositoUbicacionSet from the Deposito_Ubicacion
        /// table, with 18 positional constructor arguments.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView294()
        {
            // Four identifier columns are read here: ID_Deposito, ID_Deposito_Pasillo,
            // ID_Deposito_Estanteria and ID_Deposito_Estante. They share their names with the key
            // columns that the Deposito, DepositoPasillo, DepositoEstanteria and DepositoEstante
            // views pass as their first argument. This query still copies each value unchanged
            // into its own alias, from DepositoUbicacion_IDDeposito through
            // DepositoUbicacion_IDEstante, in positions two to five. Codigo_Barras follows in
            // sixth position as DepositoUbicacion_CodigoBarras.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.DepositoUbicacionSet", "\r\n    SELECT VALUE -- Constructing DepositoUbica" +
                    "cionSet\r\n        [MileLioModel.DepositoUbicacion](T1.DepositoUbicacion_IDDeposito" +
                    "Ubicacion, T1.DepositoUbicacion_IDDeposito, T1.DepositoUbicacion_IDPasillo, T1.De" +
                    "positoUbicacion_IDEstanteria, T1.DepositoUbicacion_IDEstante, T1.DepositoUbicacio" +
                    "n_CodigoBarras, T1.DepositoUbicacion_UsrCreacion, T1.DepositoUbicacion_FechaCreaci" +
                    "on, T1.DepositoUbicacion_UsrModificacion, T1.DepositoUbicacion_FechaModificacion, " +
                    "T1.DepositoUbicacion_Dato1, T1.DepositoUbicacion_Dato2, T1.DepositoUbicacion_Dato3" +
                    ", T1.DepositoUbicacion_Dato4, T1.DepositoUbicacion_Dato5, T1.DepositoUbicacion_Dat" +
                    "o6, T1.DepositoUbicacion_RowVersion, T1.DepositoUbicacion_Borrado)\r\n    FROM (\r\n   " +
                    "     SELECT \r\n            T.ID_Deposito_Ubicacion AS DepositoUbicacion_IDDepositoU" +
                    "bicacion, \r\n            T.ID_Deposito AS DepositoUbicacion_IDDeposito, \r\n            " +
                    "T.ID_Deposito_Pasillo AS DepositoUbicacion_IDPasillo, \r\n            T.ID_Deposito_Es" +
                    "tanteria AS DepositoUbicacion_IDEstanteria, \r\n            T.ID_Deposito_Estante AS " +
                    "DepositoUbicacion_IDEstante, \r\n            T.Codigo_Barras AS DepositoUbicacion_Codi" +
                    "goBarras, \r\n            T.Usr_Creacion AS DepositoUbicacion_UsrCreacion, \r\n            " +
                    "T.Fecha_Creacion AS DepositoUbicacion_FechaCreacion, \r\n            T.Usr_Modificacion " +
                    "AS DepositoUbicacion_UsrModificacion, \r\n            T.Fecha_Modificacion AS Deposito" +
                    "Ubicacion_FechaModificacion, \r\n            T.Dato1 AS DepositoUbicacion_Dato1, \r\n       " +
                    "     T.Dato2 AS DepositoUbicacion_Dato2, \r\n            T.Dato3 AS DepositoUbicacion_D" +
                    "ato3, \r\n            T.Dato4 AS DepositoUbicacion_Dato4, \r\n            T.Dato5 AS Depo" +
                    "sitoUbicacion_Dato5, \r\n            T.Dato6 AS DepositoUbicacion_Dato6, \r\n            T" +
                    ".Row_Version AS DepositoUbicacion_RowVersion, \r\n            T.Borrado AS DepositoUbic" +
                    "acion_Borrado, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer." +
                    "Deposito_Ubicacion AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for MileLioEntities.DireccionSet from the Direccion table. It has 21
        /// positional constructor arguments: nine address fields first, then the same audit, Dato1
        /// to Dato6, RowVersion and Borrado block that ends every other view here.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView295()
        {
            // The \r\n sequences and leading spaces only lay out the query text and have no effect
            // on its meaning. The nine address fields run from Direccion_IDDireccion to
            // Direccion_Pais, so Direccion_UsrCreacion is the tenth argument. The ID_Direccion
            // column read here has the same name as the column that GetView290 passes as
            // Deposito_IDDireccion, but neither view joins the other's table.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.DireccionSet", "\r\n    SELECT VALUE -- Constructing DireccionSet" +
                    "\r\n        [MileLioModel.Direccion](T1.Direccion_IDDireccion, T1.Direccion_Apartamen" +
                    "to, T1.Direccion_Calle, T1.Direccion_Ciudad, T1.Direccion_CodigoPostal, T1.Direcc" +
                    "ion_Estado, T1.Direccion_Localidad, T1.Direccion_Numero, T1.Direccion_Pais, T1.Di" +
                    "reccion_UsrCreacion, T1.Direccion_FechaCreacion, T1.Direccion_UsrModificacion, T1." +
                    "Direccion_FechaModificacion, T1.Direccion_Dato1, T1.Direccion_Dato2, T1.Direccion_" +
                    "Dato3, T1.Direccion_Dato4, T1.Direccion_Dato5, T1.Direccion_Dato6, T1.Direccion_Ro" +
                    "wVersion, T1.Direccion_Borrado)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Direcc" +
                    "ion AS Direccion_IDDireccion, \r\n            T.Apartamento AS Direccion_Apartamento, " +
                    "\r\n            T.Calle AS Direccion_Calle, \r\n            T.Ciudad AS Direccion_Ciudad," +
                    " \r\n            T.Codigo_Postal AS Direccion_CodigoPostal, \r\n            T.Estado AS" +
                    " Direccion_Estado, \r\n            T.Localidad AS Direccion_Localidad, \r\n            T" +
                    ".Numero AS Direccion_Numero, \r\n            T.Pais AS Direccion_Pais, \r\n            T.U" +
                    "sr_Creacion AS Direccion_UsrCreacion, \r\n            T.Fecha_Creacion AS Direccion_Fec" +
                    "haCreacion, \r\n            T.Usr_Modificacion AS Direccion_UsrModificacion, \r\n         " +
                    "   T.Fecha_Modificacion AS Direccion_FechaModificacion, \r\n            T.Dato1 AS Direc" +
                    "cion_Dato1, \r\n            T.Dato2 AS Direccion_Dato2, \r\n            T.Dato3 AS Direccio" +
                    "n_Dato3, \r\n            T.Dato4 AS Direccion_Dato4, \r\n            T.Dato5 AS Direccion_" +
                    "Dato5, \r\n            T.Dato6 AS Direccion_Dato6, \r\n            T.Row_Version AS Direcc" +
                    "ion_RowVersion, \r\n            T.Borrado AS Direccion_Borrado, \r\n            True AS" +
                    " _from0\r\n        FROM MileLioModelStoreContainer.Direccion AS T\r\n    ) AS T1");
        }
    }
}

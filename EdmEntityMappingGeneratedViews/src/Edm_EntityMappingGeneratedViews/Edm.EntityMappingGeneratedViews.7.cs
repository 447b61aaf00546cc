/*
 * Supplies Entity Framework with ready-made query views, one per entity set, so it need not derive
 * them from the mapping when a context first queries. Each numbered method returns a key-value
 * pair. The key names the conceptual set as container-dot-set. The value is an Entity SQL query
 * that reads every row of one storage table, renames its columns in an inner SELECT, and passes
 * them positionally into the entity type's constructor. The methods share no state, can be called
 * in any order, and build their text afresh on each call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;

    #pragma warning disable 162, 219, 429
    
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : EntityViewContainer {
        /// <summary>
        /// Builds the access-time restriction view through a StringBuilder rather than one literal;
        /// the two appended pieces join end to end, so the result equals a single long literal.
        /// There is no WHERE clause, so every Restriccion_Acceso_Usuario row yields exactly one
        /// entity, including rows whose Habilitado is false.
        /// </summary>
        private KeyValuePair<string, string> GetView380() {
            // The capacity 2069 only presizes the buffer for this query's length so it need not
            // regrow; StringBuilder still expands if the text gets longer, so editing the query
            // never truncates it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2069);
            // Constructor arguments are positional: they must follow the declared property order
            // of the entity type, not the table's column order, so swapping two here assigns
            // values to the wrong properties. For example, the second argument,
            // T1.RestriccionAccesoUsuario_tDia, fills the type's second property. The literal
            // pieces split identifiers mid-word, as IDRestriccionAccesoUs plus uario, and only the
            // + joins rebuild them, so an edit must keep each piece intact and adjacent.
            builder.Append("\r\n    SELECT VALUE -- Constructing RestriccionAccesoUsuarioSet\r\n        [MileLioModel.RestriccionAccesoUsuario](T1.RestriccionAccesoUsuario_IDRestriccionAccesoUs" +
                    "uario, T1.RestriccionAccesoUsuario_tDia, T1.RestriccionAccesoUsuario_Habilitado," +
                    " T1.RestriccionAccesoUsuario_HoraEntrada, T1.RestriccionAccesoUsuario_HoraSalida" +
                    ", T1.RestriccionAccesoUsuario_IDUsuario, T1.RestriccionAccesoUsuario_UsrCreacion" +
                    ", T1.RestriccionAccesoUsuario_FechaCreacion, T1.RestriccionAccesoUsuario_UsrModi" +
                    "ficacion, T1.RestriccionAccesoUsuario_FechaModificacion, T1.RestriccionAccesoUsu" +
                    "ario_Dato1, T1.RestriccionAccesoUsuario_Dato2, T1.RestriccionAccesoUsuario_Dato3" +
                    ", T1.RestriccionAccesoUsuario_Dato4, T1.RestriccionAccesoUsuario_Dato5, T1.Restr" +
                    "iccionAccesoUsuario_Dato6, T1.RestriccionAccesoUsuario_RowVersion)\r\n    FROM (\r\n");
            // The inner SELECT renames each store column to an alias of the form Type_Property,
            // which the outer constructor reads from T1 by name. For instance, T.Dia becomes
            // RestriccionAccesoUsuario_tDia and T.Hora_Entrada becomes
            // RestriccionAccesoUsuario_HoraEntrada. Renaming an alias here needs the same change
            // in the constructor list above, or the outer query refers to a column that no longer
            // exists.
            builder.Append("        SELECT \r\n            T.ID_Restriccion_Acceso_Usuario AS RestriccionAcces" +
                    "oUsuario_IDRestriccionAccesoUsuario, \r\n            T.Dia AS RestriccionAccesoUsu" +
                    "ario_tDia, \r\n            T.Habilitado AS RestriccionAccesoUsuario_Habilitado, \r\n" +
                    "            T.Hora_Entrada AS RestriccionAccesoUsuario_HoraEntrada, \r\n          " +
                    "  T.Hora_Salida AS RestriccionAccesoUsuario_HoraSalida, \r\n            T.ID_Usuar" +
                    "io AS RestriccionAccesoUsuario_IDUsuario, \r\n            T.Usr_Creacion AS Restri" +
                    "ccionAccesoUsuario_UsrCreacion, \r\n            T.Fecha_Creacion AS RestriccionAcc" +
                    "esoUsuario_FechaCreacion, \r\n            T.Usr_Modificacion AS RestriccionAccesoU" +
                    "suario_UsrModificacion, \r\n            T.Fecha_Modificacion AS RestriccionAccesoU" +
                    "suario_FechaModificacion, \r\n            T.Dato1 AS RestriccionAccesoUsuario_Dato" +
                    "1, \r\n            T.Dato2 AS RestriccionAccesoUsuario_Dato2, \r\n            T.Dato" +
                    "3 AS RestriccionAccesoUsuario_Dato3, \r\n            T.Dato4 AS RestriccionAccesoU" +
                    "suario_Dato4, \r\n            T.Dato5 AS RestriccionAccesoUsuario_Dato5, \r\n       " +
                    "     T.Dato6 AS RestriccionAccesoUsuario_Dato6, \r\n            T.Row_Version AS R" +
                    "estriccionAccesoUsuario_RowVersion, \r\n            True AS _from0\r\n        FROM MileLio" +
                    "ModelStoreContainer.Restriccion_Acceso_Usuario AS T\r\n    ) AS T1");
            // The key is the model's entity container, MileLioEntities, followed by the set name,
            // and builder.ToString() turns the appended pieces into the query value.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.RestriccionAccesoUsuarioSet", builder.ToString());
        }
        /// <summary>
        /// Maps the current-stock summary, the narrowest view shown: three values per row, and none
        /// of the audit, spare Dato or version columns the other tables carry.
        /// </summary>
        private KeyValuePair<string, string> GetView381() {
            
            // Each Resumen_Stock_Actual row becomes one entity built from ID_SKU_Empresa,
            // Cant_Actual and ID_Sucursal, in that order. A query this short is passed straight
            // into the pair; the + joins of constants form a single string, so no concatenation
            // happens at run time.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ResumenStockActualSet", "\r\n    SELECT VALUE -- Constructing ResumenStockActualSet\r\n        [MileLioModel.ResumenStockActu" +
            "al](T1.ResumenStockActual_IDSKUEmpresa, T1.ResumenStockActual_CantActual, T1.Resum" +
            "enStockActual_IDSucursal)\r\n    FROM (\r\n        SELECT \r\n            T.ID_SKU_Empresa A" +
            "S ResumenStockActual_IDSKUEmpresa, \r\n            T.Cant_Actual AS ResumenStockActual_" +
            "CantActual, \r\n            T.ID_Sucursal AS ResumenStockActual_IDSucursal, \r\n          " +
            "  True AS _from0\r\n        FROM MileLioModelStoreContainer.Resumen_Stock_Actual AS T\r\n   " +
            " ) AS T1");
        }
        /// <summary>
        /// Maps roles with the layout most full tables here share: key column first, then the
        /// table's own fields, then creation and modification user and date, six spare Dato columns
        /// and Row_Version.
        /// </summary>
        private KeyValuePair<string, string> GetView382() {
            
            // Trace of one row: T.ID_Rol is aliased Rol_IDRol and becomes the first constructor
            // argument, and T.Nombre becomes Rol_Nombre and the second. Every Rol row is returned,
            // because there is no filter.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.RolSet", "\r\n    SELECT VALUE -- Constructing RolSet\r\n        [MileLioModel.Rol](T1.Rol_IDRol, T1" +
            ".Rol_Nombre, T1.Rol_Descripcion, T1.Rol_UsrCreacion, T1.Rol_FechaCreacion, T1.Rol_" +
            "UsrModificacion, T1.Rol_FechaModificacion, T1.Rol_Dato1, T1.Rol_Dato2, T1.Rol_Dat" +
            "o3, T1.Rol_Dato4, T1.Rol_Dato5, T1.Rol_Dato6, T1.Rol_RowVersion)\r\n    FROM (\r\n      " +
            "  SELECT \r\n            T.ID_Rol AS Rol_IDRol, \r\n            T.Nombre AS Rol_Nombre, \r\n " +
            "           T.Descripcion AS Rol_Descripcion, \r\n            T.Usr_Creacion AS Rol_UsrC" +
            "reacion, \r\n            T.Fecha_Creacion AS Rol_FechaCreacion, \r\n            T.Usr_Modif" +
            "icacion AS Rol_UsrModificacion, \r\n            T.Fecha_Modificacion AS Rol_FechaModific" +
            "acion, \r\n            T.Dato1 AS Rol_Dato1, \r\n            T.Dato2 AS Rol_Dato2, \r\n     " +
            "       T.Dato3 AS Rol_Dato3, \r\n            T.Dato4 AS Rol_Dato4, \r\n            T.Dato5 A" +
            "S Rol_Dato5, \r\n            T.Dato6 AS Rol_Dato6, \r\n            T.Row_Version AS Rol_RowV" +
            "ersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Rol AS T\r\n " +
            "   ) AS T1");
        }
        /// <summary>
        /// Maps SKU rows. Here Borrado, ID_Temporada and Comentarios come after Row_Version, so
        /// column order is not uniform across tables and each view has to be read on its own.
        /// </summary>
        private KeyValuePair<string, string> GetView383() {
            
            // Rows whose Borrado is set are still returned, since there is no WHERE clause, so
            // SKUSet holds them too, and anything that must hide them has to filter on SKU_Borrado
            // itself. T.Contabiliza_Stock reaches the entity as its second argument,
            // SKU_ContabilizaStock.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SKUSet", "\r\n    SELECT VALUE -- Constructing SKUSet\r\n        [MileLioModel.SKU](T1.SKU_IDSKU, T1." +
            "SKU_ContabilizaStock, T1.SKU_IDTalle, T1.SKU_IDProducto, T1.SKU_UsrCreacion, T1.SKU_" +
            "FechaCreacion, T1.SKU_UsrModificacion, T1.SKU_FechaModificacion, T1.SKU_Dato1, T1.S" +
            "KU_Dato2, T1.SKU_Dato3, T1.SKU_Dato4, T1.SKU_Dato5, T1.SKU_Dato6, T1.SKU_RowVersion" +
            ", T1.SKU_Borrado, T1.SKU_IDTemporada, T1.SKU_Comentarios)\r\n    FROM (\r\n        SELECT" +
            " \r\n            T.ID_SKU AS SKU_IDSKU, \r\n            T.Contabiliza_Stock AS SKU_Contabi" +
            "lizaStock, \r\n            T.ID_Talle AS SKU_IDTalle, \r\n            T.ID_Producto AS SKU" +
            "_IDProducto, \r\n            T.Usr_Creacion AS SKU_UsrCreacion, \r\n            T.Fecha_Cre" +
            "acion AS SKU_FechaCreacion, \r\n            T.Usr_Modificacion AS SKU_UsrModificacion, " +
            "\r\n            T.Fecha_Modificacion AS SKU_FechaModificacion, \r\n            T.Dato1 A" +
            "S SKU_Dato1, \r\n            T.Dato2 AS SKU_Dato2, \r\n            T.Dato3 AS SKU_Dato3, \r\n  " +
            "          T.Dato4 AS SKU_Dato4, \r\n            T.Dato5 AS SKU_Dato5, \r\n            T.Da" +
            "to6 AS SKU_Dato6, \r\n            T.Row_Version AS SKU_RowVersion, \r\n            T.Borra" +
            "do AS SKU_Borrado, \r\n            T.ID_Temporada AS SKU_IDTemporada, \r\n            T.Comen" +
            "tarios AS SKU_Comentarios, \r\n            True AS _from0\r\n        FROM MileLioModelStoreCo" +
            "ntainer.SKU AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps SKU component rows. Each row pairs an ID_Compuesto with an ID_Componente and a
        /// Cantidad, under its own key column ID_SKU_Empresa_Componente.
        /// </summary>
        private KeyValuePair<string, string> GetView384() {
            
            // The outer constructor reads T1 columns by alias, so the inner SELECT's column order
            // does not matter; only the order of the constructor arguments has to match the entity
            // type. Here both lists happen to run in the same order, from
            // SKUComponente_IDSKUEmpresaComponente through SKUComponente_RowVersion.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SKUComponenteSet", "\r\n    SELECT VALUE -- Constructing SKUCo" +
            "mponenteSet\r\n        [MileLioModel.SKUComponente](T1.SKUComponente_IDSKUEmpresaCompo" +
            "nente, T1.SKUComponente_IDCompuesto, T1.SKUComponente_IDComponente, T1.SKUComponente" +
            "_Cantidad, T1.SKUComponente_UsrCreacion, T1.SKUComponente_FechaCreacion, T1.SKUComponent" +
            "e_UsrModificacion, T1.SKUComponente_FechaModificacion, T1.SKUComponente_Dato1, T1.SKU" +
            "Componente_Dato2, T1.SKUComponente_Dato3, T1.SKUComponente_Dato4, T1.SKUComponente_" +
            "Dato5, T1.SKUComponente_Dato6, T1.SKUComponente_RowVersion)\r\n    FROM (\r\n        SELEC" +
            "T \r\n            T.ID_SKU_Empresa_Componente AS SKUComponente_IDSKUEmpresaComponente, \r" +
            "\n            T.ID_Compuesto AS SKUComponente_IDCompuesto, \r\n            T.ID_Component" +
            "e AS SKUComponente_IDComponente, \r\n            T.Cantidad AS SKUComponente_Cantidad, " +
            "\r\n            T.Usr_Creacion AS SKUComponente_UsrCreacion, \r\n            T.Fecha_Creac" +
            "ion AS SKUComponente_FechaCreacion, \r\n            T.Usr_Modificacion AS SKUComponente_U" +
            "srModificacion, \r\n            T.Fecha_Modificacion AS SKUComponente_FechaModificacion," +
            " \r\n            T.Dato1 AS SKUComponente_Dato1, \r\n            T.Dato2 AS SKUComponente" +
            "_Dato2, \r\n            T.Dato3 AS SKUComponente_Dato3, \r\n            T.Dato4 AS SKUCompone" +
            "nte_Dato4, \r\n            T.Dato5 AS SKUComponente_Dato5, \r\n            T.Dato6 AS SKUCom" +
            "ponente_Dato6, \r\n            T.Row_Version AS SKUComponente_RowVersion, \r\n            True" +
            " AS _from0\r\n        FROM MileLioModelStoreContainer.SKU_Componente AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps company-level SKU records. This is the widest view shown, with 27 constructor
        /// arguments, so it is built in two appended pieces.
        /// </summary>
        private KeyValuePair<string, string> GetView385() {
            // The capacity 2412 is sized to the longer text. As with the other builders, it is a
            // starting size and not a limit.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2412);
            // The first piece ends mid-list at "T1." and the second begins with
            // "SKUEmpresa_Dato6". The split point is arbitrary and only the joined text counts, so
            // a boundary may fall between a table prefix and its column name.
            builder.Append("\r\n    SELECT VALUE -- Constructing SKUEmpresaSet\r\n        [MileLioModel.SKUEmpres" +
                    "a](T1.SKUEmpresa_IDSKUEmpresa, T1.SKUEmpresa_IDSKU, T1.SKUEmpresa_EsSaldo, T1.SK" +
                    "UEmpresa_tEstado, T1.SKUEmpresa_IDEmpresa, T1.SKUEmpresa_IDUnidadStock, T1.SKUEm" +
                    "presa_IDUnidadVentas, T1.SKUEmpresa_IDCosto, T1.SKUEmpresa_IDCalidad, T1.SKUEmpr" +
                    "esa_IDLote, T1.SKUEmpresa_UsrCreacion, T1.SKUEmpresa_FechaCreacion, T1.SKUEmpres" +
                    "a_UsrModificacion, T1.SKUEmpresa_FechaModificacion, T1.SKUEmpresa_Dato1, T1.SKUE" +
                    "mpresa_Dato2, T1.SKUEmpresa_Dato3, T1.SKUEmpresa_Dato4, T1.SKUEmpresa_Dato5, T1.");
            // Several store columns are spelled differently from their aliases: ID_Unidad_Venta
            // feeds SKUEmpresa_IDUnidadVentas, ID_Costo_SKU feeds SKUEmpresa_IDCosto, and
            // ULTIMA_FECHA_PASAJE_SALDO feeds SKUEmpresa_UltimaFechaPasajeASaldo. Renaming a store
            // column means changing only the T.-side name, because the alias and the constructor
            // argument stay the same.
            builder.Append("SKUEmpresa_Dato6, T1.SKUEmpresa_RowVersion, T1.SKUEmpresa_Borrado, T1.SKUEmpresa" +
                    "_IDProductoEmpresa, T1.SKUEmpresa_ActiveForReplication, T1.SKUEmpresa_UltimaFech" +
                    "aPasajeASaldo, T1.SKUEmpresa_MotivoCambioEstado, T1.SKUEmpresa_PacksMayorista)\r\n" +
                    "    FROM (\r\n        SELECT \r\n            T.ID_SKU_Empresa AS SKUEmpresa_IDSKUEmp" +
                    "resa, \r\n            T.ID_SKU AS SKUEmpresa_IDSKU, \r\n            T.Es_Saldo AS SK" +
                    "UEmpresa_EsSaldo, \r\n            T.Estado AS SKUEmpresa_tEstado, \r\n            T." +
                    "ID_Empresa AS SKUEmpresa_IDEmpresa, \r\n            T.ID_Unidad_Stock AS SKUEmpres" +
                    "a_IDUnidadStock, \r\n            T.ID_Unidad_Venta AS SKUEmpresa_IDUnidadVentas, \r" +
                    "\n            T.ID_Costo_SKU AS SKUEmpresa_IDCosto, \r\n            T.ID_Calidad AS" +
                    " SKUEmpresa_IDCalidad, \r\n            T.ID_Lote AS SKUEmpresa_IDLote, \r\n           " +
                    " T.Usr_Creacion AS SKUEmpresa_UsrCreacion, \r\n            T.Fecha_Creacion AS S" +
                    "KUEmpresa_FechaCreacion, \r\n            T.Usr_Modificacion AS SKUEmpresa_UsrModif" +
                    "icacion, \r\n            T.Fecha_Modificacion AS SKUEmpresa_FechaModificacion, \r\n " +
                    "           T.Dato1 AS SKUEmpresa_Dato1, \r\n            T.Dato2 AS SKUEmpresa_Dato" +
                    "2, \r\n            T.Dato3 AS SKUEmpresa_Dato3, \r\n            T.Dato4 AS SKUEmpres" +
                    "a_Dato4, \r\n            T.Dato5 AS SKUEmpresa_Dato5, \r\n            T.Dato6 AS SKU" +
                    "Empresa_Dato6, \r\n            T.Row_Version AS SKUEmpresa_RowVersion, \r\n         " +
                    "   T.Borrado AS SKUEmpresa_Borrado, \r\n            T.ID_Producto_Empresa AS SKUEm" +
                    "presa_IDProductoEmpresa, \r\n            T.ACTIVE_FOR_REPLICATION AS SKUEmpresa_Ac" +
                    "tiveForReplication, \r\n            T.ULTIMA_FECHA_PASAJE_SALDO AS SKUEmpresa_Ulti" +
                    "maFechaPasajeASaldo, \r\n            T.MOTIVO_CAMBIO_ESTADO AS SKUEmpresa_MotivoCa" +
                    "mbioEstado, \r\n            T.Packs_Mayorista AS SKUEmpresa_PacksMayorista, \r\n    " +
                    "        True AS _from0\r\n        FROM MileLioModelStoreContainer.SKU_Empresa AS T\r" +
                    "\n    ) AS T1");
            // Pairs the SKUEmpresaSet key with the assembled query. ToString runs on every call,
            // so each call produces a new string.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SKUEmpresaSet", builder.ToString());
        }
        /// <summary>
        /// Maps defect records: how many units, Cantidad, of a company SKU carry a given
        /// ID_Falla_Mercaderia.
        /// </summary>
        private KeyValuePair<string, string> GetView386() {
            
            // This table has no single ID column named after itself. The constructor starts with
            // Cantidad, then ID_Falla_Mercaderia and ID_SKU_Empresa, because argument order
            // follows the entity type's properties rather than putting identifiers first.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SKUEmpresaFallaSet", "\r\n    SELECT VALUE -- Constructing SKUEm" +
            "presaFallaSet\r\n        [MileLioModel.SKUEmpresaFalla](T1.SKUEmpresaFalla_Cantidad, T1" +
            ".SKUEmpresaFalla_IDFallaMercaderia, T1.SKUEmpresaFalla_IDSKUEmpresa, T1.SKUEmpresa" +
            "Falla_UsrCreacion, T1.SKUEmpresaFalla_FechaCreacion, T1.SKUEmpresaFalla_UsrModificacion" +
            ", T1.SKUEmpresaFalla_FechaModificacion, T1.SKUEmpresaFalla_Dato1, T1.SKUEmpresaFalla" +
            "_Dato2, T1.SKUEmpresaFalla_Dato3, T1.SKUEmpresaFalla_Dato4, T1.SKUEmpresaFalla_Dato5" +
            ", T1.SKUEmpresaFalla_Dato6, T1.SKUEmpresaFalla_RowVersion)\r\n    FROM (\r\n        SELEC" +
            "T \r\n            T.Cantidad AS SKUEmpresaFalla_Cantidad, \r\n            T.ID_Falla_Mercad" +
            "eria AS SKUEmpresaFalla_IDFallaMercaderia, \r\n            T.ID_SKU_Empresa AS SKUEmpresa" +
            "Falla_IDSKUEmpresa, \r\n            T.Usr_Creacion AS SKUEmpresaFalla_UsrCreacion, \r\n    " +
            "        T.Fecha_Creacion AS SKUEmpresaFalla_FechaCreacion, \r\n            T.Usr_Modificac" +
            "ion AS SKUEmpresaFalla_UsrModificacion, \r\n            T.Fecha_Modificacion AS SKUEmpresa" +
            "Falla_FechaModificacion, \r\n            T.Dato1 AS SKUEmpresaFalla_Dato1, \r\n          " +
            "  T.Dato2 AS SKUEmpresaFalla_Dato2, \r\n            T.Dato3 AS SKUEmpresaFalla_Dato3, \r\n  " +
            "          T.Dato4 AS SKUEmpresaFalla_Dato4, \r\n            T.Dato5 AS SKUEmpresaFalla_Dato" +
            "5, \r\n            T.Dato6 AS SKUEmpresaFalla_Dato6, \r\n            T.Row_Version AS SKUEmpr" +
            "esaFalla_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer." +
            "SKU_Empresa_Falla AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps stock quantities held at each storage location for a company SKU.
        /// </summary>
        private KeyValuePair<string, string> GetView387() {
            
            // T.ID_Deposito_Ubicacion is exposed as SKUEmpresaUbicacion_IDUbicacion; the alias
            // shortens the name but passes the value through unchanged. For example, a row with
            // ID_Deposito_Ubicacion 7 and Cantidad 12 yields an entity whose second argument is 7
            // and whose third is 12.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SKUEmpresaUbicacionSet", "\r\n    SELECT VALUE -- Constructing SKU" +
            "EmpresaUbicacionSet\r\n        [MileLioModel.SKUEmpresaUbicacion](T1.SKUEmpresaUbicacion_IDS" +
            "KUEmpresaUbicacion, T1.SKUEmpresaUbicacion_IDUbicacion, T1.SKUEmpresaUbicacion_Cant" +
            "idad, T1.SKUEmpresaUbicacion_IDSKUEmpresa, T1.SKUEmpresaUbicacion_UsrCreacion, T1.S" +
            "KUEmpresaUbicacion_FechaCreacion, T1.SKUEmpresaUbicacion_UsrModificacion, T1.SKUEmpresaUbicacion" +
            "_FechaModificacion, T1.SKUEmpresaUbicacion_Dato1, T1.SKUEmpresaUbicacion_Dato2, T1.SKUEmpresaUbicacion" +
            "_Dato3, T1.SKUEmpresaUbicacion_Dato4, T1.SKUEmpresaUbicacion_Dato5, T1.SKUEmpresaUbicacio" +
            "n_Dato6, T1.SKUEmpresaUbicacion_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_" +
            "SKU_Empresa_Ubicacion AS SKUEmpresaUbicacion_IDSKUEmpresaUbicacion, \r\n            T.ID_Depo" +
            "sito_Ubicacion AS SKUEmpresaUbicacion_IDUbicacion, \r\n            T.Cantidad AS SKUEmpresaUbicacion_Can" +
            "tidad, \r\n            T.ID_SKU_Empresa AS SKUEmpresaUbicacion_IDSKUEmpresa, \r\n            T" +
            ".Usr_Creacion AS SKUEmpresaUbicacion_UsrCreacion, \r\n            T.Fecha_Creacion AS SKUEmpres" +
            "aUbicacion_FechaCreacion, \r\n            T.Usr_Modificacion AS SKUEmpresaUbicacion_UsrModific" +
            "acion, \r\n            T.Fecha_Modificacion AS SKUEmpresaUbicacion_FechaModificacion, \r\n    " +
            "        T.Dato1 AS SKUEmpresaUbicacion_Dato1, \r\n            T.Dato2 AS SKUEmpresaUbicacion" +
            "_Dato2, \r\n            T.Dato3 AS SKUEmpresaUbicacion_Dato3, \r\n            T.Dato4 AS SKUEmp" +
            "resaUbicacion_Dato4, \r\n            T.Dato5 AS SKUEmpresaUbicacion_Dato5, \r\n            T." +
            "Dato6 AS SKUEmpresaUbicacion_Dato6, \r\n            T.Row_Version AS SKUEmpresaUbicacion_RowVersio" +
            "n, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.SKU_Empresa_Ubicaci" +
            "on AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps where a branch SKU is displayed, by ID_Lugar_Exhibicion, over a date range.
        /// </summary>
        private KeyValuePair<string, string> GetView388() {
            
            // FechaDesde and FechaHasta are passed through as stored. The view neither checks that
            // one precedes the other nor leaves out ranges that have ended, so the set holds every
            // range the table has. The key alias keeps the table's abbreviation:
            // ID_SKU_Suc_Lug_Exhi becomes SKUSucLugarExhib_IDSKUSucLugExhi.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SKUSucLugarExhibSet", "\r\n    SELECT VALUE -- Constructing SKUS" +
            "ucLugarExhibSet\r\n        [MileLioModel.SKUSucLugarExhib](T1.SKUSucLugarExhib_IDSKUSucLugExhi" +
            ", T1.SKUSucLugarExhib_FechaDesde, T1.SKUSucLugarExhib_FechaHasta, T1.SKUSucLugarExh" +
            "ib_IDLugarExhibicion, T1.SKUSucLugarExhib_IDSKUSucursal, T1.SKUSucLugarExhib_UsrCreacion" +
            ", T1.SKUSucLugarExhib_FechaCreacion, T1.SKUSucLugarExhib_UsrModificacion, T1.SKUSucLugarExhib" +
            "_FechaModificacion, T1.SKUSucLugarExhib_Dato1, T1.SKUSucLugarExhib_Dato2, T1.SKUSucLu" +
            "garExhib_Dato3, T1.SKUSucLugarExhib_Dato4, T1.SKUSucLugarExhib_Dato5, T1.SKUSucLugarExhib" +
            "_Dato6, T1.SKUSucLugarExhib_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_" +
            "SKU_Suc_Lug_Exhi AS SKUSucLugarExhib_IDSKUSucLugExhi, \r\n            T.Fecha_Desde AS SKU" +
            "SucLugarExhib_FechaDesde, \r\n            T.Fecha_Hasta AS SKUSucLugarExhib_FechaHasta, \r\n" +
            "            T.ID_Lugar_Exhibicion AS SKUSucLugarExhib_IDLugarExhibicion, \r\n            T.ID" +
            "_SKU_Sucursal AS SKUSucLugarExhib_IDSKUSucursal, \r\n            T.Usr_Creacion AS SKUSucLuga" +
            "rExhib_UsrCreacion, \r\n            T.Fecha_Creacion AS SKUSucLugarExhib_FechaCreacion," +
            " \r\n            T.Usr_Modificacion AS SKUSucLugarExhib_UsrModificacion, \r\n            T." +
            "Fecha_Modificacion AS SKUSucLugarExhib_FechaModificacion, \r\n            T.Dato1 AS SKUSucLu" +
            "garExhib_Dato1, \r\n            T.Dato2 AS SKUSucLugarExhib_Dato2, \r\n            T.Dato3 AS S" +
            "KUSucLugarExhib_Dato3, \r\n            T.Dato4 AS SKUSucLugarExhib_Dato4, \r\n            T.D" +
            "ato5 AS SKUSucLugarExhib_Dato5, \r\n            T.Dato6 AS SKUSucLugarExhib_Dato6, \r\n           " +
            " T.Row_Version AS SKUSucLugarExhib_RowVersion, \r\n            True AS _from0\r\n        FROM MileLio" +
            "ModelStoreContainer.SKU_Suc_Lugar_Exhib AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps branch-level SKU settings, built in two appended pieces like the company-level
        /// view.
        /// </summary>
        private KeyValuePair<string, string> GetView389() {
            // The capacity 2125 presizes the buffer for this query only; longer text still fits
            // because the builder grows.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2125);
            // The reorder fields, CantidadPedir, CuotaPedirUnidades, CuotaPedirMonto, PuntoPedido,
            // StockMaximo and StockMinimo, are handed over as stored. The view enforces no
            // relation between them, such as StockMinimo not exceeding StockMaximo. This piece
            // ends on "SKUSucursal_Dato" and the next starts with "5", so the split falls inside
            // SKUSucursal_Dato5.
            builder.Append("\r\n    SELECT VALUE -- Constructing SKUSucursalSet\r\n        [MileLioModel.SKUSucur" +
                    "sal](T1.SKUSucursal_IDSKUSucursal, T1.SKUSucursal_CantidadPedir, T1.SKUSucursal_" +
                    "CuotaPedirUnidades, T1.SKUSucursal_CuotaPedirMonto, T1.SKUSucursal_NotaCliente, " +
                    "T1.SKUSucursal_NotaVendedor, T1.SKUSucursal_PuntoPedido, T1.SKUSucursal_StockMax" +
                    "imo, T1.SKUSucursal_StockMinimo, T1.SKUSucursal_IDSKUEmpresa, T1.SKUSucursal_IDS" +
                    "ucursal, T1.SKUSucursal_UsrCreacion, T1.SKUSucursal_FechaCreacion, T1.SKUSucursa" +
                    "l_UsrModificacion, T1.SKUSucursal_FechaModificacion, T1.SKUSucursal_Dato1, T1.SK" +
                    "USucursal_Dato2, T1.SKUSucursal_Dato3, T1.SKUSucursal_Dato4, T1.SKUSucursal_Dato");
            // Borrado is the last constructor argument, and rows marked as deleted are kept, since
            // the inner SELECT has no filter.
            builder.Append("5, T1.SKUSucursal_Dato6, T1.SKUSucursal_RowVersion, T1.SKUSucursal_Borrado)\r\n   " +
                    " FROM (\r\n        SELECT \r\n            T.ID_SKU_Sucursal AS SKUSucursal_IDSKUSucu" +
                    "rsal, \r\n            T.Cantidad_Pedir AS SKUSucursal_CantidadPedir, \r\n           " +
                    " T.Cuota_Pedir_Unidades AS SKUSucursal_CuotaPedirUnidades, \r\n            T.Cuota" +
                    "_Pedir_Monto AS SKUSucursal_CuotaPedirMonto, \r\n            T.Nota_Cliente AS SKU" +
                    "Sucursal_NotaCliente, \r\n            T.Nota_Vendedor AS SKUSucursal_NotaVendedor," +
                    " \r\n            T.Punto_Pedido AS SKUSucursal_PuntoPedido, \r\n            T.Stock_" +
                    "Maximo AS SKUSucursal_StockMaximo, \r\n            T.Stock_Minimo AS SKUSucursal_S" +
                    "tockMinimo, \r\n            T.ID_SKU_Empresa AS SKUSucursal_IDSKUEmpresa, \r\n      " +
                    "      T.ID_Sucursal AS SKUSucursal_IDSucursal, \r\n            T.Usr_Creacion AS S" +
                    "KUSucursal_UsrCreacion, \r\n            T.Fecha_Creacion AS SKUSucursal_FechaCreac" +
                    "ion, \r\n            T.Usr_Modificacion AS SKUSucursal_UsrModificacion, \r\n        " +
                    "    T.Fecha_Modificacion AS SKUSucursal_FechaModificacion, \r\n            T.Dato1" +
                    " AS SKUSucursal_Dato1, \r\n            T.Dato2 AS SKUSucursal_Dato2, \r\n           " +
                    " T.Dato3 AS SKUSucursal_Dato3, \r\n            T.Dato4 AS SKUSucursal_Dato4, \r\n   " +
                    "         T.Dato5 AS SKUSucursal_Dato5, \r\n            T.Dato6 AS SKUSucursal_Dato" +
                    "6, \r\n            T.Row_Version AS SKUSucursal_RowVersion, \r\n            T.Borrad" +
                    "o AS SKUSucursal_Borrado, \r\n            True AS _from0\r\n        FROM MileLioModel" +
                    "StoreContainer.SKU_Sucursal AS T\r\n    ) AS T1");
            // Pairs the SKUSucursalSet key with the two joined pieces.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SKUSucursalSet", builder.ToString());
        }
        /// <summary>
        /// Maps stock closings; each one carries a Fecha_Cierre, the ID_Deposito it applies to and
        /// free-text Comentarios.
        /// </summary>
        private KeyValuePair<string, string> GetView390() {
            
            // Trace: T.ID_Stock_Cierre becomes StockCierre_IDStockCierre, the first argument, and
            // T.Fecha_Cierre becomes StockCierre_FechaCierre, the second. Every closing row is
            // returned.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.StockCierreSet", "\r\n    SELECT VALUE -- Constructing StockC" +
            "ierreSet\r\n        [MileLioModel.StockCierre](T1.StockCierre_IDStockCierre, T1.StockCi" +
            "erre_FechaCierre, T1.StockCierre_IDDeposito, T1.StockCierre_Comentarios, T1.StockCie" +
            "rre_UsrCreacion, T1.StockCierre_FechaCreacion, T1.StockCierre_UsrModificacion, T1.StockCi" +
            "erre_FechaModificacion, T1.StockCierre_Dato1, T1.StockCierre_Dato2, T1.StockCierre_D" +
            "ato3, T1.StockCierre_Dato4, T1.StockCierre_Dato5, T1.StockCierre_Dato6, T1.StockCierre" +
            "_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Stock_Cierre AS StockCierr" +
            "e_IDStockCierre, \r\n            T.Fecha_Cierre AS StockCierre_FechaCierre, \r\n            " +
            "T.ID_Deposito AS StockCierre_IDDeposito, \r\n            T.Comentarios AS StockCierre_Comen" +
            "tarios, \r\n            T.Usr_Creacion AS StockCierre_UsrCreacion, \r\n            T.Fecha_Cre" +
            "acion AS StockCierre_FechaCreacion, \r\n            T.Usr_Modificacion AS StockCierre_Usr" +
            "Modificacion, \r\n            T.Fecha_Modificacion AS StockCierre_FechaModificacion, \r\n  " +
            "          T.Dato1 AS StockCierre_Dato1, \r\n            T.Dato2 AS StockCierre_Dato2, \r\n  " +
            "          T.Dato3 AS StockCierre_Dato3, \r\n            T.Dato4 AS StockCierre_Dato4, \r\n  " +
            "          T.Dato5 AS StockCierre_Dato5, \r\n            T.Dato6 AS StockCierre_Dato6, \r\n   " +
            "         T.Row_Version AS StockCierre_RowVersion, \r\n            True AS _from0\r\n        FR" +
            "OM MileLioModelStoreContainer.Stock_Cierre AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps the per-SKU quantities recorded under a stock closing, linked to it through
        /// ID_Stock_Cierre.
        /// </summary>
        private KeyValuePair<string, string> GetView391() {
            
            // The row's own key, ID_Stock_Cierre_SKU, is the last constructor argument, while
            // ID_SKU_Empresa comes first. Keep that order when adding columns, because a new
            // property must go where the entity type declares it. Fecha_Cierre is stored on each
            // line as well as on the closing, and the view does not require the two dates to
            // match.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.StockCierreSKUSet", "\r\n    SELECT VALUE -- Constructing Stoc" +
            "kCierreSKUSet\r\n        [MileLioModel.StockCierreSKU](T1.StockCierreSKU_IDSKUEmpresa, T1" +
            ".StockCierreSKU_FechaCierre, T1.StockCierreSKU_Cantidad, T1.StockCierreSKU_IDStoc" +
            "kCierre, T1.StockCierreSKU_UsrCreacion, T1.StockCierreSKU_FechaCreacion, T1.StockCierreSKU" +
            "_UsrModificacion, T1.StockCierreSKU_FechaModificacion, T1.StockCierreSKU_Dato1, T1.StockCie" +
            "rreSKU_Dato2, T1.StockCierreSKU_Dato3, T1.StockCierreSKU_Dato4, T1.StockCierreSKU_Dato" +
            "5, T1.StockCierreSKU_Dato6, T1.StockCierreSKU_RowVersion, T1.StockCierreSKU_IDStockCierreSKU)\r\n" +
            "    FROM (\r\n        SELECT \r\n            T.ID_SKU_Empresa AS StockCierreSKU_IDSKUEmpresa, " +
            "\r\n            T.Fecha_Cierre AS StockCierreSKU_FechaCierre, \r\n            T.Cantidad AS" +
            " StockCierreSKU_Cantidad, \r\n            T.ID_Stock_Cierre AS StockCierreSKU_IDStockCierre," +
            " \r\n            T.Usr_Creacion AS StockCierreSKU_UsrCreacion, \r\n            T.Fecha_Creacio" +
            "n AS StockCierreSKU_FechaCreacion, \r\n            T.Usr_Modificacion AS StockCierreSKU_Us" +
            "rModificacion, \r\n            T.Fecha_Modificacion AS StockCierreSKU_FechaModificacion, \r\n" +
            "            T.Dato1 AS StockCierreSKU_Dato1, \r\n            T.Dato2 AS StockCierreSKU_Dato2" +
            ", \r\n            T.Dato3 AS StockCierreSKU_Dato3, \r\n            T.Dato4 AS StockCierreSKU_Dato4" +
            ", \r\n            T.Dato5 AS StockCierreSKU_Dato5, \r\n            T.Dato6 AS StockCierreSKU_Dato6, " +
            "\r\n            T.Row_Version AS StockCierreSKU_RowVersion, \r\n            T.ID_Stock_Cierre" +
            "_SKU AS StockCierreSKU_IDStockCierreSKU, \r\n            True AS _from0\r\n        FROM MileLio" +
            "ModelStoreContainer.Stock_Cierre_SKU AS T\r\n    ) AS T1");
        }
    }
}

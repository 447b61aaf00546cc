/*
 * Supplies precomputed mapping views for an Entity Framework model. Each private method returns
 * one pair: the key is a conceptual entity set, such as MileLioEntities.LoteSet, and the value is
 * an Entity SQL query that builds that set's entities from one store table. Every query has the
 * same two-level shape. An inner SELECT reads table T from MileLioModelStoreContainer and renames
 * each column to a Type_Property alias. An outer SELECT VALUE then passes those aliases by
 * position to the entity type's constructor. The methods share no state, can be called in any
 * order, and each returns its own string; the class derives from EntityViewContainer, the library
 * base type that holds such views.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the LiquidacionSKUSet view from table Liquidacion_SKU with 15 constructor
        /// arguments: four own columns, four creation and modification audit columns, Dato1 to
        /// Dato6 and RowVersion. Entity SQL type constructor arguments are matched by position, not
        /// by alias, so the outer list must follow the property order of
        /// MileLioModel.LiquidacionSKU. Swapping two entries would, for example, put Precio into
        /// the IDLiquidacionProducto slot, or fail on a type mismatch.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView333()
        {
            // Every piece is a constant string, so the + chain yields one constant value. Breaks
            // fall mid-word, as in "LiquidacionSKU_" + "IDLiquidacionSKU", so edits must rejoin
            // the text exactly. The \r\n after "-- Constructing LiquidacionSKUSet" matters: an
            // Entity SQL -- comment runs to the end of the line, and without the break the
            // constructor call would be swallowed by it. There is no WHERE clause, so every row of
            // the table yields an entity.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.LiquidacionSKUSet", "\r\n    SELECT VALUE -- Constructing LiquidacionSKUSet\r\n        [MileLioModel.LiquidacionSKU](T1.LiquidacionSKU_" +
                    "IDLiquidacionSKU, T1.LiquidacionSKU_Precio, T1.LiquidacionSKU_IDLiquidacionProduc" +
                    "to, T1.LiquidacionSKU_IDSKUEmpresa, T1.LiquidacionSKU_UsrCreacion, T1.LiquidacionS" +
                    "KU_FechaCreacion, T1.LiquidacionSKU_UsrModificacion, T1.LiquidacionSKU_FechaModifi" +
                    "cacion, T1.LiquidacionSKU_Dato1, T1.LiquidacionSKU_Dato2, T1.LiquidacionSKU_Dato3," +
                    " T1.LiquidacionSKU_Dato4, T1.LiquidacionSKU_Dato5, T1.LiquidacionSKU_Dato6, T1.Liq" +
                    "uidacionSKU_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Liquidacion_SKU " +
                    "AS LiquidacionSKU_IDLiquidacionSKU, \r\n            T.Precio AS LiquidacionSKU_Precio, " +
                    "\r\n            T.ID_Liquidacion_Producto AS LiquidacionSKU_IDLiquidacionProducto" +
                    ", \r\n            T.ID_SKU_Empresa AS LiquidacionSKU_IDSKUEmpresa, \r\n            T.Usr_" +
                    "Creacion AS LiquidacionSKU_UsrCreacion, \r\n            T.Fecha_Creacion AS LiquidacionS" +
                    "KU_FechaCreacion, \r\n            T.Usr_Modificacion AS LiquidacionSKU_UsrModificacion" +
                    ", \r\n            T.Fecha_Modificacion AS LiquidacionSKU_FechaModificacion, \r\n      " +
                    "      T.Dato1 AS LiquidacionSKU_Dato1, \r\n            T.Dato2 AS LiquidacionSKU_Dato2" +
                    ", \r\n            T.Dato3 AS LiquidacionSKU_Dato3, \r\n            T.Dato4 AS Liquidaci" +
                    "onSKU_Dato4, \r\n            T.Dato5 AS LiquidacionSKU_Dato5, \r\n            T.Dato6 AS" +
                    " LiquidacionSKU_Dato6, \r\n            T.Row_Version AS LiquidacionSKU_RowVersion, \r\n   " +
                    "         True AS _from0\r\n        FROM MileLioModelStoreContainer.Liquidacion_SKU AS T" +
                    "\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the ListaPrecioSet view, the widest one here, with 27 constructor arguments from
        /// table Lista_Precio; it adds Borrado, ActiveForReplication and Activa after RowVersion.
        /// Unlike its neighbours it assembles the text with a StringBuilder instead of a constant
        /// expression, but the returned key and query follow the same two-level pattern.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView334()
        {
            // 2394 is only the starting capacity. If the appended text is longer, the builder
            // grows by itself, so this value affects allocation only and never the returned
            // string; changing the query needs no change here.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2394);
            // Each Append adds a fixed fragment, and fragments split identifiers:
            // "[MileLioModel.ListaPre" followed by "cio](" forms [MileLioModel.ListaPrecio](. The
            // fragments must stay in this order, since the string is read only after the last
            // Append.
            builder.Append("\r\n    SELECT VALUE -- Constructing ListaPrecioSet\r\n        [MileLioModel.ListaPre"+
                    "cio](T1.ListaPrecio_IDListaPrecio, T1.ListaPrecio_Nombre, T1.ListaPrecio_Descrip");
            builder.Append("cion, T1.ListaPrecio_IDEmpresa, T1.ListaPrecio_tEstado, T1.ListaPrecio_tTipoList");
            builder.Append("a, T1.ListaPrecio_tTipoPrecios, T1.ListaPrecio_tTipoRedondeo, T1.ListaPrecio_Col");
            builder.Append("orFuente, T1.ListaPrecio_ColorFondo, T1.ListaPrecio_IDListaBase, T1.ListaPrecio_");
            builder.Append("IDMoneda, T1.ListaPrecio_IDTemporada, T1.ListaPrecio_UsrCreacion, T1.ListaPrecio");
            builder.Append("_FechaCreacion, T1.ListaPrecio_UsrModificacion, T1.ListaPrecio_FechaModificacion");
            builder.Append(", T1.ListaPrecio_Dato1, T1.ListaPrecio_Dato2, T1.ListaPrecio_Dato3, T1.ListaPrec");
            builder.Append("io_Dato4, T1.ListaPrecio_Dato5, T1.ListaPrecio_Dato6, T1.ListaPrecio_RowVersion,");
            builder.Append(" T1.ListaPrecio_Borrado, T1.ListaPrecio_ActiveForReplication, T1.ListaPrecio_Act");
            // This fragment closes the constructor list with Activa and opens the derived table.
            // Aliases prefixed with t, like ListaPrecio_tEstado and ListaPrecio_tTipoLista, come
            // from plain store columns Estado and Tipo_Lista, so the renaming is not mechanical
            // and must be read from each AS clause.
            builder.Append("iva)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Lista_Precio AS ListaPrecio_");
            builder.Append("IDListaPrecio, \r\n            T.Nombre AS ListaPrecio_Nombre, \r\n            T.Des");
            builder.Append("cripcion AS ListaPrecio_Descripcion, \r\n            T.ID_Empresa AS ListaPrecio_I");
            builder.Append("DEmpresa, \r\n            T.Estado AS ListaPrecio_tEstado, \r\n            T.Tipo_Li");
            builder.Append("sta AS ListaPrecio_tTipoLista, \r\n            T.Tipo_Precios AS ListaPrecio_tTipo");
            builder.Append("Precios, \r\n            T.Tipo_Redondeo AS ListaPrecio_tTipoRedondeo, \r\n         ");
            builder.Append("   T.Color_Fuente AS ListaPrecio_ColorFuente, \r\n            T.Color_Fondo AS Lis");
            // Store column ID_Lista_Precio_Base maps to alias ListaPrecio_IDListaBase, not
            // IDListaPrecioBase, so searching by the column name alone will not find the matching
            // property.
            builder.Append("taPrecio_ColorFondo, \r\n            T.ID_Lista_Precio_Base AS ListaPrecio_IDLista");
            builder.Append("Base, \r\n            T.ID_Moneda AS ListaPrecio_IDMoneda, \r\n            T.ID_Temp");
            builder.Append("orada AS ListaPrecio_IDTemporada, \r\n            T.Usr_Creacion AS ListaPrecio_Us");
            builder.Append("rCreacion, \r\n            T.Fecha_Creacion AS ListaPrecio_FechaCreacion, \r\n      ");
            builder.Append("      T.Usr_Modificacion AS ListaPrecio_UsrModificacion, \r\n            T.Fecha_M");
            builder.Append("odificacion AS ListaPrecio_FechaModificacion, \r\n            T.Dato1 AS ListaPrec");
            builder.Append("io_Dato1, \r\n            T.Dato2 AS ListaPrecio_Dato2, \r\n            T.Dato3 AS L");
            builder.Append("istaPrecio_Dato3, \r\n            T.Dato4 AS ListaPrecio_Dato4, \r\n            T.Da");
            builder.Append("to5 AS ListaPrecio_Dato5, \r\n            T.Dato6 AS ListaPrecio_Dato6, \r\n        ");
            builder.Append("    T.Row_Version AS ListaPrecio_RowVersion, \r\n            T.Borrado AS ListaPre");
            // The store column ACTIVE_FOR_REPLICATION is upper case while the alias is
            // ActiveForReplication; the alias, not the column's spelling, links the value to its
            // constructor slot.
            builder.Append("cio_Borrado, \r\n            T.ACTIVE_FOR_REPLICATION AS ListaPrecio_ActiveForRepl");
            // True AS _from0 adds a constant column to each inner row; the outer SELECT VALUE
            // reads only the aliases listed in the constructor call.
            builder.Append("ication, \r\n            T.Activa AS ListaPrecio_Activa, \r\n            True AS _fr");
            builder.Append("om0\r\n        FROM MileLioModelStoreContainer.Lista_Precio AS T\r\n    ) AS T1");
            // ToString runs once, after all fragments are in, producing the query paired with the
            // set name MileLioEntities.ListaPrecioSet.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ListaPrecioSet", builder.ToString());
        }
        
        /// <summary>
        /// Builds ListaPrecioBaseSet from table Lista_Precio_Base with 13 arguments: its own
        /// ID_Lista_Precio_Base, the ID_Lista_Precio column, four audit columns, Dato1 to Dato6 and
        /// RowVersion. The column name ID_Lista_Precio_Base also appears in the ListaPrecioSet
        /// view, mapped there as IDListaBase, so the two views read one column name from two
        /// tables.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView335()
        {
            // Structurally, only the key, the bracketed type name and the FROM table differ from
            // the other views. The bracketed type must be the model type whose constructor takes
            // these 13 values in this order.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ListaPrecioBaseSet", "\r\n    SELECT VALUE -- Constructing ListaPrecioBaseSet\r\n        [MileLioModel.ListaPrecioBase](T" +
                    "1.ListaPrecioBase_IDListaPrecioBase, T1.ListaPrecioBase_IDListaPrecio, T1.ListaPre" +
                    "cioBase_UsrCreacion, T1.ListaPrecioBase_FechaCreacion, T1.ListaPrecioBase_UsrModif" +
                    "icacion, T1.ListaPrecioBase_FechaModificacion, T1.ListaPrecioBase_Dato1, T1.ListaP" +
                    "recioBase_Dato2, T1.ListaPrecioBase_Dato3, T1.ListaPrecioBase_Dato4, T1.ListaPreci" +
                    "oBase_Dato5, T1.ListaPrecioBase_Dato6, T1.ListaPrecioBase_RowVersion)\r\n    FROM (\r\n " +
                    "       SELECT \r\n            T.ID_Lista_Precio_Base AS ListaPrecioBase_IDListaPrecioBa" +
                    "se, \r\n            T.ID_Lista_Precio AS ListaPrecioBase_IDListaPrecio, \r\n            T.Us" +
                    "r_Creacion AS ListaPrecioBase_UsrCreacion, \r\n            T.Fecha_Creacion AS ListaPrec" +
                    "ioBase_FechaCreacion, \r\n            T.Usr_Modificacion AS ListaPrecioBase_UsrModificac" +
                    "ion, \r\n            T.Fecha_Modificacion AS ListaPrecioBase_FechaModificacion, \r\n      " +
                    "      T.Dato1 AS ListaPrecioBase_Dato1, \r\n            T.Dato2 AS ListaPrecioBase_Dato" +
                    "2, \r\n            T.Dato3 AS ListaPrecioBase_Dato3, \r\n            T.Dato4 AS ListaPreci" +
                    "oBase_Dato4, \r\n            T.Dato5 AS ListaPrecioBase_Dato5, \r\n            T.Dato6 AS " +
                    "ListaPrecioBase_Dato6, \r\n            T.Row_Version AS ListaPrecioBase_RowVersion, \r\n     " +
                    "       True AS _from0\r\n        FROM MileLioModelStoreContainer.Lista_Precio_Base AS T\r\n " +
                    "   ) AS T1");
        }
        
        /// <summary>
        /// Builds ListaPrecioSucursalSet from Lista_Precio_Sucursal with 17 arguments, including
        /// VigenciaDesde, VigenciaHasta and the columns ID_Lista_Precio and ID_Sucursal. The view
        /// only projects these columns; nothing in the query compares the dates, so every row is
        /// returned whatever its validity range.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView336()
        {
            // Orden_busqueda maps to ListaPrecioSucursal_Ordenbusqueda with a lower-case b, unlike
            // the capitalized style of the other aliases. The alias spelling must stay identical
            // in the inner AS and in the outer argument list, or the outer reference will not
            // resolve.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ListaPrecioSucursalSet", "\r\n    SELECT VALUE -- Constructing ListaPrecioSucursalSet\r\n        [MileLio" +
                    "Model.ListaPrecioSucursal](T1.ListaPrecioSucursal_IDListaPrecioSucursal, T1.L" +
                    "istaPrecioSucursal_VigenciaDesde, T1.ListaPrecioSucursal_VigenciaHasta, T1.ListaPr" +
                    "ecioSucursal_IDListaPrecio, T1.ListaPrecioSucursal_IDSucursal, T1.ListaPrecioSucurs" +
                    "al_Ordenbusqueda, T1.ListaPrecioSucursal_UsrCreacion, T1.ListaPrecioSucursal_FechaC" +
                    "reacion, T1.ListaPrecioSucursal_UsrModificacion, T1.ListaPrecioSucursal_FechaModifi" +
                    "cacion, T1.ListaPrecioSucursal_Dato1, T1.ListaPrecioSucursal_Dato2, T1.ListaPrecioSu" +
                    "cursal_Dato3, T1.ListaPrecioSucursal_Dato4, T1.ListaPrecioSucursal_Dato5, T1.ListaPrec" +
                    "ioSucursal_Dato6, T1.ListaPrecioSucursal_RowVersion)\r\n    FROM (\r\n        SELECT \r\n  " +
                    "          T.ID_Lista_Precio_Sucursal AS ListaPrecioSucursal_IDListaPrecioSucursal, \r\n    " +
                    "        T.Vigencia_Desde AS ListaPrecioSucursal_VigenciaDesde, \r\n            T.Vigenc" +
                    "ia_Hasta AS ListaPrecioSucursal_VigenciaHasta, \r\n            T.ID_Lista_Precio AS Lista" +
                    "PrecioSucursal_IDListaPrecio, \r\n            T.ID_Sucursal AS ListaPrecioSucursal_IDSuc" +
                    "ursal, \r\n            T.Orden_busqueda AS ListaPrecioSucursal_Ordenbusqueda, \r\n        " +
                    "    T.Usr_Creacion AS ListaPrecioSucursal_UsrCreacion, \r\n            T.Fecha_Creacion" +
                    " AS ListaPrecioSucursal_FechaCreacion, \r\n            T.Usr_Modificacion AS ListaPrecio" +
                    "Sucursal_UsrModificacion, \r\n            T.Fecha_Modificacion AS ListaPrecioSucursal_Fecha" +
                    "Modificacion, \r\n            T.Dato1 AS ListaPrecioSucursal_Dato1, \r\n            T.Da" +
                    "to2 AS ListaPrecioSucursal_Dato2, \r\n            T.Dato3 AS ListaPrecioSucursal_Dato3, " +
                    "\r\n            T.Dato4 AS ListaPrecioSucursal_Dato4, \r\n            T.Dato5 AS ListaPre" +
                    "cioSucursal_Dato5, \r\n            T.Dato6 AS ListaPrecioSucursal_Dato6, \r\n            T" +
                    ".Row_Version AS ListaPrecioSucursal_RowVersion, \r\n            True AS _from0\r\n        F" +
                    "ROM MileLioModelStoreContainer.Lista_Precio_Sucursal AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds ListaPrecioUsrsAutSet from Lista_Precio_Usrs_Aut with 15 arguments. Unlike the
        /// other sets here, the row has no ID column named after itself. The first two arguments
        /// are ID_Lista_Precio and ID_Usuario, followed by Autorizado and Comentarios, then the
        /// common columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView337()
        {
            // The table name is split across pieces as "Lista_Precio_Usr" + "s_Aut", and several
            // aliases are split the same way. A text search for a full name in this source can
            // therefore miss it.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ListaPrecioUsrsAutSet", "\r\n    SELECT VALUE -- Constructing ListaPrecioUsrsAutSet\r\n        [MileLioMo" +
                    "del.ListaPrecioUsrsAut](T1.ListaPrecioUsrsAut_IDListaPrecio, T1.ListaPrecioUsrsAut" +
                    "_IDUsuario, T1.ListaPrecioUsrsAut_Autorizado, T1.ListaPrecioUsrsAut_Comentarios, T" +
                    "1.ListaPrecioUsrsAut_UsrCreacion, T1.ListaPrecioUsrsAut_FechaCreacion, T1.ListaPrec" +
                    "ioUsrsAut_UsrModificacion, T1.ListaPrecioUsrsAut_FechaModificacion, T1.ListaPrecioUs" +
                    "rsAut_Dato1, T1.ListaPrecioUsrsAut_Dato2, T1.ListaPrecioUsrsAut_Dato3, T1.ListaPrecio" +
                    "UsrsAut_Dato4, T1.ListaPrecioUsrsAut_Dato5, T1.ListaPrecioUsrsAut_Dato6, T1.ListaPre" +
                    "cioUsrsAut_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Lista_Precio AS" +
                    " ListaPrecioUsrsAut_IDListaPrecio, \r\n            T.ID_Usuario AS ListaPrecioUsrsAut_" +
                    "IDUsuario, \r\n            T.Autorizado AS ListaPrecioUsrsAut_Autorizado, \r\n            T.C" +
                    "omentarios AS ListaPrecioUsrsAut_Comentarios, \r\n            T.Usr_Creacion AS ListaPr" +
                    "ecioUsrsAut_UsrCreacion, \r\n            T.Fecha_Creacion AS ListaPrecioUsrsAut_FechaCrea" +
                    "cion, \r\n            T.Usr_Modificacion AS ListaPrecioUsrsAut_UsrModificacion, \r\n       " +
                    "     T.Fecha_Modificacion AS ListaPrecioUsrsAut_FechaModificacion, \r\n            T.Dat" +
                    "o1 AS ListaPrecioUsrsAut_Dato1, \r\n            T.Dato2 AS ListaPrecioUsrsAut_Dato2, \r\n    " +
                    "        T.Dato3 AS ListaPrecioUsrsAut_Dato3, \r\n            T.Dato4 AS ListaPrecioUsrs" +
                    "Aut_Dato4, \r\n            T.Dato5 AS ListaPrecioUsrsAut_Dato5, \r\n            T.Dato6 AS" +
                    " ListaPrecioUsrsAut_Dato6, \r\n            T.Row_Version AS ListaPrecioUsrsAut_RowVersion" +
                    ", \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Lista_Precio_Usr" +
                    "s_Aut AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds LoteSet from table Lote with 15 arguments: IDLote, Numero, FechaVencimiento and
        /// Cantidad, then the shared audit, Dato and RowVersion columns. The store table and the
        /// entity type share the name Lote, so only the MileLioModelStoreContainer prefix tells the
        /// store table from the model type.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView338()
        {
            // Each alias is Lote_ plus the property name; for example, Fecha_Vencimiento becomes
            // Lote_FechaVencimiento. The prefix keeps names unique within the derived table T1,
            // and the outer list refers to them as T1.Lote_ followed by the property.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.LoteSet", "\r\n    SELECT VALUE -- Constructing LoteSet\r\n        [MileLioModel.Lote](T1.Lote_IDLote, T1.Lote_Numero, T1" +
                    ".Lote_FechaVencimiento, T1.Lote_Cantidad, T1.Lote_UsrCreacion, T1.Lote_FechaCreaci" +
                    "on, T1.Lote_UsrModificacion, T1.Lote_FechaModificacion, T1.Lote_Dato1, T1.Lote_Dat" +
                    "o2, T1.Lote_Dato3, T1.Lote_Dato4, T1.Lote_Dato5, T1.Lote_Dato6, T1.Lote_RowVersion)" +
                    "\r\n    FROM (\r\n        SELECT \r\n            T.ID_Lote AS Lote_IDLote, \r\n            T.Nume" +
                    "ro AS Lote_Numero, \r\n            T.Fecha_Vencimiento AS Lote_FechaVencimiento, \r\n     " +
                    "       T.Cantidad AS Lote_Cantidad, \r\n            T.Usr_Creacion AS Lote_UsrCreacion," +
                    " \r\n            T.Fecha_Creacion AS Lote_FechaCreacion, \r\n            T.Usr_Modificacio" +
                    "n AS Lote_UsrModificacion, \r\n            T.Fecha_Modificacion AS Lote_FechaModificacion" +
                    ", \r\n            T.Dato1 AS Lote_Dato1, \r\n            T.Dato2 AS Lote_Dato2, \r\n        " +
                    "    T.Dato3 AS Lote_Dato3, \r\n            T.Dato4 AS Lote_Dato4, \r\n            T.Dato5 AS" +
                    " Lote_Dato5, \r\n            T.Dato6 AS Lote_Dato6, \r\n            T.Row_Version AS Lote_Ro" +
                    "wVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Lote AS" +
                    " T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds LugarExhibicionSet from Lugar_Exhibicion with 15 arguments, ending with Borrado.
        /// Borrado is projected like any other column and the query has no WHERE clause, so rows
        /// become entities whatever their Borrado value; this view does not filter on it.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView339()
        {
            // The inner SELECT defines 15 aliases and the outer list reads the same 15. Adding a
            // column means adding it to both lists, with the outer position matching the property
            // order of MileLioModel.LugarExhibicion.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.LugarExhibicionSet", "\r\n    SELECT VALUE -- Constructing LugarExhibicionSet\r\n        [MileLioModel.Lug" +
                    "arExhibicion](T1.LugarExhibicion_IDLugarExhibicion, T1.LugarExhibicion_Nombre, T1." +
                    "LugarExhibicion_Descripcion, T1.LugarExhibicion_UsrCreacion, T1.LugarExhibicion_Fec" +
                    "haCreacion, T1.LugarExhibicion_UsrModificacion, T1.LugarExhibicion_FechaModificacio" +
                    "n, T1.LugarExhibicion_Dato1, T1.LugarExhibicion_Dato2, T1.LugarExhibicion_Dato3, T1." +
                    "LugarExhibicion_Dato4, T1.LugarExhibicion_Dato5, T1.LugarExhibicion_Dato6, T1.LugarE" +
                    "xhibicion_RowVersion, T1.LugarExhibicion_Borrado)\r\n    FROM (\r\n        SELECT \r\n      " +
                    "      T.ID_Lugar_Exhibicion AS LugarExhibicion_IDLugarExhibicion, \r\n            T.No" +
                    "mbre AS LugarExhibicion_Nombre, \r\n            T.Descripcion AS LugarExhibicion_Descr" +
                    "ipcion, \r\n            T.Usr_Creacion AS LugarExhibicion_UsrCreacion, \r\n            T.F" +
                    "echa_Creacion AS LugarExhibicion_FechaCreacion, \r\n            T.Usr_Modificacion AS Lu" +
                    "garExhibicion_UsrModificacion, \r\n            T.Fecha_Modificacion AS LugarExhibicion_F" +
                    "echaModificacion, \r\n            T.Dato1 AS LugarExhibicion_Dato1, \r\n            T.Dat" +
                    "o2 AS LugarExhibicion_Dato2, \r\n            T.Dato3 AS LugarExhibicion_Dato3, \r\n        " +
                    "    T.Dato4 AS LugarExhibicion_Dato4, \r\n            T.Dato5 AS LugarExhibicion_Dato5, " +
                    "\r\n            T.Dato6 AS LugarExhibicion_Dato6, \r\n            T.Row_Version AS Lugar" +
                    "Exhibicion_RowVersion, \r\n            T.Borrado AS LugarExhibicion_Borrado, \r\n         " +
                    "   True AS _from0\r\n        FROM MileLioModelStoreContainer.Lugar_Exhibicion AS T\r\n   " +
                    " ) AS T1");
        }
        
        /// <summary>
        /// Builds MailingSet from table Mailing with 19 arguments. These include
        /// DestinatariosAdicionales, Fecha and MailBody, and the columns ID_Campana_Publicitaria
        /// and ID_Empresa. Mail_Body maps to Mailing_MailBody and is copied as stored, like every
        /// other column here.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView340()
        {
            // The key, the type and the table all use the name Mailing. As in the other views, the
            // table is qualified with MileLioModelStoreContainer, the store container the query
            // reads from.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.MailingSet", "\r\n    SELECT VALUE -- Constructing MailingSet\r\n        [MileLioModel.Mailing](T1.Mail" +
                    "ing_IDMailing, T1.Mailing_Nombre, T1.Mailing_Descripcion, T1.Mailing_Destinatarios" +
                    "Adicionales, T1.Mailing_Fecha, T1.Mailing_MailBody, T1.Mailing_IDCampanaPublicitari" +
                    "a, T1.Mailing_IDEmpresa, T1.Mailing_UsrCreacion, T1.Mailing_FechaCreacion, T1.Mailin" +
                    "g_UsrModificacion, T1.Mailing_FechaModificacion, T1.Mailing_Dato1, T1.Mailing_Dato2" +
                    ", T1.Mailing_Dato3, T1.Mailing_Dato4, T1.Mailing_Dato5, T1.Mailing_Dato6, T1.Mailing" +
                    "_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Mailing AS Mailing_IDMa" +
                    "iling, \r\n            T.Nombre AS Mailing_Nombre, \r\n            T.Descripcion AS Mai" +
                    "ling_Descripcion, \r\n            T.Destinatarios_Adicionales AS Mailing_Destinatarios" +
                    "Adicionales, \r\n            T.Fecha AS Mailing_Fecha, \r\n            T.Mail_Body AS Mail" +
                    "ing_MailBody, \r\n            T.ID_Campana_Publicitaria AS Mailing_IDCampanaPublicitari" +
                    "a, \r\n            T.ID_Empresa AS Mailing_IDEmpresa, \r\n            T.Usr_Creacion AS Mai" +
                    "ling_UsrCreacion, \r\n            T.Fecha_Creacion AS Mailing_FechaCreacion, \r\n         " +
                    "   T.Usr_Modificacion AS Mailing_UsrModificacion, \r\n            T.Fecha_Modificacion A" +
                    "S Mailing_FechaModificacion, \r\n            T.Dato1 AS Mailing_Dato1, \r\n            T.D" +
                    "ato2 AS Mailing_Dato2, \r\n            T.Dato3 AS Mailing_Dato3, \r\n            T.Dato4 AS " +
                    "Mailing_Dato4, \r\n            T.Dato5 AS Mailing_Dato5, \r\n            T.Dato6 AS Mailing_" +
                    "Dato6, \r\n            T.Row_Version AS Mailing_RowVersion, \r\n            True AS _from0" +
                    "\r\n        FROM MileLioModelStoreContainer.Mailing AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds ModificacionPrecioSKUSet from Modificacion_Precio_SKU with 11 arguments. Unlike
        /// every other view here, it has no Dato1 to Dato6 columns: RowVersion follows the four
        /// audit columns directly. Copying another view's column list into this one would hand the
        /// constructor six values too many.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView341()
        {
            // Valor_Nuevo and Valor_Anterior map to ValorNuevo and ValorAnterior, alongside
            // ID_SKU_Empresa and ID_Lista_Precio. The alias
            // ModificacionPrecioSKU_IDModificacionPrecioSKU is split across three pieces, so any
            // edit must check each join.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ModificacionPrecioSKUSet", "\r\n    SELECT VALUE -- Constructing ModificacionPrecioSKUSet\r\n        [MileLioMode" +
                    "l.ModificacionPrecioSKU](T1.ModificacionPrecioSKU_IDModificacionPrecioSKU, T1.Modif" +
                    "icacionPrecioSKU_Descripcion, T1.ModificacionPrecioSKU_ValorNuevo, T1.Modificacion" +
                    "PrecioSKU_ValorAnterior, T1.ModificacionPrecioSKU_IDSKUEmpresa, T1.ModificacionPrec" +
                    "ioSKU_IDListaPrecio, T1.ModificacionPrecioSKU_UsrCreacion, T1.ModificacionPrecioSKU" +
                    "_FechaCreacion, T1.ModificacionPrecioSKU_UsrModificacion, T1.ModificacionPrecioSKU_" +
                    "FechaModificacion, T1.ModificacionPrecioSKU_RowVersion)\r\n    FROM (\r\n        SELECT \r" +
                    "\n            T.ID_Modificacion_Precio_SKU AS ModificacionPrecioSKU_IDModificacionPrec" +
                    "ioSKU, \r\n            T.Descripcion AS ModificacionPrecioSKU_Descripcion, \r\n           " +
                    " T.Valor_Nuevo AS ModificacionPrecioSKU_ValorNuevo, \r\n            T.Valor_Anterior AS M" +
                    "odificacionPrecioSKU_ValorAnterior, \r\n            T.ID_SKU_Empresa AS ModificacionPre" +
                    "cioSKU_IDSKUEmpresa, \r\n            T.ID_Lista_Precio AS ModificacionPrecioSKU_IDListaPre" +
                    "cio, \r\n            T.Usr_Creacion AS ModificacionPrecioSKU_UsrCreacion, \r\n            T" +
                    ".Fecha_Creacion AS ModificacionPrecioSKU_FechaCreacion, \r\n            T.Usr_Modificacio" +
                    "n AS ModificacionPrecioSKU_UsrModificacion, \r\n            T.Fecha_Modificacion AS Mod" +
                    "ificacionPrecioSKU_FechaModificacion, \r\n            T.Row_Version AS ModificacionPrecio" +
                    "SKU_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Mo" +
                    "dificacion_Precio_SKU AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds MonedaSet from table Moneda with 17 arguments: IDMoneda, Nombre, Simbolo, Codigo
        /// and tTipoRedondeo, then the common columns, with Borrado last. Tipo_Redondeo becomes
        /// Moneda_tTipoRedondeo, the same t-prefixed naming the ListaPrecio view uses for its
        /// Tipo_Redondeo column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView342()
        {
            // The constructor holds 17 T1 references and the inner SELECT holds 17 aliased columns
            // plus _from0. Both lists must grow or shrink together.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.MonedaSet", "\r\n    SELECT VALUE -- Constructing MonedaSet\r\n        [MileLioModel.Moneda](T1.Moneda_IDMoneda, T1.Moneda_Nombre, T1.Moneda_Simb" +
                    "olo, T1.Moneda_Codigo, T1.Moneda_tTipoRedondeo, T1.Moneda_UsrCreacion, T1.Moneda_Fe" +
                    "chaCreacion, T1.Moneda_UsrModificacion, T1.Moneda_FechaModificacion, T1.Moneda_Dato" +
                    "1, T1.Moneda_Dato2, T1.Moneda_Dato3, T1.Moneda_Dato4, T1.Moneda_Dato5, T1.Moneda_Dat" +
                    "o6, T1.Moneda_RowVersion, T1.Moneda_Borrado)\r\n    FROM (\r\n        SELECT \r\n            " +
                    "T.ID_Moneda AS Moneda_IDMoneda, \r\n            T.Nombre AS Moneda_Nombre, \r\n            " +
                    "T.Simbolo AS Moneda_Simbolo, \r\n            T.Codigo AS Moneda_Codigo, \r\n            T.Ti" +
                    "po_Redondeo AS Moneda_tTipoRedondeo, \r\n            T.Usr_Creacion AS Moneda_UsrCreaci" +
                    "on, \r\n            T.Fecha_Creacion AS Moneda_FechaCreacion, \r\n            T.Usr_Modifi" +
                    "cacion AS Moneda_UsrModificacion, \r\n            T.Fecha_Modificacion AS Moneda_FechaModif" +
                    "icacion, \r\n            T.Dato1 AS Moneda_Dato1, \r\n            T.Dato2 AS Moneda_Dato2, " +
                    "\r\n            T.Dato3 AS Moneda_Dato3, \r\n            T.Dato4 AS Moneda_Dato4, \r\n       " +
                    "     T.Dato5 AS Moneda_Dato5, \r\n            T.Dato6 AS Moneda_Dato6, \r\n            T.Row" +
                    "_Version AS Moneda_RowVersion, \r\n            T.Borrado AS Moneda_Borrado, \r\n            Tru" +
                    "e AS _from0\r\n        FROM MileLioModelStoreContainer.Moneda AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds MonedaCotizacionSet from Moneda_Cotizacion with 17 arguments: the Fecha, Compra
        /// and Venta values, and the columns ID_Moneda and ID_Sucursal. The view returns every
        /// stored row; it does not itself pick a rate for any date or branch.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView343()
        {
            // Fecha here is the row's own date column, separate from Fecha_Creacion and
            // Fecha_Modificacion, which map to the audit properties FechaCreacion and
            // FechaModificacion.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.MonedaCotizacionSet", "\r\n    SELECT VALUE -- Constructing MonedaCotizacionSet\r\n        [MileLioModel.MonedaCotiz" +
                    "acion](T1.MonedaCotizacion_IDMonedaCotizacion, T1.MonedaCotizacion_Fecha, T1.Moneda" +
                    "Cotizacion_Compra, T1.MonedaCotizacion_Venta, T1.MonedaCotizacion_IDMoneda, T1.Mone" +
                    "daCotizacion_IDSucursal, T1.MonedaCotizacion_UsrCreacion, T1.MonedaCotizacion_FechaC" +
                    "reacion, T1.MonedaCotizacion_UsrModificacion, T1.MonedaCotizacion_FechaModificacion" +
                    ", T1.MonedaCotizacion_Dato1, T1.MonedaCotizacion_Dato2, T1.MonedaCotizacion_Dato3, T" +
                    "1.MonedaCotizacion_Dato4, T1.MonedaCotizacion_Dato5, T1.MonedaCotizacion_Dato6, T1.Mo" +
                    "nedaCotizacion_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Moneda_Co" +
                    "tizacion AS MonedaCotizacion_IDMonedaCotizacion, \r\n            T.Fecha AS MonedaCotiza" +
                    "cion_Fecha, \r\n            T.Compra AS MonedaCotizacion_Compra, \r\n            T.Venta A" +
                    "S MonedaCotizacion_Venta, \r\n            T.ID_Moneda AS MonedaCotizacion_IDMoneda, \r\n  " +
                    "          T.ID_Sucursal AS MonedaCotizacion_IDSucursal, \r\n            T.Usr_Creacion" +
                    " AS MonedaCotizacion_UsrCreacion, \r\n            T.Fecha_Creacion AS MonedaCotizacion_Fe" +
                    "chaCreacion, \r\n            T.Usr_Modificacion AS MonedaCotizacion_UsrModificacion, \r\n " +
                    "           T.Fecha_Modificacion AS MonedaCotizacion_FechaModificacion, \r\n            " +
                    "T.Dato1 AS MonedaCotizacion_Dato1, \r\n            T.Dato2 AS MonedaCotizacion_Dato2, \r\n   " +
                    "         T.Dato3 AS MonedaCotizacion_Dato3, \r\n            T.Dato4 AS MonedaCotizacion_D" +
                    "ato4, \r\n            T.Dato5 AS MonedaCotizacion_Dato5, \r\n            T.Dato6 AS Moned" +
                    "aCotizacion_Dato6, \r\n            T.Row_Version AS MonedaCotizacion_RowVersion, \r\n        " +
                    "    True AS _from0\r\n        FROM MileLioModelStoreContainer.Moneda_Cotizacion AS T\r\n    " +
                    ") AS T1");
        }
        
        /// <summary>
        /// Builds MotivoReimpresionDocumentoSet from Motivo_Reimpresion_Documento with 15
        /// arguments: IDMotivoReimpDoc, Motivo, Descripcion, the common columns and Borrado. The
        /// property keeps the store column's short form, so ID_Motivo_Reimp_Doc becomes
        /// IDMotivoReimpDoc rather than a name built from the type name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView344()
        {
            // The first piece ends right after "SELECT VALUE", so the -- Constructing comment and
            // the \r\n that ends it sit in the next piece. Removing that \r\n during an edit would
            // turn the type constructor into part of the comment.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.MotivoReimpresionDocumentoSet", "\r\n    SELECT VALUE" +
                    " -- Constructing MotivoReimpresionDocumentoSet\r\n        [MileLioModel.MotivoReimpresionD" +
                    "ocumento](T1.MotivoReimpresionDocumento_IDMotivoReimpDoc, T1.MotivoReimpresionDocumen" +
                    "to_Motivo, T1.MotivoReimpresionDocumento_Descripcion, T1.MotivoReimpresionDocumento_U" +
                    "srCreacion, T1.MotivoReimpresionDocumento_FechaCreacion, T1.MotivoReimpresionDocument" +
                    "o_UsrModificacion, T1.MotivoReimpresionDocumento_FechaModificacion, T1.MotivoReimpresi" +
                    "onDocumento_Dato1, T1.MotivoReimpresionDocumento_Dato2, T1.MotivoReimpresionDocumento" +
                    "_Dato3, T1.MotivoReimpresionDocumento_Dato4, T1.MotivoReimpresionDocumento_Dato5, T1.M" +
                    "otivoReimpresionDocumento_Dato6, T1.MotivoReimpresionDocumento_RowVersion, T1.MotivoRe" +
                    "impresionDocumento_Borrado)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Motivo_Re" +
                    "imp_Doc AS MotivoReimpresionDocumento_IDMotivoReimpDoc, \r\n            T.Motivo AS Moti" +
                    "voReimpresionDocumento_Motivo, \r\n            T.Descripcion AS MotivoReimpresionDocum" +
                    "ento_Descripcion, \r\n            T.Usr_Creacion AS MotivoReimpresionDocumento_UsrCreac" +
                    "ion, \r\n            T.Fecha_Creacion AS MotivoReimpresionDocumento_FechaCreacion, \r\n   " +
                    "         T.Usr_Modificacion AS MotivoReimpresionDocumento_UsrModificacion, \r\n         " +
                    "   T.Fecha_Modificacion AS MotivoReimpresionDocumento_FechaModificacion, \r\n            " +
                    "T.Dato1 AS MotivoReimpresionDocumento_Dato1, \r\n            T.Dato2 AS MotivoReimpresionD" +
                    "ocumento_Dato2, \r\n            T.Dato3 AS MotivoReimpresionDocumento_Dato3, \r\n         " +
                    "   T.Dato4 AS MotivoReimpresionDocumento_Dato4, \r\n            T.Dato5 AS MotivoReimpres" +
                    "ionDocumento_Dato5, \r\n            T.Dato6 AS MotivoReimpresionDocumento_Dato6, \r\n       " +
                    "     T.Row_Version AS MotivoReimpresionDocumento_RowVersion, \r\n            T.Borrado AS M" +
                    "otivoReimpresionDocumento_Borrado, \r\n            True AS _from0\r\n        FROM MileLioMode" +
                    "lStoreContainer.Motivo_Reimpresion_Documento AS T\r\n    ) AS T1");
        }
    }
}

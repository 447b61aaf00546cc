/*
 * Supplies Entity SQL query views, one per store-side entity set, each returned as a key/value
 * pair. The key names a set in MileLioModelStoreContainer and the value is the query text. Every
 * query reads one set from MileLioEntities, gives each property an alias in an inner SELECT, and
 * passes those aliases in order to the constructor of the matching MileLioModel.Store type in an
 * outer SELECT VALUE. The methods share no state and can be called in any order, each building a
 * fresh string per call. The class derives from System.Data.Mapping.EntityViewContainer, the
 * Entity Framework type through which these views reach the mapping layer.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Tipo_Medio_Pago store set from MileLioEntities.TipoMedioPagoSet.
        /// The key returned at the end and the type constructed in the query text both name
        /// Tipo_Medio_Pago and have to be changed together.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView158()
        {
            // The capacity is only a starting size for the buffer. If an edit makes the query
            // longer, the builder grows on its own, and a shorter query just leaves spare room, so
            // this number never has to match the text exactly.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2613);
            // To Entity SQL, the leading \r\n and indentation are plain whitespace, and the text
            // from -- to the line break is a comment, so neither changes the view. The constructor
            // arguments that follow are positional: they must list the store type's properties in
            // its declared order, with exactly one alias per property.
            builder.Append("\r\n    SELECT VALUE -- Constructing Tipo_Medio_Pago\r\n        [MileLioModel.St");
            // The query is split into pieces at arbitrary points, even inside identifiers such as
            // St/ore and Medio/_Pago. Only the joined text matters, so an edit must keep
            // neighbouring pieces contiguous and must not add or drop characters at the seams.
            builder.Append("ore.Tipo_Medio_Pago](T1.[Tipo_Medio_Pago.ID_Tipo_Medio_Pago], T1.[Tipo_Medio");
            builder.Append("_Pago.Nombre], T1.[Tipo_Medio_Pago.Medio_Pago], T1.[Tipo_Medio_Pago.Codigo]");
            builder.Append(", T1.[Tipo_Medio_Pago.Descripcion], T1.[Tipo_Medio_Pago.Es_Depositable], T1");
            builder.Append(".[Tipo_Medio_Pago.Habilitado_Cobranza], T1.[Tipo_Medio_Pago.Cierre_Caja_Nega");
            builder.Append("tivo], T1.[Tipo_Medio_Pago.Solicitar_En_Arqueo], T1.[Tipo_Medio_Pago.Usr_Cre");
            builder.Append("acion], T1.[Tipo_Medio_Pago.Fecha_Creacion], T1.[Tipo_Medio_Pago.Usr_Modific");
            builder.Append("acion], T1.[Tipo_Medio_Pago.Fecha_Modificacion], T1.[Tipo_Medio_Pago.Row_Ver");
            builder.Append("sion], T1.[Tipo_Medio_Pago.Dato1], T1.[Tipo_Medio_Pago.Dato2], T1.[Tipo_Medi");
            builder.Append("o_Pago.Dato3], T1.[Tipo_Medio_Pago.Dato4], T1.[Tipo_Medio_Pago.Dato5], T1.[T");
            builder.Append("ipo_Medio_Pago.Dato6], T1.[Tipo_Medio_Pago.Borrado], T1.[Tipo_Medio_Pago.ID_");
            builder.Append("TIPO_MEDIO_PAGO_REMESA], T1.[Tipo_Medio_Pago.Modificar_Cobranza_Caja_Cerrada");
            // The inner SELECT starts here. Each source property gets a dotted alias in square
            // brackets. The brackets are required because an unbracketed dot would be read as
            // member access rather than as part of one name.
            builder.Append("], T1.[Tipo_Medio_Pago.Dias_Para_Cobro])\r\n    FROM (\r\n        SELECT \r\n   ");
            builder.Append("         T.IDTipoMedioPago AS [Tipo_Medio_Pago.ID_Tipo_Medio_Pago], \r\n       ");
            // tMedioPago becomes Medio_Pago, so here the source and store names differ by more
            // than underscores. Renaming either side means changing this alias and the matching
            // outer argument at the same position.
            builder.Append("     T.Nombre AS [Tipo_Medio_Pago.Nombre], \r\n            T.tMedioPago AS [T");
            builder.Append("ipo_Medio_Pago.Medio_Pago], \r\n            T.Codigo AS [Tipo_Medio_Pago.Codigo");
            builder.Append("], \r\n            T.Descripcion AS [Tipo_Medio_Pago.Descripcion], \r\n        ");
            builder.Append("    T.EsDepositable AS [Tipo_Medio_Pago.Es_Depositable], \r\n            T.Habi");
            builder.Append("litadoCobranza AS [Tipo_Medio_Pago.Habilitado_Cobranza], \r\n            T.Cierr");
            builder.Append("eCajaNegativo AS [Tipo_Medio_Pago.Cierre_Caja_Negativo], \r\n            T.Solicit");
            builder.Append("arEnArqueo AS [Tipo_Medio_Pago.Solicitar_En_Arqueo], \r\n            T.UsrCreacion");
            builder.Append(" AS [Tipo_Medio_Pago.Usr_Creacion], \r\n            T.FechaCreacion AS [Tipo_Medio_Pag");
            builder.Append("o.Fecha_Creacion], \r\n            T.UsrModificacion AS [Tipo_Medio_Pago.Usr_Mo");
            builder.Append("dificacion], \r\n            T.FechaModificacion AS [Tipo_Medio_Pago.Fecha_Modif");
            builder.Append("icacion], \r\n            T.RowVersion AS [Tipo_Medio_Pago.Row_Version], \r\n   ");
            builder.Append("         T.Dato1 AS [Tipo_Medio_Pago.Dato1], \r\n            T.Dato2 AS [Tipo_Me");
            builder.Append("dio_Pago.Dato2], \r\n            T.Dato3 AS [Tipo_Medio_Pago.Dato3], \r\n       ");
            builder.Append("     T.Dato4 AS [Tipo_Medio_Pago.Dato4], \r\n            T.Dato5 AS [Tipo_Medio_");
            builder.Append("Pago.Dato5], \r\n            T.Dato6 AS [Tipo_Medio_Pago.Dato6], \r\n          ");
            builder.Append("  T.Borrado AS [Tipo_Medio_Pago.Borrado], \r\n            T.IDTipoMedioDePagoR");
            // IDTipoMedioDePagoRemesa is exposed under the upper-case alias
            // ID_TIPO_MEDIO_PAGO_REMESA. That spelling appears word for word in both halves of the
            // query.
            builder.Append("emesa AS [Tipo_Medio_Pago.ID_TIPO_MEDIO_PAGO_REMESA], \r\n            T.Modificar");
            builder.Append("CobranzaCajaCerrada AS [Tipo_Medio_Pago.Modificar_Cobranza_Caja_Cerrada], \r\n");
            // Modificar_Cobranza_Caja_Cerrada and Dias_Para_Cobro come after Borrado, matching
            // their place at the end of the outer argument list. A new column has to be inserted
            // at the same position in both lists.
            builder.Append("            T.DiasParaCobro AS [Tipo_Medio_Pago.Dias_Para_Cobro], \r\n          ");
            // Every row carries the constant True as _from0, and there is a single FROM source
            // with no WHERE clause, so each entity in TipoMedioPagoSet yields exactly one store
            // row.
            builder.Append("  True AS _from0\r\n        FROM MileLioEntities.TipoMedioPagoSet AS T\r\n    ) AS" +
                    " T1");
            // ToString copies the buffer into a new string on every call. Repeated calls therefore
            // return separate but equal query strings.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Medio_Pago", builder.ToString());
        }
        /// <summary>
        /// Builds the Tipo_Movimiento_Caja view from TipoMovimientoCajaSet in the same two-level
        /// shape: inner aliases, then positional constructor arguments.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView159()
        {
            // The whole query goes in through one Append of joined constant literals. The builder
            // only serves to size the buffer before ToString copies it out.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2710);
            // Worked trace: HabilitadoMovimientoManual is aliased
            // [Tipo_Movimiento_Caja.Habilitado_Mov_Manual] in the inner SELECT. That alias is the
            // fifth outer argument, after ID, Codigo, Nombre and Interno_Sistema, so it fills the
            // fifth declared property of the store type. Signo comes from tSigno the same way, and
            // ID_Usuario_Autoriza and ID_Rol_Autoriza are copied as plain values.
            builder.Append("\r\n    SELECT VALUE -- Constructing Tipo_Movimiento_Caja\r\n        [MileLioModel.S" +
                    "tore.Tipo_Movimiento_Caja](T1.[Tipo_Movimiento_Caja.ID_Tipo_Movimiento_Caja], T1." +
                    "[Tipo_Movimiento_Caja.Codigo], T1.[Tipo_Movimiento_Caja.Nombre], T1.[Tipo_Movimie" +
                    "nto_Caja.Interno_Sistema], T1.[Tipo_Movimiento_Caja.Habilitado_Mov_Manual], T1.[Ti" +
                    "po_Movimiento_Caja.Requiere_Autorizacion], T1.[Tipo_Movimiento_Caja.Requiere_Descr" +
                    "ipcion], T1.[Tipo_Movimiento_Caja.Signo], T1.[Tipo_Movimiento_Caja.Es_Deposito], T" +
                    "1.[Tipo_Movimiento_Caja.ID_Usuario_Autoriza], T1.[Tipo_Movimiento_Caja.ID_Rol_Auto" +
                    "riza], T1.[Tipo_Movimiento_Caja.Usr_Creacion], T1.[Tipo_Movimiento_Caja.Fecha_Crea" +
                    "cion], T1.[Tipo_Movimiento_Caja.Usr_Modificacion], T1.[Tipo_Movimiento_Caja.Fecha_M" +
                    "odificacion], T1.[Tipo_Movimiento_Caja.Row_Version], T1.[Tipo_Movimiento_Caja.Dato" +
                    "1], T1.[Tipo_Movimiento_Caja.Dato2], T1.[Tipo_Movimiento_Caja.Dato3], T1.[Tipo_Movi" +
                    "miento_Caja.Dato4], T1.[Tipo_Movimiento_Caja.Dato5], T1.[Tipo_Movimiento_Caja.Dato6" +
                    "], T1.[Tipo_Movimiento_Caja.Borrado])\r\n    FROM (\r\n        SELECT \r\n            T.I" +
                    "DTipoMovimientoCaja AS [Tipo_Movimiento_Caja.ID_Tipo_Movimiento_Caja], \r\n         " +
                    "   T.Codigo AS [Tipo_Movimiento_Caja.Codigo], \r\n            T.Nombre AS [Tipo_Movi" +
                    "miento_Caja.Nombre], \r\n            T.InternoSistema AS [Tipo_Movimiento_Caja.Interno_" +
                    "Sistema], \r\n            T.HabilitadoMovimientoManual AS [Tipo_Movimiento_Caja.Habilitad" +
                    "o_Mov_Manual], \r\n            T.RequiereAutorizacion AS [Tipo_Movimiento_Caja.Requiere_A" +
                    "utorizacion], \r\n            T.RequiereDescripcion AS [Tipo_Movimiento_Caja.Requiere_Des" +
                    "cripcion], \r\n            T.tSigno AS [Tipo_Movimiento_Caja.Signo], \r\n            " +
                    "T.EsDeposito AS [Tipo_Movimiento_Caja.Es_Deposito], \r\n            T.IDUsuarioAutoriza AS" +
                    " [Tipo_Movimiento_Caja.ID_Usuario_Autoriza], \r\n            T.IDRolAutoriza AS [Tipo_M" +
                    "ovimiento_Caja.ID_Rol_Autoriza], \r\n            T.UsrCreacion AS [Tipo_Movimiento_Ca" +
                    "ja.Usr_Creacion], \r\n            T.FechaCreacion AS [Tipo_Movimiento_Caja.Fecha_Creacion], " +
                    "\r\n            T.UsrModificacion AS [Tipo_Movimiento_Caja.Usr_Modificacion], \r\n      " +
                    "      T.FechaModificacion AS [Tipo_Movimiento_Caja.Fecha_Modificacion], \r\n           " +
                    " T.RowVersion AS [Tipo_Movimiento_Caja.Row_Version], \r\n            T.Dato1 AS [Tipo_Mov" +
                    "imiento_Caja.Dato1], \r\n            T.Dato2 AS [Tipo_Movimiento_Caja.Dato2], \r\n       " +
                    "     T.Dato3 AS [Tipo_Movimiento_Caja.Dato3], \r\n            T.Dato4 AS [Tipo_Movimien" +
                    "to_Caja.Dato4], \r\n            T.Dato5 AS [Tipo_Movimiento_Caja.Dato5], \r\n            " +
                    "T.Dato6 AS [Tipo_Movimiento_Caja.Dato6], \r\n            T.Borrado AS [Tipo_Movimiento_" +
                    "Caja.Borrado], \r\n            True AS _from0\r\n        FROM MileLioEntities.Tipo" +
                    "MovimientoCajaSet AS T\r\n    ) AS T1");
            // The key names Tipo_Movimiento_Caja in the store container and must agree with the
            // type constructed in the query above.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Movimiento_Caja", builder.ToString());
        }
        /// <summary>
        /// Builds the Tipo_Movimiento_Stock view from TipoMovimientoStockSet. It has the same
        /// audit, Row_Version, Dato1 to Dato6 and Borrado columns as the cash movement view, but no
        /// authorisation columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView160()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2121);
            // Requiere_Documento is the only column specific to stock movements, and Signo again
            // comes from tSigno. Adding a property to the store type means adding one inner alias
            // and one outer argument, both at the position the type declares.
            builder.Append("\r\n    SELECT VALUE -- Constructing Tipo_Movimiento_Stock\r\n        [MileLioModel.St" +
                    "ore.Tipo_Movimiento_Stock](T1.[Tipo_Movimiento_Stock.ID_Tipo_Movimiento_Stock], T1" +
                    ".[Tipo_Movimiento_Stock.Codigo], T1.[Tipo_Movimiento_Stock.Nombre], T1.[Tipo_Movim" +
                    "iento_Stock.Signo], T1.[Tipo_Movimiento_Stock.Interno_Sistema], T1.[Tipo_Movimiento" +
                    "_Stock.Requiere_Documento], T1.[Tipo_Movimiento_Stock.Usr_Creacion], T1.[Tipo_Movim" +
                    "iento_Stock.Fecha_Creacion], T1.[Tipo_Movimiento_Stock.Usr_Modificacion], T1.[Tipo_Mo" +
                    "vimiento_Stock.Fecha_Modificacion], T1.[Tipo_Movimiento_Stock.Row_Version], T1.[Tipo" +
                    "_Movimiento_Stock.Dato1], T1.[Tipo_Movimiento_Stock.Dato2], T1.[Tipo_Movimiento_Stock" +
                    ".Dato3], T1.[Tipo_Movimiento_Stock.Dato4], T1.[Tipo_Movimiento_Stock.Dato5], T1.[Tipo" +
                    "_Movimiento_Stock.Dato6], T1.[Tipo_Movimiento_Stock.Borrado])\r\n    FROM (\r\n        SELECT \r\n            T.IDTipoMovimientoStock AS [Tipo_Movimiento_Stock.ID_Tipo_Movimiento_Stock], " +
                    "\r\n            T.Codigo AS [Tipo_Movimiento_Stock.Codigo], \r\n            T.Nombre A" +
                    "S [Tipo_Movimiento_Stock.Nombre], \r\n            T.tSigno AS [Tipo_Movimiento_Stock.Si" +
                    "gno], \r\n            T.InternoSistema AS [Tipo_Movimiento_Stock.Interno_Sistema], \r\n       " +
                    "     T.RequiereDocumento AS [Tipo_Movimiento_Stock.Requiere_Documento], \r\n            T" +
                    ".UsrCreacion AS [Tipo_Movimiento_Stock.Usr_Creacion], \r\n            T.FechaCreacion AS" +
                    " [Tipo_Movimiento_Stock.Fecha_Creacion], \r\n            T.UsrModificacion AS [Tipo_Movim" +
                    "iento_Stock.Usr_Modificacion], \r\n            T.FechaModificacion AS [Tipo_Movimiento_Stoc" +
                    "k.Fecha_Modificacion], \r\n            T.RowVersion AS [Tipo_Movimiento_Stock.Row_Version], " +
                    "\r\n            T.Dato1 AS [Tipo_Movimiento_Stock.Dato1], \r\n            T.Dato2 AS [Tipo_Movi" +
                    "miento_Stock.Dato2], \r\n            T.Dato3 AS [Tipo_Movimiento_Stock.Dato3], \r\n            " +
                    "T.Dato4 AS [Tipo_Movimiento_Stock.Dato4], \r\n            T.Dato5 AS [Tipo_Movimiento_Stoc" +
                    "k.Dato5], \r\n            T.Dato6 AS [Tipo_Movimiento_Stock.Dato6], \r\n            T.Borr" +
                    "ado AS [Tipo_Movimiento_Stock.Borrado], \r\n            True AS _from0\r\n        FROM MileLio" +
                    "Entities.TipoMovimientoStockSet AS T\r\n    ) AS T1");
            // Pairs the query with the Tipo_Movimiento_Stock store set. The key is a fixed string,
            // so it must be edited by hand if the set is renamed.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Movimiento_Stock", builder.ToString());
        }
        /// <summary>
        /// Tipo_Producto's query is returned directly as a constant, with no builder. Adjacent
        /// string literals joined by + are constants, so nothing is assembled when the method runs.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView161()
        {
            // The view has fifteen columns: the key, Nombre, Codigo, the four creation and
            // modification fields, Row_Version, Dato1 to Dato6 and Borrado. Each is passed
            // straight through under its underscored alias, with no conversion or filtering.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Producto", "\r\n    SELECT VALUE -- Constructing Tipo_Producto\r\n        [MileLioModel.Stor" +
                    "e.Tipo_Producto](T1.[Tipo_Producto.ID_Tipo_Producto], T1.[Tipo_Producto.Nombre], T" +
                    "1.[Tipo_Producto.Codigo], T1.[Tipo_Producto.Usr_Creacion], T1.[Tipo_Producto.Fecha_" +
                    "Creacion], T1.[Tipo_Producto.Usr_Modificacion], T1.[Tipo_Producto.Fecha_Modificacion" +
                    "], T1.[Tipo_Producto.Row_Version], T1.[Tipo_Producto.Dato1], T1.[Tipo_Producto.Dato" +
                    "2], T1.[Tipo_Producto.Dato3], T1.[Tipo_Producto.Dato4], T1.[Tipo_Producto.Dato5], T" +
                    "1.[Tipo_Producto.Dato6], T1.[Tipo_Producto.Borrado])\r\n    FROM (\r\n        SELECT \r\n     " +
                    "       T.IDTipoProducto AS [Tipo_Producto.ID_Tipo_Producto], \r\n            T.Nombre" +
                    " AS [Tipo_Producto.Nombre], \r\n            T.Codigo AS [Tipo_Producto.Codigo], \r\n       " +
                    "     T.UsrCreacion AS [Tipo_Producto.Usr_Creacion], \r\n            T.FechaCreacion AS " +
                    "[Tipo_Producto.Fecha_Creacion], \r\n            T.UsrModificacion AS [Tipo_Producto.U" +
                    "sr_Modificacion], \r\n            T.FechaModificacion AS [Tipo_Producto.Fecha_Modificacio" +
                    "n], \r\n            T.RowVersion AS [Tipo_Producto.Row_Version], \r\n            T.Dato" +
                    "1 AS [Tipo_Producto.Dato1], \r\n            T.Dato2 AS [Tipo_Producto.Dato2], \r\n        " +
                    "    T.Dato3 AS [Tipo_Producto.Dato3], \r\n            T.Dato4 AS [Tipo_Producto.Dato4]," +
                    " \r\n            T.Dato5 AS [Tipo_Producto.Dato5], \r\n            T.Dato6 AS [Tipo_Pro" +
                    "ducto.Dato6], \r\n            T.Borrado AS [Tipo_Producto.Borrado], \r\n            Tru" +
                    "e AS _from0\r\n        FROM MileLioEntities.TipoProductoSet AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the Transporte view from TransporteSet and returns it as a single constant, like
        /// the product-type view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView162()
        {
            // Two alias styles are mixed here. The key, ID_Proveedor, Importe_Max_Autorizado and
            // the audit columns use bracketed dotted aliases. Capacidad, Conductor, Matricula,
            // Tipo, Dato1 to Dato6 and Borrado use plain names such as Transporte_Capacidad, which
            // need no brackets. Either style works as long as the outer argument spells the alias
            // as defined: T.Capacidad AS Transporte_Capacidad is read back as
            // T1.Transporte_Capacidad, the second constructor argument.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Transporte", "\r\n    SELECT VALUE -- Constructing Transporte\r\n        [MileLioModel.Store.T" +
                    "ransporte](T1.[Transporte.ID_Transporte], T1.Transporte_Capacidad, T1.Transporte_C" +
                    "onductor, T1.Transporte_Matricula, T1.Transporte_Tipo, T1.[Transporte.ID_Proveedor]" +
                    ", T1.[Transporte.Importe_Max_Autorizado], T1.[Transporte.Usr_Creacion], T1.[Transpor" +
                    "te.Fecha_Creacion], T1.[Transporte.Usr_Modificacion], T1.[Transporte.Fecha_Modificac" +
                    "ion], T1.[Transporte.Row_Version], T1.Transporte_Dato1, T1.Transporte_Dato2, T1.Tran" +
                    "sporte_Dato3, T1.Transporte_Dato4, T1.Transporte_Dato5, T1.Transporte_Dato6, T1.Trans" +
                    "porte_Borrado)\r\n    FROM (\r\n        SELECT \r\n            T.IDTransporte AS [Transpo" +
                    "rte.ID_Transporte], \r\n            T.Capacidad AS Transporte_Capacidad, \r\n            T" +
                    ".Conductor AS Transporte_Conductor, \r\n            T.Matricula AS Transporte_Matricula, " +
                    "\r\n            T.Tipo AS Transporte_Tipo, \r\n            T.IDProveedor AS [Transporte.I" +
                    "D_Proveedor], \r\n            T.ImporteMaxAutorizado AS [Transporte.Importe_Max_Autorizado]" +
                    ", \r\n            T.UsrCreacion AS [Transporte.Usr_Creacion], \r\n            T.Fecha" +
                    "Creacion AS [Transporte.Fecha_Creacion], \r\n            T.UsrModificacion AS [Transpor" +
                    "te.Usr_Modificacion], \r\n            T.FechaModificacion AS [Transporte.Fecha_Modificac" +
                    "ion], \r\n            T.RowVersion AS [Transporte.Row_Version], \r\n            T.Dato1 " +
                    "AS Transporte_Dato1, \r\n            T.Dato2 AS Transporte_Dato2, \r\n            T.Dato3 A" +
                    "S Transporte_Dato3, \r\n            T.Dato4 AS Transporte_Dato4, \r\n            T.Dato5 AS " +
                    "Transporte_Dato5, \r\n            T.Dato6 AS Transporte_Dato6, \r\n            T.Borrado" +
                    " AS Transporte_Borrado, \r\n            True AS _from0\r\n        FROM MileLioEntities.Tr" +
                    "ansporteSet AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the Unidad view from UnidadSet. Unlike most views here it has no Borrado column,
        /// and Cant_Decimales is the last constructor argument, after Dato6.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView163()
        {
            // Uses the same mixed aliasing as Transporte: Codigo, Nombre and the Dato columns get
            // plain Unidad_ aliases, the rest bracketed ones. Counting the arguments,
            // CantDecimales lands in position fifteen, after the key, Codigo, Nombre, four audit
            // fields, Row_Version and six Dato columns.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Unidad", "\r\n    SELECT VALUE -- Constructing Unidad\r\n        [MileLioModel.Store.Unidad" +
                    "](T1.[Unidad.ID_Unidad], T1.Unidad_Codigo, T1.Unidad_Nombre, T1.[Unidad.Usr_Creaci" +
                    "on], T1.[Unidad.Fecha_Creacion], T1.[Unidad.Usr_Modificacion], T1.[Unidad.Fecha_Modi" +
                    "ficacion], T1.[Unidad.Row_Version], T1.Unidad_Dato1, T1.Unidad_Dato2, T1.Unidad_Dato" +
                    "3, T1.Unidad_Dato4, T1.Unidad_Dato5, T1.Unidad_Dato6, T1.[Unidad.Cant_Decimales])\r\n " +
                    "   FROM (\r\n        SELECT \r\n            T.IDUnidad AS [Unidad.ID_Unidad], \r\n      " +
                    "      T.Codigo AS Unidad_Codigo, \r\n            T.Nombre AS Unidad_Nombre, \r\n       " +
                    "     T.UsrCreacion AS [Unidad.Usr_Creacion], \r\n            T.FechaCreacion AS [Unid" +
                    "ad.Fecha_Creacion], \r\n            T.UsrModificacion AS [Unidad.Usr_Modificacion], \r\n" +
                    "            T.FechaModificacion AS [Unidad.Fecha_Modificacion], \r\n            T.Row" +
                    "Version AS [Unidad.Row_Version], \r\n            T.Dato1 AS Unidad_Dato1, \r\n            " +
                    "T.Dato2 AS Unidad_Dato2, \r\n            T.Dato3 AS Unidad_Dato3, \r\n            T.Dato4 AS" +
                    " Unidad_Dato4, \r\n            T.Dato5 AS Unidad_Dato5, \r\n            T.Dato6 AS Unida" +
                    "d_Dato6, \r\n            T.CantDecimales AS [Unidad.Cant_Decimales], \r\n            True A" +
                    "S _from0\r\n        FROM MileLioEntities.UnidadSet AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the Unidad_Fisica view from UnidadFisicaSet. Each store row carries Numero_Serie,
        /// RFID, the two stock quantities and the ID_SKU_Empresa, ID_Proveedor,
        /// ID_Deposito_Ubicacion and ID_Lote columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView164()
        {
            // Starting capacity for the buffer, as in the other builder-based views; a longer
            // query still fits because the builder grows as needed.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2097);
            // Stock_Restante and Stock_Inicial are copied with no arithmetic or comparison. The
            // view only renames columns, so any values stored in the source pass through
            // unchanged. RFID keeps the same name on both sides, but it still needs its bracketed
            // alias, because the outer constructor reads it by that alias.
            builder.Append("\r\n    SELECT VALUE -- Constructing Unidad_Fisica\r\n        [MileLioModel.Store.Unida" +
                    "d_Fisica](T1.[Unidad_Fisica.ID_Unidad_Fisica], T1.[Unidad_Fisica.Numero_Serie], T" +
                    "1.[Unidad_Fisica.RFID], T1.[Unidad_Fisica.Stock_Restante], T1.[Unidad_Fisica.Stock_In" +
                    "icial], T1.[Unidad_Fisica.ID_SKU_Empresa], T1.[Unidad_Fisica.ID_Proveedor], T1.[Unida" +
                    "d_Fisica.ID_Deposito_Ubicacion], T1.[Unidad_Fisica.ID_Lote], T1.[Unidad_Fisica.Usr_Cr" +
                    "eacion], T1.[Unidad_Fisica.Fecha_Creacion], T1.[Unidad_Fisica.Usr_Modificacion], T1.[Un" +
                    "idad_Fisica.Fecha_Modificacion], T1.[Unidad_Fisica.Row_Version], T1.[Unidad_Fisica.Dato" +
                    "1], T1.[Unidad_Fisica.Dato2], T1.[Unidad_Fisica.Dato3], T1.[Unidad_Fisica.Dato4], T1.[U" +
                    "nidad_Fisica.Dato5], T1.[Unidad_Fisica.Dato6], T1.[Unidad_Fisica.Borrado])\r\n    FROM (" +
                    "\r\n        SELECT \r\n            T.IDUnidadFisica AS [Unidad_Fisica.ID_Unidad_Fisica], \r" +
                    "\n            T.NumeroSerie AS [Unidad_Fisica.Numero_Serie], \r\n            T.RFID AS" +
                    " [Unidad_Fisica.RFID], \r\n            T.StockRestante AS [Unidad_Fisica.Stock_Restante" +
                    "], \r\n            T.StockInicial AS [Unidad_Fisica.Stock_Inicial], \r\n            T.IDS" +
                    "KUEmpresa AS [Unidad_Fisica.ID_SKU_Empresa], \r\n            T.IDProveedor AS [Unidad" +
                    "_Fisica.ID_Proveedor], \r\n            T.IDDepositoUbicacion AS [Unidad_Fisica.ID_De" +
                    "posito_Ubicacion], \r\n            T.IDLote AS [Unidad_Fisica.ID_Lote], \r\n            " +
                    "T.UsrCreacion AS [Unidad_Fisica.Usr_Creacion], \r\n            T.FechaCreacion AS [Un" +
                    "idad_Fisica.Fecha_Creacion], \r\n            T.UsrModificacion AS [Unidad_Fisica.Usr_Mod" +
                    "ificacion], \r\n            T.FechaModificacion AS [Unidad_Fisica.Fecha_Modificacion], \r\n" +
                    "            T.RowVersion AS [Unidad_Fisica.Row_Version], \r\n            T.Dato1 AS [Uni" +
                    "dad_Fisica.Dato1], \r\n            T.Dato2 AS [Unidad_Fisica.Dato2], \r\n            T.Dato3 " +
                    "AS [Unidad_Fisica.Dato3], \r\n            T.Dato4 AS [Unidad_Fisica.Dato4], \r\n            T.D" +
                    "ato5 AS [Unidad_Fisica.Dato5], \r\n            T.Dato6 AS [Unidad_Fisica.Dato6], \r\n            T.Bo" +
                    "rrado AS [Unidad_Fisica.Borrado], \r\n            True AS _from0\r\n        FROM MileLioEntitie" +
                    "s.UnidadFisicaSet AS T\r\n    ) AS T1");
            // Pairs the query with the Unidad_Fisica store set in MileLioModelStoreContainer.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Unidad_Fisica", builder.ToString());
        }
        /// <summary>
        /// Builds the Unidad_Gestion view from UnidadGestionSet. It is the widest query shown here,
        /// with twenty-seven columns, which is why its starting capacity is the largest.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView165()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2885);
            // ID_Unidad_Gestion_Padre is copied like any other column, so the view follows no
            // parent link and builds no hierarchy. The source property is written
            // CodigoProducoAutomatico and feeds Cod_Prod_Automatico; the inner SELECT has to use
            // the source property's spelling exactly. This type has no Borrado column, and
            // Cod_Prod_Automatico and ID_Impuesto_Default follow Dato6 as the last two arguments.
            builder.Append("\r\n    SELECT VALUE -- Constructing Unidad_Gestion\r\n        [MileLioModel.Store.Uni" +
                    "dad_Gestion](T1.[Unidad_Gestion.ID_Unidad_Gestion], T1.[Unidad_Gestion.Nivel], T1" +
                    ".[Unidad_Gestion.Nombre], T1.[Unidad_Gestion.Codigo], T1.[Unidad_Gestion.Descripcion" +
                    "], T1.[Unidad_Gestion.Usa_Talles], T1.[Unidad_Gestion.Es_Abstracta], T1.[Unidad_Gesti" +
                    "on.Largo_Max_Cod_Prod], T1.[Unidad_Gestion.Largo_Max_Talle], T1.[Unidad_Gestion.Largo" +
                    "_Max_Calidad], T1.[Unidad_Gestion.Largo_Max_Cod_Temporada], T1.[Unidad_Gestion.ID_Unid" +
                    "ad_Gestion_Padre], T1.[Unidad_Gestion.ID_Unidad_Medida_Default], T1.[Unidad_Gestion.ID" +
                    "_Tipo_Producto_Default], T1.[Unidad_Gestion.Usr_Creacion], T1.[Unidad_Gestion.Fecha_Cr" +
                    "eacion], T1.[Unidad_Gestion.Usr_Modificacion], T1.[Unidad_Gestion.Fecha_Modificacion]," +
                    " T1.[Unidad_Gestion.Row_Version], T1.[Unidad_Gestion.Dato1], T1.[Unidad_Gestion.Dato2]" +
                    ", T1.[Unidad_Gestion.Dato3], T1.[Unidad_Gestion.Dato4], T1.[Unidad_Gestion.Dato5], T1.[" +
                    "Unidad_Gestion.Dato6], T1.[Unidad_Gestion.Cod_Prod_Automatico], T1.[Unidad_Gestion.ID_" +
                    "Impuesto_Default])\r\n    FROM (\r\n        SELECT \r\n            T.IDUnidadGestion A" +
                    "S [Unidad_Gestion.ID_Unidad_Gestion], \r\n            T.Nivel AS [Unidad_Gestion.Nivel]" +
                    ", \r\n            T.Nombre AS [Unidad_Gestion.Nombre], \r\n            T.Codigo AS [Un" +
                    "idad_Gestion.Codigo], \r\n            T.Descripcion AS [Unidad_Gestion.Descripcion], \r\n   " +
                    "         T.UsaTalles AS [Unidad_Gestion.Usa_Talles], \r\n            T.EsAbstracta AS" +
                    " [Unidad_Gestion.Es_Abstracta], \r\n            T.LargoMaxCodProd AS [Unidad_Gestion.La" +
                    "rgo_Max_Cod_Prod], \r\n            T.LargoMaxTalle AS [Unidad_Gestion.Largo_Max_Talle]," +
                    " \r\n            T.LargoMaxCalidad AS [Unidad_Gestion.Largo_Max_Calidad], \r\n          " +
                    "  T.LargoMaxCodTemporada AS [Unidad_Gestion.Largo_Max_Cod_Temporada], \r\n            T.I" +
                    "DUnidadGestionPadre AS [Unidad_Gestion.ID_Unidad_Gestion_Padre], \r\n            T.IDUnidad" +
                    "MedidaDefault AS [Unidad_Gestion.ID_Unidad_Medida_Default], \r\n            T.IDTipoProducto" +
                    "Default AS [Unidad_Gestion.ID_Tipo_Producto_Default], \r\n            T.UsrCreacion AS [U" +
                    "nidad_Gestion.Usr_Creacion], \r\n            T.FechaCreacion AS [Unidad_Gestion.Fecha_Cr" +
                    "eacion], \r\n            T.UsrModificacion AS [Unidad_Gestion.Usr_Modificacion], \r\n        " +
                    "    T.FechaModificacion AS [Unidad_Gestion.Fecha_Modificacion], \r\n            T.RowVers" +
                    "ion AS [Unidad_Gestion.Row_Version], \r\n            T.Dato1 AS [Unidad_Gestion.Dato1], \r\n   " +
                    "         T.Dato2 AS [Unidad_Gestion.Dato2], \r\n            T.Dato3 AS [Unidad_Gestion.D" +
                    "ato3], \r\n            T.Dato4 AS [Unidad_Gestion.Dato4], \r\n            T.Dato5 AS [Unida" +
                    "d_Gestion.Dato5], \r\n            T.Dato6 AS [Unidad_Gestion.Dato6], \r\n            T.Codigo" +
                    "ProducoAutomatico AS [Unidad_Gestion.Cod_Prod_Automatico], \r\n            T.IDImpuestoDefault" +
                    " AS [Unidad_Gestion.ID_Impuesto_Default], \r\n            True AS _from0\r\n        FROM MileLio" +
                    "Entities.UnidadGestionSet AS T\r\n    ) AS T1");
            // Pairs the query with the Unidad_Gestion store set. As with every method here, the
            // string is rebuilt on each call and nothing is cached.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Unidad_Gestion", builder.ToString());
        }
    }
}

/*
 * Gives Entity Framework ready-made Entity SQL for nine store-side sets. Each method returns a
 * pair: the key names a set in MileLioModelStoreContainer, and the value is a query that builds
 * that set's rows from a set in MileLioEntities. Every query has the same two levels: an inner
 * SELECT renames each conceptual property to an alias, and an outer SELECT VALUE passes those
 * aliases to the store type's constructor. The methods take no input and share no state, so they
 * can be called in any order and each call returns a new pair. Renaming a property or column means
 * editing both the alias and the constructor argument that reads it.
 */
namespace Edm_EntityMappingGeneratedViews {
    using System;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : EntityViewContainer {
        
        /// <summary>
        /// Returns the pair for the Tarjeta_Fidelizacion store set, built from
        /// MileLioEntities.TarjetaFidelizacionSet. Unlike most methods here, it assembles the query
        /// text in a StringBuilder and only then pairs it with the key.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView149() {
            System.Text.StringBuilder builder;
            // The capacity of 2050 is only a starting size. If the two appended pieces together
            // are longer, the builder grows on its own, so the text is never cut short.
            builder = new System.Text.StringBuilder(2050);
            // Each run of joined literals is one constant string under C# rules, so no joining
            // happens at run time. The line that begins with "--" is an Entity SQL comment that
            // ends at the next \r\n. Dropping that line break would turn the whole constructor
            // call into comment text.
            builder.Append("\r\n    SELECT VALUE -- Constructing Tarjeta_Fidelizacion\r\n        [MileLioModel.S" +
                    "tore.Tarjeta_Fidelizacion](T1.[Tarjeta_Fidelizacion.ID_Tarjeta_Fidelizacion], T1" +
                    ".[Tarjeta_Fidelizacion.Nombre], T1.[Tarjeta_Fidelizacion.ID_Empresa], T1.[Tarjet" +
                    "a_Fidelizacion.Tasa_Conversion_ML_Puntos], T1.[Tarjeta_Fidelizacion.Tasa_Conversi" +
                    "on_Puntos_ML], T1.[Tarjeta_Fidelizacion.Usr_Creacion], T1.[Tarjeta_Fidelizacion.");
            // Adds the rest of the query: the last constructor arguments, then the inner SELECT
            // that reads each conceptual property and gives it a bracketed alias. The store type's
            // constructor takes its arguments by position in the order the store type declares its
            // properties. So each new column needs an alias here and an argument in the matching
            // slot above. For example, TasaConversionMLPuntos becomes
            // [Tarjeta_Fidelizacion.Tasa_Conversion_ML_Puntos] and fills the fourth constructor
            // slot.
            builder.Append("Fecha_Creacion], T1.[Tarjeta_Fidelizacion.Usr_Modificacion], T1.[Tarjeta_Fideliz" +
                    "acion.Fecha_Modificacion], T1.[Tarjeta_Fidelizacion.Row_Version], T1.[Tarjeta_Fi" +
                    "delizacion.Dato1], T1.[Tarjeta_Fidelizacion.Dato2], T1.[Tarjeta_Fidelizacion.Dat" +
                    "o3], T1.[Tarjeta_Fidelizacion.Dato4], T1.[Tarjeta_Fidelizacion.Dato5], T1.[Tarje" +
                    "ta_Fidelizacion.Dato6], T1.[Tarjeta_Fidelizacion.Borrado])\r\n    FROM (\r\n        " +
                    "SELECT \r\n            T.IDTarjetaFidelizacion AS [Tarjeta_Fidelizacion.ID_Tarjeta" +
                    "_Fidelizacion], \r\n            T.Nombre AS [Tarjeta_Fidelizacion.Nombre], \r\n     " +
                    "       T.IDEmpresa AS [Tarjeta_Fidelizacion.ID_Empresa], \r\n            T.TasaCon" +
                    "versionMLPuntos AS [Tarjeta_Fidelizacion.Tasa_Conversion_ML_Puntos], \r\n         " +
                    "   T.TasaConversionPuntosML AS [Tarjeta_Fidelizacion.Tasa_Conversion_Puntos_ML]," +
                    " \r\n            T.UsrCreacion AS [Tarjeta_Fidelizacion.Usr_Creacion], \r\n         " +
                    "   T.FechaCreacion AS [Tarjeta_Fidelizacion.Fecha_Creacion], \r\n            T.Usr" +
                    "Modificacion AS [Tarjeta_Fidelizacion.Usr_Modificacion], \r\n            T.FechaMo" +
                    "dificacion AS [Tarjeta_Fidelizacion.Fecha_Modificacion], \r\n            T.RowVers" +
                    "ion AS [Tarjeta_Fidelizacion.Row_Version], \r\n            T.Dato1 AS [Tarjeta_Fid" +
                    "elizacion.Dato1], \r\n            T.Dato2 AS [Tarjeta_Fidelizacion.Dato2], \r\n     " +
                    "       T.Dato3 AS [Tarjeta_Fidelizacion.Dato3], \r\n            T.Dato4 AS [Tarjet" +
                    "a_Fidelizacion.Dato4], \r\n            T.Dato5 AS [Tarjeta_Fidelizacion.Dato5], \r\n" +
                    "            T.Dato6 AS [Tarjeta_Fidelizacion.Dato6], \r\n            T.Borrado AS " +
                    "[Tarjeta_Fidelizacion.Borrado], \r\n            True AS _from0\r\n        FROM MileLio" +
                    "Entities.TarjetaFidelizacionSet AS T\r\n    ) AS T1");
            // The key pairs the store container with the set name. Entity Framework looks the view
            // up by this text, so it must match the store model exactly.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Tarjeta_Fidelizacion", builder.ToString());
        }
        
        /// <summary>
        /// Returns the pair for the Temporada store set, built from TemporadaSet in one expression
        /// with no builder.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView150() {
            // Most of the aliases here are plain names such as Temporada_Nombre rather than
            // bracketed dotted names. They only have to match between the inner SELECT and the
            // constructor arguments, and they do. This set maps Activo into the last slot, where
            // the others map Borrado. The constant True column _from0 is never passed to the
            // constructor, so the rows built depend only on the aliased columns.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Temporada", "\r\n    SELECT VALUE -- Constructing Temporada\r\n        [MileLioModel.Store.Temp" +
                    "orada](T1.[Temporada.ID_Temporada], T1.Temporada_Nombre, T1.Temporada_Codigo, T1" +
                    ".[Temporada.Usr_Creacion], T1.[Temporada.Fecha_Creacion], T1.[Temporada.Usr_Modif" +
                    "icacion], T1.[Temporada.Fecha_Modificacion], T1.[Temporada.Row_Version], T1.Tempo" +
                    "rada_Dato1, T1.Temporada_Dato2, T1.Temporada_Dato3, T1.Temporada_Dato4, T1.Tempor" +
                    "ada_Dato5, T1.Temporada_Dato6, T1.Temporada_Activo)\r\n    FROM (\r\n        SELECT \r\n" +
                    "            T.IDTemporada AS [Temporada.ID_Temporada], \r\n            T.Nombre A" +
                    "S Temporada_Nombre, \r\n            T.Codigo AS Temporada_Codigo, \r\n            T." +
                    "UsrCreacion AS [Temporada.Usr_Creacion], \r\n            T.FechaCreacion AS [Tempora" +
                    "da.Fecha_Creacion], \r\n            T.UsrModificacion AS [Temporada.Usr_Modificacion]" +
                    ", \r\n            T.FechaModificacion AS [Temporada.Fecha_Modificacion], \r\n       " +
                    "     T.RowVersion AS [Temporada.Row_Version], \r\n            T.Dato1 AS Temporada_" +
                    "Dato1, \r\n            T.Dato2 AS Temporada_Dato2, \r\n            T.Dato3 AS Tempora" +
                    "da_Dato3, \r\n            T.Dato4 AS Temporada_Dato4, \r\n            T.Dato5 AS Tempor" +
                    "ada_Dato5, \r\n            T.Dato6 AS Temporada_Dato6, \r\n            T.Activo AS Tem" +
                    "porada_Activo, \r\n            True AS _from0\r\n        FROM MileLioEntities.Temporada" +
                    "Set AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the pair for the Tipo_Asunto_Cliente store set, built from TipoAsuntoClienteSet.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView151() {
            // Fifteen columns are matched one for one. The conceptual names lose their
            // underscores, for example IDTipoAsuntoCliente feeds ID_Tipo_Asunto_Cliente and
            // UsrModificacion feeds Usr_Modificacion. The constructor lists them in the same order
            // as the inner SELECT, which keeps the positional match easy to check.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Asunto_Cliente", "\r\n    SELECT VALUE -- Constructing Tipo_Asunto_Cliente\r\n        [MileLioModel.Store.Tipo_" +
                    "Asunto_Cliente](T1.[Tipo_Asunto_Cliente.ID_Tipo_Asunto_Cliente], T1.[Tipo_Asunto" +
                    "_Cliente.Nombre], T1.[Tipo_Asunto_Cliente.Descripcion], T1.[Tipo_Asunto_Cliente.U" +
                    "sr_Creacion], T1.[Tipo_Asunto_Cliente.Fecha_Creacion], T1.[Tipo_Asunto_Cliente.Us" +
                    "r_Modificacion], T1.[Tipo_Asunto_Cliente.Fecha_Modificacion], T1.[Tipo_Asunto_Cli" +
                    "ente.Row_Version], T1.[Tipo_Asunto_Cliente.Dato1], T1.[Tipo_Asunto_Cliente.Dato2]" +
                    ", T1.[Tipo_Asunto_Cliente.Dato3], T1.[Tipo_Asunto_Cliente.Dato4], T1.[Tipo_Asunto" +
                    "_Cliente.Dato5], T1.[Tipo_Asunto_Cliente.Dato6], T1.[Tipo_Asunto_Cliente.Borrado]" +
                    ")\r\n    FROM (\r\n        SELECT \r\n            T.IDTipoAsuntoCliente AS [Tipo_Asunto_" +
                    "Cliente.ID_Tipo_Asunto_Cliente], \r\n            T.Nombre AS [Tipo_Asunto_Cliente." +
                    "Nombre], \r\n            T.Descripcion AS [Tipo_Asunto_Cliente.Descripcion], \r\n    " +
                    "        T.UsrCreacion AS [Tipo_Asunto_Cliente.Usr_Creacion], \r\n            T.Fec" +
                    "haCreacion AS [Tipo_Asunto_Cliente.Fecha_Creacion], \r\n            T.UsrModificacion" +
                    " AS [Tipo_Asunto_Cliente.Usr_Modificacion], \r\n            T.FechaModificacion AS [Tipo_Asunto_Cliente.Fecha_Modificacion]," +
                    " \r\n            T.RowVersion AS [Tipo_Asunto_Cliente.Row_Version], \r\n            " +
                    "T.Dato1 AS [Tipo_Asunto_Cliente.Dato1], \r\n            T.Dato2 AS [Tipo_Asunto_Cliente" +
                    ".Dato2], \r\n            T.Dato3 AS [Tipo_Asunto_Cliente.Dato3], \r\n            T.Dato" +
                    "4 AS [Tipo_Asunto_Cliente.Dato4], \r\n            T.Dato5 AS [Tipo_Asunto_Cliente.Dato5]" +
                    ", \r\n            T.Dato6 AS [Tipo_Asunto_Cliente.Dato6], \r\n            T.Borrado" +
                    " AS [Tipo_Asunto_Cliente.Borrado], \r\n            True AS _from0\r\n        FROM MileLio" +
                    "Entities.TipoAsuntoClienteSet AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the pair for the Tipo_Carton store set, built from TipoCartonSet.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView152() {
            // The carton sizes Largo, Ancho and Altura keep their names. PesoCartonVacio feeds
            // Peso_Carton_Vacio. These four sit in slots four to seven, between Descripcion and
            // the audit columns. A new size column has to go into the same slot in both the inner
            // SELECT and the constructor.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Carton", "\r\n    SELECT VALUE -- Constructing Tipo_Carton\r\n        [MileLioModel.Store.Tipo_C" +
                    "arton](T1.[Tipo_Carton.ID_Tipo_Carton], T1.[Tipo_Carton.Nombre], T1.[Tipo_Carton." +
                    "Descripcion], T1.[Tipo_Carton.Largo], T1.[Tipo_Carton.Ancho], T1.[Tipo_Carton.Alt" +
                    "ura], T1.[Tipo_Carton.Peso_Carton_Vacio], T1.[Tipo_Carton.Usr_Creacion], T1.[Tipo" +
                    "_Carton.Fecha_Creacion], T1.[Tipo_Carton.Usr_Modificacion], T1.[Tipo_Carton.Fecha" +
                    "_Modificacion], T1.[Tipo_Carton.Row_Version], T1.[Tipo_Carton.Dato1], T1.[Tipo_Ca" +
                    "rton.Dato2], T1.[Tipo_Carton.Dato3], T1.[Tipo_Carton.Dato4], T1.[Tipo_Carton.Dato" +
                    "5], T1.[Tipo_Carton.Dato6], T1.[Tipo_Carton.Borrado])\r\n    FROM (\r\n        SELECT" +
                    " \r\n            T.IDTipoCarton AS [Tipo_Carton.ID_Tipo_Carton], \r\n            T.Nom" +
                    "bre AS [Tipo_Carton.Nombre], \r\n            T.Descripcion AS [Tipo_Carton.Descripcio" +
                    "n], \r\n            T.Largo AS [Tipo_Carton.Largo], \r\n            T.Ancho AS [Tipo_" +
                    "Carton.Ancho], \r\n            T.Altura AS [Tipo_Carton.Altura], \r\n            T.Pes" +
                    "oCartonVacio AS [Tipo_Carton.Peso_Carton_Vacio], \r\n            T.UsrCreacion AS [Tip" +
                    "o_Carton.Usr_Creacion], \r\n            T.FechaCreacion AS [Tipo_Carton.Fecha_Creacion]" +
                    ", \r\n            T.UsrModificacion AS [Tipo_Carton.Usr_Modificacion], \r\n          " +
                    "  T.FechaModificacion AS [Tipo_Carton.Fecha_Modificacion], \r\n            T.RowVersi" +
                    "on AS [Tipo_Carton.Row_Version], \r\n            T.Dato1 AS [Tipo_Carton.Dato1], \r\n    " +
                    "        T.Dato2 AS [Tipo_Carton.Dato2], \r\n            T.Dato3 AS [Tipo_Carton.Dato3" +
                    "], \r\n            T.Dato4 AS [Tipo_Carton.Dato4], \r\n            T.Dato5 AS [Tipo_Carton.D" +
                    "ato5], \r\n            T.Dato6 AS [Tipo_Carton.Dato6], \r\n            T.Borrado AS [Tip" +
                    "o_Carton.Borrado], \r\n            True AS _from0\r\n        FROM MileLioEntities.TipoC" +
                    "artonSet AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the pair for the Tipo_Documento store set, the widest set here with 41
        /// constructor arguments. Like GetView149, it builds the text in a StringBuilder before
        /// pairing it with the key.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView153() {
            System.Text.StringBuilder builder;
            // The starting capacity of 4525 is larger than the other builder's because this query
            // is longer. If the text runs past it, the builder grows rather than failing.
            builder = new System.Text.StringBuilder(4525);
            // Several conceptual names differ from their columns. tTipo feeds Tipo, tCondicionIVA
            // feeds Condicion_IVA, tModoImpresion feeds Modo_Impresion, tModo feeds Modo, and
            // tTipoDocDestino feeds Tipo_Doc_Destino. IDTipoMovimientoStockSalida fills
            // ID_Tipo_Movimiento_Stock and IDTipoMovimientoStockEntrada fills
            // ID_Tipo_Movimiento_Stock1. Because the column names do not show which is which,
            // swapping those two lines would cross the values without any error. ID_IImprimible is
            // fed by CAST(NULL AS [Edm.Int64]), which gives the null a type so it can take a
            // constructor slot. As a result, every row built here carries null in that column.
            builder.Append("\r\n    SELECT VALUE -- Constructing Tipo_Documento\r\n        [MileLioModel.Store.Ti" +
                    "po_Documento](T1.[Tipo_Documento.ID_Tipo_Documento], T1.[Tipo_Documento.Tipo], T" +
                    "1.[Tipo_Documento.Codigo], T1.[Tipo_Documento.Nombre], T1.[Tipo_Documento.Intern" +
                    "o_Sistema], T1.[Tipo_Documento.Admite_Cancelacion], T1.[Tipo_Documento.Calcula_I" +
                    "mpuestos], T1.[Tipo_Documento.Genera_Asiento], T1.[Tipo_Documento.Mueve_Stock], " +
                    "T1.[Tipo_Documento.Ventas], T1.[Tipo_Documento.Prefijo], T1.[Tipo_Documento.Es_C" +
                    "ontado], T1.[Tipo_Documento.Es_Devolucion], T1.[Tipo_Documento.ID_IImprimible], " +
                    "T1.[Tipo_Documento.ID_Reporte_Layout], T1.[Tipo_Documento.Cant_Vias_Imprimir], T" +
                    "1.[Tipo_Documento.Cant_Lineas_Formulario], T1.[Tipo_Documento.PreImpreso_Correla" +
                    "tivo], T1.[Tipo_Documento.Requiere_Factura], T1.[Tipo_Documento.Dias_Vencimiento" +
                    "], T1.[Tipo_Documento.ID_Tipo_Movimiento_Stock], T1.[Tipo_Documento.ID_Tipo_Movi" +
                    "miento_Stock1], T1.[Tipo_Documento.ID_Tipo_Movimiento_Caja], T1.[Tipo_Documento." +
                    "ID_Imagen_Menu], T1.[Tipo_Documento.Condicion_IVA], T1.[Tipo_Documento.Usr_Creac" +
                    "ion], T1.[Tipo_Documento.Fecha_Creacion], T1.[Tipo_Documento.Usr_Modificacion], " +
                    "T1.[Tipo_Documento.Fecha_Modificacion], T1.[Tipo_Documento.Row_Version], T1.[Tip" +
                    "o_Documento.Dato1], T1.[Tipo_Documento.Dato2], T1.[Tipo_Documento.Dato3], T1.[Ti" +
                    "po_Documento.Dato4], T1.[Tipo_Documento.Dato5], T1.[Tipo_Documento.Dato6], T1.[T" +
                    "ipo_Documento.Borrado], T1.[Tipo_Documento.Texto_Vias], T1.[Tipo_Documento.ID_Ti" +
                    "po_Doc_Contra_Doc], T1.[Tipo_Documento.ID_Tipo_Doc_Generacion_Vale], T1.[Tipo_Do" +
                    "cumento.Modo_Impresion], T1.[Tipo_Documento.Modo], T1.[Tipo_Documento.Tipo_Doc_D" +
                    "estino])\r\n    FROM (\r\n        SELECT \r\n            T.IDTipoDocumento AS [Tipo_Do" +
                    "cumento.ID_Tipo_Documento], \r\n            T.tTipo AS [Tipo_Documento.Tipo], \r\n  " +
                    "          T.Codigo AS [Tipo_Documento.Codigo], \r\n            T.Nombre AS [Tipo_D" +
                    "ocumento.Nombre], \r\n            T.InternoSistema AS [Tipo_Documento.Interno_Sist" +
                    "ema], \r\n            T.AdmiteCancelacion AS [Tipo_Documento.Admite_Cancelacion], " +
                    "\r\n            T.CalculaImpuestos AS [Tipo_Documento.Calcula_Impuestos], \r\n      " +
                    "      T.GeneraAsiento AS [Tipo_Documento.Genera_Asiento], \r\n            T.MueveS" +
                    "tock AS [Tipo_Documento.Mueve_Stock], \r\n            T.Ventas AS [Tipo_Documento." +
                    "Ventas], \r\n            T.Prefijo AS [Tipo_Documento.Prefijo], \r\n            T.Es" +
                    "Contado AS [Tipo_Documento.Es_Contado], \r\n            T.EsDevolucion AS [Tipo_Do" +
                    "cumento.Es_Devolucion], \r\n            CAST(NULL AS [Edm.Int64]) AS [Tipo_Documen" +
                    "to.ID_IImprimible], \r\n            T.ID_Reporte_Layout AS [Tipo_Documento.ID_Repo" +
                    "rte_Layout], \r\n            T.CantViasImprimir AS [Tipo_Documento.Cant_Vias_Impri" +
                    "mir], \r\n            T.CantLineasFormulario AS [Tipo_Documento.Cant_Lineas_Formul" +
                    "ario], \r\n            T.PreImpresoCorrelativo AS [Tipo_Documento.PreImpreso_Corre" +
                    "lativo], \r\n            T.RequiereFactura AS [Tipo_Documento.Requiere_Factura], \r" +
                    "\n            T.DiasVencimiento AS [Tipo_Documento.Dias_Vencimiento], \r\n         " +
                    "   T.IDTipoMovimientoStockSalida AS [Tipo_Documento.ID_Tipo_Movimiento_Stock], \r" +
                    "\n            T.IDTipoMovimientoStockEntrada AS [Tipo_Documento.ID_Tipo_Movimient" +
                    "o_Stock1], \r\n            T.IDTipoMovimientoCaja AS [Tipo_Documento.ID_Tipo_Movim" +
                    "iento_Caja], \r\n            T.IDImagenMenu AS [Tipo_Documento.ID_Imagen_Menu], \r\n" +
                    "            T.tCondicionIVA AS [Tipo_Documento.Condicion_IVA], \r\n            T.U" +
                    "srCreacion AS [Tipo_Documento.Usr_Creacion], \r\n            T.FechaCreacion AS [T" +
                    "ipo_Documento.Fecha_Creacion], \r\n            T.UsrModificacion AS [Tipo_Document" +
                    "o.Usr_Modificacion], \r\n            T.FechaModificacion AS [Tipo_Documento.Fecha_" +
                    "Modificacion], \r\n            T.RowVersion AS [Tipo_Documento.Row_Version], \r\n   " +
                    "         T.Dato1 AS [Tipo_Documento.Dato1], \r\n            T.Dato2 AS [Tipo_Docum" +
                    "ento.Dato2], \r\n            T.Dato3 AS [Tipo_Documento.Dato3], \r\n            T.Da" +
                    "to4 AS [Tipo_Documento.Dato4], \r\n            T.Dato5 AS [Tipo_Documento.Dato5], " +
                    "\r\n            T.Dato6 AS [Tipo_Documento.Dato6], \r\n            T.Borrado AS [Tip" +
                    "o_Documento.Borrado], \r\n            T.TextoVias AS [Tipo_Documento.Texto_Vias], " +
                    "\r\n            T.IDTipoDocContraDoc AS [Tipo_Documento.ID_Tipo_Doc_Contra_Doc], \r" +
                    "\n            T.IDTipoDocGeneracionVale AS [Tipo_Documento.ID_Tipo_Doc_Generacion" +
                    "_Vale], \r\n            T.tModoImpresion AS [Tipo_Documento.Modo_Impresion], \r\n   " +
                    "         T.tModo AS [Tipo_Documento.Modo], \r\n            T.tTipoDocDestino AS [T" +
                    "ipo_Documento.Tipo_Doc_Destino], \r\n            True AS _from0\r\n        FROM MileLio" +
                    "Entities.TipoDocumentoSet AS T\r\n    ) AS T1");
            // Pairs the finished text with the Tipo_Documento key. ToString copies the builder's
            // contents into a new string, so the builder is no longer needed once the method
            // returns.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Documento", builder.ToString());
        }
        
        /// <summary>
        /// Returns the pair for the Tipo_Documento_Identidad store set, built from
        /// TipoDocumentoIdentidadSet.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView154() {
            // Same layout as the other type-catalogue sets, with Mascara in the third slot after
            // Nombre. The key, the constructed type and the source set all agree on the
            // Tipo_Documento_Identidad naming. A rename has to touch the key, the type in brackets
            // and every alias prefix together.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Documento_Identidad", "\r\n    SELECT VALUE -- Constructing Tipo_Documento_Identidad\r\n        [MileLioModel.Store.Ti" +
                    "po_Documento_Identidad](T1.[Tipo_Documento_Identidad.ID_Tipo_Documento_Identidad" +
                    "], T1.[Tipo_Documento_Identidad.Nombre], T1.[Tipo_Documento_Identidad.Mascara], " +
                    "T1.[Tipo_Documento_Identidad.Usr_Creacion], T1.[Tipo_Documento_Identidad.Fecha_Cr" +
                    "eacion], T1.[Tipo_Documento_Identidad.Usr_Modificacion], T1.[Tipo_Documento_Ident" +
                    "idad.Fecha_Modificacion], T1.[Tipo_Documento_Identidad.Row_Version], T1.[Tipo_Doc" +
                    "umento_Identidad.Dato1], T1.[Tipo_Documento_Identidad.Dato2], T1.[Tipo_Documento_" +
                    "Identidad.Dato3], T1.[Tipo_Documento_Identidad.Dato4], T1.[Tipo_Documento_Identid" +
                    "ad.Dato5], T1.[Tipo_Documento_Identidad.Dato6], T1.[Tipo_Documento_Identidad.Borr" +
                    "ado])\r\n    FROM (\r\n        SELECT \r\n            T.IDTipoDocumentoIdentidad AS [T" +
                    "ipo_Documento_Identidad.ID_Tipo_Documento_Identidad], \r\n            T.Nombre AS [" +
                    "Tipo_Documento_Identidad.Nombre], \r\n            T.Mascara AS [Tipo_Documento_Iden" +
                    "tidad.Mascara], \r\n            T.UsrCreacion AS [Tipo_Documento_Identidad.Usr_Creaci" +
                    "on], \r\n            T.FechaCreacion AS [Tipo_Documento_Identidad.Fecha_Creacion], " +
                    "\r\n            T.UsrModificacion AS [Tipo_Documento_Identidad.Usr_Modificacion], \r" +
                    "\n            T.FechaModificacion AS [Tipo_Documento_Identidad.Fecha_Modificacion]" +
                    ", \r\n            T.RowVersion AS [Tipo_Documento_Identidad.Row_Version], \r\n        " +
                    "    T.Dato1 AS [Tipo_Documento_Identidad.Dato1], \r\n            T.Dato2 AS [Tipo_" +
                    "Documento_Identidad.Dato2], \r\n            T.Dato3 AS [Tipo_Documento_Identidad.D" +
                    "ato3], \r\n            T.Dato4 AS [Tipo_Documento_Identidad.Dato4], \r\n            T.D" +
                    "ato5 AS [Tipo_Documento_Identidad.Dato5], \r\n            T.Dato6 AS [Tipo_Document" +
                    "o_Identidad.Dato6], \r\n            T.Borrado AS [Tipo_Documento_Identidad.Borrado], " +
                    "\r\n            True AS _from0\r\n        FROM MileLioEntities.TipoDocumentoIdentidadS" +
                    "et AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the pair for the Tipo_Documento_Usuario store set. Unlike the others, its source
        /// is ConfiguracionMenuPOSSet rather than a set with a matching name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView155() {
            // IDConfiguracionMenuPOS feeds ID_Tipo_Documento_Usuario, so the store key comes from
            // the configuration entity's identifier. IDPOS, IDTipoDocumento, IDMoneda and Orden
            // follow. This set has no Dato or Borrado columns. Row_Version sits before the audit
            // columns here, while in the other sets it comes after them. That order is part of the
            // positional match, so it must not be copied from a sibling method.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Documento_Usuario", "\r\n    SELECT VALUE -- Constructing Tipo_Documento_Usuario\r\n        [MileLioModel.Store.Tipo" +
                    "_Documento_Usuario](T1.[Tipo_Documento_Usuario.ID_Tipo_Documento_Usuario], T1.[Ti" +
                    "po_Documento_Usuario.ID_POS], T1.[Tipo_Documento_Usuario.ID_Tipo_Documento], T1.[" +
                    "Tipo_Documento_Usuario.ID_Moneda], T1.[Tipo_Documento_Usuario.Orden], T1.[Tipo_Do" +
                    "cumento_Usuario.Row_Version], T1.[Tipo_Documento_Usuario.Usr_Creacion], T1.[Tipo_" +
                    "Documento_Usuario.Fecha_Creacion], T1.[Tipo_Documento_Usuario.Usr_Modificacion], " +
                    "T1.[Tipo_Documento_Usuario.Fecha_Modificacion])\r\n    FROM (\r\n        SELECT \r\n  " +
                    "          T.IDConfiguracionMenuPOS AS [Tipo_Documento_Usuario.ID_Tipo_Documento_Usua" +
                    "rio], \r\n            T.IDPOS AS [Tipo_Documento_Usuario.ID_POS], \r\n            T.ID" +
                    "TipoDocumento AS [Tipo_Documento_Usuario.ID_Tipo_Documento], \r\n            T.IDMon" +
                    "eda AS [Tipo_Documento_Usuario.ID_Moneda], \r\n            T.Orden AS [Tipo_Documen" +
                    "to_Usuario.Orden], \r\n            T.RowVersion AS [Tipo_Documento_Usuario.Row_Version]" +
                    ", \r\n            T.UsrCreacion AS [Tipo_Documento_Usuario.Usr_Creacion], \r\n        " +
                    "    T.FechaCreacion AS [Tipo_Documento_Usuario.Fecha_Creacion], \r\n            T.Usr" +
                    "Modificacion AS [Tipo_Documento_Usuario.Usr_Modificacion], \r\n            T.FechaMo" +
                    "dificacion AS [Tipo_Documento_Usuario.Fecha_Modificacion], \r\n            True AS " +
                    "_from0\r\n        FROM MileLioEntities.ConfiguracionMenuPOSSet AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the pair for the Tipo_Empleado store set, built from TipoEmpleadoSet.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView156() {
            // The last two slots take upper-case column names. HabilitadoControlHorario feeds
            // CONTROL_HORARIO and PuedeSerVendedorFactura feeds VENDEDOR_FACTURA, so the
            // conceptual and store names share no common spelling there. The other fifteen columns
            // follow the same pattern as Tipo_Falla and Tipo_Asunto_Cliente.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Empleado", "\r\n    SELECT VALUE -- Constructing Tipo_Empleado\r\n        [MileLioModel.Store.Tipo_" +
                    "Empleado](T1.[Tipo_Empleado.ID_Tipo_Empleado], T1.[Tipo_Empleado.Nombre], T1.[Tip" +
                    "o_Empleado.Descripcion], T1.[Tipo_Empleado.Usr_Creacion], T1.[Tipo_Empleado.Fecha" +
                    "_Creacion], T1.[Tipo_Empleado.Usr_Modificacion], T1.[Tipo_Empleado.Fecha_Modificac" +
                    "ion], T1.[Tipo_Empleado.Row_Version], T1.[Tipo_Empleado.Dato1], T1.[Tipo_Empleado" +
                    ".Dato2], T1.[Tipo_Empleado.Dato3], T1.[Tipo_Empleado.Dato4], T1.[Tipo_Empleado.Da" +
                    "to5], T1.[Tipo_Empleado.Dato6], T1.[Tipo_Empleado.Borrado], T1.[Tipo_Empleado.CON" +
                    "TROL_HORARIO], T1.[Tipo_Empleado.VENDEDOR_FACTURA])\r\n    FROM (\r\n        SELECT \r\n " +
                    "           T.IDTipoEmpleado AS [Tipo_Empleado.ID_Tipo_Empleado], \r\n            T.N" +
                    "ombre AS [Tipo_Empleado.Nombre], \r\n            T.Descripcion AS [Tipo_Empleado.De" +
                    "scripcion], \r\n            T.UsrCreacion AS [Tipo_Empleado.Usr_Creacion], \r\n      " +
                    "      T.FechaCreacion AS [Tipo_Empleado.Fecha_Creacion], \r\n            T.UsrModif" +
                    "icacion AS [Tipo_Empleado.Usr_Modificacion], \r\n            T.FechaModificacion AS" +
                    " [Tipo_Empleado.Fecha_Modificacion], \r\n            T.RowVersion AS [Tipo_Empleado.Ro" +
                    "w_Version], \r\n            T.Dato1 AS [Tipo_Empleado.Dato1], \r\n            T.Dato2" +
                    " AS [Tipo_Empleado.Dato2], \r\n            T.Dato3 AS [Tipo_Empleado.Dato3], \r\n       " +
                    "     T.Dato4 AS [Tipo_Empleado.Dato4], \r\n            T.Dato5 AS [Tipo_Empleado.Dato" +
                    "5], \r\n            T.Dato6 AS [Tipo_Empleado.Dato6], \r\n            T.Borrado AS [Tip" +
                    "o_Empleado.Borrado], \r\n            T.HabilitadoControlHorario AS [Tipo_Empleado.CONT" +
                    "ROL_HORARIO], \r\n            T.PuedeSerVendedorFactura AS [Tipo_Empleado.VENDEDOR_FAC" +
                    "TURA], \r\n            True AS _from0\r\n        FROM MileLioEntities.TipoEmpleadoSet AS " +
                    "T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the pair for the Tipo_Falla store set, built from TipoFallaSet.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView157() {
            // Fifteen columns in the shared catalogue order: key, Nombre, Descripcion, the four
            // audit columns, Row_Version, Dato1 to Dato6 and Borrado. Each conceptual property
            // feeds the store column of the same meaning without any change of type. An empty
            // source set gives an empty store set, because the query has no filter or join that
            // could add rows.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Falla", "\r\n    SELECT VALUE -- Constructing Tipo_Falla\r\n        [MileLioModel.Store.Tipo_Falla](" +
                    "T1.[Tipo_Falla.ID_Tipo_Falla], T1.[Tipo_Falla.Nombre], T1.[Tipo_Falla.Descripcion" +
                    "], T1.[Tipo_Falla.Usr_Creacion], T1.[Tipo_Falla.Fecha_Creacion], T1.[Tipo_Falla.Us" +
                    "r_Modificacion], T1.[Tipo_Falla.Fecha_Modificacion], T1.[Tipo_Falla.Row_Version], " +
                    "T1.[Tipo_Falla.Dato1], T1.[Tipo_Falla.Dato2], T1.[Tipo_Falla.Dato3], T1.[Tipo_Fall" +
                    "a.Dato4], T1.[Tipo_Falla.Dato5], T1.[Tipo_Falla.Dato6], T1.[Tipo_Falla.Borrado])\r\n" +
                    "    FROM (\r\n        SELECT \r\n            T.IDTipoFalla AS [Tipo_Falla.ID_Tipo_Fa" +
                    "lla], \r\n            T.Nombre AS [Tipo_Falla.Nombre], \r\n            T.Descripcio" +
                    "n AS [Tipo_Falla.Descripcion], \r\n            T.UsrCreacion AS [Tipo_Falla.Usr_Crea" +
                    "cion], \r\n            T.FechaCreacion AS [Tipo_Falla.Fecha_Creacion], \r\n         " +
                    "   T.UsrModificacion AS [Tipo_Falla.Usr_Modificacion], \r\n            T.FechaModif" +
                    "icacion AS [Tipo_Falla.Fecha_Modificacion], \r\n            T.RowVersion AS [Tipo_Fa" +
                    "lla.Row_Version], \r\n            T.Dato1 AS [Tipo_Falla.Dato1], \r\n            T.Dat" +
                    "o2 AS [Tipo_Falla.Dato2], \r\n            T.Dato3 AS [Tipo_Falla.Dato3], \r\n          " +
                    "  T.Dato4 AS [Tipo_Falla.Dato4], \r\n            T.Dato5 AS [Tipo_Falla.Dato5], \r\n    " +
                    "        T.Dato6 AS [Tipo_Falla.Dato6], \r\n            T.Borrado AS [Tipo_Falla.Borr" +
                    "ado], \r\n            True AS _from0\r\n        FROM MileLioEntities.TipoFallaSet AS " +
                    "T\r\n    ) AS T1");
        }
    }
}

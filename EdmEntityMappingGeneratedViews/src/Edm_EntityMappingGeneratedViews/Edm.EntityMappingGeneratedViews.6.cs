/*
 * Supplies Entity Framework with ready-made Entity SQL views, one per entity set, each describing
 * how to build that set's entities from a single store table. Each private GetView method returns
 * a pair: the key names the set within the MileLioEntities container, and the value is a query. Its
 * inner SELECT renames every column of one MileLioModelStoreContainer table to an alias, and its
 * outer SELECT VALUE passes those aliases by position to the entity type's constructor. The
 * methods share no state, depend on no call order, and rebuild their text on every call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75
        : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view for PromocionFinancieraSet, which reads every row of
        /// Promocion_Financiera. There is no WHERE clause, so rows come back whatever their Borrado
        /// value, and any filtering on that column has to happen in the queries written against the
        /// set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView371()
        {
            // The capacity is only a sizing hint for the pieces appended below. If edits make the
            // text longer, the builder grows its buffer; if shorter, capacity is left spare.
            // Either way the number has no effect on the resulting string.
            System.Text.StringBuilder builder371 = new System.Text.StringBuilder(3914);
            // The double dash starts an Entity SQL comment that runs to the next line break. The
            // \r\n in the following piece ends it, so deleting that break would turn the whole
            // constructor into comment text and the query would no longer parse.
            builder371.Append("\r\n    SELECT VALUE -- Constructing ");
            // Arguments to the MileLioModel.PromocionFinanciera constructor are matched by position
            // to the entity type's properties in their declared order, not by name. The 34 T1
            // columns listed must keep that order: swapping two of the same type would still parse
            // but put each value in the other's property.
            builder371.Append("PromocionFinancieraSet\r\n        [MileLioModel.");
            // The pieces split identifiers at arbitrary points, for example Promo followed by
            // cionFinanciera. Only the joined text matters, so edits must keep the characters
            // across piece boundaries exact, adding or losing no space.
            builder371.Append("PromocionFinanciera](T1.PromocionFinanciera_IDPromocionFinanciera, T1.Promo");
            builder371.Append("cionFinanciera_IDPlanPagos, T1.PromocionFinanciera_IDBanco, T1.PromocionFin");
            builder371.Append("anciera_DiasParaCobro, T1.PromocionFinanciera_PorcentajeInteresAbsorcionBanc");
            builder371.Append("o, T1.PromocionFinanciera_PorcentajeInteresAbsorcionEmpresa, T1.PromocionFin");
            builder371.Append("anciera_VigenciaDesde, T1.PromocionFinanciera_VigenciaHasta, T1.PromocionFin");
            builder371.Append("anciera_DescuentoEnFactura, T1.PromocionFinanciera_PorcentajeAbosrcionPromo,");
            builder371.Append(" T1.PromocionFinanciera_UsrCreacion, T1.PromocionFinanciera_FechaCreacion, T1.");
            builder371.Append("PromocionFinanciera_UsrModificacion, T1.PromocionFinanciera_FechaModificacion");
            builder371.Append(", T1.PromocionFinanciera_Dato1, T1.PromocionFinanciera_Dato2, T1.PromocionFin");
            builder371.Append("anciera_Dato3, T1.PromocionFinanciera_Dato4, T1.PromocionFinanciera_Dato5, T1.P");
            builder371.Append("romocionFinanciera_Dato6, T1.PromocionFinanciera_RowVersion, T1.PromocionFinan");
            builder371.Append("ciera_Borrado, T1.PromocionFinanciera_DescuentoEstadoCuenta, T1.PromocionFinanc");
            builder371.Append("iera_DisponibleDomingo, T1.PromocionFinanciera_DisponibleLunes, T1.PromocionFin");
            builder371.Append("anciera_DisponibleMartes, T1.PromocionFinanciera_DisponibleMiercoles, T1.Promoc");
            builder371.Append("ionFinanciera_DisponibleJueves, T1.PromocionFinanciera_DisponibleViernes, T1.P");
            builder371.Append("romocionFinanciera_DisponibleSabado, T1.PromocionFinanciera_Nombre, T1.Promocio");
            builder371.Append("nFinanciera_ImporteDesde, T1.PromocionFinanciera_ImporteHasta, T1.PromocionFina");
            // The inner SELECT gives every store column a PromocionFinanciera_ alias, and the
            // outer constructor reads only those aliases. A renamed table column therefore means
            // changing the T. name on the left of AS while leaving the alias unchanged.
            builder371.Append("nciera_TopeReintegro)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Promocion_Fi");
            builder371.Append("nanciera AS PromocionFinanciera_IDPromocionFinanciera, \r\n            T.ID_P");
            builder371.Append("lan_Pagos AS PromocionFinanciera_IDPlanPagos, \r\n            T.ID_Banco AS Pr");
            builder371.Append("omocionFinanciera_IDBanco, \r\n            T.Dias_Para_Cobro AS PromocionFinanc");
            // Store and entity names differ by more than underscores here, with Ptaje_ becoming
            // Porcentaje and Abs becoming Absorcion. The AS clause is the only link between them,
            // so search by the store name when tracing a property back to its column.
            builder371.Append("iera_DiasParaCobro, \r\n            T.Ptaje_Interes_Abs_Banco AS PromocionFinan");
            builder371.Append("ciera_PorcentajeInteresAbsorcionBanco, \r\n            T.Ptaje_Interes_Abs_Empr");
            builder371.Append("esa AS PromocionFinanciera_PorcentajeInteresAbsorcionEmpresa, \r\n           ");
            builder371.Append(" T.Vigencia_Desde AS PromocionFinanciera_VigenciaDesde, \r\n            T.Vige");
            builder371.Append("ncia_Hasta AS PromocionFinanciera_VigenciaHasta, \r\n            T.Dcto_En_Fa");
            builder371.Append("ctura AS PromocionFinanciera_DescuentoEnFactura, \r\n            T.Ptaje_Abosrci");
            builder371.Append("on_Promo AS PromocionFinanciera_PorcentajeAbosrcionPromo, \r\n            T.Usr_Cre");
            builder371.Append("acion AS PromocionFinanciera_UsrCreacion, \r\n            T.Fecha_Creacion AS Prom");
            builder371.Append("ocionFinanciera_FechaCreacion, \r\n            T.Usr_Modificacion AS PromocionFinanc");
            builder371.Append("iera_UsrModificacion, \r\n            T.Fecha_Modificacion AS PromocionFinanciera");
            builder371.Append("_FechaModificacion, \r\n            T.Dato1 AS PromocionFinanciera_Dato1, \r\n     ");
            builder371.Append("       T.Dato2 AS PromocionFinanciera_Dato2, \r\n            T.Dato3 AS Promocio");
            builder371.Append("nFinanciera_Dato3, \r\n            T.Dato4 AS PromocionFinanciera_Dato4, \r\n    ");
            builder371.Append("        T.Dato5 AS PromocionFinanciera_Dato5, \r\n            T.Dato6 AS Promocio");
            builder371.Append("nFinanciera_Dato6, \r\n            T.Row_Version AS PromocionFinanciera_RowVersi");
            builder371.Append("on, \r\n            T.Borrado AS PromocionFinanciera_Borrado, \r\n            T.");
            builder371.Append("Dcto_Estado_Cuenta AS PromocionFinanciera_DescuentoEstadoCuenta, \r\n            T");
            // The seven Disponible_ day flags map one to one onto entity properties, in the same
            // Domingo to Sabado order they hold in the constructor list.
            builder371.Append(".Disponible_Domingo AS PromocionFinanciera_DisponibleDomingo, \r\n            T.D");
            builder371.Append("isponible_Lunes AS PromocionFinanciera_DisponibleLunes, \r\n            T.Dispon");
            builder371.Append("ible_Martes AS PromocionFinanciera_DisponibleMartes, \r\n            T.Disponible");
            builder371.Append("_Miercoles AS PromocionFinanciera_DisponibleMiercoles, \r\n            T.Disponib");
            builder371.Append("le_Jueves AS PromocionFinanciera_DisponibleJueves, \r\n            T.Disponible_V");
            builder371.Append("iernes AS PromocionFinanciera_DisponibleViernes, \r\n            T.Disponible_Sab");
            builder371.Append("ado AS PromocionFinanciera_DisponibleSabado, \r\n            T.Nombre AS Promocion");
            builder371.Append("Financiera_Nombre, \r\n            T.Importe_Desde AS PromocionFinanciera_Importe");
            builder371.Append("Desde, \r\n            T.Importe_Hasta AS PromocionFinanciera_ImporteHasta, \r\n ");
            // True AS _from0 gives every row a constant flag. The outer projection reads only the
            // PromocionFinanciera_ aliases, so the flag plays no part in which rows or values come
            // back. The same pattern closes each view below.
            builder371.Append("           T.Tope_Reintegro AS PromocionFinanciera_TopeReintegro, \r\n            T");
            builder371.Append("rue AS _from0\r\n        FROM MileLioModelStoreContainer.Promocion_Financiera AS T");
            // T1 is the name every constructor argument above is qualified with, so renaming this
            // subquery alias means changing every T1. prefix as well.
            builder371.Append("\r\n    ) AS T1");
            // The key ties the text to its entity set by container-qualified name, so it must
            // spell the set exactly as the MileLioEntities container declares it.
            System.Collections.Generic.KeyValuePair<string, string> result371 = new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.PromocionFinancieraSet", builder371.ToString());
            return result371;
        }
        
        /// <summary>
        /// Returns the view for PropiedadProductoSet, projecting the fourteen columns of
        /// Propiedad_Producto in order: id, Nombre, Valor, the creation and modification user and
        /// date, Dato1 to Dato6 and RowVersion. This set maps no Borrado column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView372()
        {
            // Adjacent literals joined with + are constants, so C# folds them into one string at
            // compile time and no builder is needed, unlike GetView371. Splits such as MileLioM
            // followed by odel still cut identifiers, so characters must stay exact across the
            // joins.
            System.Collections.Generic.KeyValuePair<string, string> result372 = new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.PropiedadProductoSet", "\r\n    SELECT VALUE -- Constructing PropiedadProductoSet\r\n        [MileLioM" +
                    "odel.PropiedadProducto](T1.PropiedadProducto_IDPropiedadProducto, T1.PropiedadProducto" +
                    "_Nombre, T1.PropiedadProducto_Valor, T1.PropiedadProducto_UsrCreacion, T1.PropiedadPro" +
                    "ducto_FechaCreacion, T1.PropiedadProducto_UsrModificacion, T1.PropiedadProducto_FechaM" +
                    "odificacion, T1.PropiedadProducto_Dato1, T1.PropiedadProducto_Dato2, T1.PropiedadProdu" +
                    "cto_Dato3, T1.PropiedadProducto_Dato4, T1.PropiedadProducto_Dato5, T1.PropiedadProducto" +
                    "_Dato6, T1.PropiedadProducto_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_" +
                    "Propiedad_Producto AS PropiedadProducto_IDPropiedadProducto, \r\n            T.Nombre AS" +
                    " PropiedadProducto_Nombre, \r\n            T.Valor AS PropiedadProducto_Valor, \r\n   " +
                    "         T.Usr_Creacion AS PropiedadProducto_UsrCreacion, \r\n            T.Fecha_Crea" +
                    "cion AS PropiedadProducto_FechaCreacion, \r\n            T.Usr_Modificacion AS Propied" +
                    "adProducto_UsrModificacion, \r\n            T.Fecha_Modificacion AS PropiedadProducto" +
                    "_FechaModificacion, \r\n            T.Dato1 AS PropiedadProducto_Dato1, \r\n            " +
                    "T.Dato2 AS PropiedadProducto_Dato2, \r\n            T.Dato3 AS PropiedadProducto_Dato3," +
                    " \r\n            T.Dato4 AS PropiedadProducto_Dato4, \r\n            T.Dato5 AS Propied" +
                    "adProducto_Dato5, \r\n            T.Dato6 AS PropiedadProducto_Dato6, \r\n            T" +
                    ".Row_Version AS PropiedadProducto_RowVersion, \r\n            True AS _from0\r\n        FRO" +
                    "M MileLioModelStoreContainer.Propiedad_Producto AS T\r\n    ) AS T1");
            return result372;
        }
        
        /// <summary>
        /// Returns the view for ProveedorSet from the Proveedor table, whose 26 columns include
        /// Borrado, IDDatosEmpresa and IDEmpresa. As with the other views, no row is filtered out.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView373()
        {
            // Two appends build the text, the constructor half first and the subquery second. The
            // first ends with FROM ( and the second supplies the SELECT inside it, so their order
            // cannot be swapped.
            System.Text.StringBuilder builder373 = new System.Text.StringBuilder(2156);
            builder373.Append("\r\n    SELECT VALUE -- Constructing ProveedorSet\r\n        [MileLioModel.Proveedor]" +
                    "(T1.Proveedor_IDProveedor, T1.Proveedor_Nombre, T1.Proveedor_Codigo, T1.Proveedor_Num" +
                    "RegImpositivo, T1.Proveedor_IDDatosEmpresa, T1.Proveedor_UsrCreacion, T1.Proveedor_Fec" +
                    "haCreacion, T1.Proveedor_UsrModificacion, T1.Proveedor_FechaModificacion, T1.Proveedor" +
                    "_Dato1, T1.Proveedor_Dato2, T1.Proveedor_Dato3, T1.Proveedor_Dato4, T1.Proveedor_Dato5" +
                    ", T1.Proveedor_Dato6, T1.Proveedor_RowVersion, T1.Proveedor_Borrado, T1.Proveedor_Email" +
                    ", T1.Proveedor_Notas, T1.Proveedor_RazonSocial, T1.Proveedor_Telefono1, T1.Proveedor_Te" +
                    "lefono2, T1.Proveedor_Fax, T1.Proveedor_NroContabilidad, T1.Proveedor_EsProveedorPlaza, T1.Proveedor_IDEmpresa)\r\n    FROM (");
            // The outer constructor picks subquery columns by alias name, so the order of the AS
            // lines here does not matter. Only the argument list above must follow the entity's
            // property order; IDEmpresa sits last in both only for readability.
            builder373.Append("\r\n        SELECT \r\n            T.ID_Proveedor AS Proveedor_IDProveedor, \r\n      " +
                    "      T.Nombre AS Proveedor_Nombre, \r\n            T.Codigo AS Proveedor_Codigo, " +
                    "\r\n            T.Num_Reg_Impositivo AS Proveedor_NumRegImpositivo, \r\n            T" +
                    ".ID_Datos_Empresa AS Proveedor_IDDatosEmpresa, \r\n            T.Usr_Creacion AS Proveed" +
                    "or_UsrCreacion, \r\n            T.Fecha_Creacion AS Proveedor_FechaCreacion, \r\n       " +
                    "     T.Usr_Modificacion AS Proveedor_UsrModificacion, \r\n            T.Fecha_Modificaci" +
                    "on AS Proveedor_FechaModificacion, \r\n            T.Dato1 AS Proveedor_Dato1, \r\n       " +
                    "     T.Dato2 AS Proveedor_Dato2, \r\n            T.Dato3 AS Proveedor_Dato3, \r\n          " +
                    "  T.Dato4 AS Proveedor_Dato4, \r\n            T.Dato5 AS Proveedor_Dato5, \r\n            " +
                    "T.Dato6 AS Proveedor_Dato6, \r\n            T.Row_Version AS Proveedor_RowVersion, \r\n  " +
                    "          T.Borrado AS Proveedor_Borrado, \r\n            T.Email AS Proveedor_Email, \r" +
                    "\n            T.Notas AS Proveedor_Notas, \r\n            T.Razon_Social AS Proveedor_Ra" +
                    "zonSocial, \r\n            T.Telefono1 AS Proveedor_Telefono1, \r\n            T.Telefono2" +
                    " AS Proveedor_Telefono2, \r\n            T.Fax AS Proveedor_Fax, \r\n            T.Nro_Cont" +
                    "abilidad AS Proveedor_NroContabilidad, \r\n            T.Es_Proveedor_Plaza AS Proveedor" +
                    "_EsProveedorPlaza, \r\n            T.ID_Empresa AS Proveedor_IDEmpresa, \r\n            True A" +
                    "S _from0\r\n        FROM MileLioModelStoreContainer.Proveedor AS T\r\n    ) AS T1");
            // ToString joins the two appended pieces into the final text. The builder is dropped
            // once the method returns, so every call allocates afresh.
            System.Collections.Generic.KeyValuePair<string, string> result373 = new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ProveedorSet", builder373.ToString());
            return result373;
        }
        
        /// <summary>
        /// Returns the view for ReimpresionDocumentoSet. Three aliases do not follow their store
        /// names: ID_Motivo_Reimp_Doc feeds IDMotivo, the lowercase comentario feeds Comentario,
        /// and ID_POS feeds IDPos.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView374()
        {
            System.Text.StringBuilder builder374 = new System.Text.StringBuilder(2255);
            // All the text arrives in a single Append of folded constants, so the builder only
            // copies it once. The result is the same string the literal alone would give.
            builder374.Append("\r\n    SELECT VALUE -- Constructing ReimpresionDocumentoSet\r\n        [MileLioModel" +
                    ".ReimpresionDocumento](T1.ReimpresionDocumento_IDReimpresionDocumento, T1.Reimpr" +
                    "esionDocumento_FechaHora, T1.ReimpresionDocumento_SeriePreImpOriginal, T1.Reimpr" +
                    "esionDocumento_NumeroPreImpOriginal, T1.ReimpresionDocumento_IDMotivo, T1.Reimpr" +
                    "esionDocumento_IDDocumento, T1.ReimpresionDocumento_UsrCreacion, T1.ReimpresionD" +
                    "ocumento_FechaCreacion, T1.ReimpresionDocumento_UsrModificacion, T1.ReimpresionD" +
                    "ocumento_FechaModificacion, T1.ReimpresionDocumento_Dato1, T1.ReimpresionDocumen" +
                    "to_Dato2, T1.ReimpresionDocumento_Dato3, T1.ReimpresionDocumento_Dato4, T1.Reimp" +
                    "resionDocumento_Dato5, T1.ReimpresionDocumento_Dato6, T1.ReimpresionDocumento_Ro" +
                    "wVersion, T1.ReimpresionDocumento_Comentario, T1.ReimpresionDocumento_Via, T1.Re" +
                    "impresionDocumento_IDPos)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Reimpre" +
                    "sion_Documento AS ReimpresionDocumento_IDReimpresionDocumento, \r\n            T.F" +
                    "echa_Hora AS ReimpresionDocumento_FechaHora, \r\n            T.Serie_Pre_Imp_Origi" +
                    "nal AS ReimpresionDocumento_SeriePreImpOriginal, \r\n            T.Numero_Pre_Imp_" +
                    "Original AS ReimpresionDocumento_NumeroPreImpOriginal, \r\n            T.ID_Motivo" +
                    "_Reimp_Doc AS ReimpresionDocumento_IDMotivo, \r\n            T.ID_Documento AS Rei" +
                    "mpresionDocumento_IDDocumento, \r\n            T.Usr_Creacion AS ReimpresionDocume" +
                    "nto_UsrCreacion, \r\n            T.Fecha_Creacion AS ReimpresionDocumento_FechaCre" +
                    "acion, \r\n            T.Usr_Modificacion AS ReimpresionDocumento_UsrModificacion," +
                    " \r\n            T.Fecha_Modificacion AS ReimpresionDocumento_FechaModificacion, \r" +
                    "\n            T.Dato1 AS ReimpresionDocumento_Dato1, \r\n            T.Dato2 AS Rei" +
                    "mpresionDocumento_Dato2, \r\n            T.Dato3 AS ReimpresionDocumento_Dato3, \r\n" +
                    "            T.Dato4 AS ReimpresionDocumento_Dato4, \r\n            T.Dato5 AS Reim" +
                    "presionDocumento_Dato5, \r\n            T.Dato6 AS ReimpresionDocumento_Dato6, \r\n " +
                    "           T.Row_Version AS ReimpresionDocumento_RowVersion, \r\n            T.com" +
                    "entario AS ReimpresionDocumento_Comentario, \r\n            T.Via AS ReimpresionDo" +
                    "cumento_Via, \r\n            T.ID_POS AS ReimpresionDocumento_IDPos, \r\n           " +
                    " True AS _from0\r\n        FROM MileLioModelStoreContainer.Reimpresion_Documento AS" +
                    " T\r\n    ) AS T1");
            System.Collections.Generic.KeyValuePair<string, string> result374 = new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ReimpresionDocumentoSet", builder374.ToString());
            return result374;
        }
        
        /// <summary>
        /// Returns the view for RemitoLineaSet from Remito_Linea. The store column behind
        /// RemitoLinea_IDRemito is ID_Documento, so a line's link to its delivery note is held
        /// there. The line's own id column is spelled ID_REMITO_LINEA in upper case.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView375()
        {
            System.Text.StringBuilder builder375 = new System.Text.StringBuilder(2701);
            // The quantities CantidadEnviar, CantidadRecibida and CantidadNoEncontrada, and the
            // price, cost, tax and discount fields, pass straight through with no arithmetic. Any
            // relationship among them, such as received plus not found against sent, is not
            // enforced by this view.
            builder375.Append("\r\n    SELECT VALUE -- Constructing RemitoLineaSet\r\n        [MileLioModel.RemitoLi" +
                    "nea](T1.RemitoLinea_IDRemitoLinea, T1.RemitoLinea_IDRemito, T1.RemitoLinea_IDSKU" +
                    "Empresa, T1.RemitoLinea_CantidadEnviar, T1.RemitoLinea_CantidadRecibida, T1.Remi" +
                    "toLinea_CantidadNoEncontrada, T1.RemitoLinea_IDUsuarioConfirmacion, T1.RemitoLin" +
                    "ea_IDPedidoSKUAbastece, T1.RemitoLinea_UsrCreacion, T1.RemitoLinea_FechaCreacion" +
                    ", T1.RemitoLinea_UsrModificacion, T1.RemitoLinea_FechaModificacion, T1.RemitoLin" +
                    "ea_Dato1, T1.RemitoLinea_Dato2, T1.RemitoLinea_Dato3, T1.RemitoLinea_Dato4, T1.R" +
                    "emitoLinea_Dato5, T1.RemitoLinea_Dato6, T1.RemitoLinea_RowVersion, T1.RemitoLine" +
                    "a_EsSaldo, T1.RemitoLinea_CostoSKU, T1.RemitoLinea_PrecioUnitario, T1.RemitoLine" +
                    "a_Impuestos, T1.RemitoLinea_Comentario, T1.RemitoLinea_PrecioManual, T1.RemitoLi" +
                    "nea_PrecioUnitarioLista, T1.RemitoLinea_TextoLote, T1.RemitoLinea_Descuento1, T1" +
                    ".RemitoLinea_Descuento2)\r\n    FROM (\r\n        SELECT \r\n            T.ID_REMITO_L" +
                    "INEA AS RemitoLinea_IDRemitoLinea, \r\n            T.ID_Documento AS RemitoLinea_I" +
                    "DRemito, \r\n            T.ID_SKU_Empresa AS RemitoLinea_IDSKUEmpresa, \r\n         " +
                    "   T.Cantidad_Enviar AS RemitoLinea_CantidadEnviar, \r\n            T.Cantidad_Rec" +
                    "ibida AS RemitoLinea_CantidadRecibida, \r\n            T.Cantidad_No_Encontrada AS" +
                    " RemitoLinea_CantidadNoEncontrada, \r\n            T.ID_usuario_confirmacion AS Re" +
                    "mitoLinea_IDUsuarioConfirmacion, \r\n            T.ID_Pedido_SKU_Abastece AS Remit" +
                    "oLinea_IDPedidoSKUAbastece, \r\n            T.Usr_Creacion AS RemitoLinea_UsrCreac" +
                    "ion, \r\n            T.Fecha_Creacion AS RemitoLinea_FechaCreacion, \r\n            " +
                    "T.Usr_Modificacion AS RemitoLinea_UsrModificacion, \r\n            T.Fecha_Modific" +
                    "acion AS RemitoLinea_FechaModificacion, \r\n            T.Dato1 AS RemitoLinea_Dat" +
                    "o1, \r\n            T.Dato2 AS RemitoLinea_Dato2, \r\n            T.Dato3 AS RemitoL" +
                    "inea_Dato3, \r\n            T.Dato4 AS RemitoLinea_Dato4, \r\n            T.Dato5 AS" +
                    " RemitoLinea_Dato5, \r\n            T.Dato6 AS RemitoLinea_Dato6, \r\n            T." +
                    "Row_Version AS RemitoLinea_RowVersion, \r\n            T.Es_Saldo AS RemitoLinea_E" +
                    "sSaldo, \r\n            T.Costo_SKU AS RemitoLinea_CostoSKU, \r\n            T.Preci" +
                    "o_Unitario AS RemitoLinea_PrecioUnitario, \r\n            T.Impuestos AS RemitoLin" +
                    "ea_Impuestos, \r\n            T.Comentario AS RemitoLinea_Comentario, \r\n          " +
                    "  T.Precio_Manual AS RemitoLinea_PrecioManual, \r\n            T.Precio_Unitario_L" +
                    "ista AS RemitoLinea_PrecioUnitarioLista, \r\n            T.Texto_Lote AS RemitoLin" +
                    "ea_TextoLote, \r\n            T.Descuento1 AS RemitoLinea_Descuento1, \r\n          " +
                    "  T.Descuento2 AS RemitoLinea_Descuento2, \r\n            True AS _from0\r\n        " +
                    "FROM MileLioModelStoreContainer.Remito_Linea AS T\r\n    ) AS T1");
            // The Constructing RemitoLineaSet comment inside the text is skipped by the parser, so
            // the key alone ties this view to its set.
            System.Collections.Generic.KeyValuePair<string, string> result375 = new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.RemitoLineaSet", builder375.ToString());
            return result375;
        }
        
        /// <summary>
        /// Returns the view for RemitoLineaUFSet from Remito_Linea_UF, a narrower table of nine
        /// columns. It holds the line and physical unit ids, Enviada and Recibida, the creation and
        /// modification user and date, and RowVersion, with no Dato columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView376()
        {
            // The two line tables spell the line id differently, ID_Remito_Linea here and
            // ID_REMITO_LINEA in Remito_Linea, and each view names the column as its own table
            // does.
            System.Collections.Generic.KeyValuePair<string, string> result376 = new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.RemitoLineaUFSet", "\r\n    SELECT VALUE -- Constructing RemitoLineaUFSet\r\n        [MileLioMo" +
                    "del.RemitoLineaUF](T1.RemitoLineaUF_IDRemitoLinea, T1.RemitoLineaUF_IDUnidadFisica, T1" +
                    ".RemitoLineaUF_Enviada, T1.RemitoLineaUF_Recibida, T1.RemitoLineaUF_UsrCreacion, T1.Re" +
                    "mitoLineaUF_FechaCreacion, T1.RemitoLineaUF_UsrModificacion, T1.RemitoLineaUF_Fecha" +
                    "Modificacion, T1.RemitoLineaUF_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T" +
                    ".ID_Remito_Linea AS RemitoLineaUF_IDRemitoLinea, \r\n            T.ID_Unidad_Fisica AS" +
                    " RemitoLineaUF_IDUnidadFisica, \r\n            T.Enviada AS RemitoLineaUF_Enviada, \r\n" +
                    "            T.Recibida AS RemitoLineaUF_Recibida, \r\n            T.Usr_Creacion AS Re" +
                    "mitoLineaUF_UsrCreacion, \r\n            T.Fecha_Creacion AS RemitoLineaUF_FechaCreacion, " +
                    "\r\n            T.Usr_Modificacion AS RemitoLineaUF_UsrModificacion, \r\n            T.Fe" +
                    "cha_Modificacion AS RemitoLineaUF_FechaModificacion, \r\n            T.Row_Version AS" +
                    " RemitoLineaUF_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelSto" +
                    "reContainer.Remito_Linea_UF AS T\r\n    ) AS T1");
            return result376;
        }
        
        /// <summary>
        /// Returns the view for ReporteLayoutSet. The store column Tipo feeds a property written
        /// ReporteLayout_tTipo, with the extra t, while Layout and ID_Usuario map across under
        /// their plain names.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView377()
        {
            // The constructor takes sixteen values ending with RowVersion. The inner SELECT yields
            // those same sixteen aliases plus the _from0 flag.
            System.Collections.Generic.KeyValuePair<string, string> result377 = new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ReporteLayoutSet", "\r\n    SELECT VALUE -- Constructing ReporteLayoutSet\r\n        [MileLioModel.Re" +
                    "porteLayout](T1.ReporteLayout_IDReporteLayout, T1.ReporteLayout_Nombre, T1.ReporteLa" +
                    "yout_tTipo, T1.ReporteLayout_Layout, T1.ReporteLayout_IDUsuario, T1.ReporteLayout_Usr" +
                    "Creacion, T1.ReporteLayout_FechaCreacion, T1.ReporteLayout_UsrModificacion, T1.Reporte" +
                    "Layout_FechaModificacion, T1.ReporteLayout_Dato1, T1.ReporteLayout_Dato2, T1.ReporteLay" +
                    "out_Dato3, T1.ReporteLayout_Dato4, T1.ReporteLayout_Dato5, T1.ReporteLayout_Dato6, T1.Rep" +
                    "orteLayout_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Reporte_Layou" +
                    "t AS ReporteLayout_IDReporteLayout, \r\n            T.Nombre AS ReporteLayout_Nombre, " +
                    "\r\n            T.Tipo AS ReporteLayout_tTipo, \r\n            T.Layout AS ReporteLayo" +
                    "ut_Layout, \r\n            T.ID_Usuario AS ReporteLayout_IDUsuario, \r\n            T.U" +
                    "sr_Creacion AS ReporteLayout_UsrCreacion, \r\n            T.Fecha_Creacion AS Reporte" +
                    "Layout_FechaCreacion, \r\n            T.Usr_Modificacion AS ReporteLayout_UsrModificaci" +
                    "on, \r\n            T.Fecha_Modificacion AS ReporteLayout_FechaModificacion, \r\n      " +
                    "      T.Dato1 AS ReporteLayout_Dato1, \r\n            T.Dato2 AS ReporteLayout_Dato2," +
                    " \r\n            T.Dato3 AS ReporteLayout_Dato3, \r\n            T.Dato4 AS ReporteLayou" +
                    "t_Dato4, \r\n            T.Dato5 AS ReporteLayout_Dato5, \r\n            T.Dato6 AS Report" +
                    "eLayout_Dato6, \r\n            T.Row_Version AS ReporteLayout_RowVersion, \r\n            T" +
                    "rue AS _from0\r\n        FROM MileLioModelStoreContainer.Reporte_Layout AS T\r\n    ) AS T1");
            return result377;
        }
        
        /// <summary>
        /// Returns the view for ReservaMercaderiaSet, the header of a goods reservation. It carries
        /// the Vigente flag, the client, the origin and destination branches, and IDRemito. Like
        /// the other views it returns every row, whether Vigente is set or not.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView378()
        {
            // IDSucursalDestino comes before IDSucursalOrigen in both the constructor and the
            // subquery. If the two properties share a type, swapping them in the constructor list
            // would still parse, yet exchange the two branches on every reservation read.
            System.Collections.Generic.KeyValuePair<string, string> result378 = new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ReservaMercaderiaSet", "\r\n    SELECT VALUE -- Constructing ReservaMercaderiaSet\r\n        [MileLioMode" +
                    "l.ReservaMercaderia](T1.ReservaMercaderia_IDReservaMercaderia, T1.ReservaMercaderia_Fecha" +
                    ", T1.ReservaMercaderia_Comentarios, T1.ReservaMercaderia_Vigente, T1.ReservaMercaderia_ID" +
                    "Cliente, T1.ReservaMercaderia_IDSucursalDestino, T1.ReservaMercaderia_IDSucursalOrigen, T" +
                    "1.ReservaMercaderia_IDRemito, T1.ReservaMercaderia_UsrCreacion, T1.ReservaMercaderia_Fech" +
                    "aCreacion, T1.ReservaMercaderia_UsrModificacion, T1.ReservaMercaderia_FechaModificacion, T" +
                    "1.ReservaMercaderia_Dato1, T1.ReservaMercaderia_Dato2, T1.ReservaMercaderia_Dato3, T1.Reser" +
                    "vaMercaderia_Dato4, T1.ReservaMercaderia_Dato5, T1.ReservaMercaderia_Dato6, T1.ReservaMerca" +
                    "deria_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Reserva_Mercaderia AS Re" +
                    "servaMercaderia_IDReservaMercaderia, \r\n            T.Fecha AS ReservaMercaderia_Fecha, \r\n" +
                    "            T.Comentarios AS ReservaMercaderia_Comentarios, \r\n            T.Vigente AS Reserv" +
                    "aMercaderia_Vigente, \r\n            T.ID_Cliente AS ReservaMercaderia_IDCliente, \r\n            T.ID_S" +
                    "ucursal_Destino AS ReservaMercaderia_IDSucursalDestino, \r\n            T.ID_Sucursal_" +
                    "Origen AS ReservaMercaderia_IDSucursalOrigen, \r\n            T.ID_Remito AS ReservaMerc" +
                    "aderia_IDRemito, \r\n            T.Usr_Creacion AS ReservaMercaderia_UsrCreacion, \r\n    " +
                    "        T.Fecha_Creacion AS ReservaMercaderia_FechaCreacion, \r\n            T.Usr_Modifica" +
                    "cion AS ReservaMercaderia_UsrModificacion, \r\n            T.Fecha_Modificacion AS ReservaMer" +
                    "caderia_FechaModificacion, \r\n            T.Dato1 AS ReservaMercaderia_Dato1, \r\n            " +
                    "T.Dato2 AS ReservaMercaderia_Dato2, \r\n            T.Dato3 AS ReservaMercaderia_Dato3, \r" +
                    "\n            T.Dato4 AS ReservaMercaderia_Dato4, \r\n            T.Dato5 AS ReservaMercad" +
                    "eria_Dato5, \r\n            T.Dato6 AS ReservaMercaderia_Dato6, \r\n            T.Row_Version AS" +
                    " ReservaMercaderia_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStore" +
                    "Container.Reserva_Mercaderia AS T\r\n    ) AS T1");
            return result378;
        }
        
        /// <summary>
        /// Returns the view for ReservaMercaderiaSKUSet, the items of a reservation. Each row holds
        /// the header id that ReservaMercaderiaSet exposes as IDReservaMercaderia, plus Cantidad,
        /// IDSKUEmpresa, IDUnidadFisica and IDRemitoLinea.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView379()
        {
            // The table name Reserva_Mercaderia_SKU differs from the header's Reserva_Mercaderia
            // only by its suffix, and the two queries otherwise look alike. When editing either
            // view, check the FROM clause at the end of the text.
            System.Collections.Generic.KeyValuePair<string, string> result379 = new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ReservaMercaderiaSKUSet", "\r\n    SELECT VALUE -- Constructing ReservaMercaderiaSKUSet\r\n        [MileLio" +
                    "Model.ReservaMercaderiaSKU](T1.ReservaMercaderiaSKU_IDReservaMercaderiaSKU, T1.Reserv" +
                    "aMercaderiaSKU_IDReservaMercaderia, T1.ReservaMercaderiaSKU_Cantidad, T1.ReservaMer" +
                    "caderiaSKU_IDSKUEmpresa, T1.ReservaMercaderiaSKU_IDUnidadFisica, T1.ReservaMercader" +
                    "iaSKU_IDRemitoLinea, T1.ReservaMercaderiaSKU_UsrCreacion, T1.ReservaMercaderiaSKU_" +
                    "FechaCreacion, T1.ReservaMercaderiaSKU_UsrModificacion, T1.ReservaMercaderiaSKU_Fe" +
                    "chaModificacion, T1.ReservaMercaderiaSKU_Dato1, T1.ReservaMercaderiaSKU_Dato2, T1." +
                    "ReservaMercaderiaSKU_Dato3, T1.ReservaMercaderiaSKU_Dato4, T1.ReservaMercaderiaSKU" +
                    "_Dato5, T1.ReservaMercaderiaSKU_Dato6, T1.ReservaMercaderiaSKU_RowVersion)\r\n    FROM" +
                    " (\r\n        SELECT \r\n            T.ID_Reserva_Mercaderia_SKU AS ReservaMercaderiaSK" +
                    "U_IDReservaMercaderiaSKU, \r\n            T.ID_Reserva_Mercaderia AS ReservaMercaderia" +
                    "SKU_IDReservaMercaderia, \r\n            T.Cantidad AS ReservaMercaderiaSKU_Cantidad, " +
                    "\r\n            T.ID_SKU_Empresa AS ReservaMercaderiaSKU_IDSKUEmpresa, \r\n            T" +
                    ".ID_Unidad_Fisica AS ReservaMercaderiaSKU_IDUnidadFisica, \r\n            T.ID_Remito" +
                    "_Linea AS ReservaMercaderiaSKU_IDRemitoLinea, \r\n            T.Usr_Creacion AS Rese" +
                    "rvaMercaderiaSKU_UsrCreacion, \r\n            T.Fecha_Creacion AS ReservaMercaderiaSKU_F" +
                    "echaCreacion, \r\n            T.Usr_Modificacion AS ReservaMercaderiaSKU_UsrModificacio" +
                    "n, \r\n            T.Fecha_Modificacion AS ReservaMercaderiaSKU_FechaModificacion, \r\n  " +
                    "          T.Dato1 AS ReservaMercaderiaSKU_Dato1, \r\n            T.Dato2 AS ReservaMercader" +
                    "iaSKU_Dato2, \r\n            T.Dato3 AS ReservaMercaderiaSKU_Dato3, \r\n            T.Dato" +
                    "4 AS ReservaMercaderiaSKU_Dato4, \r\n            T.Dato5 AS ReservaMercaderiaSKU_Dato5, \r\n" +
                    "            T.Dato6 AS ReservaMercaderiaSKU_Dato6, \r\n            T.Row_Version AS Reserva" +
                    "MercaderiaSKU_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreCont" +
                    "ainer.Reserva_Mercaderia_SKU AS T\r\n    ) AS T1");
            return result379;
        }
    }
}

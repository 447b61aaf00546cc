/*
 * Supplies ready-made Entity SQL views for a group of entity sets, as part of a partial class
 * derived from the Entity Framework's EntityViewContainer. Each GetViewNNN method returns a pair
 * whose key is an entity set's qualified container name and whose value is a SELECT VALUE query
 * that builds that set's entity type from one store table. Every query has the same two-level
 * shape: an inner SELECT renames each table column to a Type_Property alias, and an outer type
 * constructor takes those aliases as its arguments. The methods share no state and may be called
 * in any order. Two of them build their text in a StringBuilder; the rest return one literal split
 * across lines with +.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the barcode configuration item set from the Config_Cod_Barras_Item
        /// table. The key and the query must name the same entity set, or the pair describes a view
        /// for the wrong set.
        /// </summary>
        private KeyValuePair<string, string> GetView283()
        {
            // The number is only an initial capacity for the builder. The returned text is exactly
            // what is appended, so changing this value affects allocation but never the query.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(2663);
            // The constructor lists 21 aliases, and the inner SELECT defines the same 21 plus the
            // constant _from0. Constructor arguments are taken by position, so they must follow
            // the property order of the entity type. For example, T.ID_Config_Cod_Barras_Item
            // becomes ConfiguracionCodBarrasItem_IDConfigCodBarrasItem and is the first argument,
            // and T.Separador feeds the last one. Adding, removing or reordering a column in only
            // one of the two lists breaks the view.
            builder.Append("\r\n    SELECT VALUE -- Constructing ConfiguracionCodBarrasItemSet\r\n        [MileLioModel.ConfiguracionCodBarrasItem](T1.ConfiguracionCodBarrasItem_IDConfigCodBarrasItem, T1.Configura" +
                    "cionCodBarrasItem_IDConfigCodBarras, T1.ConfiguracionCodBarrasItem_Posicion, T1.ConfiguracionC" +
                    "odBarrasItem_Digitos, T1.ConfiguracionCodBarrasItem_tTipoItemCodigo, T1.ConfiguracionCodBarras" +
                    "Item_IDCategoriaProducto, T1.ConfiguracionCodBarrasItem_UsrCreacion, T1.ConfiguracionCodBarras" +
                    "Item_FechaCreacion, T1.ConfiguracionCodBarrasItem_UsrModificacion, T1.ConfiguracionCodBarrasIte" +
                    "m_FechaModificacion, T1.ConfiguracionCodBarrasItem_Dato1, T1.ConfiguracionCodBarrasItem_Dato2," +
                    " T1.ConfiguracionCodBarrasItem_Dato3, T1.ConfiguracionCodBarrasItem_Dato4, T1.ConfiguracionCod" +
                    "BarrasItem_Dato5, T1.ConfiguracionCodBarrasItem_Dato6, T1.ConfiguracionCodBarrasItem_RowVersio" +
                    "n, T1.ConfiguracionCodBarrasItem_CaracterRelleno, T1.ConfiguracionCodBarrasItem_tTipoRelleno, " +
                    "T1.ConfiguracionCodBarrasItem_DigitosDesde, T1.ConfiguracionCodBarrasItem_Separador)\r\n    FROM" +
                    " (\r\n        SELECT \r\n            T.ID_Config_Cod_Barras_Item AS ConfiguracionCodBarrasItem_I" +
                    "DConfigCodBarrasItem, \r\n            T.ID_Config_Cod_Barras AS ConfiguracionCodBarrasItem" +
                    "_IDConfigCodBarras, \r\n            T.Posicion AS ConfiguracionCodBarrasItem_Posicion, " +
                    "\r\n            T.Digitos AS ConfiguracionCodBarrasItem_Digitos, \r\n            T.Tipo_I" +
                    "tem_Codigo AS ConfiguracionCodBarrasItem_tTipoItemCodigo, \r\n            T.ID_Categoria_Pr" +
                    "oducto AS ConfiguracionCodBarrasItem_IDCategoriaProducto, \r\n            T.Usr_Creacion A" +
                    "S ConfiguracionCodBarrasItem_UsrCreacion, \r\n            T.Fecha_Creacion AS ConfiguracionC" +
                    "odBarrasItem_FechaCreacion, \r\n            T.Usr_Modificacion AS ConfiguracionCodBarrasItem" +
                    "_UsrModificacion, \r\n            T.Fecha_Modificacion AS ConfiguracionCodBarrasItem_FechaMo" +
                    "dificacion, \r\n            T.Dato1 AS ConfiguracionCodBarrasItem_Dato1, \r\n            T.Dato2" +
                    " AS ConfiguracionCodBarrasItem_Dato2, \r\n            T.Dato3 AS ConfiguracionCodBarrasItem_Dato3," +
                    " \r\n            T.Dato4 AS ConfiguracionCodBarrasItem_Dato4, \r\n            T.Dato5 AS Configuracio" +
                    "nCodBarrasItem_Dato5, \r\n            T.Dato6 AS ConfiguracionCodBarrasItem_Dato6, \r\n            T.Row_Versio" +
                    "n AS ConfiguracionCodBarrasItem_RowVersion, \r\n            T.Caracter_Relleno AS ConfiguracionCo" +
                    "dBarrasItem_CaracterRelleno, \r\n            T.Tipo_Relleno AS ConfiguracionCodBarrasItem_tTipoRell" +
                    "eno, \r\n            T.Digitos_Desde AS ConfiguracionCodBarrasItem_DigitosDesde, \r\n            T.Sepa" +
                    "rador AS ConfiguracionCodBarrasItem_Separador, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Config_Cod_Barras_Item AS T\r\n    ) AS T1");
            // The key is the qualified name of the entity set, not the name of the entity type.
            // The value is the builder's finished text, returned unchanged.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ConfiguracionCodBarrasItemSet", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for the unit conversion set. The text goes straight into the pair, with
        /// no builder.
        /// </summary>
        private KeyValuePair<string, string> GetView284()
        {
            // Fifteen values are mapped one-to-one from the Conversion_Unidad table. Both unit
            // references, T.ID_Unidad_Origen and T.ID_Unidad_Destino, are read from the same row.
            // They keep their source and target roles only because of their positions, second and
            // third, in the constructor.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ConversionUnidadSet", "\r\n    SELECT VALUE -- Constructing ConversionUnidadSet\r\n        [MileLioModel.ConversionUnidad](T1.ConversionUnidad_IDC" +
                    "onversionUnidad, T1.ConversionUnidad_IDUnidadOrigen, T1.ConversionUnidad_IDUnidadDestino, T1." +
                    "ConversionUnidad_Conversion, T1.ConversionUnidad_UsrCreacion, T1.ConversionUnidad_FechaCreacio" +
                    "n, T1.ConversionUnidad_UsrModificacion, T1.ConversionUnidad_FechaModificacion, T1.ConversionUn" +
                    "idad_Dato1, T1.ConversionUnidad_Dato2, T1.ConversionUnidad_Dato3, T1.ConversionUnidad_Dato4, " +
                    "T1.ConversionUnidad_Dato5, T1.ConversionUnidad_Dato6, T1.ConversionUnidad_RowVersion)\r\n    FROM" +
                    " (\r\n        SELECT \r\n            T.ID_Conversion_Unidad AS ConversionUnidad_IDConversionUnida" +
                    "d, \r\n            T.ID_Unidad_Origen AS ConversionUnidad_IDUnidadOrigen, \r\n            T.ID_" +
                    "Unidad_Destino AS ConversionUnidad_IDUnidadDestino, \r\n            T.Conversion AS Conversio" +
                    "nUnidad_Conversion, \r\n            T.Usr_Creacion AS ConversionUnidad_UsrCreacion, \r\n       " +
                    "     T.Fecha_Creacion AS ConversionUnidad_FechaCreacion, \r\n            T.Usr_Modificacion" +
                    " AS ConversionUnidad_UsrModificacion, \r\n            T.Fecha_Modificacion AS ConversionUnid" +
                    "ad_FechaModificacion, \r\n            T.Dato1 AS ConversionUnidad_Dato1, \r\n            T.Dato" +
                    "2 AS ConversionUnidad_Dato2, \r\n            T.Dato3 AS ConversionUnidad_Dato3, \r\n            T.Da" +
                    "to4 AS ConversionUnidad_Dato4, \r\n            T.Dato5 AS ConversionUnidad_Dato5, \r\n          " +
                    "  T.Dato6 AS ConversionUnidad_Dato6, \r\n            T.Row_Version AS ConversionUnidad_Ro" +
                    "wVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Conversion_U" +
                    "nidad AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for the cost set from the Costo_SKU table. Here the table, column and
        /// property names differ more than in the other views of this group.
        /// </summary>
        private KeyValuePair<string, string> GetView285()
        {
            // Several renames are not one-to-one name copies. T.ID_Costo_SKU feeds Costo_IDCosto,
            // T.Costo feeds Costo_CostoValor, and T.Prtje_Costo_Segunda feeds
            // Costo_PorcetajeCostoSegunda. The alias spellings, including the upper-case
            // ULTIMA_COMPRA_ columns, must match the store and model names exactly as written. The
            // 22 constructor arguments follow the same order as the 22 aliased columns.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.CostoSet", "\r\n    SELECT VALUE -- Constructing CostoSet\r\n        [MileLioModel.Costo](T1.Costo_IDCosto, T1.Costo_CostoValor" +
                    ", T1.Costo_CostoFinanciero, T1.Costo_PorcetajeCostoSegunda, T1.Costo_PorcentajePrevisionObs, T" +
                    "1.Costo_Vigencia, T1.Costo_IDMoneda, T1.Costo_UsrCreacion, T1.Costo_FechaCreacion, T1.Costo_Us" +
                    "rModificacion, T1.Costo_FechaModificacion, T1.Costo_Dato1, T1.Costo_Dato2, T1.Costo_Dato3, T1." +
                    "Costo_Dato4, T1.Costo_Dato5, T1.Costo_Dato6, T1.Costo_RowVersion, T1.Costo_IDEmpresa, T1.Costo_" +
                    "UltimaCompraCosto, T1.Costo_UltimaCompraIDMoneda, T1.Costo_UltimaCompraIDDocumento)\r\n    FROM (" +
                    "\r\n        SELECT \r\n            T.ID_Costo_SKU AS Costo_IDCosto, \r\n            T.Costo AS Cos" +
                    "to_CostoValor, \r\n            T.Costo_Financiero AS Costo_CostoFinanciero, \r\n            T.P" +
                    "rtje_Costo_Segunda AS Costo_PorcetajeCostoSegunda, \r\n            T.Prtje_Prevision_Obs AS Co" +
                    "sto_PorcentajePrevisionObs, \r\n            T.Vigencia AS Costo_Vigencia, \r\n            T.ID_M" +
                    "oneda AS Costo_IDMoneda, \r\n            T.Usr_Creacion AS Costo_UsrCreacion, \r\n            T" +
                    ".Fecha_Creacion AS Costo_FechaCreacion, \r\n            T.Usr_Modificacion AS Costo_UsrModificacio" +
                    "n, \r\n            T.Fecha_Modificacion AS Costo_FechaModificacion, \r\n            T.Dato1 AS Costo_D" +
                    "ato1, \r\n            T.Dato2 AS Costo_Dato2, \r\n            T.Dato3 AS Costo_Dato3, \r\n            T.Dato4" +
                    " AS Costo_Dato4, \r\n            T.Dato5 AS Costo_Dato5, \r\n            T.Dato6 AS Costo_Dato6, \r\n      " +
                    "      T.Row_Version AS Costo_RowVersion, \r\n            T.ID_EMPRESA AS Costo_IDEmpresa, \r\n          " +
                    "  T.ULTIMA_COMPRA_COSTO AS Costo_UltimaCompraCosto, \r\n            T.ULTIMA_COMPRA_ID_MONEDA AS Cost" +
                    "o_UltimaCompraIDMoneda, \r\n            T.ULTIMA_COMPRA_ID_DOCUMENTO AS Costo_UltimaCompraIDDocumen" +
                    "to, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Costo_SKU AS T\r\n    ) " +
                    "AS T1");
        }
        
        /// <summary>
        /// Builds the view for the generated credit set from the Credito_Generado table.
        /// </summary>
        private KeyValuePair<string, string> GetView286()
        {
            // Columns pass through one-to-one in the same order, ending with T.Borrado after the
            // shared RowVersion column. The outer constructor lists Borrado last as well, so the
            // two lists stay aligned at 20 entries each.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.CreditoGeneradoSet", "\r\n    SELECT VALUE -- Constructing CreditoGeneradoSet\r\n        [MileLioModel.CreditoGenerado](T1.CreditoGenerado_ID" +
                    "CreditoGenerado, T1.CreditoGenerado_CreditoActual, T1.CreditoGenerado_CreditoOriginal, T1.Cred" +
                    "itoGenerado_Descripcion, T1.CreditoGenerado_Fecha, T1.CreditoGenerado_Usado, T1.CreditoGenerad" +
                    "o_Vencimiento, T1.CreditoGenerado_IDClienteRetail, T1.CreditoGenerado_UsrCreacion, T1.CreditoG" +
                    "enerado_FechaCreacion, T1.CreditoGenerado_UsrModificacion, T1.CreditoGenerado_FechaModificacio" +
                    "n, T1.CreditoGenerado_Dato1, T1.CreditoGenerado_Dato2, T1.CreditoGenerado_Dato3, T1.CreditoGen" +
                    "erado_Dato4, T1.CreditoGenerado_Dato5, T1.CreditoGenerado_Dato6, T1.CreditoGenerado_RowVersio" +
                    "n, T1.CreditoGenerado_Borrado)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Credito_Genera" +
                    "do AS CreditoGenerado_IDCreditoGenerado, \r\n            T.Credito_Actual AS CreditoGenerado_Cr" +
                    "editoActual, \r\n            T.Credito_Original AS CreditoGenerado_CreditoOriginal, \r\n       " +
                    "     T.Descripcion AS CreditoGenerado_Descripcion, \r\n            T.Fecha AS CreditoGenera" +
                    "do_Fecha, \r\n            T.Usado AS CreditoGenerado_Usado, \r\n            T.Vencimiento AS Cre" +
                    "ditoGenerado_Vencimiento, \r\n            T.ID_Cliente_Retail AS CreditoGenerado_IDClienteRetai" +
                    "l, \r\n            T.Usr_Creacion AS CreditoGenerado_UsrCreacion, \r\n            T.Fecha_Creacio" +
                    "n AS CreditoGenerado_FechaCreacion, \r\n            T.Usr_Modificacion AS CreditoGenerado_UsrMod" +
                    "ificacion, \r\n            T.Fecha_Modificacion AS CreditoGenerado_FechaModificacion, \r\n       " +
                    "     T.Dato1 AS CreditoGenerado_Dato1, \r\n            T.Dato2 AS CreditoGenerado_Dato2, \r\n    " +
                    "        T.Dato3 AS CreditoGenerado_Dato3, \r\n            T.Dato4 AS CreditoGenerado_Dato4, \r\n     " +
                    "       T.Dato5 AS CreditoGenerado_Dato5, \r\n            T.Dato6 AS CreditoGenerado_Dato6, \r" +
                    "\n            T.Row_Version AS CreditoGenerado_RowVersion, \r\n            T.Borrado AS CreditoGene" +
                    "rado_Borrado, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Credito_Gen" +
                    "erado AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for the accounting account set from the Cuenta_Contable table, using a
        /// builder like GetView283.
        /// </summary>
        private KeyValuePair<string, string> GetView287()
        {
            // This is again only a capacity hint. A value smaller than the text makes the builder
            // grow, and a larger one reserves unused space, but the query is the same either way.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(2272);
            // Column names here mix cases. T.descripcion is lower-case while its neighbours start
            // with a capital, and the store column must be written exactly as it is named.
            // Abbreviated store columns expand into longer property names, for example T.Nro_CC
            // becomes CuentaContable_NumeroCentroCostos. The 23 constructor arguments match the 23
            // aliases in order.
            builder.Append("\r\n    SELECT VALUE -- Constructing CuentaContableSet\r\n        [MileLioModel.CuentaContable](T1.CuentaContable_IDC" +
                    "uentaContable, T1.CuentaContable_Codigo, T1.CuentaContable_Nombre, T1.CuentaContable_Descripci" +
                    "on, T1.CuentaContable_UsrCreacion, T1.CuentaContable_FechaCreacion, T1.CuentaContable_UsrModif" +
                    "icacion, T1.CuentaContable_FechaModificacion, T1.CuentaContable_Dato1, T1.CuentaContable_Dato2" +
                    ", T1.CuentaContable_Dato3, T1.CuentaContable_Dato4, T1.CuentaContable_Dato5, T1.CuentaContable_" +
                    "Dato6, T1.CuentaContable_RowVersion, T1.CuentaContable_Borrado, T1.CuentaContable_NumeroAuxili" +
                    "ar, T1.CuentaContable_NumeroCentroCostos, T1.CuentaContable_NombreAuxiliar, T1.CuentaContable_" +
                    "MuevePorAuxSucursal, T1.CuentaContable_MuevePorCCSucursal, T1.CuentaContable_IDEmpresa, T1.Cuen" +
                    "taContable_NetearCuenta)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Cuenta_Contable AS C" +
                    "uentaContable_IDCuentaContable, \r\n            T.Codigo AS CuentaContable_Codigo, \r\n            T" +
                    ".Nombre AS CuentaContable_Nombre, \r\n            T.descripcion AS CuentaContable_Descripcion," +
                    " \r\n            T.Usr_Creacion AS CuentaContable_UsrCreacion, \r\n            T.Fecha_Creacion A" +
                    "S CuentaContable_FechaCreacion, \r\n            T.Usr_Modificacion AS CuentaContable_UsrModifi" +
                    "cacion, \r\n            T.Fecha_Modificacion AS CuentaContable_FechaModificacion, \r\n            T" +
                    ".Dato1 AS CuentaContable_Dato1, \r\n            T.Dato2 AS CuentaContable_Dato2, \r\n            T." +
                    "Dato3 AS CuentaContable_Dato3, \r\n            T.Dato4 AS CuentaContable_Dato4, \r\n            T.Dato5" +
                    " AS CuentaContable_Dato5, \r\n            T.Dato6 AS CuentaContable_Dato6, \r\n            T.Row_Vers" +
                    "ion AS CuentaContable_RowVersion, \r\n            T.Borrado AS CuentaContable_Borrado, \r\n            T.Nro_" +
                    "Auxiliar AS CuentaContable_NumeroAuxiliar, \r\n            T.Nro_CC AS CuentaContable_NumeroCentroCost" +
                    "os, \r\n            T.Nombre_Auxiliar AS CuentaContable_NombreAuxiliar, \r\n            T.Mueve_por_Aux_" +
                    "Sucursal AS CuentaContable_MuevePorAuxSucursal, \r\n            T.Mueve_por_CC_Sucursal AS CuentaContab" +
                    "le_MuevePorCCSucursal, \r\n            T.ID_Empresa AS CuentaContable_IDEmpresa, \r\n            T.Netear_Cuenta AS Cue" +
                    "ntaContable_NetearCuenta, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Cuent" +
                    "a_Contable AS T\r\n    ) AS T1");
            // Returns the same key pattern as the other methods, pairing the set name with the
            // builder's text.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.CuentaContableSet", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for the wholesale seller quota set from the Cuota_Vendedor_Mayorista
        /// table.
        /// </summary>
        private KeyValuePair<string, string> GetView288()
        {
            // Not every property draws on a column of the same name. T.ID_Cliente_Mayorista is the
            // column that fills CuotaVendedorMayorista_IDVendedorMayorista, so a change to either
            // name must keep this pairing. T.Ano_Mes feeds AnoMes as a single value.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.CuotaVendedorMayoristaSet", "\r\n    SELECT VALUE -- Constructing CuotaVendedorMayoristaSet\r\n        [MileLioModel.CuotaVendedorMayorista](T1.CuotaVendedor" +
                    "Mayorista_IDCuotaVendedorMayorista, T1.CuotaVendedorMayorista_AnoMes, T1.CuotaVendedorMayorist" +
                    "a_Cantidad, T1.CuotaVendedorMayorista_IDVendedorMayorista, T1.CuotaVendedorMayorista_IDSKUEmpr" +
                    "esa, T1.CuotaVendedorMayorista_UsrCreacion, T1.CuotaVendedorMayorista_FechaCreacion, T1.CuotaV" +
                    "endedorMayorista_UsrModificacion, T1.CuotaVendedorMayorista_FechaModificacion, T1.CuotaVendedo" +
                    "rMayorista_Dato1, T1.CuotaVendedorMayorista_Dato2, T1.CuotaVendedorMayorista_Dato3, T1.CuotaVen" +
                    "dedorMayorista_Dato4, T1.CuotaVendedorMayorista_Dato5, T1.CuotaVendedorMayorista_Dato6, T1.Cuo" +
                    "taVendedorMayorista_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Cuota_Vendedor_M" +
                    "ayorista AS CuotaVendedorMayorista_IDCuotaVendedorMayorista, \r\n            T.Ano_Mes AS Cuota" +
                    "VendedorMayorista_AnoMes, \r\n            T.Cantidad AS CuotaVendedorMayorista_Cantidad, \r\n        " +
                    "    T.ID_Cliente_Mayorista AS CuotaVendedorMayorista_IDVendedorMayorista, \r\n            T.ID_S" +
                    "KU_Empresa AS CuotaVendedorMayorista_IDSKUEmpresa, \r\n            T.Usr_Creacion AS CuotaVendedorMa" +
                    "yorista_UsrCreacion, \r\n            T.Fecha_Creacion AS CuotaVendedorMayorista_FechaCreacion, \r\n " +
                    "           T.Usr_Modificacion AS CuotaVendedorMayorista_UsrModificacion, \r\n            T.Fecha_Mo" +
                    "dificacion AS CuotaVendedorMayorista_FechaModificacion, \r\n            T.Dato1 AS CuotaVendedorMa" +
                    "yorista_Dato1, \r\n            T.Dato2 AS CuotaVendedorMayorista_Dato2, \r\n            T.Dato3 AS Cuot" +
                    "aVendedorMayorista_Dato3, \r\n            T.Dato4 AS CuotaVendedorMayorista_Dato4, \r\n            T.Dat" +
                    "o5 AS CuotaVendedorMayorista_Dato5, \r\n            T.Dato6 AS CuotaVendedorMayorista_Dato6, \r\n           " +
                    " T.Row_Version AS CuotaVendedorMayorista_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Cuota_Vendedor_Mayorista AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for the size curve set. It is the smallest query of this group, with
        /// only the identifier and the audit and spare columns.
        /// </summary>
        private KeyValuePair<string, string> GetView289()
        {
            // Twelve values are mapped: the identifier, the creation and modification user and
            // date, Dato1 through Dato6, and RowVersion, in the same order in both lists.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.CurvaTallesSet", "\r\n    SELECT VALUE -- Constructing CurvaTallesSet\r\n        [MileLioModel.CurvaTalles](T1.CurvaTalles_IDCurvaTalle" +
                    "s, T1.CurvaTalles_UsrCreacion, T1.CurvaTalles_FechaCreacion, T1.CurvaTalles_UsrModificacion, T" +
                    "1.CurvaTalles_FechaModificacion, T1.CurvaTalles_Dato1, T1.CurvaTalles_Dato2, T1.CurvaTalles_Da" +
                    "to3, T1.CurvaTalles_Dato4, T1.CurvaTalles_Dato5, T1.CurvaTalles_Dato6, T1.CurvaTalles_RowVersi" +
                    "on)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Curva_Talles AS CurvaTalles_IDCurvaTalles" +
                    ", \r\n            T.Usr_Creacion AS CurvaTalles_UsrCreacion, \r\n            T.Fecha_Creacion AS" +
                    " CurvaTalles_FechaCreacion, \r\n            T.Usr_Modificacion AS CurvaTalles_UsrModificacion" +
                    ", \r\n            T.Fecha_Modificacion AS CurvaTalles_FechaModificacion, \r\n            T.Dato1" +
                    " AS CurvaTalles_Dato1, \r\n            T.Dato2 AS CurvaTalles_Dato2, \r\n            T.Dato3 AS Curv" +
                    "aTalles_Dato3, \r\n            T.Dato4 AS CurvaTalles_Dato4, \r\n            T.Dato5 AS CurvaTall" +
                    "es_Dato5, \r\n            T.Dato6 AS CurvaTalles_Dato6, \r\n            T.Row_Version AS CurvaTall" +
                    "es_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Curva_Tall" +
                    "es AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for the size curve item set from the Curva_Talles_Item table.
        /// </summary>
        private KeyValuePair<string, string> GetView290()
        {
            // Unlike the other views here, this one selects no identifier column of its own. The
            // first two arguments are T.ID_Curva_Talles and T.ID_Talle, followed by T.Cantidad and
            // then the audit, spare and version columns.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.CurvaTallesItemSet", "\r\n    SELECT VALUE -- Constructing CurvaTallesItemSet\r\n        [MileLioModel.CurvaTallesItem](T1.CurvaTallesItem_IDCu" +
                    "rvaTalles, T1.CurvaTallesItem_IDTalle, T1.CurvaTallesItem_Cantidad, T1.CurvaTallesItem_UsrCre" +
                    "acion, T1.CurvaTallesItem_FechaCreacion, T1.CurvaTallesItem_UsrModificacion, T1.CurvaTallesIte" +
                    "m_FechaModificacion, T1.CurvaTallesItem_Dato1, T1.CurvaTallesItem_Dato2, T1.CurvaTallesItem_Da" +
                    "to3, T1.CurvaTallesItem_Dato4, T1.CurvaTallesItem_Dato5, T1.CurvaTallesItem_Dato6, T1.CurvaTal" +
                    "lesItem_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Curva_Talles AS CurvaTa" +
                    "llesItem_IDCurvaTalles, \r\n            T.ID_Talle AS CurvaTallesItem_IDTalle, \r\n            T.Cant" +
                    "idad AS CurvaTallesItem_Cantidad, \r\n            T.Usr_Creacion AS CurvaTallesItem_UsrCreacion, " +
                    "\r\n            T.Fecha_Creacion AS CurvaTallesItem_FechaCreacion, \r\n            T.Usr_Modificacio" +
                    "n AS CurvaTallesItem_UsrModificacion, \r\n            T.Fecha_Modificacion AS CurvaTallesItem_Fe" +
                    "chaModificacion, \r\n            T.Dato1 AS CurvaTallesItem_Dato1, \r\n            T.Dato2 AS Curva" +
                    "TallesItem_Dato2, \r\n            T.Dato3 AS CurvaTallesItem_Dato3, \r\n            T.Dato4 AS CurvaTal" +
                    "lesItem_Dato4, \r\n            T.Dato5 AS CurvaTallesItem_Dato5, \r\n            T.Dato6 AS CurvaTall" +
                    "esItem_Dato6, \r\n            T.Row_Version AS CurvaTallesItem_RowVersion, \r\n            True " +
                    "AS _from0\r\n        FROM MileLioModelStoreContainer.Curva_Talles_Item AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for the company data set from the Datos_Empresa table.
        /// </summary>
        private KeyValuePair<string, string> GetView291()
        {
            // Each row carries T.ID_Contacto next to its own identifier, passed as the second
            // constructor argument. The remaining eleven values are the audit columns, Dato1
            // through Dato6, and RowVersion.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.DatosEmpresaSet", "\r\n    SELECT VALUE -- Constructing DatosEmpresaSet\r\n        [MileLioModel.DatosEmpresa](T1.DatosEmpresa_IDDatosEmpr" +
                    "esa, T1.DatosEmpresa_IDContacto, T1.DatosEmpresa_UsrCreacion, T1.DatosEmpresa_FechaCreacion, T" +
                    "1.DatosEmpresa_UsrModificacion, T1.DatosEmpresa_FechaModificacion, T1.DatosEmpresa_Dato1, T1.D" +
                    "atosEmpresa_Dato2, T1.DatosEmpresa_Dato3, T1.DatosEmpresa_Dato4, T1.DatosEmpresa_Dato5, T1.Dato" +
                    "sEmpresa_Dato6, T1.DatosEmpresa_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Dat" +
                    "os_Empresa AS DatosEmpresa_IDDatosEmpresa, \r\n            T.ID_Contacto AS DatosEmpresa_IDCont" +
                    "acto, \r\n            T.Usr_Creacion AS DatosEmpresa_UsrCreacion, \r\n            T.Fecha_Creacion" +
                    " AS DatosEmpresa_FechaCreacion, \r\n            T.Usr_Modificacion AS DatosEmpresa_UsrModificac" +
                    "ion, \r\n            T.Fecha_Modificacion AS DatosEmpresa_FechaModificacion, \r\n            T.Dato" +
                    "1 AS DatosEmpresa_Dato1, \r\n            T.Dato2 AS DatosEmpresa_Dato2, \r\n            T.Dato3 AS" +
                    " DatosEmpresa_Dato3, \r\n            T.Dato4 AS DatosEmpresa_Dato4, \r\n            T.Dato5 AS Datos" +
                    "Empresa_Dato5, \r\n            T.Dato6 AS DatosEmpresa_Dato6, \r\n            T.Row_Version AS D" +
                    "atosEmpresa_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Datos_Empresa AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for the company contact set from the Datos_Empresa_Contacto table.
        /// </summary>
        private KeyValuePair<string, string> GetView292()
        {
            // The contact's identifier comes from T.ID_Contacto, the same column name that the
            // company data view exposes as a reference. The personal and phone fields, Nombre,
            // Apellido, Cargo, EMail, Telefono and Celular, follow in positions two to seven.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.DatosEmpresaContactoSet", "\r\n    SELECT VALUE -- Constructing DatosEmpresaContactoSet\r\n        [MileLioModel.DatosEmpresaContacto](T1.DatosEmpresaCont" +
                    "acto_IDContacto, T1.DatosEmpresaContacto_Nombre, T1.DatosEmpresaContacto_Apellido, T1.DatosEmp" +
                    "resaContacto_Cargo, T1.DatosEmpresaContacto_EMail, T1.DatosEmpresaContacto_Telefono, T1.DatosE" +
                    "mpresaContacto_Celular, T1.DatosEmpresaContacto_UsrCreacion, T1.DatosEmpresaContacto_FechaCrea" +
                    "cion, T1.DatosEmpresaContacto_UsrModificacion, T1.DatosEmpresaContacto_FechaModificacion, T1.D" +
                    "atosEmpresaContacto_Dato1, T1.DatosEmpresaContacto_Dato2, T1.DatosEmpresaContacto_Dato3, T1.Da" +
                    "tosEmpresaContacto_Dato4, T1.DatosEmpresaContacto_Dato5, T1.DatosEmpresaContacto_Dato6, T1.Dat" +
                    "osEmpresaContacto_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Contacto AS Datos" +
                    "EmpresaContacto_IDContacto, \r\n            T.Nombre AS DatosEmpresaContacto_Nombre, \r\n      " +
                    "      T.Apellido AS DatosEmpresaContacto_Apellido, \r\n            T.Cargo AS DatosEmpresaC" +
                    "ontacto_Cargo, \r\n            T.EMail AS DatosEmpresaContacto_EMail, \r\n            T.Telef" +
                    "ono AS DatosEmpresaContacto_Telefono, \r\n            T.Celular AS DatosEmpresaContacto_Celul" +
                    "ar, \r\n            T.Usr_Creacion AS DatosEmpresaContacto_UsrCreacion, \r\n            T.Fecha" +
                    "_Creacion AS DatosEmpresaContacto_FechaCreacion, \r\n            T.Usr_Modificacion AS DatosEm" +
                    "presaContacto_UsrModificacion, \r\n            T.Fecha_Modificacion AS DatosEmpresaContacto" +
                    "_FechaModificacion, \r\n            T.Dato1 AS DatosEmpresaContacto_Dato1, \r\n            T.Da" +
                    "to2 AS DatosEmpresaContacto_Dato2, \r\n            T.Dato3 AS DatosEmpresaContacto_Dato3, \r\n  " +
                    "          T.Dato4 AS DatosEmpresaContacto_Dato4, \r\n            T.Dato5 AS DatosEmpresaConta" +
                    "cto_Dato5, \r\n            T.Dato6 AS DatosEmpresaContacto_Dato6, \r\n            T.Row_Versio" +
                    "n AS DatosEmpresaContacto_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelSto" +
                    "reContainer.Datos_Empresa_Contacto AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for the company address set from the Datos_Empresa_Direccion table.
        /// </summary>
        private KeyValuePair<string, string> GetView293()
        {
            // T.ID_Datos_Empresa links each address row to a company data row, and T.Tipo is
            // renamed to the tTipo property. There are 15 constructor arguments and 15 aliases
            // besides _from0, and they must stay in step whenever the table or the entity type
            // changes.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.DatosEmpresaDireccionSet", "\r\n    SELECT VALUE -- Constructing DatosEmpresaDireccionSet\r\n        [MileLioModel.DatosEmpresaDireccion](T1.DatosEmpresaDi" +
                    "reccion_IDDireccion, T1.DatosEmpresaDireccion_IDDatosEmpresa, T1.DatosEmpresaDireccion_tTipo, " +
                    "T1.DatosEmpresaDireccion_NombreSucursal, T1.DatosEmpresaDireccion_UsrCreacion, T1.DatosEmpresa" +
                    "Direccion_FechaCreacion, T1.DatosEmpresaDireccion_UsrModificacion, T1.DatosEmpresaDireccion_Fe" +
                    "chaModificacion, T1.DatosEmpresaDireccion_Dato1, T1.DatosEmpresaDireccion_Dato2, T1.DatosEmpres" +
                    "aDireccion_Dato3, T1.DatosEmpresaDireccion_Dato4, T1.DatosEmpresaDireccion_Dato5, T1.DatosEmpre" +
                    "saDireccion_Dato6, T1.DatosEmpresaDireccion_RowVersion)\r\n    FROM (\r\n        SELECT \r\n        " +
                    "    T.ID_Direccion AS DatosEmpresaDireccion_IDDireccion, \r\n            T.ID_Datos_Empresa AS DatosE" +
                    "mpresaDireccion_IDDatosEmpresa, \r\n            T.Tipo AS DatosEmpresaDireccion_tTipo, \r\n      " +
                    "      T.Nombre_Sucursal AS DatosEmpresaDireccion_NombreSucursal, \r\n            T.Usr_Creaci" +
                    "on AS DatosEmpresaDireccion_UsrCreacion, \r\n            T.Fecha_Creacion AS DatosEmpresaDirecc" +
                    "ion_FechaCreacion, \r\n            T.Usr_Modificacion AS DatosEmpresaDireccion_UsrModificacion, " +
                    "\r\n            T.Fecha_Modificacion AS DatosEmpresaDireccion_FechaModificacion, \r\n           " +
                    " T.Dato1 AS DatosEmpresaDireccion_Dato1, \r\n            T.Dato2 AS DatosEmpresaDireccion_Dato2," +
                    " \r\n            T.Dato3 AS DatosEmpresaDireccion_Dato3, \r\n            T.Dato4 AS DatosEmpresaDi" +
                    "reccion_Dato4, \r\n            T.Dato5 AS DatosEmpresaDireccion_Dato5, \r\n            T.Dato6 AS Dat" +
                    "osEmpresaDireccion_Dato6, \r\n            T.Row_Version AS DatosEmpresaDireccion_RowVersion, \r\n    " +
                    "        True AS _from0\r\n        FROM MileLioModelStoreContainer.Datos_Empresa_Direccion AS T\r\n    ) AS T1");
        }
    }
}

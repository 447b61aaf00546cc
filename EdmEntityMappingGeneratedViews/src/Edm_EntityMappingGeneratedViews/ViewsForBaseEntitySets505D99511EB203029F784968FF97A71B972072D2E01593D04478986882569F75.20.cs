/*
 * Supplies precomputed Entity Framework query mapping views for seven entity sets of the
 * MileLioEntities container. Each view is a pair: the entity set name, and Entity SQL text that
 * builds that set's entities from one table of MileLioModelStoreContainer. Every method follows
 * the same path. An inner SELECT reads the table's columns and renames each with an alias of the
 * form Entity_Property. The outer SELECT VALUE then passes those aliases, in a fixed order, to the
 * MileLioModel entity type constructor. The methods take no input and share no state, so they can
 * be called in any order and always return the same text.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Maps PrecioProveedorSet onto the Precio_Proveedor_SKU table. Only the key alias does
        /// more than drop underscores: column ID_Precio_Proveedor_SKU becomes
        /// PrecioProveedor_IDPrecioProveedor, losing the SKU part. That alias is the first
        /// constructor argument, so the entity's first property holds the table's
        /// ID_Precio_Proveedor_SKU value. Every other alias is the column name without underscores,
        /// for example Usr_Creacion becomes PrecioProveedor_UsrCreacion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView364()
        {
            // The argument list of [MileLioModel.PrecioProveedor](...) is positional: Entity SQL
            // matches its 18 values to the type's properties in declaration order. Adding,
            // removing or reordering a property in the model therefore needs the same change here.
            // The -- text is an Entity SQL comment that ends at the following \r\n, and dropping
            // that line break would comment out the rest of the query. Splitting the literal
            // mid-word, as in PrecioProveedo + r, does not change the joined text.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.PrecioProveedorSet", "\r\n    SELECT VALUE -- Constructing PrecioProveedorSet\r\n        [MileLioModel.PrecioProveedo" +
                    "r](T1.PrecioProveedor_IDPrecioProveedor, T1.PrecioProveedor_Costo, T1.PrecioProv" +
                    "eedor_Fecha, T1.PrecioProveedor_IDProductoEmpresa, T1.PrecioProveedor_IDProveedo" +
                    "r, T1.PrecioProveedor_IDSKUEmpresa, T1.PrecioProveedor_IDMoneda, T1.PrecioProvee" +
                    "dor_UsrCreacion, T1.PrecioProveedor_FechaCreacion, T1.PrecioProveedor_UsrModific" +
                    "acion, T1.PrecioProveedor_FechaModificacion, T1.PrecioProveedor_Dato1, T1.Precio" +
                    "Proveedor_Dato2, T1.PrecioProveedor_Dato3, T1.PrecioProveedor_Dato4, T1.PrecioPr" +
                    "oveedor_Dato5, T1.PrecioProveedor_Dato6, T1.PrecioProveedor_RowVersion)\r\n    FR" +
                    "OM (\r\n        SELECT \r\n            T.ID_Precio_Proveedor_SKU AS PrecioProvee" +
                    "dor_IDPrecioProveedor, \r\n            T.Costo AS PrecioProveedor_Costo, \r\n    " +
                    "        T.Fecha AS PrecioProveedor_Fecha, \r\n            T.ID_Producto_Empresa" +
                    " AS PrecioProveedor_IDProductoEmpresa, \r\n            T.ID_Proveedor AS PrecioPro" +
                    "veedor_IDProveedor, \r\n            T.ID_SKU_Empresa AS PrecioProveedor_IDSKUEmpre" +
                    "sa, \r\n            T.ID_Moneda AS PrecioProveedor_IDMoneda, \r\n            T.Usr_" +
                    "Creacion AS PrecioProveedor_UsrCreacion, \r\n            T.Fecha_Creacion AS Preci" +
                    "oProveedor_FechaCreacion, \r\n            T.Usr_Modificacion AS PrecioProveedor_UsrM" +
                    "odificacion, \r\n            T.Fecha_Modificacion AS PrecioProveedor_FechaModific" +
                    "acion, \r\n            T.Dato1 AS PrecioProveedor_Dato1, \r\n            T.Dato2 AS P" +
                    "recioProveedor_Dato2, \r\n            T.Dato3 AS PrecioProveedor_Dato3, \r\n       " +
                    "     T.Dato4 AS PrecioProveedor_Dato4, \r\n            T.Dato5 AS PrecioProveedor_Da" +
                    "to5, \r\n            T.Dato6 AS PrecioProveedor_Dato6, \r\n            T.Row_Version" +
                    " AS PrecioProveedor_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioM" +
                    "odelStoreContainer.Precio_Proveedor_SKU AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Maps PrecioSKUSet onto the Precio_SKU table with 16 columns. Every alias here is the
        /// column name with its underscores removed and PrecioSKU_ in front. For example,
        /// ID_Lista_Precio becomes PrecioSKU_IDListaPrecio, and the key ID_Precio_SKU becomes
        /// PrecioSKU_IDPrecioSKU, which is passed first.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView365()
        {
            // The inner query also selects the constant True AS _from0, which the outer
            // constructor never receives; the same constant column appears in every view of this
            // class. The query has no WHERE clause, so each row of Precio_SKU yields exactly one
            // PrecioSKU entity. Porcentaje and Precio are both read straight from their columns;
            // the query derives neither from the other.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.PrecioSKUSet", "\r\n    SELECT VALUE -- Constructing PrecioSKUSet\r\n        [MileLioModel.PrecioSKU](T1.Pre" +
                    "cioSKU_IDPrecioSKU, T1.PrecioSKU_Porcentaje, T1.PrecioSKU_Precio, T1.PrecioSKU_ID" +
                    "ListaPrecio, T1.PrecioSKU_IDSKUEmpresa, T1.PrecioSKU_UsrCreacion, T1.PrecioSKU_Fe" +
                    "chaCreacion, T1.PrecioSKU_UsrModificacion, T1.PrecioSKU_FechaModificacion, T1.Pre" +
                    "cioSKU_Dato1, T1.PrecioSKU_Dato2, T1.PrecioSKU_Dato3, T1.PrecioSKU_Dato4, T1.Preci" +
                    "oSKU_Dato5, T1.PrecioSKU_Dato6, T1.PrecioSKU_RowVersion)\r\n    FROM (\r\n        SELE" +
                    "CT \r\n            T.ID_Precio_SKU AS PrecioSKU_IDPrecioSKU, \r\n            T.Por" +
                    "centaje AS PrecioSKU_Porcentaje, \r\n            T.Precio AS PrecioSKU_Precio, \r" +
                    "\n            T.ID_Lista_Precio AS PrecioSKU_IDListaPrecio, \r\n            T.ID_SKU_" +
                    "Empresa AS PrecioSKU_IDSKUEmpresa, \r\n            T.Usr_Creacion AS PrecioSKU_UsrCreac" +
                    "ion, \r\n            T.Fecha_Creacion AS PrecioSKU_FechaCreacion, \r\n            T.Usr_Modif" +
                    "icacion AS PrecioSKU_UsrModificacion, \r\n            T.Fecha_Modificacion AS PrecioS" +
                    "KU_FechaModificacion, \r\n            T.Dato1 AS PrecioSKU_Dato1, \r\n            T.Dato" +
                    "2 AS PrecioSKU_Dato2, \r\n            T.Dato3 AS PrecioSKU_Dato3, \r\n            T.Dato4 A" +
                    "S PrecioSKU_Dato4, \r\n            T.Dato5 AS PrecioSKU_Dato5, \r\n            T.Dato6 AS P" +
                    "recioSKU_Dato6, \r\n            T.Row_Version AS PrecioSKU_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Precio_SKU AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Maps PrestamoMercaderiaSet onto Prestamo_Mercaderia, reading 25 columns. Several aliases
        /// do not follow their column names. Estado becomes PrestamoMercaderia_tEstado,
        /// ID_DOC_PRESTAMO becomes PrestamoMercaderia_IDDocumentoPrestamo, ID_DOC_RESOLUCION
        /// becomes PrestamoMercaderia_IDDocumentoResolucion, and ID_MONEDA becomes
        /// PrestamoMercaderia_IDMoneda. To trace a model property back to its column, follow the
        /// alias rather than the name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView366()
        {
            // Here RowVersion is not the last argument: six more values, IDSKUEmpresa through
            // IDMoneda, follow it. The positional list mirrors this type's own property order, not
            // the layout the other entities in this class share. Inserting a property into the
            // model without inserting its alias at the matching position would pair every later
            // value with the wrong property. This view is the only one written as a single
            // literal; the others are split into many.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.PrestamoMercaderiaSet", "\r\n    SELECT VALUE -- Constructing PrestamoMercaderiaSet\r\n        [MileLioModel.PrestamoMercaderia](T1.PrestamoMercaderia_IDPrestamoMercaderia, T1.PrestamoMercaderia_Comentarios, T1.PrestamoMercaderia_Fecha, T1.PrestamoMercaderia_FechaDevolucion, T1.PrestamoMercaderia_IDCliente, T1.PrestamoMercaderia_IDDepositoOrigen, T1.PrestamoMercaderia_IDUsuarioResponsable, T1.PrestamoMercaderia_tEstado, T1.PrestamoMercaderia_UsrCreacion, T1.PrestamoMercaderia_FechaCreacion, T1.PrestamoMercaderia_UsrModificacion, T1.PrestamoMercaderia_FechaModificacion, T1.PrestamoMercaderia_Dato1, T1.PrestamoMercaderia_Dato2, T1.PrestamoMercaderia_Dato3, T1.PrestamoMercaderia_Dato4, T1.PrestamoMercaderia_Dato5, T1.PrestamoMercaderia_Dato6, T1.PrestamoMercaderia_RowVersion, T1.PrestamoMercaderia_IDSKUEmpresa, T1.PrestamoMercaderia_IDUnidadFisica, T1.PrestamoMercaderia_IDDocumentoPrestamo, T1.PrestamoMercaderia_IDDocumentoResolucion, T1.PrestamoMercaderia_PrecioUnitario, T1.PrestamoMercaderia_IDMoneda)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Prestamo_Mercaderia AS PrestamoMercaderia_IDPrestamoMercaderia, \r\n            T.Comentarios AS PrestamoMercaderia_Comentarios, \r\n            T.Fecha AS PrestamoMercaderia_Fecha, \r\n            T.Fecha_Devolucion AS PrestamoMercaderia_FechaDevolucion, \r\n            T.ID_Cliente AS PrestamoMercaderia_IDCliente, \r\n            T.ID_Deposito_Origen AS PrestamoMercaderia_IDDepositoOrigen, \r\n            T.ID_Usuario_Responsable AS PrestamoMercaderia_IDUsuarioResponsable, \r\n            T.Estado AS PrestamoMercaderia_tEstado, \r\n            T.Usr_Creacion AS PrestamoMercaderia_UsrCreacion, \r\n            T.Fecha_Creacion AS PrestamoMercaderia_FechaCreacion, \r\n            T.Usr_Modificacion AS PrestamoMercaderia_UsrModificacion, \r\n            T.Fecha_Modificacion AS PrestamoMercaderia_FechaModificacion, \r\n            T.Dato1 AS PrestamoMercaderia_Dato1, \r\n            T.Dato2 AS PrestamoMercaderia_Dato2, \r\n            T.Dato3 AS PrestamoMercaderia_Dato3, \r\n            T.Dato4 AS PrestamoMercaderia_Dato4, \r\n            T.Dato5 AS PrestamoMercaderia_Dato5, \r\n            T.Dato6 AS PrestamoMercaderia_Dato6, \r\n            T.Row_Version AS PrestamoMercaderia_RowVersion, \r\n            T.ID_SKU_Empresa AS PrestamoMercaderia_IDSKUEmpresa, \r\n            T.ID_Unidad_Fisica AS PrestamoMercaderia_IDUnidadFisica, \r\n            T.ID_DOC_PRESTAMO AS PrestamoMercaderia_IDDocumentoPrestamo, \r\n            T.ID_DOC_RESOLUCION AS PrestamoMercaderia_IDDocumentoResolucion, \r\n            T.Precio_Unitario AS PrestamoMercaderia_PrecioUnitario, \r\n            T.ID_MONEDA AS PrestamoMercaderia_IDMoneda, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Prestamo_Mercaderia AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Maps ProductoSet onto the Producto table, the widest view here with 46 columns. Five
        /// aliases differ from their columns by more than underscores: ID_Talleria_Producto becomes
        /// Producto_IDTalleria, and Cambiar_Desc becomes Producto_CambiarDescripcion. Likewise,
        /// Temporalidad becomes Producto_tTemporalidad, Codigo_GTIN_EFACTURA becomes
        /// Producto_CodigoGTINEFactura, and URL_VIDEO becomes Producto_URLVideo.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView367()
        {
            // Aliases are split across literals at arbitrary points, as in Producto_StockANive +
            // lProducto, so a text search for a full alias can miss it. Search on fragments
            // instead. The outer list refers to each alias by name through T1, so the order of the
            // inner SELECT items is free. Only the order of the constructor list matters, and it
            // must keep all 46 values in step with the model.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ProductoSet", "\r\n    SELECT VALUE -- Constructing ProductoSet\r\n        [MileLioModel.Producto](T1.Prod" +
                    "ucto_IDProducto, T1.Producto_CodigoOrigen, T1.Producto_CodigoInterno, T1.Product" +
                    "o_DatosTecnicos, T1.Producto_Descripcion, T1.Producto_DescripcionOrigen, T1.Produ" +
                    "cto_DescripcionCompleta, T1.Producto_Nombre, T1.Producto_Peso, T1.Producto_Requie" +
                    "reTalle, T1.Producto_UsaLote, T1.Producto_StockANivelProducto, T1.Producto_IDProd" +
                    "uctoSustituto, T1.Producto_IDTalleria, T1.Producto_IDTemporada, T1.Producto_IDTip" +
                    "oProducto, T1.Producto_IDUnidadGestion, T1.Producto_IDUnidadMedida, T1.Producto_I" +
                    "DUnidadVtaDefecto, T1.Producto_IDUnidadStockDefecto, T1.Producto_IDImagenPrincipa" +
                    "l, T1.Producto_IDCurvaTalles, T1.Producto_UsrCreacion, T1.Producto_FechaCreacion," +
                    " T1.Producto_UsrModificacion, T1.Producto_FechaModificacion, T1.Producto_Dato1, T" +
                    "1.Producto_Dato2, T1.Producto_Dato3, T1.Producto_Dato4, T1.Producto_Dato5, T1.Pro" +
                    "ducto_Dato6, T1.Producto_RowVersion, T1.Producto_Borrado, T1.Producto_CambiarDesc" +
                    "ripcion, T1.Producto_CambiarPrecio, T1.Producto_tTemporalidad, T1.Producto_Tempora" +
                    "daANivelProducto, T1.Producto_DescripcionAbreviada, T1.Producto_ContabilizaStockD" +
                    "efecto, T1.Producto_CodigoGTINEFactura, T1.Producto_HabilitadoCanalesWeb, T1.Prod" +
                    "ucto_URLVideo, T1.Producto_RubroInterfazShopping, T1.Producto_EstadisticaReportes" +
                    ", T1.Producto_ComentariosFacturacion)\r\n    FROM (\r\n        SELECT \r\n            " +
                    "T.ID_Producto AS Producto_IDProducto, \r\n            T.Codigo_Origen AS Producto" +
                    "_CodigoOrigen, \r\n            T.Codigo_Interno AS Producto_CodigoInterno, \r\n     " +
                    "       T.Datos_Tecnicos AS Producto_DatosTecnicos, \r\n            T.Descripcion A" +
                    "S Producto_Descripcion, \r\n            T.Descripcion_Origen AS Producto_Descripcion" +
                    "Origen, \r\n            T.Descripcion_Completa AS Producto_DescripcionCompleta, \r\n " +
                    "           T.Nombre AS Producto_Nombre, \r\n            T.Peso AS Producto_Peso, \r" +
                    "\n            T.Requiere_Talle AS Producto_RequiereTalle, \r\n            T.Usa_Lote" +
                    " AS Producto_UsaLote, \r\n            T.Stock_A_Nivel_Producto AS Producto_StockANive" +
                    "lProducto, \r\n            T.ID_Producto_Sustituto AS Producto_IDProductoSustituto, " +
                    "\r\n            T.ID_Talleria_Producto AS Producto_IDTalleria, \r\n            T.ID_" +
                    "Temporada AS Producto_IDTemporada, \r\n            T.ID_Tipo_Producto AS Producto_ID" +
                    "TipoProducto, \r\n            T.ID_Unidad_Gestion AS Producto_IDUnidadGestion, \r\n     " +
                    "       T.ID_Unidad_Medida AS Producto_IDUnidadMedida, \r\n            T.ID_Unidad_Vt" +
                    "a_Defecto AS Producto_IDUnidadVtaDefecto, \r\n            T.ID_Unidad_Stock_Defecto A" +
                    "S Producto_IDUnidadStockDefecto, \r\n            T.ID_Imagen_Principal AS Producto_I" +
                    "DImagenPrincipal, \r\n            T.ID_Curva_Talles AS Producto_IDCurvaTalles, \r\n   " +
                    "         T.Usr_Creacion AS Producto_UsrCreacion, \r\n            T.Fecha_Creacion AS P" +
                    "roducto_FechaCreacion, \r\n            T.Usr_Modificacion AS Producto_UsrModificacion, " +
                    "\r\n            T.Fecha_Modificacion AS Producto_FechaModificacion, \r\n            T.Da" +
                    "to1 AS Producto_Dato1, \r\n            T.Dato2 AS Producto_Dato2, \r\n            T.Dato3 " +
                    "AS Producto_Dato3, \r\n            T.Dato4 AS Producto_Dato4, \r\n            T.Dato5 AS P" +
                    "roducto_Dato5, \r\n            T.Dato6 AS Producto_Dato6, \r\n            T.Row_Version A" +
                    "S Producto_RowVersion, \r\n            T.Borrado AS Producto_Borrado, \r\n            T." +
                    "Cambiar_Desc AS Producto_CambiarDescripcion, \r\n            T.Cambiar_Precio AS Producto" +
                    "_CambiarPrecio, \r\n            T.Temporalidad AS Producto_tTemporalidad, \r\n            " +
                    "T.Temporada_A_Nivel_Producto AS Producto_TemporadaANivelProducto, \r\n            T.Des" +
                    "cripcion_Abreviada AS Producto_DescripcionAbreviada, \r\n            T.Contabiliza_Stoc" +
                    "k_Defecto AS Producto_ContabilizaStockDefecto, \r\n            T.Codigo_GTIN_EFACTURA AS" +
                    " Producto_CodigoGTINEFactura, \r\n            T.Habilitado_Canales_Web AS Producto_Habi" +
                    "litadoCanalesWeb, \r\n            T.URL_VIDEO AS Producto_URLVideo, \r\n            T.R" +
                    "ubro_Interfaz_Shopping AS Producto_RubroInterfazShopping, \r\n            T.Estadistica_R" +
                    "eportes AS Producto_EstadisticaReportes, \r\n            T.Comentarios_Facturacion AS P" +
                    "roducto_ComentariosFacturacion, \r\n            True AS _from0\r\n        FROM MileLio" +
                    "ModelStoreContainer.Producto AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Maps ProductoEmpresaSet onto Producto_Empresa with 42 columns. Abbreviated columns get
        /// longer aliases. Precio_Comp_Nivel_Prod becomes
        /// ProductoEmpresa_PrecioCompetenciaNivelProducto, Precio_Prov_Nivel_Prod becomes
        /// ProductoEmpresa_PrecioProveedorNivelProducto, and Costo_A_Nivel_Producto becomes
        /// ProductoEmpresa_CostoNivelProducto. Upper-case columns such as ACTIVE_FOR_REPLICATION
        /// and MARKUP_OBJETIVO become ProductoEmpresa_ActiveForReplication and
        /// ProductoEmpresa_MarkupObjetivo.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView368()
        {
            // A table column rename touches only the left side of its AS in the inner SELECT. The
            // aliases are local to this query and need not equal the model's property names, since
            // the constructor binds values by position. For example, the 13th argument,
            // ProductoEmpresa_IDProducto, fills the 13th property of ProductoEmpresa whatever that
            // property is called.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ProductoEmpresaSet", "\r\n    SELECT VALUE -- Constructing ProductoEmpresaSet\r\n        [MileLioModel.ProductoEmpresa" +
                    "](T1.ProductoEmpresa_IDProductoEmpresa, T1.ProductoEmpresa_ALiquidar, T1.Producto" +
                    "Empresa_EdadRequeridaVTA, T1.ProductoEmpresa_SaldoNivelProducto, T1.ProductoEmpre" +
                    "sa_HabilitadoVenta, T1.ProductoEmpresa_Importado, T1.ProductoEmpresa_NotaVendedor" +
                    ", T1.ProductoEmpresa_NotaCliente, T1.ProductoEmpresa_CostoNivelProducto, T1.Produ" +
                    "ctoEmpresa_PrecioCompetenciaNivelProducto, T1.ProductoEmpresa_PrecioProveedorNive" +
                    "lProducto, T1.ProductoEmpresa_GarantiaDias, T1.ProductoEmpresa_IDProducto, T1.Prod" +
                    "uctoEmpresa_IDCuentaContableStock, T1.ProductoEmpresa_IDCuentaContableVentas, T1." +
                    "ProductoEmpresa_IDEmpresa, T1.ProductoEmpresa_IDImpuesto, T1.ProductoEmpresa_Fecha" +
                    "InicialPedidos, T1.ProductoEmpresa_FechaFinalPedidos, T1.ProductoEmpresa_UsrCreac" +
                    "ion, T1.ProductoEmpresa_FechaCreacion, T1.ProductoEmpresa_UsrModificacion, T1.Prod" +
                    "uctoEmpresa_FechaModificacion, T1.ProductoEmpresa_Dato1, T1.ProductoEmpresa_Dato2" +
                    ", T1.ProductoEmpresa_Dato3, T1.ProductoEmpresa_Dato4, T1.ProductoEmpresa_Dato5, T1" +
                    ".ProductoEmpresa_Dato6, T1.ProductoEmpresa_RowVersion, T1.ProductoEmpresa_Borrado," +
                    " T1.ProductoEmpresa_IDCosto, T1.ProductoEmpresa_Activo, T1.ProductoEmpresa_Active" +
                    "ForReplication, T1.ProductoEmpresa_TagOn, T1.ProductoEmpresa_MarkupObjetivo, T1.Pr" +
                    "oductoEmpresa_EsSaldo, T1.ProductoEmpresa_IDProveedor, T1.ProductoEmpresa_FechaIni" +
                    "cioVenta, T1.ProductoEmpresa_IDCuentaContableDtoVentas, T1.ProductoEmpresa_StockMi" +
                    "nimo, T1.ProductoEmpresa_IDImpuestoInterno)\r\n    FROM (\r\n        SELECT \r\n          " +
                    "  T.ID_Producto_Empresa AS ProductoEmpresa_IDProductoEmpresa, \r\n            T.A_" +
                    "Liquidar AS ProductoEmpresa_ALiquidar, \r\n            T.Edad_Requerida_VTA AS Product" +
                    "oEmpresa_EdadRequeridaVTA, \r\n            T.Saldo_Nivel_Producto AS ProductoEmpresa_Sal" +
                    "doNivelProducto, \r\n            T.Habilitado_Venta AS ProductoEmpresa_HabilitadoVenta" +
                    ", \r\n            T.Importado AS ProductoEmpresa_Importado, \r\n            T.Nota_Ve" +
                    "ndedor AS ProductoEmpresa_NotaVendedor, \r\n            T.Nota_Cliente AS ProductoEm" +
                    "presa_NotaCliente, \r\n            T.Costo_A_Nivel_Producto AS ProductoEmpresa_CostoNi" +
                    "velProducto, \r\n            T.Precio_Comp_Nivel_Prod AS ProductoEmpresa_PrecioCompete" +
                    "nciaNivelProducto, \r\n            T.Precio_Prov_Nivel_Prod AS ProductoEmpresa_PrecioPr" +
                    "oveedorNivelProducto, \r\n            T.Garantia_Dias AS ProductoEmpresa_GarantiaDias, " +
                    "\r\n            T.ID_Producto AS ProductoEmpresa_IDProducto, \r\n            T.ID_Cuenta_" +
                    "Contable_Stock AS ProductoEmpresa_IDCuentaContableStock, \r\n            T.ID_Cuenta_Con" +
                    "table_Ventas AS ProductoEmpresa_IDCuentaContableVentas, \r\n            T.ID_Empresa A" +
                    "S ProductoEmpresa_IDEmpresa, \r\n            T.ID_Impuesto AS ProductoEmpresa_IDImpue" +
                    "sto, \r\n            T.Fecha_Inicial_Pedidos AS ProductoEmpresa_FechaInicialPedidos, \r\n" +
                    "            T.Fecha_Final_Pedidos AS ProductoEmpresa_FechaFinalPedidos, \r\n          " +
                    "  T.Usr_Creacion AS ProductoEmpresa_UsrCreacion, \r\n            T.Fecha_Creacion AS P" +
                    "roductoEmpresa_FechaCreacion, \r\n            T.Usr_Modificacion AS ProductoEmpresa_Usr" +
                    "Modificacion, \r\n            T.Fecha_Modificacion AS ProductoEmpresa_FechaModificacion, " +
                    "\r\n            T.Dato1 AS ProductoEmpresa_Dato1, \r\n            T.Dato2 AS ProductoEmp" +
                    "resa_Dato2, \r\n            T.Dato3 AS ProductoEmpresa_Dato3, \r\n            T.Dato4 AS P" +
                    "roductoEmpresa_Dato4, \r\n            T.Dato5 AS ProductoEmpresa_Dato5, \r\n            T." +
                    "Dato6 AS ProductoEmpresa_Dato6, \r\n            T.Row_Version AS ProductoEmpresa_RowVersion," +
                    " \r\n            T.Borrado AS ProductoEmpresa_Borrado, \r\n            T.ID_Costo AS ProductoE" +
                    "mpresa_IDCosto, \r\n            T.Activo AS ProductoEmpresa_Activo, \r\n            T.ACTIVE_FO" +
                    "R_REPLICATION AS ProductoEmpresa_ActiveForReplication, \r\n            T.TAG_ON AS ProductoE" +
                    "mpresa_TagOn, \r\n            T.MARKUP_OBJETIVO AS ProductoEmpresa_MarkupObjetivo, \r\n     " +
                    "       T.Es_Saldo AS ProductoEmpresa_EsSaldo, \r\n            T.ID_PROVEEDOR AS ProductoEmp" +
                    "resa_IDProveedor, \r\n            T.Fecha_Inicio_Venta AS ProductoEmpresa_FechaInicioVenta, " +
                    "\r\n            T.ID_Cuenta_Contable_Dto_Ventas AS ProductoEmpresa_IDCuentaContableDtoVentas, \r\n   " +
                    "         T.Stock_Minimo AS ProductoEmpresa_StockMinimo, \r\n            T.ID_Impuesto_Int" +
                    "erno AS ProductoEmpresa_IDImpuestoInterno, \r\n            True AS _from0\r\n        FR" +
                    "OM MileLioModelStoreContainer.Producto_Empresa AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Maps ProductoRelacionadoSet onto Producto_Relacionado, whose rows link two products.
        /// ID_Producto_1 is read as ProductoRelacionado_IDProductoOrigen and ID_Producto_2 as
        /// ProductoRelacionado_IDProductoDestino. Swapping those two AS clauses, or the first two
        /// constructor arguments, would reverse the direction of every stored relation. If both
        /// properties share a type, nothing in the query would reject the swap.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView369()
        {
            // Unlike most views in this class, it selects no separate ID column and no Dato1 to
            // Dato6 values. Its 8 arguments are the two product IDs, Descripcion, UsrCreacion,
            // FechaCreacion, UsrModificacion, FechaModificacion and RowVersion, in that order.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ProductoRelacionadoSet", "\r\n    SELECT VALUE -- Constructing ProductoRelacionadoSet\r\n        [MileLioModel.ProductoRelacionad" +
                    "o](T1.ProductoRelacionado_IDProductoOrigen, T1.ProductoRelacionado_IDProductoDes" +
                    "tino, T1.ProductoRelacionado_Descripcion, T1.ProductoRelacionado_UsrCreacion, T1." +
                    "ProductoRelacionado_FechaCreacion, T1.ProductoRelacionado_UsrModificacion, T1.Prod" +
                    "uctoRelacionado_FechaModificacion, T1.ProductoRelacionado_RowVersion)\r\n    FROM " +
                    "(\r\n        SELECT \r\n            T.ID_Producto_1 AS ProductoRelacionado_IDProducto" +
                    "Origen, \r\n            T.ID_Producto_2 AS ProductoRelacionado_IDProductoDestino, \r" +
                    "\n            T.Descripcion AS ProductoRelacionado_Descripcion, \r\n            T.Usr_" +
                    "Creacion AS ProductoRelacionado_UsrCreacion, \r\n            T.Fecha_Creacion AS Produc" +
                    "toRelacionado_FechaCreacion, \r\n            T.Usr_Modificacion AS ProductoRelacionado_" +
                    "UsrModificacion, \r\n            T.Fecha_Modificacion AS ProductoRelacionado_FechaModificacion" +
                    ", \r\n            T.Row_Version AS ProductoRelacionado_RowVersion, \r\n            True A" +
                    "S _from0\r\n        FROM MileLioModelStoreContainer.Producto_Relacionado AS T\r\n    ) AS T" +
                    "1");
        }
        
        /// <summary>
        /// Maps ProductoRestriccionSet onto Producto_Restriccion. Each row carries its own key,
        /// ID_Prod_Restriccion, aliased ProductoRestriccion_IDProdRestriccion, plus the
        /// ID_Producto, ID_Sucursal and ID_Cliente values. As in every view here, the table name
        /// after FROM is qualified with MileLioModelStoreContainer. Renaming that store container
        /// or this table means editing the FROM clause of each affected view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView370()
        {
            // The 9 arguments are the key, the three IDs, then UsrCreacion, FechaCreacion,
            // UsrModificacion, FechaModificacion and RowVersion, with no Dato columns. The derived
            // table is named T1 by the closing ') AS T1', and the outer SELECT reads every value
            // through that name. Renaming T1 therefore means changing every T1. prefix in the
            // constructor list as well.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ProductoRestriccionSet", "\r\n    SELECT VALUE -- Constructing ProductoRestriccionSet\r\n        [MileLioModel.ProductoRestriccion]" +
                    "(T1.ProductoRestriccion_IDProdRestriccion, T1.ProductoRestriccion_IDProducto, T1.P" +
                    "roductoRestriccion_IDSucursal, T1.ProductoRestriccion_IDCliente, T1.ProductoRestri" +
                    "ccion_UsrCreacion, T1.ProductoRestriccion_FechaCreacion, T1.ProductoRestriccion_Us" +
                    "rModificacion, T1.ProductoRestriccion_FechaModificacion, T1.ProductoRestriccion_Ro" +
                    "wVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Prod_Restriccion AS Pr" +
                    "oductoRestriccion_IDProdRestriccion, \r\n            T.ID_Producto AS ProductoRestric" +
                    "cion_IDProducto, \r\n            T.ID_Sucursal AS ProductoRestriccion_IDSucursal, \r\n    " +
                    "        T.ID_Cliente AS ProductoRestriccion_IDCliente, \r\n            T.Usr_Creacion" +
                    " AS ProductoRestriccion_UsrCreacion, \r\n            T.Fecha_Creacion AS ProductoRestric" +
                    "cion_FechaCreacion, \r\n            T.Usr_Modificacion AS ProductoRestriccion_UsrModificacion" +
                    ", \r\n            T.Fecha_Modificacion AS ProductoRestriccion_FechaModificacion, \r\n    " +
                    "        T.Row_Version AS ProductoRestriccion_RowVersion, \r\n            True AS _from0" +
                    "\r\n        FROM MileLioModelStoreContainer.Producto_Restriccion AS T\r\n    ) AS T1");
        }
    }
}

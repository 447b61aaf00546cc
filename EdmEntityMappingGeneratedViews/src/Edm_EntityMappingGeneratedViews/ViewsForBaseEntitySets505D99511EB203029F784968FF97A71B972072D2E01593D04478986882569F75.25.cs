/*
 * Supplies Entity Framework with fixed Entity SQL query views for seven entity sets of the
 * MileLioEntities container, and each view maps every row of one store table to one entity. Each
 * private GetViewNNN method builds its query text in a StringBuilder and returns it paired with
 * the qualified set name, container.set, which identifies the set the view belongs to. The methods
 * share no state, so they can be called in any order, and each call returns a new string. Every
 * view has the same two levels: an inner SELECT renames store columns to aliases prefixed with the
 * entity type name, and an outer SELECT VALUE passes those aliases by position to the entity
 * type's constructor. With no WHERE clause in any view, each table row yields exactly one entity.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// The type contains the EntityViewGenerator for all EntitySetBase instances in Type MileLioEntities
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Contains the view for set [MileLioEntities].[FacturaVencimientoSet]
        /// </summary>
        private KeyValuePair<string,string> GetView465()
        {
            // The capacity is only the starting size of the builder's buffer. If the appended text
            // runs longer, StringBuilder grows on its own, so editing the query below can change
            // allocation but never the returned string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2395);
            // The view opens with a line break. Entity SQL ignores whitespace between tokens, so
            // this break and the indentation only lay the text out for reading and can be changed
            // freely.
            builder.Append("\r\n");
            // In Entity SQL, -- starts a comment that runs to the end of the line, so the trailing
            // \r\n is required. Without it, the constructor appended next would fall inside the
            // comment and the query would lose its projection. SELECT VALUE yields the constructed
            // entities themselves rather than rows that wrap them.
            builder.Append("    SELECT VALUE -- Constructing FacturaVencimientoSet\r\n");
            // The constructor takes its 22 arguments by position, so their order must follow the
            // property order of the FacturaVencimiento type, not the order of the inner SELECT.
            // For example, T.FECHA_GEN_MORA is renamed FacturaVencimiento_FechaGeneracionDeMora
            // and passed as the 8th argument. Renaming an alias on one side only breaks the link,
            // because the outer list refers to the inner columns solely by these alias names.
            // Every + here joins literals, so the whole query is one string passed to a single
            // Append.
            builder.Append("        [MileLioModel.FacturaVencimiento](T1.FacturaVencimiento_IDFacturaVencimiento, " +
                    "T1.FacturaVencimiento_IDFactura, T1.FacturaVencimiento_Cuota, T1.FacturaVencimiento_TotalCuotas, " +
                    "T1.FacturaVencimiento_Monto, T1.FacturaVencimiento_MontoPago, T1.FacturaVencimiento_FechaVencimiento, " +
                    "T1.FacturaVencimiento_FechaGeneracionDeMora, T1.FacturaVencimiento_IDSucursalEmision, " +
                    "T1.FacturaVencimiento_UsrCreacion, T1.FacturaVencimiento_FechaCreacion, " +
                    "T1.FacturaVencimiento_UsrModificacion, T1.FacturaVencimiento_FechaModificacion, " +
                    "T1.FacturaVencimiento_RowVersion, T1.FacturaVencimiento_Dato1, T1.FacturaVencimiento_Dato2, " +
                    "T1.FacturaVencimiento_Dato3, T1.FacturaVencimiento_Dato4, T1.FacturaVencimiento_Dato5, " +
                    "T1.FacturaVencimiento_Dato6, T1.FacturaVencimiento_FechaSaldado, " +
                    "T1.FacturaVencimiento_ActiveForReplication)\r\n" +
                    "    FROM (\r\n        SELECT \r\n" +
                    "            T.ID_FACTURA_VENCIMIENTO AS FacturaVencimiento_IDFacturaVencimiento, \r\n" +
                    "            T.ID_FACTURA AS FacturaVencimiento_IDFactura, \r\n" +
                    "            T.CUOTA AS FacturaVencimiento_Cuota, \r\n" +
                    "            T.TOTAL_CUOTAS AS FacturaVencimiento_TotalCuotas, \r\n" +
                    "            T.Monto AS FacturaVencimiento_Monto, \r\n" +
                    "            T.Monto_Pago AS FacturaVencimiento_MontoPago, \r\n" +
                    "            T.FECHA_VENCIMIENTO AS FacturaVencimiento_FechaVencimiento, \r\n" +
                    "            T.FECHA_GEN_MORA AS FacturaVencimiento_FechaGeneracionDeMora, \r\n" +
                    "            T.ID_Sucursal_Emision AS FacturaVencimiento_IDSucursalEmision, \r\n" +
                    "            T.Usr_Creacion AS FacturaVencimiento_UsrCreacion, \r\n" +
                    "            T.Fecha_Creacion AS FacturaVencimiento_FechaCreacion, \r\n" +
                    "            T.Usr_Modificacion AS FacturaVencimiento_UsrModificacion, \r\n" +
                    "            T.Fecha_Modificacion AS FacturaVencimiento_FechaModificacion, \r\n" +
                    "            T.Row_Version AS FacturaVencimiento_RowVersion, \r\n" +
                    "            T.Dato1 AS FacturaVencimiento_Dato1, \r\n" +
                    "            T.Dato2 AS FacturaVencimiento_Dato2, \r\n" +
                    "            T.Dato3 AS FacturaVencimiento_Dato3, \r\n" +
                    "            T.Dato4 AS FacturaVencimiento_Dato4, \r\n" +
                    "            T.Dato5 AS FacturaVencimiento_Dato5, \r\n" +
                    "            T.Dato6 AS FacturaVencimiento_Dato6, \r\n" +
                    "            T.FECHA_SALDADO AS FacturaVencimiento_FechaSaldado, \r\n" +
                    "            T.ACTIVE_FOR_REPLICATION AS FacturaVencimiento_ActiveForReplication, \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM MileLioModelStoreContainer.FACTURA_VENCIMIENTO AS T\r\n" +
                    "    ) AS T1");
            // The key combines the container name and the set name with a dot. It has to name the
            // set exactly, because it is the only part of the result that ties this query text to
            // FacturaVencimientoSet; the query itself never names the set.
            return new KeyValuePair<string, string>("MileLioEntities.FacturaVencimientoSet", builder.ToString());
        }
        /// <summary>
        /// Contains the view for set [MileLioEntities].[ReciboVencimientoPagoSet]
        /// </summary>
        private KeyValuePair<string,string> GetView466()
        {
            // This is an initial buffer size, as in the other views. If the query outgrows it, the
            // builder grows automatically, and the returned text stays the same.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2385);
            // The leading line break is layout only, since whitespace between Entity SQL tokens
            // carries no meaning.
            builder.Append("\r\n");
            // The line ends in \r\n because the -- comment would otherwise swallow the constructor
            // appended next.
            builder.Append("    SELECT VALUE -- Constructing ReciboVencimientoPagoSet\r\n");
            // The 20 arguments fill ReciboVencimientoPago properties by position.
            // T.ID_RECIBO_VENCIMIENTO, renamed ReciboVencimientoPago_IDReciboVencimientoPago, is
            // the 1st argument, and T.ID_VENCIMIENTO_COMPRA is the 20th and last. Inserting a new
            // column therefore means adding its alias in the inner SELECT and placing the argument
            // at the matching position in this list. The inner query reads RECIBO_VENCIMIENTO_PAGO
            // in full without a filter, so every row there becomes one entity.
            builder.Append("        [MileLioModel.ReciboVencimientoPago](T1.ReciboVencimientoPago_IDReciboVencimientoPago, " +
                    "T1.ReciboVencimientoPago_IDRecibo, T1.ReciboVencimientoPago_IDVencimiento, " +
                    "T1.ReciboVencimientoPago_MontoPago, T1.ReciboVencimientoPago_ImporteDescuento, " +
                    "T1.ReciboVencimientoPago_ValorCotizacion, T1.ReciboVencimientoPago_IDSucursalEmision, " +
                    "T1.ReciboVencimientoPago_UsrCreacion, T1.ReciboVencimientoPago_FechaCreacion, " +
                    "T1.ReciboVencimientoPago_UsrModificacion, T1.ReciboVencimientoPago_FechaModificacion, " +
                    "T1.ReciboVencimientoPago_RowVersion, T1.ReciboVencimientoPago_Dato1, " +
                    "T1.ReciboVencimientoPago_Dato2, T1.ReciboVencimientoPago_Dato3, " +
                    "T1.ReciboVencimientoPago_Dato4, T1.ReciboVencimientoPago_Dato5, " +
                    "T1.ReciboVencimientoPago_Dato6, T1.ReciboVencimientoPago_ActiveForReplication, " +
                    "T1.ReciboVencimientoPago_IDVencimientoCompra)\r\n" +
                    "    FROM (\r\n        SELECT \r\n" +
                    "            T.ID_RECIBO_VENCIMIENTO AS ReciboVencimientoPago_IDReciboVencimientoPago, \r\n" +
                    "            T.ID_RECIBO AS ReciboVencimientoPago_IDRecibo, \r\n" +
                    "            T.ID_VENCIMIENTO AS ReciboVencimientoPago_IDVencimiento, \r\n" +
                    "            T.Monto_Pago AS ReciboVencimientoPago_MontoPago, \r\n" +
                    "            T.Importe_Descuento AS ReciboVencimientoPago_ImporteDescuento, \r\n" +
                    "            T.Valor_Cotizacion AS ReciboVencimientoPago_ValorCotizacion, \r\n" +
                    "            T.ID_Sucursal_Emision AS ReciboVencimientoPago_IDSucursalEmision, \r\n" +
                    "            T.Usr_Creacion AS ReciboVencimientoPago_UsrCreacion, \r\n" +
                    "            T.Fecha_Creacion AS ReciboVencimientoPago_FechaCreacion, \r\n" +
                    "            T.Usr_Modificacion AS ReciboVencimientoPago_UsrModificacion, \r\n" +
                    "            T.Fecha_Modificacion AS ReciboVencimientoPago_FechaModificacion, \r\n" +
                    "            T.Row_Version AS ReciboVencimientoPago_RowVersion, \r\n" +
                    "            T.Dato1 AS ReciboVencimientoPago_Dato1, \r\n" +
                    "            T.Dato2 AS ReciboVencimientoPago_Dato2, \r\n" +
                    "            T.Dato3 AS ReciboVencimientoPago_Dato3, \r\n" +
                    "            T.Dato4 AS ReciboVencimientoPago_Dato4, \r\n" +
                    "            T.Dato5 AS ReciboVencimientoPago_Dato5, \r\n" +
                    "            T.Dato6 AS ReciboVencimientoPago_Dato6, \r\n" +
                    "            T.ACTIVE_FOR_REPLICATION AS ReciboVencimientoPago_ActiveForReplication, \r\n" +
                    "            T.ID_VENCIMIENTO_COMPRA AS ReciboVencimientoPago_IDVencimientoCompra, \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM MileLioModelStoreContainer.RECIBO_VENCIMIENTO_PAGO AS T\r\n" +
                    "    ) AS T1");
            // The pair's key, MileLioEntities.ReciboVencimientoPagoSet, is the only thing linking
            // this text to its entity set. A mismatch with the container's set name would leave
            // the view attached to no set.
            return new KeyValuePair<string, string>("MileLioEntities.ReciboVencimientoPagoSet", builder.ToString());
        }
        /// <summary>
        /// Contains the view for set [MileLioEntities].[CUPON_PROMO]
        /// </summary>
        private KeyValuePair<string,string> GetView467()
        {
            // The capacity only sizes the first buffer, and a longer query makes the builder
            // expand rather than truncate.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2624);
            // This line break does not affect how the query is parsed; it only begins the text on
            // a fresh line.
            builder.Append("\r\n");
            // The comment names CUPON_PROMO, the set, while the type built below is CuponPromo.
            // The \r\n ends the -- comment so the constructor stays live code.
            builder.Append("    SELECT VALUE -- Constructing CUPON_PROMO\r\n");
            // The 29 arguments map by position onto CuponPromo. The alias and column names do not
            // always agree: T.ID_REPORTE is exposed as CuponPromo_IDReporteLayout and passed 11th,
            // and T.Fecha_uso becomes CuponPromo_FechaUso, 5th. Only the alias has to match
            // between the two levels. The store column name matters solely to the inner SELECT, so
            // renaming a table column touches just its line there.
            builder.Append("        [MileLioModel.CuponPromo](T1.CuponPromo_IDCuponPromo, T1.CuponPromo_MailEnviado, " +
                    "T1.CuponPromo_IDCliente, T1.CuponPromo_Vencimiento, T1.CuponPromo_FechaUso, " +
                    "T1.CuponPromo_ValorImporte, T1.CuponPromo_IDMonedaImporte, T1.CuponPromo_ValorDto, " +
                    "T1.CuponPromo_IDSucursalEmision, T1.CuponPromo_ActiveForReplication, " +
                    "T1.CuponPromo_IDReporteLayout, T1.CuponPromo_IDDocumentoUso, T1.CuponPromo_IDUsuarioGeneracion, " +
                    "T1.CuponPromo_TextoCupon, T1.CuponPromo_UsrCreacion, T1.CuponPromo_FechaCreacion, " +
                    "T1.CuponPromo_UsrModificacion, T1.CuponPromo_FechaModificacion, T1.CuponPromo_RowVersion, " +
                    "T1.CuponPromo_Dato1, T1.CuponPromo_Dato2, T1.CuponPromo_Dato3, T1.CuponPromo_Dato4, " +
                    "T1.CuponPromo_Dato5, T1.CuponPromo_Dato6, T1.CuponPromo_FechaEnviado, " +
                    "T1.CuponPromo_PropiedadPromo, T1.CuponPromo_CodigoCupon, T1.CuponPromo_Descripcion)\r\n" +
                    "    FROM (\r\n        SELECT \r\n" +
                    "            T.ID_CUPON_PROMO AS CuponPromo_IDCuponPromo, \r\n" +
                    "            T.Mail_Enviado AS CuponPromo_MailEnviado, \r\n" +
                    "            T.ID_CLIENTE AS CuponPromo_IDCliente, \r\n" +
                    "            T.VENCIMIENTO AS CuponPromo_Vencimiento, \r\n" +
                    "            T.Fecha_uso AS CuponPromo_FechaUso, \r\n" +
                    "            T.Valor_Importe AS CuponPromo_ValorImporte, \r\n" +
                    "            T.ID_Moneda_Importe AS CuponPromo_IDMonedaImporte, \r\n" +
                    "            T.Valor_Dto AS CuponPromo_ValorDto, \r\n" +
                    "            T.ID_Sucursal_Emision AS CuponPromo_IDSucursalEmision, \r\n" +
                    "            T.ACTIVE_FOR_REPLICATION AS CuponPromo_ActiveForReplication, \r\n" +
                    "            T.ID_REPORTE AS CuponPromo_IDReporteLayout, \r\n" +
                    "            T.ID_DOCUMENTO_USO AS CuponPromo_IDDocumentoUso, \r\n" +
                    "            T.ID_Usuario_Generacion AS CuponPromo_IDUsuarioGeneracion, \r\n" +
                    "            T.Texto_Cupon AS CuponPromo_TextoCupon, \r\n" +
                    "            T.Usr_Creacion AS CuponPromo_UsrCreacion, \r\n" +
                    "            T.Fecha_Creacion AS CuponPromo_FechaCreacion, \r\n" +
                    "            T.Usr_Modificacion AS CuponPromo_UsrModificacion, \r\n" +
                    "            T.Fecha_Modificacion AS CuponPromo_FechaModificacion, \r\n" +
                    "            T.Row_Version AS CuponPromo_RowVersion, \r\n" +
                    "            T.Dato1 AS CuponPromo_Dato1, \r\n" +
                    "            T.Dato2 AS CuponPromo_Dato2, \r\n" +
                    "            T.Dato3 AS CuponPromo_Dato3, \r\n" +
                    "            T.Dato4 AS CuponPromo_Dato4, \r\n" +
                    "            T.Dato5 AS CuponPromo_Dato5, \r\n" +
                    "            T.Dato6 AS CuponPromo_Dato6, \r\n" +
                    "            T.Fecha_Enviado AS CuponPromo_FechaEnviado, \r\n" +
                    "            T.Propiedad_Promo AS CuponPromo_PropiedadPromo, \r\n" +
                    "            T.Codigo_Cupon AS CuponPromo_CodigoCupon, \r\n" +
                    "            T.Descripcion AS CuponPromo_Descripcion, \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM MileLioModelStoreContainer.CUPON_PROMO AS T\r\n" +
                    "    ) AS T1");
            // The key names the set CUPON_PROMO rather than a name ending in Set. It must match
            // the container's set name exactly as written, not the entity type name CuponPromo
            // used in the constructor.
            return new KeyValuePair<string, string>("MileLioEntities.CUPON_PROMO", builder.ToString());
        }
        /// <summary>
        /// Contains the view for set [MileLioEntities].[FacturaCompraLineaSet]
        /// </summary>
        private KeyValuePair<string,string> GetView468()
        {
            // As in the other views, this is only an initial size. It does not limit the query, so
            // text added later just makes the builder grow.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3449);
            // The leading line break is layout only.
            builder.Append("\r\n");
            // The trailing \r\n closes the -- comment before the constructor line begins.
            builder.Append("    SELECT VALUE -- Constructing FacturaCompraLineaSet\r\n");
            // FacturaCompraLinea is the widest type here, with 32 positional arguments. For
            // example, T.ID_Factura_C_Linea becomes FacturaCompraLinea_IDFacturaCompraLinea, the
            // 1st argument, and T.ID_SUCURSAL_CENTRO_COSTOS is the 32nd. Because position decides
            // which property receives each value, swapping two neighbouring aliases of the same
            // type, such as Descuento1 and Descuento2, would still run but fill the wrong
            // properties.
            builder.Append("        [MileLioModel.FacturaCompraLinea](T1.FacturaCompraLinea_IDFacturaCompraLinea, " +
                    "T1.FacturaCompraLinea_IDFacturaCompra, T1.FacturaCompraLinea_IDSKUEmpresa, " +
                    "T1.FacturaCompraLinea_Cantidad, T1.FacturaCompraLinea_Descuento1, " +
                    "T1.FacturaCompraLinea_Descuento2, T1.FacturaCompraLinea_Descuento3, " +
                    "T1.FacturaCompraLinea_PtajeTotalDto, T1.FacturaCompraLinea_PrecioUnitarioLista, " +
                    "T1.FacturaCompraLinea_PrecioUnitario, T1.FacturaCompraLinea_Impuesto, " +
                    "T1.FacturaCompraLinea_Comentario, T1.FacturaCompraLinea_TextoLinea, " +
                    "T1.FacturaCompraLinea_CodigoEscaneado, T1.FacturaCompraLinea_TotalLinea, " +
                    "T1.FacturaCompraLinea_IDUnidadVenta, T1.FacturaCompraLinea_PrecioManual, " +
                    "T1.FacturaCompraLinea_TextoLote, T1.FacturaCompraLinea_NroOrdenCompra, " +
                    "T1.FacturaCompraLinea_AlertaPrecioEnviada, T1.FacturaCompraLinea_UsrCreacion, " +
                    "T1.FacturaCompraLinea_FechaCreacion, T1.FacturaCompraLinea_UsrModificacion, " +
                    "T1.FacturaCompraLinea_FechaModificacion, T1.FacturaCompraLinea_RowVersion, " +
                    "T1.FacturaCompraLinea_Dato1, T1.FacturaCompraLinea_Dato2, T1.FacturaCompraLinea_Dato3, " +
                    "T1.FacturaCompraLinea_Dato4, T1.FacturaCompraLinea_Dato5, T1.FacturaCompraLinea_Dato6, " +
                    "T1.FacturaCompraLinea_IDSucursalCentroCostos)\r\n" +
                    "    FROM (\r\n        SELECT \r\n" +
                    "            T.ID_Factura_C_Linea AS FacturaCompraLinea_IDFacturaCompraLinea, \r\n" +
                    "            T.ID_Factura_Compra AS FacturaCompraLinea_IDFacturaCompra, \r\n" +
                    "            T.ID_SKU_Empresa AS FacturaCompraLinea_IDSKUEmpresa, \r\n" +
                    "            T.Cantidad AS FacturaCompraLinea_Cantidad, \r\n" +
                    "            T.Descuento1 AS FacturaCompraLinea_Descuento1, \r\n" +
                    "            T.Descuento2 AS FacturaCompraLinea_Descuento2, \r\n" +
                    "            T.Descuento3 AS FacturaCompraLinea_Descuento3, \r\n" +
                    "            T.Ptaje_Total_Dto AS FacturaCompraLinea_PtajeTotalDto, \r\n" +
                    "            T.Precio_Unitario_Lista AS FacturaCompraLinea_PrecioUnitarioLista, \r\n" +
                    "            T.Precio_Unitario AS FacturaCompraLinea_PrecioUnitario, \r\n" +
                    "            T.Impuesto AS FacturaCompraLinea_Impuesto, \r\n" +
                    "            T.Comentario AS FacturaCompraLinea_Comentario, \r\n" +
                    "            T.Texto_Linea AS FacturaCompraLinea_TextoLinea, \r\n" +
                    "            T.Codigo_Escaneado AS FacturaCompraLinea_CodigoEscaneado, \r\n" +
                    "            T.Total_Linea AS FacturaCompraLinea_TotalLinea, \r\n" +
                    "            T.ID_Unidad_Venta AS FacturaCompraLinea_IDUnidadVenta, \r\n" +
                    "            T.Precio_Manual AS FacturaCompraLinea_PrecioManual, \r\n" +
                    "            T.Texto_Lote AS FacturaCompraLinea_TextoLote, \r\n" +
                    "            T.Nro_Orden_Compra AS FacturaCompraLinea_NroOrdenCompra, \r\n" +
                    "            T.Alerta_Precio_Enviada AS FacturaCompraLinea_AlertaPrecioEnviada, \r\n" +
                    "            T.Usr_Creacion AS FacturaCompraLinea_UsrCreacion, \r\n" +
                    "            T.Fecha_Creacion AS FacturaCompraLinea_FechaCreacion, \r\n" +
                    "            T.Usr_Modificacion AS FacturaCompraLinea_UsrModificacion, \r\n" +
                    "            T.Fecha_Modificacion AS FacturaCompraLinea_FechaModificacion, \r\n" +
                    "            T.Row_Version AS FacturaCompraLinea_RowVersion, \r\n" +
                    "            T.Dato1 AS FacturaCompraLinea_Dato1, \r\n" +
                    "            T.Dato2 AS FacturaCompraLinea_Dato2, \r\n" +
                    "            T.Dato3 AS FacturaCompraLinea_Dato3, \r\n" +
                    "            T.Dato4 AS FacturaCompraLinea_Dato4, \r\n" +
                    "            T.Dato5 AS FacturaCompraLinea_Dato5, \r\n" +
                    "            T.Dato6 AS FacturaCompraLinea_Dato6, \r\n" +
                    "            T.ID_SUCURSAL_CENTRO_COSTOS AS FacturaCompraLinea_IDSucursalCentroCostos, \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM MileLioModelStoreContainer.C_Factura_Compra_Linea AS T\r\n" +
                    "    ) AS T1");
            // This pairs the set name FacturaCompraLineaSet with the view text. The store table
            // read, C_Factura_Compra_Linea, appears only inside the query, not in the key.
            return new KeyValuePair<string, string>("MileLioEntities.FacturaCompraLineaSet", builder.ToString());
        }
        /// <summary>
        /// Contains the view for set [MileLioEntities].[FacturaCompraMedioPagoSet]
        /// </summary>
        private KeyValuePair<string,string> GetView469()
        {
            // This is an initial capacity. It does not cap the query and has no effect on the
            // returned text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3427);
            // This is a layout line break that Entity SQL ignores.
            builder.Append("\r\n");
            // Without the \r\n, the -- comment would run on into the constructor appended next.
            builder.Append("    SELECT VALUE -- Constructing FacturaCompraMedioPagoSet\r\n");
            // The 29 arguments reach FacturaCompraMedioPago by position, starting with
            // T.ID_Factura_C_Medio_pago as FacturaCompraMedioPago_IDFacturaCMedioPago. Note that
            // Monto is 2nd and IDFacturaCompra is 3rd in both lists. The cheque and credit card
            // columns, 8th through 18th, are read for every row alike, since the view has no
            // condition that selects columns by payment type.
            builder.Append("        [MileLioModel.FacturaCompraMedioPago](T1.FacturaCompraMedioPago_IDFacturaCMedioPago, " +
                    "T1.FacturaCompraMedioPago_Monto, T1.FacturaCompraMedioPago_IDFacturaCompra, " +
                    "T1.FacturaCompraMedioPago_IDMoneda, T1.FacturaCompraMedioPago_ValorCotizacion, " +
                    "T1.FacturaCompraMedioPago_IDTipoMedioPago, T1.FacturaCompraMedioPago_Descripcion, " +
                    "T1.FacturaCompraMedioPago_IDChequeEmitido, T1.FacturaCompraMedioPago_IDChequeRecibido, " +
                    "T1.FacturaCompraMedioPago_ChequeTitular, T1.FacturaCompraMedioPago_ChequeNumero, " +
                    "T1.FacturaCompraMedioPago_ChequeSerie, T1.FacturaCompraMedioPago_ChequeIDBanco, " +
                    "T1.FacturaCompraMedioPago_ChequeFecha, T1.FacturaCompraMedioPago_Comentarios, " +
                    "T1.FacturaCompraMedioPago_IDTarjetaCredito, T1.FacturaCompraMedioPago_TarjetaCreditoNumero, " +
                    "T1.FacturaCompraMedioPago_TarjetaCreditoTitular, T1.FacturaCompraMedioPago_UsrCreacion, " +
                    "T1.FacturaCompraMedioPago_FechaCreacion, T1.FacturaCompraMedioPago_UsrModificacion, " +
                    "T1.FacturaCompraMedioPago_FechaModificacion, T1.FacturaCompraMedioPago_RowVersion, " +
                    "T1.FacturaCompraMedioPago_Dato1, T1.FacturaCompraMedioPago_Dato2, " +
                    "T1.FacturaCompraMedioPago_Dato3, T1.FacturaCompraMedioPago_Dato4, " +
                    "T1.FacturaCompraMedioPago_Dato5, T1.FacturaCompraMedioPago_Dato6)\r\n" +
                    "    FROM (\r\n        SELECT \r\n" +
                    "            T.ID_Factura_C_Medio_pago AS FacturaCompraMedioPago_IDFacturaCMedioPago, \r\n" +
                    "            T.Monto AS FacturaCompraMedioPago_Monto, \r\n" +
                    "            T.ID_Factura_Compra AS FacturaCompraMedioPago_IDFacturaCompra, \r\n" +
                    "            T.ID_Moneda AS FacturaCompraMedioPago_IDMoneda, \r\n" +
                    "            T.Valor_Cotizacion AS FacturaCompraMedioPago_ValorCotizacion, \r\n" +
                    "            T.ID_Tipo_Medio_Pago AS FacturaCompraMedioPago_IDTipoMedioPago, \r\n" +
                    "            T.Descripcion AS FacturaCompraMedioPago_Descripcion, \r\n" +
                    "            T.ID_CHEQUE_EMITIDO AS FacturaCompraMedioPago_IDChequeEmitido, \r\n" +
                    "            T.ID_CHEQUE_RECIBIDO AS FacturaCompraMedioPago_IDChequeRecibido, \r\n" +
                    "            T.Cheque_Titular AS FacturaCompraMedioPago_ChequeTitular, \r\n" +
                    "            T.Cheque_Numero AS FacturaCompraMedioPago_ChequeNumero, \r\n" +
                    "            T.Cheque_Serie AS FacturaCompraMedioPago_ChequeSerie, \r\n" +
                    "            T.Cheque_ID_Banco AS FacturaCompraMedioPago_ChequeIDBanco, \r\n" +
                    "            T.Cheque_Fecha AS FacturaCompraMedioPago_ChequeFecha, \r\n" +
                    "            T.Comentarios AS FacturaCompraMedioPago_Comentarios, \r\n" +
                    "            T.ID_Tarjeta_Credito AS FacturaCompraMedioPago_IDTarjetaCredito, \r\n" +
                    "            T.Tarjeta_Credito_Numero AS FacturaCompraMedioPago_TarjetaCreditoNumero, \r\n" +
                    "            T.Tarjeta_Credito_Titular AS FacturaCompraMedioPago_TarjetaCreditoTitular, \r\n" +
                    "            T.Usr_Creacion AS FacturaCompraMedioPago_UsrCreacion, \r\n" +
                    "            T.Fecha_Creacion AS FacturaCompraMedioPago_FechaCreacion, \r\n" +
                    "            T.Usr_Modificacion AS FacturaCompraMedioPago_UsrModificacion, \r\n" +
                    "            T.Fecha_Modificacion AS FacturaCompraMedioPago_FechaModificacion, \r\n" +
                    "            T.Row_Version AS FacturaCompraMedioPago_RowVersion, \r\n" +
                    "            T.Dato1 AS FacturaCompraMedioPago_Dato1, \r\n" +
                    "            T.Dato2 AS FacturaCompraMedioPago_Dato2, \r\n" +
                    "            T.Dato3 AS FacturaCompraMedioPago_Dato3, \r\n" +
                    "            T.Dato4 AS FacturaCompraMedioPago_Dato4, \r\n" +
                    "            T.Dato5 AS FacturaCompraMedioPago_Dato5, \r\n" +
                    "            T.Dato6 AS FacturaCompraMedioPago_Dato6, \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM MileLioModelStoreContainer.C_Factura_Compra_Medio_Pago AS T\r\n" +
                    "    ) AS T1");
            // The key ties this query to FacturaCompraMedioPagoSet. The returned pair holds a
            // freshly built string on each call.
            return new KeyValuePair<string, string>("MileLioEntities.FacturaCompraMedioPagoSet", builder.ToString());
        }
        /// <summary>
        /// Contains the view for set [MileLioEntities].[FacturaCompraVencimientoSet]
        /// </summary>
        private KeyValuePair<string,string> GetView470()
        {
            // The builder starts at this size and expands if the query text turns out longer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2594);
            // This is a leading line break for layout only.
            builder.Append("\r\n");
            // The \r\n ends the -- comment so that the following constructor is parsed.
            builder.Append("    SELECT VALUE -- Constructing FacturaCompraVencimientoSet\r\n");
            // There are 21 positional arguments for FacturaCompraVencimiento. Its order differs
            // from FacturaVencimiento: FechaSaldado is 8th here and ActiveForReplication is 10th,
            // before the audit columns, while the sales view puts both last. Each list must follow
            // its own type's property order, so lines cannot be copied between the two views.
            builder.Append("        [MileLioModel.FacturaCompraVencimiento](T1.FacturaCompraVencimiento_IDFacturaCompraVencimiento, " +
                    "T1.FacturaCompraVencimiento_IDFacturaCompra, T1.FacturaCompraVencimiento_Cuota, " +
                    "T1.FacturaCompraVencimiento_TotalCuotas, T1.FacturaCompraVencimiento_Monto, " +
                    "T1.FacturaCompraVencimiento_MontoPago, T1.FacturaCompraVencimiento_FechaVencimiento, " +
                    "T1.FacturaCompraVencimiento_FechaSaldado, T1.FacturaCompraVencimiento_IDSucursalImputacion, " +
                    "T1.FacturaCompraVencimiento_ActiveForReplication, T1.FacturaCompraVencimiento_UsrCreacion, " +
                    "T1.FacturaCompraVencimiento_FechaCreacion, T1.FacturaCompraVencimiento_UsrModificacion, " +
                    "T1.FacturaCompraVencimiento_FechaModificacion, T1.FacturaCompraVencimiento_RowVersion, " +
                    "T1.FacturaCompraVencimiento_Dato1, T1.FacturaCompraVencimiento_Dato2, " +
                    "T1.FacturaCompraVencimiento_Dato3, T1.FacturaCompraVencimiento_Dato4, " +
                    "T1.FacturaCompraVencimiento_Dato5, T1.FacturaCompraVencimiento_Dato6)\r\n" +
                    "    FROM (\r\n        SELECT \r\n" +
                    "            T.ID_FACTURA_COMPRA_VENCIMIENTO AS FacturaCompraVencimiento_IDFacturaCompraVencimiento, \r\n" +
                    "            T.ID_Factura_Compra AS FacturaCompraVencimiento_IDFacturaCompra, \r\n" +
                    "            T.CUOTA AS FacturaCompraVencimiento_Cuota, \r\n" +
                    "            T.TOTAL_CUOTAS AS FacturaCompraVencimiento_TotalCuotas, \r\n" +
                    "            T.Monto AS FacturaCompraVencimiento_Monto, \r\n" +
                    "            T.Monto_Pago AS FacturaCompraVencimiento_MontoPago, \r\n" +
                    "            T.FECHA_VENCIMIENTO AS FacturaCompraVencimiento_FechaVencimiento, \r\n" +
                    "            T.FECHA_SALDADO AS FacturaCompraVencimiento_FechaSaldado, \r\n" +
                    "            T.ID_Sucursal_Imputacion AS FacturaCompraVencimiento_IDSucursalImputacion, \r\n" +
                    "            T.ACTIVE_FOR_REPLICATION AS FacturaCompraVencimiento_ActiveForReplication, \r\n" +
                    "            T.Usr_Creacion AS FacturaCompraVencimiento_UsrCreacion, \r\n" +
                    "            T.Fecha_Creacion AS FacturaCompraVencimiento_FechaCreacion, \r\n" +
                    "            T.Usr_Modificacion AS FacturaCompraVencimiento_UsrModificacion, \r\n" +
                    "            T.Fecha_Modificacion AS FacturaCompraVencimiento_FechaModificacion, \r\n" +
                    "            T.Row_Version AS FacturaCompraVencimiento_RowVersion, \r\n" +
                    "            T.Dato1 AS FacturaCompraVencimiento_Dato1, \r\n" +
                    "            T.Dato2 AS FacturaCompraVencimiento_Dato2, \r\n" +
                    "            T.Dato3 AS FacturaCompraVencimiento_Dato3, \r\n" +
                    "            T.Dato4 AS FacturaCompraVencimiento_Dato4, \r\n" +
                    "            T.Dato5 AS FacturaCompraVencimiento_Dato5, \r\n" +
                    "            T.Dato6 AS FacturaCompraVencimiento_Dato6, \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM MileLioModelStoreContainer.C_FACTURA_COMPRA_VENCIMIENTO AS T\r\n" +
                    "    ) AS T1");
            // The key pairs FacturaCompraVencimientoSet with the view, which reads the store table
            // C_FACTURA_COMPRA_VENCIMIENTO.
            return new KeyValuePair<string, string>("MileLioEntities.FacturaCompraVencimientoSet", builder.ToString());
        }
        /// <summary>
        /// Contains the view for set [MileLioEntities].[DocumentoDatosSecundariosSet]
        /// </summary>
        private KeyValuePair<string,string> GetView471()
        {
            // This is only an initial buffer size, and the builder grows if the query is longer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2179);
            // The line break is layout only.
            builder.Append("\r\n");
            // The \r\n after the -- comment keeps the constructor on its own, uncommented line.
            builder.Append("    SELECT VALUE -- Constructing DocumentoDatosSecundariosSet\r\n");
            // DocumentoDatosSecundarios is the smallest type, with 13 positional arguments:
            // T.ID_DOCUMENTO as the 1st, T.LUGAR_ENTREGA as the 2nd, then the audit, row-version
            // and Dato1 to Dato6 columns. Each row of Documento_Datos_Secundarios yields one
            // entity, and its key column is named ID_DOCUMENTO.
            builder.Append("        [MileLioModel.DocumentoDatosSecundarios](T1.DocumentoDatosSecundarios_IDDocumento, " +
                    "T1.DocumentoDatosSecundarios_LugarEntrega, T1.DocumentoDatosSecundarios_UsrCreacion, " +
                    "T1.DocumentoDatosSecundarios_FechaCreacion, T1.DocumentoDatosSecundarios_UsrModificacion, " +
                    "T1.DocumentoDatosSecundarios_FechaModificacion, T1.DocumentoDatosSecundarios_RowVersion, " +
                    "T1.DocumentoDatosSecundarios_Dato1, T1.DocumentoDatosSecundarios_Dato2, " +
                    "T1.DocumentoDatosSecundarios_Dato3, T1.DocumentoDatosSecundarios_Dato4, " +
                    "T1.DocumentoDatosSecundarios_Dato5, T1.DocumentoDatosSecundarios_Dato6)\r\n" +
                    "    FROM (\r\n        SELECT \r\n" +
                    "            T.ID_DOCUMENTO AS DocumentoDatosSecundarios_IDDocumento, \r\n" +
                    "            T.LUGAR_ENTREGA AS DocumentoDatosSecundarios_LugarEntrega, \r\n" +
                    "            T.Usr_Creacion AS DocumentoDatosSecundarios_UsrCreacion, \r\n" +
                    "            T.Fecha_Creacion AS DocumentoDatosSecundarios_FechaCreacion, \r\n" +
                    "            T.Usr_Modificacion AS DocumentoDatosSecundarios_UsrModificacion, \r\n" +
                    "            T.Fecha_Modificacion AS DocumentoDatosSecundarios_FechaModificacion, \r\n" +
                    "            T.Row_Version AS DocumentoDatosSecundarios_RowVersion, \r\n" +
                    "            T.Dato1 AS DocumentoDatosSecundarios_Dato1, \r\n" +
                    "            T.Dato2 AS DocumentoDatosSecundarios_Dato2, \r\n" +
                    "            T.Dato3 AS DocumentoDatosSecundarios_Dato3, \r\n" +
                    "            T.Dato4 AS DocumentoDatosSecundarios_Dato4, \r\n" +
                    "            T.Dato5 AS DocumentoDatosSecundarios_Dato5, \r\n" +
                    "            T.Dato6 AS DocumentoDatosSecundarios_Dato6, \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM MileLioModelStoreContainer.Documento_Datos_Secundarios AS T\r\n" +
                    "    ) AS T1");
            // The key names DocumentoDatosSecundariosSet. As with every view here, it must match
            // the container's set name, because the query text itself never mentions the set.
            return new KeyValuePair<string, string>("MileLioEntities.DocumentoDatosSecundariosSet", builder.ToString());
        }
    }
}

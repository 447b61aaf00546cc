/*
 * Supplies precomputed Entity SQL mapping views to the Entity Framework runtime through the
 * EntityViewContainer base class, in place of views generated from the mapping at run time. Each
 * GetView method returns a pair whose key names an extent and whose value is the Entity SQL query
 * that defines that extent in terms of the other side of the mapping. GetView544 builds the
 * conceptual VWFacturasCompra set from the store view VW_Facturas_Compra. GetView545 and
 * GetView546 form a matching pair for stock movement descriptions: one defines the store view from
 * the conceptual set, the other the conceptual set from the store view. The methods share no state
 * and can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    using System.Collections.Generic;
    using System.Text;
    
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : EntityViewContainer
    {
        /// <summary>
        /// Builds the query view for the VWFacturasCompra entity set. Each row of the store view
        /// VW_Facturas_Compra becomes one VWFacturasCompra entity. There is no filter, join or
        /// computed column, so the entity set holds exactly the store view's rows, and every entity
        /// property is a straight copy of the store column of the same name.
        /// </summary>
        private KeyValuePair<string, string> GetView544()
        {
            // The capacity is only a starting size for the buffer. If the query text is longer,
            // the builder grows on its own, so editing the query never requires changing this
            // number.
            StringBuilder builder = new StringBuilder(9980);
            // The inner SELECT renames each store column to an alias, and the outer SELECT VALUE
            // passes those aliases to the type constructor. The constructor's arguments are
            // positional, so their order must follow the declared property order of
            // MileLioModel.VWFacturasCompra; reordering them would put values into the wrong
            // properties. The alias containing a dot needs square brackets. The alias for
            // MedioPagoTipo is VWFacturasCompra_tMedioPagoTipo, and both places that use it must
            // keep that spelling. The constant _from0 column is projected but never passed to the
            // constructor.
            builder.Append(@"
    SELECT VALUE -- Constructing VWFacturasCompra
        [MileLioModel.VWFacturasCompra](T1.VWFacturasCompra_IDDocumento, T1.VWFacturasCompra_VersionApp, T1.VWFacturasCompra_IDCliente, T1.VWFacturasCompra_EmisorDireccion, T1.VWFacturasCompra_EmisorEmpresa, T1.VWFacturasCompra_EmisorNumRegImpositivo, T1.VWFacturasCompra_ProveedorCodigo, T1.VWFacturasCompra_FechaImpresion, T1.VWFacturasCompra_FechaDocumento, T1.VWFacturasCompra_IDMoneda, T1.VWFacturasCompra_SerieInterna, T1.VWFacturasCompra_NumeroInterno, T1.VWFacturasCompra_IDSucursal, T1.VWFacturasCompra_SucursalNombre, T1.VWFacturasCompra_IDPOS, T1.VWFacturasCompra_CajaAcumulaNombre, T1.VWFacturasCompra_IDTipoDocumento, T1.VWFacturasCompra_Descuento1, T1.VWFacturasCompra_Descuento2, T1.VWFacturasCompra_Descuento3, T1.VWFacturasCompra_DescuentoTotalPorcentaje, T1.VWFacturasCompra_Monto, T1.VWFacturasCompra_TotalImpuestos, T1.VWFacturasCompra_TotalDescuentosIVAInc, T1.VWFacturasCompra_TotalFinalIVAInc, T1.VWFacturasCompra_ImportePendiente, T1.VWFacturasCompra_Redondeo, T1.VWFacturasCompra_Recargo, T1.VWFacturasCompra_UltimaReimpresion, T1.VWFacturasCompra_Observaciones, T1.VWFacturasCompra_OrdenCompraCliente, T1.VWFacturasCompra_EmpresaNombre, T1.VWFacturasCompra_NroRegImpositivoSucursal, T1.[VWFacturasCompra.ID_EMPRESA], T1.VWFacturasCompra_EmpresaNroRegistroImpositivo, T1.VWFacturasCompra_SucursalTelefono1, T1.VWFacturasCompra_SucursalTelefono2, T1.VWFacturasCompra_SucursalCodigoValidacionTC, T1.VWFacturasCompra_CajeroNombre, T1.VWFacturasCompra_CajeroNumero, T1.VWFacturasCompra_CajeroApellido, T1.VWFacturasCompra_POSNumero, T1.VWFacturasCompra_FacturaAnulacionSerieInterna, T1.VWFacturasCompra_FacturaAnulacionNumeroInterno, T1.VWFacturasCompra_ValorCotizacion, T1.VWFacturasCompra_IDArqueoApertura, T1.VWFacturasCompra_IDFacturaLinea, T1.VWFacturasCompra_LineaCantidad, T1.VWFacturasCompra_LineaSKUEmpresaCalidadNombre, T1.VWFacturasCompra_LineaSKUEmpersaCodigoBarras, T1.VWFacturasCompra_LineaProductoCodigoInterno, T1.VWFacturasCompra_LineaProductoNombre, T1.VWFacturasCompra_LienaTalleValor1, T1.VWFacturasCompra_LienaTalleValor2, T1.VWFacturasCompra_LienaTalleValor3, T1.VWFacturasCompra_TotalLinea, T1.VWFacturasCompra_TextoLinea, T1.VWFacturasCompra_LineaTextoLote, T1.VWFacturasCompra_LineaComentario, T1.VWFacturasCompra_LineaPrecioUnitario, T1.VWFacturasCompra_LineaDescuento1, T1.VWFacturasCompra_LineaDescuento2, T1.VWFacturasCompra_LineaDescuento3, T1.VWFacturasCompra_LineaCambiarPrecio, T1.VWFacturasCompra_LineaCambiarDescripcion, T1.VWFacturasCompra_LineaImpuesto, T1.VWFacturasCompra_MedioPagoID, T1.VWFacturasCompra_tMedioPagoTipo, T1.VWFacturasCompra_MedioPagoTipoNombre, T1.VWFacturasCompra_MedioPagoIDMoneda, T1.VWFacturasCompra_MedioPagoMonto, T1.VWFacturasCompra_MedioPagoDescripcion, T1.VWFacturasCompra_MedioPagoTCNroTarjetaCredito, T1.VWFacturasCompra_MedioPagoTCTitularTarjeta, T1.VWFacturasCompra_MedioPagoTCCodigoTarjeta, T1.VWFacturasCompra_MedioPagoTCNombreTarjeta, T1.VWFacturasCompra_MedioPagoValorCotizacion, T1.VWFacturasCompra_MedioPagoTCEsDebito, T1.VWFacturasCompra_TerminoPagoIDTerminoPago, T1.VWFacturasCompra_TerminoPagoTerminoPagoCodigo, T1.VWFacturasCompra_TerminoPagoTerminoPagoNombre, T1.VWFacturasCompra_IDProveedor, T1.VWFacturasCompra_ProveedorNombre, T1.VWFacturasCompra_IDCajaAcumula, T1.VWFacturasCompra_LineaSKUEmpresa, T1.VWFacturasCompra_ExternalID1, T1.VWFacturasCompra_ExternalID2, T1.VWFacturasCompra_ExternalTotal, T1.VWFacturasCompra_RatioCostoPlaza)
    FROM (
        SELECT 
            T.IDDocumento AS VWFacturasCompra_IDDocumento, 
            T.VersionApp AS VWFacturasCompra_VersionApp, 
            T.IDCliente AS VWFacturasCompra_IDCliente, 
            T.EmisorDireccion AS VWFacturasCompra_EmisorDireccion, 
            T.EmisorEmpresa AS VWFacturasCompra_EmisorEmpresa, 
            T.EmisorNumRegImpositivo AS VWFacturasCompra_EmisorNumRegImpositivo, 
            T.ProveedorCodigo AS VWFacturasCompra_ProveedorCodigo, 
            T.FechaImpresion AS VWFacturasCompra_FechaImpresion, 
            T.FechaDocumento AS VWFacturasCompra_FechaDocumento, 
            T.IDMoneda AS VWFacturasCompra_IDMoneda, 
            T.SerieInterna AS VWFacturasCompra_SerieInterna, 
            T.NumeroInterno AS VWFacturasCompra_NumeroInterno, 
            T.IDSucursal AS VWFacturasCompra_IDSucursal, 
            T.SucursalNombre AS VWFacturasCompra_SucursalNombre, 
            T.IDPOS AS VWFacturasCompra_IDPOS, 
            T.CajaAcumulaNombre AS VWFacturasCompra_CajaAcumulaNombre, 
            T.IDTipoDocumento AS VWFacturasCompra_IDTipoDocumento, 
            T.Descuento1 AS VWFacturasCompra_Descuento1, 
            T.Descuento2 AS VWFacturasCompra_Descuento2, 
            T.Descuento3 AS VWFacturasCompra_Descuento3, 
            T.DescuentoTotalPorcentaje AS VWFacturasCompra_DescuentoTotalPorcentaje, 
            T.Monto AS VWFacturasCompra_Monto, 
            T.TotalImpuestos AS VWFacturasCompra_TotalImpuestos, 
            T.TotalDescuentosIVAInc AS VWFacturasCompra_TotalDescuentosIVAInc, 
            T.TotalFinalIVAInc AS VWFacturasCompra_TotalFinalIVAInc, 
            T.ImportePendiente AS VWFacturasCompra_ImportePendiente, 
            T.Redondeo AS VWFacturasCompra_Redondeo, 
            T.Recargo AS VWFacturasCompra_Recargo, 
            T.UltimaReimpresion AS VWFacturasCompra_UltimaReimpresion, 
            T.Observaciones AS VWFacturasCompra_Observaciones, 
            T.OrdenCompraCliente AS VWFacturasCompra_OrdenCompraCliente, 
            T.EmpresaNombre AS VWFacturasCompra_EmpresaNombre, 
            T.NroRegImpositivoSucursal AS VWFacturasCompra_NroRegImpositivoSucursal, 
            T.ID_EMPRESA AS [VWFacturasCompra.ID_EMPRESA], 
            T.EmpresaNroRegistroImpositivo AS VWFacturasCompra_EmpresaNroRegistroImpositivo, 
            T.SucursalTelefono1 AS VWFacturasCompra_SucursalTelefono1, 
            T.SucursalTelefono2 AS VWFacturasCompra_SucursalTelefono2, 
            T.SucursalCodigoValidacionTC AS VWFacturasCompra_SucursalCodigoValidacionTC, 
            T.CajeroNombre AS VWFacturasCompra_CajeroNombre, 
            T.CajeroNumero AS VWFacturasCompra_CajeroNumero, 
            T.CajeroApellido AS VWFacturasCompra_CajeroApellido, 
            T.POSNumero AS VWFacturasCompra_POSNumero, 
            T.FacturaAnulacionSerieInterna AS VWFacturasCompra_FacturaAnulacionSerieInterna, 
            T.FacturaAnulacionNumeroInterno AS VWFacturasCompra_FacturaAnulacionNumeroInterno, 
            T.ValorCotizacion AS VWFacturasCompra_ValorCotizacion, 
            T.IDArqueoApertura AS VWFacturasCompra_IDArqueoApertura, 
            T.IDFacturaLinea AS VWFacturasCompra_IDFacturaLinea, 
            T.LineaCantidad AS VWFacturasCompra_LineaCantidad, 
            T.LineaSKUEmpresaCalidadNombre AS VWFacturasCompra_LineaSKUEmpresaCalidadNombre, 
            T.LineaSKUEmpersaCodigoBarras AS VWFacturasCompra_LineaSKUEmpersaCodigoBarras, 
            T.LineaProductoCodigoInterno AS VWFacturasCompra_LineaProductoCodigoInterno, 
            T.LineaProductoNombre AS VWFacturasCompra_LineaProductoNombre, 
            T.LienaTalleValor1 AS VWFacturasCompra_LienaTalleValor1, 
            T.LienaTalleValor2 AS VWFacturasCompra_LienaTalleValor2, 
            T.LienaTalleValor3 AS VWFacturasCompra_LienaTalleValor3, 
            T.TotalLinea AS VWFacturasCompra_TotalLinea, 
            T.TextoLinea AS VWFacturasCompra_TextoLinea, 
            T.LineaTextoLote AS VWFacturasCompra_LineaTextoLote, 
            T.LineaComentario AS VWFacturasCompra_LineaComentario, 
            T.LineaPrecioUnitario AS VWFacturasCompra_LineaPrecioUnitario, 
            T.LineaDescuento1 AS VWFacturasCompra_LineaDescuento1, 
            T.LineaDescuento2 AS VWFacturasCompra_LineaDescuento2, 
            T.LineaDescuento3 AS VWFacturasCompra_LineaDescuento3, 
            T.LineaCambiarPrecio AS VWFacturasCompra_LineaCambiarPrecio, 
            T.LineaCambiarDescripcion AS VWFacturasCompra_LineaCambiarDescripcion, 
            T.LineaImpuesto AS VWFacturasCompra_LineaImpuesto, 
            T.MedioPagoID AS VWFacturasCompra_MedioPagoID, 
            T.MedioPagoTipo AS VWFacturasCompra_tMedioPagoTipo, 
            T.MedioPagoTipoNombre AS VWFacturasCompra_MedioPagoTipoNombre, 
            T.MedioPagoIDMoneda AS VWFacturasCompra_MedioPagoIDMoneda, 
            T.MedioPagoMonto AS VWFacturasCompra_MedioPagoMonto, 
            T.MedioPagoDescripcion AS VWFacturasCompra_MedioPagoDescripcion, 
            T.MedioPagoTCNroTarjetaCredito AS VWFacturasCompra_MedioPagoTCNroTarjetaCredito, 
            T.MedioPagoTCTitularTarjeta AS VWFacturasCompra_MedioPagoTCTitularTarjeta, 
            T.MedioPagoTCCodigoTarjeta AS VWFacturasCompra_MedioPagoTCCodigoTarjeta, 
            T.MedioPagoTCNombreTarjeta AS VWFacturasCompra_MedioPagoTCNombreTarjeta, 
            T.MedioPagoValorCotizacion AS VWFacturasCompra_MedioPagoValorCotizacion, 
            T.MedioPagoTCEsDebito AS VWFacturasCompra_MedioPagoTCEsDebito, 
            T.TerminoPagoIDTerminoPago AS VWFacturasCompra_TerminoPagoIDTerminoPago, 
            T.TerminoPagoTerminoPagoCodigo AS VWFacturasCompra_TerminoPagoTerminoPagoCodigo, 
            T.TerminoPagoTerminoPagoNombre AS VWFacturasCompra_TerminoPagoTerminoPagoNombre, 
            T.IDProveedor AS VWFacturasCompra_IDProveedor, 
            T.ProveedorNombre AS VWFacturasCompra_ProveedorNombre, 
            T.IDCajaAcumula AS VWFacturasCompra_IDCajaAcumula, 
            T.LineaSKUEmpresa AS VWFacturasCompra_LineaSKUEmpresa, 
            T.ExternalID1 AS VWFacturasCompra_ExternalID1, 
            T.ExternalID2 AS VWFacturasCompra_ExternalID2, 
            T.ExternalTotal AS VWFacturasCompra_ExternalTotal, 
            T.RatioCostoPlaza AS VWFacturasCompra_RatioCostoPlaza, 
            True AS _from0
        FROM MileLioModelStoreContainer.VW_Facturas_Compra AS T
    ) AS T1");
            // The key is the conceptual entity set name that this view defines. The constructed
            // type named in the query is MileLioModel.VWFacturasCompra, so the set name and the
            // type name differ only by their container prefix.
            return new KeyValuePair<string, string>("MileLioEntities.VWFacturasCompra", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for the store-side extent VW_DESCRIPCION_MOVIMIENTOS_STOCK, expressed
        /// over the conceptual set VWDescripcionMovimientosStockSet. Each conceptual row yields one
        /// store row, and the ten columns are copied one to one by name. It is the inverse of
        /// GetView546, so a column added to or removed from one of the two must be matched in the
        /// other.
        /// </summary>
        private KeyValuePair<string, string> GetView545()
        {
            // The query is returned as a single verbatim literal with no StringBuilder, because
            // the text is short. Every alias here uses the bracketed dotted form, and the outer
            // constructor must list those aliases in the declared column order of the store type
            // MileLioModel.Store.VW_DESCRIPCION_MOVIMIENTOS_STOCK. Mixed-case names such as
            // id_sucursal_Origen and ID_CLIENTE are kept exactly as the store columns spell them.
            // As in the other views, _from0 is projected but unused.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.VW_DESCRIPCION_MOVIMIENTOS_STOCK", @"
    SELECT VALUE -- Constructing VW_DESCRIPCION_MOVIMIENTOS_STOCK
        [MileLioModel.Store.VW_DESCRIPCION_MOVIMIENTOS_STOCK](T1.[VW_DESCRIPCION_MOVIMIENTOS_STOCK.ID_Movimiento_Stock], T1.[VW_DESCRIPCION_MOVIMIENTOS_STOCK.Descripcion], T1.[VW_DESCRIPCION_MOVIMIENTOS_STOCK.DOCUMENTO], T1.[VW_DESCRIPCION_MOVIMIENTOS_STOCK.ID_Documento], T1.[VW_DESCRIPCION_MOVIMIENTOS_STOCK.ID_Sucursal_Movimiento], T1.[VW_DESCRIPCION_MOVIMIENTOS_STOCK.ID_Deposito_Movimiento], T1.[VW_DESCRIPCION_MOVIMIENTOS_STOCK.id_sucursal_Origen], T1.[VW_DESCRIPCION_MOVIMIENTOS_STOCK.id_sucursal_Destino], T1.[VW_DESCRIPCION_MOVIMIENTOS_STOCK.ID_CLIENTE], T1.[VW_DESCRIPCION_MOVIMIENTOS_STOCK.ID_Proveedor])
    FROM (
        SELECT 
            T.ID_Movimiento_Stock AS [VW_DESCRIPCION_MOVIMIENTOS_STOCK.ID_Movimiento_Stock], 
            T.Descripcion AS [VW_DESCRIPCION_MOVIMIENTOS_STOCK.Descripcion], 
            T.DOCUMENTO AS [VW_DESCRIPCION_MOVIMIENTOS_STOCK.DOCUMENTO], 
            T.ID_Documento AS [VW_DESCRIPCION_MOVIMIENTOS_STOCK.ID_Documento], 
            T.ID_Sucursal_Movimiento AS [VW_DESCRIPCION_MOVIMIENTOS_STOCK.ID_Sucursal_Movimiento], 
            T.ID_Deposito_Movimiento AS [VW_DESCRIPCION_MOVIMIENTOS_STOCK.ID_Deposito_Movimiento], 
            T.id_sucursal_Origen AS [VW_DESCRIPCION_MOVIMIENTOS_STOCK.id_sucursal_Origen], 
            T.id_sucursal_Destino AS [VW_DESCRIPCION_MOVIMIENTOS_STOCK.id_sucursal_Destino], 
            T.ID_CLIENTE AS [VW_DESCRIPCION_MOVIMIENTOS_STOCK.ID_CLIENTE], 
            T.ID_Proveedor AS [VW_DESCRIPCION_MOVIMIENTOS_STOCK.ID_Proveedor], 
            True AS _from0
        FROM MileLioEntities.VWDescripcionMovimientosStockSet AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the query view for the conceptual set VWDescripcionMovimientosStockSet from the
        /// store view VW_DESCRIPCION_MOVIMIENTOS_STOCK. This runs in the opposite direction to
        /// GetView545 over the same ten columns. Each store row becomes one
        /// MileLioModel.VWDescripcionMovimientosStock entity, with no filtering.
        /// </summary>
        private KeyValuePair<string, string> GetView546()
        {
            // Two aliases, Descripcion and DOCUMENTO, use the underscore form, while the other
            // eight use the bracketed dotted form. An alias only has to match between the inner
            // SELECT and the constructor call, so either style works as long as both places agree.
            // The constructor arguments follow the entity type's declared property order. The
            // _from0 column is again projected and not consumed.
            return new KeyValuePair<string, string>("MileLioEntities.VWDescripcionMovimientosStockSet", @"
    SELECT VALUE -- Constructing VWDescripcionMovimientosStockSet
        [MileLioModel.VWDescripcionMovimientosStock](T1.[VWDescripcionMovimientosStock.ID_Movimiento_Stock], T1.VWDescripcionMovimientosStock_Descripcion, T1.VWDescripcionMovimientosStock_DOCUMENTO, T1.[VWDescripcionMovimientosStock.ID_Documento], T1.[VWDescripcionMovimientosStock.ID_Sucursal_Movimiento], T1.[VWDescripcionMovimientosStock.ID_Deposito_Movimiento], T1.[VWDescripcionMovimientosStock.id_sucursal_Origen], T1.[VWDescripcionMovimientosStock.id_sucursal_Destino], T1.[VWDescripcionMovimientosStock.ID_CLIENTE], T1.[VWDescripcionMovimientosStock.ID_Proveedor])
    FROM (
        SELECT 
            T.ID_Movimiento_Stock AS [VWDescripcionMovimientosStock.ID_Movimiento_Stock], 
            T.Descripcion AS VWDescripcionMovimientosStock_Descripcion, 
            T.DOCUMENTO AS VWDescripcionMovimientosStock_DOCUMENTO, 
            T.ID_Documento AS [VWDescripcionMovimientosStock.ID_Documento], 
            T.ID_Sucursal_Movimiento AS [VWDescripcionMovimientosStock.ID_Sucursal_Movimiento], 
            T.ID_Deposito_Movimiento AS [VWDescripcionMovimientosStock.ID_Deposito_Movimiento], 
            T.id_sucursal_Origen AS [VWDescripcionMovimientosStock.id_sucursal_Origen], 
            T.id_sucursal_Destino AS [VWDescripcionMovimientosStock.id_sucursal_Destino], 
            T.ID_CLIENTE AS [VWDescripcionMovimientosStock.ID_CLIENTE], 
            T.ID_Proveedor AS [VWDescripcionMovimientosStock.ID_Proveedor], 
            True AS _from0
        FROM MileLioModelStoreContainer.VW_DESCRIPCION_MOVIMIENTOS_STOCK AS T
    ) AS T1");
        }
    }
}

/*
 * Holds the selectable report types and their display texts as two parallel static arrays. Values
 * fixes which TipoReporte options exist and in what order. Labels returns the matching resource
 * texts in that same order. Any report type added later must go in at the same index in both
 * arrays.
 */
using System;
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{
	public class TipoReporteLabelConverter : EnumLabelConverter
	{
		/// <summary>
		/// Entry i here and entry i of labels describe the same option. For example,
		/// OMS_PICKING_LIST at index 23 pairs with TipoReporte_OMS_PICKING_LIST, and ETIQUETA_ENVIO
		/// at index 24 pairs with TipoReporte_Envio_Venta.
		/// </summary>
		public static readonly TipoReporte[] Values = { TipoReporte.DOCUMENTO_GENERICO, TipoReporte.VENTAS, TipoReporte.PRODUCTO, TipoReporte.CAJA, TipoReporte.PEDIDOS_REMITOS, TipoReporte.STOCK, TipoReporte.OTROS, TipoReporte.LISTADO_REMITOS, TipoReporte.LISTADO_FACTURAS, TipoReporte.ETIQUETA_PRODUCTO, TipoReporte.ESTADO_DE_CUENTA_CLIENTE, TipoReporte.CUSTOM, TipoReporte.VOUCHER_TC, TipoReporte.CHEQUE, TipoReporte.CUPON, TipoReporte.TICKET_CAMBIO, TipoReporte.AVISO_DEUDA, TipoReporte.PRESTAMO_MERCADERIA, TipoReporte.ETIQUETA_REMITO, TipoReporte.DOCUMENTO_RECIBO, TipoReporte.DOCUMENTO_PEDIDO, TipoReporte.DOCUMENTO_FACTURA, TipoReporte.DOCUMENTO_REMITO,TipoReporte.OMS_PICKING_LIST,TipoReporte.ETIQUETA_ENVIO,TipoReporte.RMA_DETALLE, TipoReporte.RMA_ETIQUETA, TipoReporte.OMS_PICKING_LIST_ORDEN_COMPLETA };
		/// <summary>
		/// Not every resource name matches its option name: index 0, DOCUMENTO_GENERICO, takes
		/// TipoReporte_DOCUMENTO, and index 26, RMA_ETIQUETA, takes TipoReporte_RMA_Etiqueta.
		/// </summary>
		static readonly String[] labels = { Enums.TipoReporte_DOCUMENTO, Enums.TipoReporte_VENTAS, Enums.TipoReporte_PRODUCTO, Enums.TipoReporte_CAJA, Enums.TipoReporte_PEDIDOS_REMITOS, Enums.TipoReporte_STOCK, Enums.TipoReporte_OTROS, Enums.TipoReporte_LISTADO_REMITOS, Enums.TipoReporte_LISTADO_FACTURAS, Enums.TipoReporte_ETIQUETA_PRODUCTO, Enums.TipoReporte_ESTADO_DE_CUENTA_CLIENTE, Enums.TipoReporte_CUSTOM, Enums.TipoReporte_VOUCHER_TC, Enums.TipoReporte_CHEQUE, Enums.TipoReporte_CUPON, Enums.TipoReporte_TICKET_CAMBIO,Enums.TipoReporte_AVISO_DEUDA,Enums.TipoReporte_PRESTAMO_MERCADERIA, Enums.TipoReporte_ETIQUETA_REMITO, Enums.TipoReporte_DOCUMENTO_RECIBO, Enums.TipoReporte_DOCUMENTO_PEDIDO, Enums.TipoReporte_DOCUMENTO_FACTURA, Enums.TipoReporte_DOCUMENTO_REMITO, Enums.TipoReporte_OMS_PICKING_LIST, Enums.TipoReporte_Envio_Venta, Enums.TipoReporte_RMA_DETALLE, Enums.TipoReporte_RMA_Etiqueta, Enums.TipoReporte_OMS_PICKING_LIST_ORDEN_COMPLETA };

		/// <summary>
		/// Every instance returns the one static array, built once when the class is first used.
		/// </summary>
		public override String[] Labels
		{
			get { return labels; }
		}

	}
}

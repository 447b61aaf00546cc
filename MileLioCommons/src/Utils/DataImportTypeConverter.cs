/*
 * Pairs the nineteen DataImportType options with their display texts. Values and labels are two
 * static arrays that line up by index, and Labels exposes the text array. Because both arrays are
 * long and written on single lines, keeping them aligned is the main thing to watch when editing.
 */
using System;
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{
	public class DataImportTypeConverter : EnumLabelConverter
	{
		/// <summary>
		/// Order here sets the order of the texts in labels. For example, PRECIOS_SKU sits at index
		/// 13 and STOCK_MINIMO_SKU at index 18, the last entry.
		/// </summary>
		public static readonly DataImportType[] Values = { 
			DataImportType.INVENTARIO, DataImportType.REMITO_LINEAS, DataImportType.PEDIDO, DataImportType.REMITO_COMPLETO, DataImportType.IMPORT_PRODUCTOS, DataImportType.PRECIOS_PRODUCTOS, DataImportType.PLAN_DIARIO,DataImportType.CHEQUES,DataImportType.FACTURA_LINEAS,DataImportType.VALES_CLIENTES, DataImportType.ORDEN_COMPLETA, DataImportType.EMPLEADO, DataImportType.PROPIEDADES_PRODUCTO, DataImportType.PRECIOS_SKU, DataImportType.CATEGORIAS_WEB_PRODUCTO,  DataImportType.CATEGORIAS_WEB_SKU, DataImportType.LIMITES_EMPLEADOS, DataImportType.STOCK_MINIMO_PRODUCTO, DataImportType.STOCK_MINIMO_SKU };
		/// <summary>
		/// Must stay the same length and order as Values. Here index 13 holds
		/// DataImportType_PRECIOS_SKU and index 18 holds DataImportType_STOCK_MINIMO_SKU.
		/// </summary>
		static readonly String[] labels = { 
			Enums.DataImportType_INVENTARIO, Enums.DataImportType_REMITO_LINEAS, Enums.DataImportType_PEDIDO, Enums.DataImportType_REMITO_COMPLETO, Enums.DataImportType_IMPORT_PRODUCTOS, Enums.DataImportType_PRECIOS_PRODUCTOS,Enums.DataImportType_PLAN_DIARIO, Enums.DataImportType_CHEQUES, Enums.DataImportType_FACTURA_LINEAS, Enums.DataImportType_VALES_CLIENTES, Enums.DataImportType_ORDEN_COMPLETA, Enums.DataImportType_EMPLEADO, Enums.DataImportType_PROPIEDADES_PRODUCTO, Enums.DataImportType_PRECIOS_SKU, Enums.DataImportType_CATEGORIAS_WEB_PRODUCTO, Enums.DataImportType_CATEGORIAS_WEB_SKU, Enums.DataImportType_LIMITES_EMPLEADOS, Enums.DataImportType_STOCK_MINIMO_PRODUCTO, Enums.DataImportType_STOCK_MINIMO_SKU };
		public override String[] Labels
		{
			get { return labels; }
		}
	}
}

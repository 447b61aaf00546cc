/*
 * Offers the TipoOrden options, in full or without REMITO_INGRESO, and Labels returns one shared
 * text array for both.
 */
using System;
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{	
	public class TipoOrdenLabelConverter : EnumLabelConverter
	{
	public static readonly TipoOrden[] Values = { TipoOrden.COMPRA, TipoOrden.ORDEN_PRODUCCION, TipoOrden.REMITO_INGRESO };
	/// <summary>
	/// This subset keeps COMPRA and ORDEN_PRODUCCION at indexes 0 and 1, the same positions they
	/// hold in Values, so the shared labels array still lines up with it.
	/// </summary>
	public static readonly TipoOrden[] ValuesSinRemitoIngreso = { TipoOrden.COMPRA, TipoOrden.ORDEN_PRODUCCION };
	static readonly String[] labels = { Enums.TipoOrden_COMPRA, Enums.TipoOrden_ORDEN_PRODUCCION, Enums.TipoOrden_REMITO_INGRESO };
		public override String[] Labels
		{
			get { return labels; }
		}
	}
}

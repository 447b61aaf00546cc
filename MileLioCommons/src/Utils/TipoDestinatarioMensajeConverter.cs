/*
 * Lists the four TipoDestinatarioMensaje options, and Labels returns their resource texts in the
 * same order as Values.
 */
using System;
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{	
	public class TipoDestinatarioMensajeConverter : EnumLabelConverter
	{
		public static readonly TipoDestinatarioMensaje[] Values = { TipoDestinatarioMensaje.USUARIO, TipoDestinatarioMensaje.SUCURSAL, TipoDestinatarioMensaje.AREA_SUCURSAL, TipoDestinatarioMensaje.EMPRESA };
		/// <summary>
		/// The texts sit at the same positions as the options in Values, so AREA_SUCURSAL at index
		/// 2 shows the TipoDestinatarioMensaje_AREA_SUCURSAL text.
		/// </summary>
		static readonly String[] labels = { Enums.TipoDestinatarioMensaje_USUARIO, Enums.TipoDestinatarioMensaje_SUCURSAL,Enums.TipoDestinatarioMensaje_AREA_SUCURSAL, Enums.TipoDestinatarioMensaje_EMPRESA };
		public override String[] Labels
		{
			get { return labels; }
		}
	}
}

/*
 * Pairs the four EstadoAuditoria options with their resource texts in matching order, and Labels
 * returns the text array.
 */
using System;
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{	
	public class EstadoAuditoriaLabelConverter : EnumLabelConverter
	{
		
		public static readonly EstadoAuditoria[] Values = { EstadoAuditoria.OK, EstadoAuditoria.PENDIENTE_AUDITAR, EstadoAuditoria.AUDITADO,EstadoAuditoria.PENDIENTE_CON_DIF };
		/// <summary>
		/// PENDIENTE_CON_DIF is last in Values, so its text stays last here.
		/// </summary>
		static readonly String[] labels = { Enums.EstadoAuditoria_OK, Enums.EstadoAuditoria_PENDIENTE_AUDITAR,  Enums.EstadoAuditoria_AUDITADO, Enums.EstadoAuditoria_PENDIENTE_CON_DIF };
		public override String[] Labels
		{
			get { return labels; }
		}
	}
}

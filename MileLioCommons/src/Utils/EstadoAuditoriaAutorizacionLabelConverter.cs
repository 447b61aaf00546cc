/*
 * Lists the three EstadoAuditoriaAutorizacion options and their display texts, matched by index,
 * with Labels returning the text array.
 */
using System;
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{	
	public class EstadoAuditoriaAutorizacionLabelConverter : EnumLabelConverter
	{
		
		public static readonly EstadoAuditoriaAutorizacion[] Values = {		EstadoAuditoriaAutorizacion.PENDIENTE_AUDITAR, 
			EstadoAuditoriaAutorizacion.AUDITADO_OK, EstadoAuditoriaAutorizacion.AUDITADO_NO_AUTORIZADO	};
		/// <summary>
		/// The first two entries reuse the EstadoAuditoria texts, so PENDIENTE_AUDITAR and
		/// AUDITADO_OK show the same words as in the audit-state list. Only AUDITADO_NO_AUTORIZADO
		/// has its own resource.
		/// </summary>
		static readonly String[] labels = {			Enums.EstadoAuditoria_PENDIENTE_AUDITAR,  
			Enums.EstadoAuditoria_AUDITADO, Enums.EstadoAuditoriaAutorizacion_NO_AUTORIZADO		};
		public override String[] Labels
		{
			get { return labels; }
		}
	}
}

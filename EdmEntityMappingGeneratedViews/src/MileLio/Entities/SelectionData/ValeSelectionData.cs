/*
 * Adds to the Vale selection data the client document, tax-inclusive amount, comments, branch
 * code, optional expiry and gift card code.
 */
using System;
using System.Collections.Generic;

namespace MileLio.Entities
{
    public class ValeSelectionData : EntitySelectionData<Vale>
    {
        // Una fila de la importación de vales por CSV (FacturacionCommonMgr.CrearValesPorCSV)
        public string ClienteDocumento { get; set; }
        public decimal MontoIVAInc { get; set; }
        public string Comentarios { get; set; }
        public string SucursalCodigo { get; set; }
        /// <summary>
        /// Vencimiento is nullable, so a row given no expiry keeps null.
        /// </summary>
        public DateTime? Vencimiento { get; set; }
        public string CodigoGiftCard { get; set; }
        public string Dato4 { get; set; }
    }
}

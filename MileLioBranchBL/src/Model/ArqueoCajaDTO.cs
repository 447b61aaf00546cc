/*
 * Datos de arqueo que la caja del punto de venta intercambia con BranchFacade para las remesas
 * (GetValoresParaRemesa / CreateMovimientosCajaRemesa): un arqueo y sus valores por medio de pago y moneda.
 */
using System;
using System.Collections.Generic;

namespace MileLio.Branch.BL
{
    public class ArqueoCajaDTO
    {
        public ArqueoCajaDTO()
        {
            Valores = new List<ArqueoValorCajaDTO>();
        }

        /// <summary>Arqueo guardado; null mientras se está arqueando.</summary>
        public long? IDArqueoCaja { get; set; }
        public DateTime Fecha { get; set; }
        public List<ArqueoValorCajaDTO> Valores { get; set; }
    }

    public class ArqueoValorCajaDTO
    {
        public string Nombre { get; set; }
        public long IDTipoMedioPago { get; set; }
        public long IDMoneda { get; set; }
        public string MonedaSimbolo { get; set; }
        public long? IDPlanPagos { get; set; }
        public long? IDTipoDocVale { get; set; }
        /// <summary>Saldo que la caja debería tener de este valor.</summary>
        public decimal MontoTeorico { get; set; }
        /// <summary>Monto contado en el arqueo.</summary>
        public decimal MontoReal { get; set; }
        /// <summary>Monto que se remesa (sale de la caja del POS hacia la caja de remesas).</summary>
        public decimal MontoRemesa { get; set; }
    }
}

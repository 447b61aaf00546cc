/*
 * Miembros calculados (no mapeados) de PlanPagos.
 */
using System.Runtime.Serialization;

namespace MileLio.Entities
{
    public partial class PlanPagos
    {
        /// <summary>
        /// Marca no persistida: true cuando el plan de pagos ya se usó en algún pago
        /// (la fija ServerFacade.SetIsUsedMarkTo...).
        /// </summary>
        [DataMember]
        public bool IsUsed { get; set; }

        /// <summary>
        /// Interest percentage the client pays: the plan's interest less the shares the bank and the
        /// company absorb (10% with 30% and 20% absorbed gives 5%). Not mapped.
        /// </summary>
        public double InteresPagaCliente
        {
            get { return (Interes ?? 0) * (100 - (PorcentajeInteresAbsorcionBanco ?? 0) - (PorcentajeInteresAbsorcionEmpresa ?? 0)) / 100; }
        }
    }
}

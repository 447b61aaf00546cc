/*
 * Miembros calculados (no mapeados) de PromocionFinanciera.
 */
using System.Runtime.Serialization;

namespace MileLio.Entities
{
    public partial class PromocionFinanciera
    {
        /// <summary>
        /// Marca no persistida: true cuando la promoción ya se usó en algún pago
        /// (la fija ServerFacade.SetIsUsedMarkTo...).
        /// </summary>
        [DataMember]
        public bool IsUsed { get; set; }

        /// <summary>
        /// Interest percentage the client pays under the promotion: its plan's interest less the
        /// shares the promotion has the bank and the company absorb. Not mapped.
        /// </summary>
        public double InteresPagaCliente
        {
            get { return (PlanPagos != null ? (PlanPagos.Interes ?? 0) : 0) * (100 - (PorcentajeInteresAbsorcionBanco ?? 0) - (PorcentajeInteresAbsorcionEmpresa ?? 0)) / 100; }
        }
    }
}

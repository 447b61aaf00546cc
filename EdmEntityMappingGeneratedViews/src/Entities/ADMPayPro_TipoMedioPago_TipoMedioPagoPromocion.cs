/*
 * Join row linking a payment means promotion to a payment means type by ids, with virtual
 * navigation properties to both ends.
 */
namespace Entities
{
    public partial class ADMPayPro_TipoMedioPago_TipoMedioPagoPromocion
    {
        public int Id { get; set; }
        public int MedioPagoPromocion_Id { get; set; }
        public int TipoMedioPago_Id { get; set; }
    
        public virtual ADMPayPro_MedioPagoPromocion ADMPayPro_MedioPagoPromocion { get; set; }
        public virtual ADMPayPro_TipoMedioPago ADMPayPro_TipoMedioPago { get; set; }
    }
}

/*
 * Pairs IDSucBonificacion with IDSucursal, with no navigation properties.
 */
namespace Entities
{
    public partial class Bonificacion_Sucursal_Autorizada
    {
        public int IDSucBonificacion { get; set; }
        public int IDSucursal { get; set; }
    }
}

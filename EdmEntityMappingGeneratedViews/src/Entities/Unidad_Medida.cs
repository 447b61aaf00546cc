/*
 * Unit of measure with a long id, abbreviation, description and an optional dimension id.
 */
namespace Entities
{
    using System;
    
    public partial class Unidad_Medida
    {
        public long Id { get; set; }
        public string Abreviatura { get; set; }
        public string Descripcion { get; set; }
        public Nullable<long> Dimension_Id { get; set; }
    }
}

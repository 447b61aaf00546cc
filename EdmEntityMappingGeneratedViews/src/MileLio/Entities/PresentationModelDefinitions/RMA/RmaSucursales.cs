/*
 * Flat record of one Sucursal: a numeric IdSucursal plus code, name, abbreviation, address, city
 * and mobile strings.
 */
namespace MileLio.Entities.PresentationModelDefinitions.RMA
{
    public class RmaSucursales
    {
        public long IdSucursal { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string DescripcionAbreviada { get; set; }
        public string Direccion { get; set; }

        public string Ciudad { get; set; }

        public string Celular { get; set; }
    }
}

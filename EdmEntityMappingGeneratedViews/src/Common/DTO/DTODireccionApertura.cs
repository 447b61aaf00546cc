/*
 * Holds address data for an opening and turns it into a Direccion entity through GetDireccion.
 */
namespace Common.DTO
{
    public class DTODireccionApertura
    {
        public string Ciudad { get; set; }
        public string CodigoPostal { get; set; }
        public string Calle { get; set; }
        public string Telefono { get; set; }
        public string Altura { get; set; }
        public string Interseccion { get; set; }
        public EntitiesDirecciones TipoApertura { get; set; }

        /// <summary>
        /// Builds a new Direccion from five of the fields and puts Telefono into Telefono1, while
        /// Interseccion and TipoApertura stay on the DTO. Each call returns a fresh object, so
        /// later edits to it don't reach this DTO.
        /// </summary>
        public Direccion GetDireccion()
        {
            Direccion unaDireccion = new Direccion();

            unaDireccion.Altura = this.Altura;
            unaDireccion.Ciudad = this.Ciudad;
            unaDireccion.CodigoPostal = this.CodigoPostal;
            unaDireccion.Calle = this.Calle;
            unaDireccion.Telefono1 = this.Telefono;

            return unaDireccion;
        }
    }
}

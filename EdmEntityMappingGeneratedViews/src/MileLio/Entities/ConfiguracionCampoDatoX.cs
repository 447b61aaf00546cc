/*
 * Plain settable strings for one field of one table: its name and table, the text to show, its
 * data type and DatosLov.
 */
namespace MileLio.Entities
{
    public class ConfiguracionCampoDatoX
    {
        public string NombreTabla { get; set; }
        public string NombreCampo { get; set; }
        public string TextoMostrar { get; set; }
        public string TipoDatos { get; set; }
        public string DatosLov { get; set; }
        public ConfiguracionCampoDatoX()
        {
        }
    }
}

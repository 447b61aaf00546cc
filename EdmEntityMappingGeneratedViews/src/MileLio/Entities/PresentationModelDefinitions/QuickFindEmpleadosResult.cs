/*
 * Employee quick-search result: full name, user name and employee number.
 */
namespace MileLio.Entities.PresentationModelDefinitions
{
    public class QuickFindEmpleadosResult
    {
        public string FullNombre { get; set; }
        public string NombreUsuario { get; set; }
        public long NumeroEmpleado { get; set; }
    }
}

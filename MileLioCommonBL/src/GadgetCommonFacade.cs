using MileLio.Entities;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Base de las fachadas de gadgets (tableros): guardan los datos de la sesión y delegan en la
    /// fachada (de servidor o de sucursal) que les asigna la subclase; esa fachada abre su propia
    /// conexión (esSucursal, connectionString).
    /// </summary>
    public abstract class GadgetCommonFacade
    {
        protected GadgetCommonFacade(Usuario usuario, Sucursal sucursal, Empresa empresa, bool esSucursal, string connectionString)
        {
            this.CallerUser = usuario;
            this.Sucursal = sucursal;
            this.Empresa = empresa;
        }

        protected CommonFacade Facade { get; set; }

        public Usuario CallerUser { get; private set; }

        public Sucursal Sucursal { get; private set; }

        public Empresa Empresa { get; private set; }
    }
}

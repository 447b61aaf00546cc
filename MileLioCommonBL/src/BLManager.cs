using MileLio.Entities;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Base de los managers de negocio: trabajan sobre el contexto que les da la fachada,
    /// en nombre del usuario, la empresa y la sucursal de la fachada.
    /// </summary>
    public abstract class BLManager
    {
        protected BLManager(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
        {
            this.Context = context;
            this.CallerUser = callerUser;
            this.Empresa = empresa;
            this.Sucursal = sucursal;
        }

        public MileLioEntities Context { get; protected set; }

        public Usuario CallerUser { get; protected set; }

        public Empresa Empresa { get; protected set; }

        public Sucursal Sucursal { get; protected set; }
    }
}

using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Ingreso de un usuario al sistema.
    /// </summary>
    public class LoginCommonMgr
    {
        /// <summary>
        /// El usuario (no borrado) con ese nombre y esa contraseña, con su empleado; null si no coinciden.
        /// </summary>
        public Usuario ValidateUser(string usuario, string password, MileLioEntities ctx)
        {
            if (string.IsNullOrEmpty(usuario) || password == null)
                return null;

            return ctx.EmptyUsuarioSet.Include(x => x.Empleado)
                .Where(x => x.NombreUsuario == usuario && x.Password == password)
                .FirstOrDefault();
        }

        /// <summary>
        /// La sucursal elegida tiene que ser de la empresa elegida.
        /// </summary>
        public void CheckManagerLogin(Usuario usuario, Sucursal sucursal, Empresa empresa, MileLioEntities ctx)
        {
            if (sucursal != null && empresa != null && sucursal.IDEmpresa != empresa.IDEmpresa)
                throw new BusinessException("La sucursal no pertenece a la empresa seleccionada", ExceptionType.VALIDATION);
        }
    }
}

/*
 * Constructores de BranchFacade, la fachada del punto de venta: fijan el usuario, la sucursal (con su
 * empresa, depósito de ventas y dirección), la empresa y el POS de la sesión, que reciben todos los managers.
 * connectionString es la del servidor principal (GetMainServerConnectionString); con
 * forceMainServerConnection la fachada entera trabaja contra él, si no contra la base de la sucursal.
 */
using System;
using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Common.BL;
using MileLio.Common.BL.Utils;
using MileLio.Entities;

namespace MileLio.Branch.BL
{
    public partial class BranchFacade
    {
        /// <summary>
        /// Keeps the given connection string even when the context is not forced onto it; when it
        /// is null, GetMainServerConnectionString falls back to the base implementation.
        /// </summary>
        private readonly string mainServerConnectionString;

        /// <summary>
        /// Constructor para UI: valida el usuario y su contraseña.
        /// </summary>
        public BranchFacade(string usuario, string password, EntityID<Sucursal> sucursalID, EntityID<POS> posID, bool log = true,
            string connectionString = null, bool forceMainServerConnection = false)
        {
            // Every failure, including the invalid-user BusinessException and the not-found errors
            // from IniciarSesion, is passed to BLExceptionHandler.HandleException, and whatever
            // that returns is thrown.
            try
            {
                this.mainServerConnectionString = connectionString;
                if (forceMainServerConnection)
                    this.ConnectionString = connectionString;

                // The session context uses the given connection string only when forced; otherwise
                // CreateNewContext receives null.
                using (MileLioEntities ctx = this.CreateNewContext(forceMainServerConnection ? connectionString : null))
                {
                    // A null result from ValidateUser means the credentials did not match, and it
                    // becomes a VALIDATION BusinessException.
                    Usuario user = new LoginCommonMgr().ValidateUser(usuario, password, ctx);
                    if (user == null)
                        throw new BusinessException(Messages.Facade_UsuarioInvalido, ExceptionType.VALIDATION);

                    IniciarSesion(ctx, user, sucursalID, posID, log);
                }
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }
        }

        /// <summary>
        /// Constructor para svc: el usuario ya está autenticado.
        /// </summary>
        public BranchFacade(EntityID<Usuario> usuario, EntityID<Sucursal> sucursal, EntityID<POS> pos, bool log = true,
            string connectionString = null, bool forceMainServerConnection = false)
        {
            try
            {
                if (usuario == null) throw new ArgumentNullException(nameof(usuario));

                this.mainServerConnectionString = connectionString;
                if (forceMainServerConnection)
                    this.ConnectionString = connectionString;

                using (MileLioEntities ctx = this.CreateNewContext(forceMainServerConnection ? connectionString : null))
                {
                    // The user is looked up by ID alone with no password check; an unknown ID
                    // throws EntityNotFoundException.
                    Usuario user = ctx.EmptyUsuarioSet.Where(x => x.IDUsuario == usuario.ID).FirstOrDefault();
                    if (user == null)
                        throw new EntityNotFoundException(typeof(Usuario), usuario.ID);

                    IniciarSesion(ctx, user, sucursal, pos, log);
                }
            }
            catch (Exception exc)
            {
                throw BLExceptionHandler.HandleException(exc);
            }
        }

        private void IniciarSesion(MileLioEntities ctx, Usuario user, EntityID<Sucursal> sucursalID, EntityID<POS> posID, bool log)
        {
            // The sucursal and POS are checked only here, after the user has already been found.
            if (sucursalID == null) throw new ArgumentNullException(nameof(sucursalID));
            if (posID == null) throw new ArgumentNullException(nameof(posID));

            // The caller is set on both the facade and the context before any lookup or audit
            // entry uses it.
            this.CallerUser = user;
            ctx.CallerUser = user;

            // Eager-loads the company with its currency and VAT tax, the sales warehouse and the
            // address with its state, so Empresa below comes already loaded from the branch.
            this.Sucursal = ctx.EmptySucursalSet.Include(x => x.Empresa.Moneda).Include(x => x.Empresa.ImpuestoIVA).Include(x => x.DepositoVentas).Include("Direccion.Direccion_Estado")
                               .Where(x => x.IDSucursal == sucursalID.ID).FirstOrDefault();
            if (this.Sucursal == null)
                throw new EntityNotFoundException(typeof(Sucursal), sucursalID.ID);
            this.Empresa = this.Sucursal.Empresa;

            // The POS must belong to the requested branch: a valid POS ID from another branch is
            // not found and throws with the POS ID.
            this.Pos = ctx.EmptyPOSSet.Where(x => x.IDPOS == posID.ID && x.IDSucursal == sucursalID.ID).FirstOrDefault();
            if (this.Pos == null)
                throw new EntityNotFoundException(typeof(POS), posID.ID);

            // Takes the first GrupoComercial row with no filter; it is null if the table is empty.
            this.GrupoComercial = ctx.EmptyGrupoComercialSet.FirstOrDefault();

            if (log)
            {
                // LogLogin is outside the inner try, so a failure there aborts the login; a failed
                // audit write or save below is swallowed and the session stays open.
                LogHelper.LogLogin(user.IDUsuario, user.NombreUsuario);
                try
                {
                    base.AddAuiditLog(ctx, "LOGIN", user.NombreUsuario, StringUtils.FormatString("Sucursal {0} POS {1}", Sucursal.Nombre, Pos.Descripcion));
                    ctx.SaveChanges();
                }
                catch (Exception) { }
            }
        }

        public override string GetMainServerConnectionString()
        {
            // Example: built with connectionString null, this returns the base value; built with a
            // string, it returns that string even without forceMainServerConnection.
            return this.mainServerConnectionString ?? base.GetMainServerConnectionString();
        }
    }
}

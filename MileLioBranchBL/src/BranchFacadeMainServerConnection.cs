/*
 * Extends BranchFacade, always asking its base for a main-server connection, and keeps the
 * connection string in a static property shared by every instance and by the static helpers. Each
 * constructor overwrites that property, even with null. When the stored value is null or empty,
 * GetConectionString loads it from PropertiesManager and caches it. CreateNewContext and
 * CreateEmptyContext build entity contexts from it.
 */
using MileLio.Commons.Utils;
using MileLio.Common.BL.Utils;
using MileLio.Entities;
using System;

namespace MileLio.Branch.BL
{
    public class BranchFacadeMainServerConnection : BranchFacade
    {
        /// <summary>
        /// Static, so the most recently constructed instance decides the string that every instance
        /// and static call sees.
        /// </summary>
        protected static string MainServerConnectionString
        {
            get;
            set;
        }

        public BranchFacadeMainServerConnection(string usuario, string password, EntityID<Sucursal> sucursalID,
            EntityID<POS> posID, bool log = true, string connectionString = null, bool forceMainServerConnection = true)
            : base(usuario, password, sucursalID, posID, log, connectionString, forceMainServerConnection)
        {
            try
            {
                // A null argument also clears any cached value, so the next GetConectionString
                // call reloads it from configuration.
                BranchFacadeMainServerConnection.MainServerConnectionString = connectionString;
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        public BranchFacadeMainServerConnection(EntityID<Usuario> usuario, EntityID<Sucursal> sucursal,
         EntityID<Entities.POS> pos, bool log = true, string connectionString = null)
         : base(usuario, sucursal, pos, log, connectionString, true)
        {
            try
            {
                BranchFacadeMainServerConnection.MainServerConnectionString = connectionString;
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        protected override MileLioEntities CreateNewContext(string connectionString = null)
        {
            var context = CreateEmptyContext(connectionString);
            // The 20-second command timeout applies only when a non-blank connection string was
            // passed explicitly; otherwise the context keeps its default.
            if (!StringUtils.IsNullOrWhiteSpace(connectionString))
                context.CommandTimeout = 20;
            context.CallerUser = CallerUser;
            context.Empresa = Empresa;
            context.Sucursal = Sucursal;
            context.POS = Pos;
            return context;
        }

        public override string GetMainServerConnectionString()
        {
            return MainServerConnectionString;
        }

        /// <summary>
        /// A null argument falls back to the cached or configured string. If that is also null, the
        /// parameterless MileLioEntities constructor is used.
        /// </summary>
        public static MileLioEntities CreateEmptyContext(string connectionString = null)
        {
            if (connectionString == null)
                connectionString = GetConectionString();

            if (connectionString == null)
                return new MileLioEntities();
            else
                return new MileLioEntities(connectionString);
        }

        public static string GetConectionString()
        {
            //Si todavia no tengo la cadena de conexion al servidor principal 
            //la leo de la configuracion
            if (string.IsNullOrEmpty(MainServerConnectionString))
            {
                // Runs only when the cached value is null or empty, so configuration is read once
                // until a constructor resets the value.
                MainServerConnectionString = PropertiesManager.GetConnectionString();
            }
            return MainServerConnectionString;
        }
    }
}

using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Datos de la aplicación en ejecución: cuál es (Sales/Manager), quién está logueado y en qué
    /// empresa/sucursal/POS, su versión y sus carpetas de trabajo. El programa que arranca la
    /// aplicación informa los datos de la sesión con SetCurrentApplication.
    /// </summary>
    public static class ApplicationHelper
    {
        private static ApplicationID? currentApplication;
        private static object loggedUser;
        private static object loggedEmpresa;
        private static object loggedSucursal;
        private static object loggedPOS;

        public static void SetCurrentApplication(ApplicationID application, object usuario, object empresa, object sucursal, object pos)
        {
            currentApplication = application;
            loggedUser = usuario;
            loggedEmpresa = empresa;
            loggedSucursal = sucursal;
            loggedPOS = pos;
        }

        public static bool ISCurrentApplicationNotNull()
        {
            return currentApplication != null;
        }

        public static ApplicationID? GetCurrentApplication()
        {
            return currentApplication;
        }

        /// <summary>Usuario logueado (NombreUsuario, ID) o null.</summary>
        public static dynamic GetLoggedUserID()
        {
            return loggedUser;
        }

        /// <summary>Empresa logueada (Codigo, Nombre, ID) o null.</summary>
        public static dynamic GetLoggedEmpresaID()
        {
            return loggedEmpresa;
        }

        /// <summary>Sucursal logueada (Codigo, Nombre, ID) o null.</summary>
        public static dynamic GetLoggedSucursalID()
        {
            return loggedSucursal;
        }

        /// <summary>POS logueado (Numero, Descripcion, ID) o null.</summary>
        public static dynamic GetLoggedPOSID()
        {
            return loggedPOS;
        }

        public static string GetApplicationVersion()
        {
            Assembly assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            return assembly.GetName().Version.ToString();
        }

        /// <summary>
        /// Versión de la instalación ClickOnce; "N/A" si la aplicación no se instaló así.
        /// </summary>
        public static string GetApplicationClickOnceVersion()
        {
            try
            {
                return GetClickOnceVersion() ?? "N/A";
            }
            catch
            {
                return "N/A";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetClickOnceVersion()
        {
            if (!System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
                return null;

            return System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString();
        }

        /// <summary>
        /// En un equipo de desarrollo (con el depurador asociado) no se reportan errores.
        /// </summary>
        public static bool EsPCDesarrollo()
        {
            return Debugger.IsAttached;
        }

        public static string GetLogsFolder()
        {
            return GetFolder("Logs");
        }

        public static string GetMailsToSendFolder()
        {
            return GetFolder("MailsToSend");
        }

        private static string GetFolder(string name)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MileLio_Files", name);

            if (!Directory.Exists(folder))
                Directory.CreateDirectory(folder);

            return folder;
        }
    }
}

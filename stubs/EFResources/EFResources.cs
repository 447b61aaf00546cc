/*
 * STAND-IN for the embedded resources of System.Data.Entity (the CSDL/SSDL/MSL and provider
 * manifest schemas, "System.Data.Resources.*") that Mono's System.Data.Entity.dll does not carry.
 * Mono raises AppDomain.ResourceResolve for a missing manifest resource; this handler answers with
 * EntityFramework 6.4.4's EntityFramework.dll, shipped beside the program, which holds the same
 * resource names. The program's start and the tests install it before the first context is made.
 * Where System.Data.Entity has its own resources (.NET Framework) it does nothing.
 */
using System;
using System.IO;
using System.Reflection;

namespace EFResources
{
    public static class EFResourceResolver
    {
        private const string PREFIJO_RECURSOS = "System.Data.Resources.";
        private static readonly object _lock = new object();
        private static bool _instalado;
        private static Assembly _donante;

        /// <summary>
        /// Registers the handler once per AppDomain.
        /// </summary>
        public static void Install()
        {
            lock (_lock)
            {
                if (_instalado) return;
                _instalado = true;
                Assembly entity = Assembly.Load("System.Data.Entity, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
                if (entity.GetManifestResourceNames().Length > 0) return;
                AppDomain.CurrentDomain.ResourceResolve += ResolverRecurso;
            }
        }

        private static Assembly ResolverRecurso(object sender, ResolveEventArgs e)
        {
            if (e.Name == null || !e.Name.StartsWith(PREFIJO_RECURSOS, StringComparison.Ordinal)) return null;
            if (_donante == null)
            {
                string ruta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EntityFramework.dll");
                if (!File.Exists(ruta)) ruta = Path.Combine(Path.GetDirectoryName(typeof(EFResourceResolver).Assembly.Location), "EntityFramework.dll");
                _donante = Assembly.LoadFrom(ruta);
            }
            return _donante.GetManifestResourceInfo(e.Name) != null ? _donante : null;
        }
    }
}

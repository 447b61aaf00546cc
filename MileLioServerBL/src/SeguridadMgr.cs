using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Entities;
using MileLio.Commons.Utils;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Common.BL;

namespace MileLio.Server.BL
{
    /// <summary>
    /// Seguridad del lado servidor: permisos por entidad (grupo comercial > empresa > sucursal > depósito / POS, los de arriba
    /// se heredan), funciones de los roles, empleados y cambios de tipo de empleado.
    /// </summary>
    internal class SeguridadMgr : ServerBLManager
    {
        internal SeguridadMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal)
        { }

        #region Permisos

        /// <summary>
        /// Los permisos definidos sobre la propia entidad.
        /// </summary>
        internal static List<PermisoSeguridad> GetPermisosEntidad(ISTEntity e, List<PermisoSeguridad> permisos)
        {
            var entidad = GetEntidad(e);
            return permisos.Where(x => x.tEntidad == (int)entidad && x.IDEntidad == e.ID).ToList();
        }

        /// <summary>
        /// Los permisos que la entidad hereda de las entidades que la contienen.
        /// </summary>
        internal static List<PermisoSeguridad> GetPermisosHeredadosEntidad(ISTEntity e, List<PermisoSeguridad> permisos)
        {
            var padres = GetPadres(e);
            return permisos.Where(x => padres.Any(p => (int)p.Item1 == x.tEntidad && (p.Item2 == null || p.Item2 == x.IDEntidad))).ToList();
        }

        /// <summary>
        /// Las funciones de los roles con permiso (propio o heredado) sobre la entidad.
        /// </summary>
        internal static List<Funcion> GetFunciones(List<PermisoSeguridad> permisos, ISTEntity e)
        {
            var aplicables = GetPermisosEntidad(e, permisos).Concat(GetPermisosHeredadosEntidad(e, permisos));
            return aplicables.Where(x => x.Rol != null).SelectMany(x => x.Rol.Funciones)
                .GroupBy(x => x.IDFuncion).Select(g => g.First()).OrderBy(x => x.Nombre).ToList();
        }

        private static Entidad GetEntidad(ISTEntity e)
        {
            if (e is GrupoComercial) return Entidad.GRUPO_COMERCIAL;
            if (e is Empresa) return Entidad.EMPRESA;
            if (e is Sucursal) return Entidad.SUCURSAL;
            if (e is Deposito) return Entidad.DEPOSITO;
            if (e is POS) return Entidad.POS;
            throw new ErrorDeProgramacionException("La entidad " + e.GetType().Name + " no admite permisos");
        }

        /// <summary>
        /// Entidades que contienen a la dada (tipo e id; id null = cualquiera, para el grupo comercial que es uno solo).
        /// </summary>
        private static List<Tuple<Entidad, long?>> GetPadres(ISTEntity e)
        {
            var padres = new List<Tuple<Entidad, long?>>();
            long? idSucursal = null, idEmpresa = null;
            if (e is Deposito) { idSucursal = (e as Deposito).IDSucursal; idEmpresa = (e as Deposito).Sucursal?.IDEmpresa; }
            else if (e is POS) { idSucursal = (e as POS).IDSucursal; idEmpresa = (e as POS).Sucursal?.IDEmpresa; }
            else if (e is Sucursal) idEmpresa = (e as Sucursal).IDEmpresa;

            if (idSucursal != null) padres.Add(new Tuple<Entidad, long?>(Entidad.SUCURSAL, idSucursal));
            if (idEmpresa != null) padres.Add(new Tuple<Entidad, long?>(Entidad.EMPRESA, idEmpresa));
            if (!(e is GrupoComercial)) padres.Add(new Tuple<Entidad, long?>(Entidad.GRUPO_COMERCIAL, null));
            return padres;
        }

        /// <summary>
        /// Los agrupadores de funciones raíz; todos los agrupadores y funciones quedan cargados en el contexto, así el árbol
        /// completo queda armado.
        /// </summary>
        internal List<FuncionAgrupador> GetAllFuncionAgrupadorRoot()
        {
            var agrupadores = Context.FuncionAgrupadorSet.ToList();
            Context.FuncionSet.ToList();
            return agrupadores.Where(x => x.IDFuncionAgrupadorPadre == null).OrderBy(x => x.Nombre).ToList();
        }

        internal void SavePermisosSeguridad(List<long> idsPermisosSeguridadtoDelete, List<PermisoSeguridad> toAdd)
        {
            if (idsPermisosSeguridadtoDelete != null && idsPermisosSeguridadtoDelete.Any())
            {
                foreach (var p in Context.PermisoSeguridadSet.Where(x => idsPermisosSeguridadtoDelete.Contains(x.IDPermisoSeguridad)).ToList())
                    Context.DeleteObject(p);
            }
            if (toAdd == null) return;
            foreach (var p in toAdd)
            {
                if (p.IDUsuario == null && p.IDRol == null)
                    throw new BusinessException("El permiso debe ser de un usuario o de un rol", ExceptionType.VALIDATION);
                Context.ApplyChanges(p);
            }
        }

        #endregion

        #region Empleados

        /// <summary>
        /// Guarda el empleado; con una sucursal, lo deja asignado como empleado fijo de ella si todavía no lo está.
        /// </summary>
        internal void SaveEmpleado(Empleado e, EntityID<Sucursal> idSucursal)
        {
            if (e.NumeroEmpleado != 0)
            {
                var numero = e.NumeroEmpleado;
                long id = e.IDCliente;
                if (Context.EmptyEmpleadoSet.Any(x => x.NumeroEmpleado == numero && x.IDCliente != id))
                    throw new BusinessException("Ya existe un empleado con el número " + numero, ExceptionType.VALIDATION);
            }
            Context.ApplyChanges(e);

            if (idSucursal != null)
            {
                long idSuc = idSucursal.ID, idEmpleado = e.IDCliente;
                bool asignado = idEmpleado != 0 && Context.SucursalEmpleadosFijosSet.Any(x => x.IDEmpleado == idEmpleado && x.IDSucursal == idSuc);
                if (!asignado)
                {
                    Context.ApplyChanges(new SucursalEmpleadosFijos()
                    {
                        Empleado = e,
                        IDSucursal = idSuc,
                        IDTipoEmpleado = e.IDTipoEmpleado,
                        FechaComienzoCargo = DateTime.Now
                    });
                }
            }
        }

        internal List<CambioTipoEmpleadoSelectionData> GetCambiosTipoEmpleado()
        {
            return Context.CambioTipoEmpleadoSet.Select(x => new CambioTipoEmpleadoSelectionData
            {
                ID = x.IDCambioTipoEmpleado,
                IDTipoEmpleadoDesde = x.IDTipoEmpleadoDesde,
                TipoEmpleadoDesde = x.TipoEmpleadoDesde.Nombre,
                IDTipoEmpleadoHasta = x.IDTipoEmpleadoHasta,
                TipoEmpleadoHasta = x.TipoEmpleadoHasta.Nombre,
                DiasCambio = x.DiasCambio,
                IDSucursal = x.IDSucursal,
                Sucursal = x.Sucursal.Nombre,
                TipoSucursal = x.TipoSucursal
            }).ToList();
        }

        internal void DeleteCambioTipoEmpleado(long id)
        {
            var cambio = Context.CambioTipoEmpleadoSet.Where(x => x.IDCambioTipoEmpleado == id).FirstOrDefault();
            if (cambio == null) throw new EntityNotFoundException(typeof(CambioTipoEmpleado), id);
            Context.DeleteObject(cambio);
        }

        #endregion
    }
}

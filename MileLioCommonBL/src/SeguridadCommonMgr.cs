/*
 * Records users' clock-in and clock-out rows per sucursal through the shared context. A row is
 * created, later closed with an exit time, listed newest first or deleted, and each change is only
 * queued with ApplyChanges. SaveSalida and EliminarEntradaSalida both load the row through
 * GetRegistro, so a missing ID fails the same way in both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Registro de entradas y salidas (reloj) de los usuarios en las sucursales.
    /// </summary>
    public class SeguridadCommonMgr : BLManager
    {
        public SeguridadCommonMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal) { }

        /// <summary>
        /// Registra una entrada a la hora de entrada y, si se marca, la salida; queda pendiente de SaveChanges.
        /// </summary>
        public EntradaSalida SaveEntradaSalida(EntityID<Usuario> usuario, EntityID<Sucursal> sucursal, DateTime horaEntrada, DateTime horaSalida,
            EntityID<TipoEmpleado> idTipoEmpleado, string comentariosRegistro, bool registrarSalida)
        {
            // FechaHora, the key the listing sorts by, takes the entry time. Salida stays null
            // unless registrarSalida is set, so horaSalida is ignored otherwise. A null
            // idTipoEmpleado leaves the type empty.
            EntradaSalida registro = new EntradaSalida()
            {
                IDUsuario = usuario.ID,
                IDSucursal = sucursal.ID,
                IDTipoEmpleado = idTipoEmpleado?.ID,
                FechaHora = horaEntrada,
                Entrada = horaEntrada,
                Salida = registrarSalida ? horaSalida : (DateTime?)null,
                ComentariosRegistro = comentariosRegistro
            };
            Context.ApplyChanges(registro);
            return registro;
        }

        public List<EntradaSalida> GetUltimosRegistrosEntradaSalida(EntityID<Usuario> usuario, EntityID<Sucursal> sucursal, int cantidadRegistros)
        {
            // Returns the newest rows first by FechaHora, with their TipoEmpleado loaded. It
            // returns at most cantidadRegistros rows, or fewer if the user has fewer in that
            // sucursal.
            return Context.EmptyEntradaSalidaSet.Include(x => x.TipoEmpleado)
                .Where(x => x.IDUsuario == usuario.ID && x.IDSucursal == sucursal.ID)
                .OrderByDescending(x => x.FechaHora)
                .Take(cantidadRegistros).ToList();
        }

        public void SaveSalida(EntityID<EntradaSalida> registroEntrada, DateTime horaSalida, string comentariosRegistro)
        {
            EntradaSalida registro = GetRegistro(registroEntrada);
            // Tracking starts before the edits so the new Salida and comments are recorded as
            // modifications. Blank comments keep the existing ones.
            registro.StartTracking();
            registro.Salida = horaSalida;
            if (!StringUtils.IsNullOrWhiteSpace(comentariosRegistro))
                registro.ComentariosRegistro = comentariosRegistro;
            Context.ApplyChanges(registro);
        }

        public void EliminarEntradaSalida(EntityID<EntradaSalida> registroEntrada)
        {
            EntradaSalida registro = GetRegistro(registroEntrada);
            registro.MarkAsDeleted();
            Context.ApplyChanges(registro);
        }

        private EntradaSalida GetRegistro(EntityID<EntradaSalida> id)
        {
            // Throws EntityNotFoundException when no row has that ID, so callers never get null.
            EntradaSalida registro = Context.EmptyEntradaSalidaSet.FirstOrDefault(x => x.IDEntradaSalida == id.ID);
            if (registro == null)
                throw new EntityNotFoundException(typeof(EntradaSalida), id.ID);
            return registro;
        }
    }
}

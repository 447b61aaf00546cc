/*
 * Looks up loyalty accounts on the server, filtered by card, retail customer and a points range,
 * and returns the matching rows together with their total points.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Entities;
using MileLio.Commons.Utils;

namespace MileLio.Server.BL
{
    /// <summary>
    /// Clientes del lado servidor: cuentas de fidelización.
    /// </summary>
    internal class ClienteMgr : ServerBLManager
    {
        internal ClienteMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal)
        { }

        /// <summary>
        /// Las cuentas de fidelización que cumplen el filtro y el total de sus puntos.
        /// </summary>
        internal Tuple<List<FidelizacionClienteSelectionData>, decimal> GetFidelizacionesClientes(EntityID<TarjetaFidelizacion> idTarjetaFidelizacion,
            EntityID<ClienteRetail> idClienteRetail, decimal? puntosDesde, decimal? puntosHasta)
        {
            // A null id makes its condition true for every row, so a missing card or customer
            // applies no filter on it.
            long? idTarjeta = idTarjetaFidelizacion.GetIDOrNull();
            long? idCliente = idClienteRetail.GetIDOrNull();
            var q = Context.FidelizacionClienteSet.Where(x => (idTarjeta == null || x.IDTarjetaFidelizacion == idTarjeta)
                                                           && (idCliente == null || x.IDClienteRetail == idCliente));
            // Both bounds are inclusive, and each one applies only when it is given. A desde above
            // hasta simply gives an empty list.
            if (puntosDesde != null) { var d = puntosDesde.Value; q = q.Where(x => x.Puntos >= d); }
            if (puntosHasta != null) { var h = puntosHasta.Value; q = q.Where(x => x.Puntos <= h); }

            // Rows are projected inside the query and sorted by account number. Customer and card
            // names come through their navigation properties.
            var list = q.OrderBy(x => x.Numero).Select(x => new FidelizacionClienteSelectionData
            {
                ID = x.IDFidelizacionCliente,
                Numero = x.Numero,
                Puntos = x.Puntos,
                Vencimiento = x.Vencimiento,
                IDClienteRetail = x.IDClienteRetail,
                ClienteNombre = x.ClienteRetail.Nombre,
                ClienteApellido = x.ClienteRetail.Apellido,
                ClienteDocumento = x.ClienteRetail.DocumentoIdentidad,
                IDTarjetaFidelizacion = x.IDTarjetaFidelizacion,
                TarjetaFidelizacion = x.TarjetaFidelizacion.Nombre
            }).ToList();

            // The total is summed in memory over the same list, so it always matches the rows
            // returned. For points 10 and 25.5 it is 35.5, and for an empty list it is 0.
            return new Tuple<List<FidelizacionClienteSelectionData>, decimal>(list, list.Sum(x => x.Puntos));
        }
    }
}

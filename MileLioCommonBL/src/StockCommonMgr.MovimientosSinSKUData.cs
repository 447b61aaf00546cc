/*
 * Lists stock movements and reservation movements in a date range as selection rows without SKU
 * details. Both methods follow the same steps: adjust the range unless usarHoras is set, filter by
 * deposit or else by sucursal, optionally filter by SKU, then project the rows inside the query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Movimientos de stock y de reservas entre fechas, sin los datos del SKU (los completa el llamador).
    /// </summary>
    public partial class StockCommonMgr
    {
        private List<MovimientoStockSelectionData> GetAllMovimientosDeStockSinSKUData(List<long> idsSKUsEmpresa, EntityID<Sucursal> idSucursal, EntityID<Deposito> idDeposito,
            DateTime fechaDesde, DateTime fechaHasta, bool usarHoras, bool filtrarPorSKUs, EntityID<TipoMovimientoStock> idTipoMovimientoStock)
        {
            // Without usarHoras, the dates go through GetDateFloor and GetDateCeiling. The
            // resulting bounds are inclusive on both ends.
            DateTime desde = usarHoras ? fechaDesde : DateTimeUtil.GetDateFloor(fechaDesde);
            DateTime hasta = usarHoras ? fechaHasta : DateTimeUtil.GetDateCeiling(fechaHasta);

            IQueryable<MovimientoStock> query = Context.EmptyMovimientoStockSet.Where(x => x.Fecha >= desde && x.Fecha <= hasta);
            // A deposit takes precedence: when both are given only idDeposito filters, and with
            // neither all places are included. Stock movements reach their deposit and sucursal
            // through their ubicación.
            if (idDeposito != null)
                query = query.Where(x => x.Ubicacion.IDDeposito == idDeposito.ID);
            else if (idSucursal != null)
                query = query.Where(x => x.Ubicacion.Deposito.IDSucursal == idSucursal.ID);
            if (idTipoMovimientoStock != null)
                query = query.Where(x => x.IDTipoMovimiento == idTipoMovimientoStock.ID);
            // The SKU filter applies only when filtrarPorSKUs is set and the list is not null;
            // otherwise every SKU in range is returned.
            if (filtrarPorSKUs && idsSKUsEmpresa != null)
                query = query.Where(x => idsSKUsEmpresa.Contains((long)x.IDSKUEmpresa));

            return query.Select(x => new MovimientoStockSelectionData()
            {
                ID = x.IDMovimientoStock,
                IDSKUEmpresa = (long)x.IDSKUEmpresa,
                Fecha = x.Fecha,
                Cantidad = (double)x.Cantidad,
                TipoMovimiento = x.TipoMovimiento.Nombre,
                IDDeposito = x.Ubicacion.IDDeposito,
                Deposito = x.Ubicacion.Deposito.Nombre,
                Observaciones = x.Observaciones,
                IDDocumento = x.IDDocumento
            }).ToList();
        }

        private List<MovimientoReservaSKUSelectionData> GetAllMovimientosReservaSinSKUData(List<long> idsSKUsEmpresa, EntityID<Sucursal> idSucursal, EntityID<Deposito> idDeposito,
            DateTime fechaDesde, DateTime fechaHasta, bool usarHoras, bool filtrarPorSKUs)
        {
            DateTime desde = usarHoras ? fechaDesde : DateTimeUtil.GetDateFloor(fechaDesde);
            DateTime hasta = usarHoras ? fechaHasta : DateTimeUtil.GetDateCeiling(fechaHasta);

            IQueryable<MovimientoReserva> query = Context.EmptyMovimientoReservaSet.Where(x => x.Fecha >= desde && x.Fecha <= hasta);
            // Reservations hold their deposit and sucursal directly, so no ubicación is joined
            // here; the same precedence applies.
            if (idDeposito != null)
                query = query.Where(x => x.IDDeposito == idDeposito.ID);
            else if (idSucursal != null)
                query = query.Where(x => x.IDSucursal == idSucursal.ID);
            if (filtrarPorSKUs && idsSKUsEmpresa != null)
                query = query.Where(x => idsSKUsEmpresa.Contains((long)x.IDSKUEmpresa));

            // Reservations have no tipo filter, and their rows carry Motivo in place of the tipo
            // and deposit names that stock rows carry.
            return query.Select(x => new MovimientoReservaSKUSelectionData()
            {
                ID = x.IDMovimientoReserva,
                IDSKUEmpresa = (long)x.IDSKUEmpresa,
                Fecha = x.Fecha,
                Cantidad = (double)x.Cantidad,
                IDDeposito = x.IDDeposito,
                Motivo = x.Motivo,
                IDDocumento = x.IDDocumento
            }).ToList();
        }
    }
}

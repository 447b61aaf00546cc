using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Pedidos entre sucursales y movimientos de stock sueltos (los llama StockMgr del servidor).
    /// </summary>
    public partial class StockCommonMgr
    {
        #region Pedidos

        /// <summary>
        /// Completa el pedido nuevo (empresa, sucursal y fecha del documento, serie y número del
        /// numerador de su sucursal y tipo de documento, líneas vigentes) y lo deja en el contexto.
        /// </summary>
        public void PreparePedidoForSave(Pedido pedido)
        {
            if (pedido == null)
                throw new ArgumentNullException("pedido");

            if (pedido.IDEmpresa == null)
                pedido.IDEmpresa = Empresa.IDEmpresa;
            if (pedido.IDSucursal == 0)
                pedido.IDSucursal = pedido.IDSucursalOrigen ?? Sucursal.IDSucursal;
            if (pedido.FechaDocumento == DateTime.MinValue)
                pedido.FechaDocumento = pedido.FechaPedido ?? DateTime.Now;

            new DocumentoCommonMgr(Context, CallerUser, Empresa, Sucursal).AsignarNumeroInterno(pedido);

            foreach (PedidoSKU linea in pedido.SKUs)
                linea.Vigente = true;

            Context.ApplyChanges(pedido);
        }

        /// <summary>
        /// Pasa el pedido a Aceptada (el estado que exige la creación de su remito). Uno ya
        /// remitido, cerrado o cancelado no se acepta.
        /// </summary>
        public void AceptarPedido(EntityID<Pedido> idPedido)
        {
            if (idPedido == null)
                throw new ArgumentNullException("idPedido");

            Pedido pedido = Context.PedidoSet.Single(x => x.IDDocumento == idPedido.ID);
            if (pedido.EstadoPedido == EstadoPedido.Aceptada)
                return;
            if (pedido.EstadoPedido == EstadoPedido.REMITIDO || pedido.EstadoPedido == EstadoPedido.CERRADO || pedido.EstadoPedido == EstadoPedido.CANCELADO)
                throw new BusinessException(StringUtils.FormatString("El pedido {0} está {1} y no puede aceptarse", pedido.NumeroInterno, pedido.EstadoPedido), ExceptionType.INFORMATION);

            pedido.StartTracking();
            pedido.EstadoPedido = EstadoPedido.Aceptada;
            Context.ApplyChanges(pedido);
        }

        #endregion

        #region Movimientos de stock

        /// <summary>
        /// Tipo de movimiento interno del sistema con que se deja mercadería en hold (a auditar).
        /// </summary>
        public TipoMovimientoStock GetTipoMovimientoHold()
        {
            TipoMovimientoStock tipo = Context.TipoMovimientoStockSet.Where(x => x.InternoSistema && x.Codigo == "HOLD").FirstOrDefault();
            if (tipo == null)
                throw new BusinessException("No está definido el tipo de movimiento de stock HOLD", ExceptionType.MilelioImplementacion);
            return tipo;
        }

        public void CreateMovimientosStock(EntityID<SKUEmpresa> idSkuEmpresa, EntityID<TipoMovimientoStock> idTipoMovimientoStock, EntityID<DepositoUbicacion> idUbicacion, decimal cantidad, EntityID<Documento> idDocumento, DateTime fechaMovimiento, string observaciones)
        {
            if (idSkuEmpresa == null)
                throw new ArgumentNullException("idSkuEmpresa");

            MovimientoStock mov = NewMovimientoStock(idTipoMovimientoStock, idUbicacion, cantidad, idDocumento, fechaMovimiento, observaciones);
            mov.IDSKUEmpresa = idSkuEmpresa.ID;
            Context.ApplyChanges(mov);
        }

        /// <summary>
        /// Igual que con el id, para un SKU que puede no estar guardado todavía (se guarda con el movimiento).
        /// </summary>
        public void CreateMovimientosStock(SKUEmpresa skuEmpresa, EntityID<TipoMovimientoStock> idTipoMovimientoStock, EntityID<DepositoUbicacion> idUbicacion, decimal cantidad, EntityID<Documento> idDocumento, DateTime fechaMovimiento, string observaciones)
        {
            if (skuEmpresa == null)
                throw new ArgumentNullException("skuEmpresa");

            MovimientoStock mov = NewMovimientoStock(idTipoMovimientoStock, idUbicacion, cantidad, idDocumento, fechaMovimiento, observaciones);
            if (skuEmpresa.IDSKUEmpresa > 0)
                mov.IDSKUEmpresa = skuEmpresa.IDSKUEmpresa;
            else
                mov.SKUEmpresa = skuEmpresa;
            Context.ApplyChanges(mov);
        }

        /// <summary>
        /// Registra en el contexto los movimientos de stock ya armados (se guardan con el contexto).
        /// </summary>
        public void CreateMovimientosStock(List<MovimientoStock> movimientos)
        {
            if (movimientos == null)
                throw new ArgumentNullException("movimientos");
            foreach (MovimientoStock mov in movimientos)
                Context.ApplyChanges(mov);
        }

        private MovimientoStock NewMovimientoStock(EntityID<TipoMovimientoStock> idTipoMovimientoStock, EntityID<DepositoUbicacion> idUbicacion, decimal cantidad, EntityID<Documento> idDocumento, DateTime fechaMovimiento, string observaciones)
        {
            if (idTipoMovimientoStock == null)
                throw new ArgumentNullException("idTipoMovimientoStock");
            if (idUbicacion == null)
                throw new ArgumentNullException("idUbicacion");

            return new MovimientoStock()
            {
                Fecha = fechaMovimiento,
                Cantidad = cantidad,
                IDTipoMovimiento = idTipoMovimientoStock.ID,
                IDUbicacion = idUbicacion.ID,
                IDDocumento = idDocumento == null ? (long?)null : idDocumento.ID,
                Observaciones = observaciones,
                IDUsrResponsable = CallerUser.ID,
                IDSucursal = this.Sucursal.IdOrNull()
            };
        }

        /// <summary>
        /// Stock físico total del SKU: la suma de sus cantidades en todas las ubicaciones.
        /// </summary>
        public double GetStockTotalSKUEmpresa(EntityID<SKUEmpresa> idSKUEmpresa)
        {
            if (idSKUEmpresa == null)
                throw new ArgumentNullException("idSKUEmpresa");
            long id = idSKUEmpresa.ID;
            return Convert.ToDouble(Context.EmptySKUEmpresaUbicacionSet.Where(x => x.IDSKUEmpresa == id).Sum(x => (double?)x.Cantidad) ?? 0);
        }

        #endregion
    }
}

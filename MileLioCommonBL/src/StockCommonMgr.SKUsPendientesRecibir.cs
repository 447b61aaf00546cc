/*
 * Lists stock lines sent between branches that are still awaiting receipt, each paired with
 * display data for its SKU. Remito lines are filtered by state, optional origin and destination
 * branch, date and logged-in company, then projected and loaded in one database query. The
 * distinct SKU ids from those rows are then looked up through ProductoCommonMgr, which shares this
 * manager's context, caller, company and branch. Each row is joined in memory with its SKU record.
 */
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;
using MileLio.Common.BL.Interfaces;
using MileLio.Common.BL.ParamObjects;
using MileLio.Entities;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace MileLio.Common.BL
{
    public partial class StockCommonMgr : BLManager, IRemitoCreator
    {
        #region CONTROLLER

        /// <summary>
        /// Null branch ids or date mean no filter on that field, and includeConfirmado widens the
        /// states to fully confirmed remitos.
        /// </summary>
        public List<SKUsARecibirSelectionData> GetSKUsPendientesRecibir(long? idSucursalOrigen, long? idSucursalDestio, DateTime? fechaDesde, bool includeConfirmado)
        {
            // Sent and partially confirmed remitos are always in scope, since both can still have
            // goods to receive.
            List<int> estadosRemito = new List<int>{(int)(EstadoRemito.ENVIADO), (int)(EstadoRemito.Confirmado_Parcialmente)};

            //se incluye confirmado
            if(includeConfirmado) estadosRemito.Add((int)(EstadoRemito.CONFIRMADO));

            // A null branch id becomes -1 so the query can test "no filter" inside the expression;
            // with idSucursalOrigen null, the origin condition is true for every line.
            long idSucursalOrigenAConsultar = idSucursalOrigen ?? -1;
            long idSucursalDestinoAConsultar = idSucursalDestio ?? -1;
            // A null company id leaves the query unfiltered by company.
            long? idEmpresaLogueada = Empresa.IdOrNull();

            // Runs in the database at ToList and yields one row per remito line, so a SKU in
            // several remitos appears several times. The date filter uses FechaConfirmado.
            // Cantidad is sent minus not found, so 10 sent with 2 not found gives 8.
            var linesRemitoDSet = Context.EmptyRemitoLineaSet.Where(linea =>
            estadosRemito.Contains(linea.Remito.tEstado) &&
            (idSucursalDestinoAConsultar == -1 || linea.Remito.DepositoDestino.IDSucursal == idSucursalDestinoAConsultar) &&
            (idSucursalOrigenAConsultar == -1 || linea.Remito.DepositoOrigen.IDSucursal == idSucursalOrigenAConsultar) &&
            (fechaDesde == null ||  linea.Remito.FechaConfirmado >= fechaDesde) &&
            (idEmpresaLogueada == null || linea.Remito.IDEmpresa == idEmpresaLogueada)
            ).Select(linea =>
            new
            {
                IDSKUEmpresa = linea.IDSKUEmpresa,

                Cantidad = linea.CantidadEnviar - linea.CantidadNoEncontrada,

                SucursalOrigen = linea.Remito.DepositoOrigen.Sucursal.Nombre,
                SucursalDestino = linea.Remito.DepositoDestino.Sucursal.Nombre,

                RemitoSerieInterna = linea.Remito.SerieInterna,
                RemitoNumeroInterno = linea.Remito.NumeroInterno,
                EstadoRemito = (EstadoRemito)linea.Remito.tEstado,
                FechaEstimadaArriboRemito = linea.Remito.FechaEstimadaArribo,
                FechaEnvio = linea.Remito.FechaEnviar,
                IDRemito = linea.Remito.IDDocumento,
                FechaEntregado = linea.Remito.FechaEntregado,

                RemitoDescripcion = linea.Remito.Descripcion,

                IDOrdenWEb = linea.Remito.IDOrdenWeb
            }).ToList();

            //obtengo skus a partir del filtro de productos en los remitos pendientes de recibir
            List<long> idsSKUEmpresa = (from t in linesRemitoDSet select t.IDSKUEmpresa).Distinct().ToList();

            // Skips the SKU lookup when no line matched.
            if (idsSKUEmpresa.Any())
            {
                ProductoFilterParam filtroProducto = new ProductoFilterParam()
                {
                    IdsSKUsEmpresa = idsSKUEmpresa
                };

                // Loads SKU data only for the ids gathered from the matching lines.
                List<SKUEmpresaSelectionData> sKUsEmpresasAMostrar = new ProductoCommonMgr(Context, CallerUser, Empresa, Sucursal).GetSKUsEmpresaByFilter(null, null, true, false, filtroProducto);

                // First() needs every row's SKU among sKUsEmpresasAMostrar; a SKU missing from
                // that result makes it throw InvalidOperationException.
                return (from t in linesRemitoDSet
                        select new SKUsARecibirSelectionData() 
                        { 
                            Cantidad = t.Cantidad,                    
                            SucursalOrigenNombre = t.SucursalOrigen,
                            SucursalDestinoNombre = t.SucursalDestino,
                            SKUEmpresa = (sKUsEmpresasAMostrar.Where(x => x.IDSKUEmpresa == t.IDSKUEmpresa)).First(),
                            RemitoSerieInterna = t.RemitoSerieInterna,
                            RemitoNumeroInterno = t.RemitoNumeroInterno,
                            EstadoRemito = t.EstadoRemito,
                            FechaEstimadaArriboRemito = t.FechaEstimadaArriboRemito,
                            FechaEnvio = t.FechaEnvio,
                            IDRemito = t.IDRemito,
                            FechaEntrega = t.FechaEntregado,

                            RemitoDescripcion = t.RemitoDescripcion,

                            IDOrdenWEb = t.IDOrdenWEb
                        }).ToList();
            }

            // Returns an empty list, not null, when nothing is pending.
            return new List<SKUsARecibirSelectionData>();
        }

        #endregion
    }
}

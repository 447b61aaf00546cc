using MileLio.Common.BL.Interfaces;
using MileLio.Common.BL.Model;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;

namespace MileLio.Common.BL
{
    public partial class StockCommonMgr : BLManager, IRemitoCreator
    {
        /// <summary>
        /// Metodo que calcula el Stock de un producto en todas las sucursales de la empresa, en el caso de que se pase un idSucursalStock, retorna el stock de esa sucursal.
        /// Importante si se pasa el idSucursalStock, se reposiciona la Sucursal del stock
        /// </summary>
        /// <param name="idProductoEmpresa"></param>
        /// <param name="calcularStockTeorico"></param>
        /// <param name="idSucursalStock"></param>
        /// <returns></returns>
        public List<ConsultaStock> GetConsultaStockProducto(long idProductoEmpresa, bool calcularStockTeorico, EntityID<Sucursal> idSucursalStock)
        {
            ProductoEmpresa productoEmpresa = new GenericCommonMgr(this.Context, this.CallerUser, this.Empresa, this.Sucursal).GetObjectByID<ProductoEmpresa>(idProductoEmpresa, true);

            var stocks = new List<ConsultaStock>();

            List<long> listIDSucursal = new List<long>();
            if (Sucursal != null)
            {
                if (idSucursalStock != null && idSucursalStock.ID != Sucursal.ID)
                    throw new ErrorDeProgramacionException("No se puede consultar el Stock de Otra sucursal estando logueado a una Sucursal");

                idSucursalStock = Sucursal.GetEntityID();
            }

            if (idSucursalStock != null)
                listIDSucursal.Add(idSucursalStock.ID);
            else
            {
                if (productoEmpresa == null)
                    return null;

                Empresa empresa = null;
                //se revisa si la empresa es la misma para evitar hacer resultado queries
                //en caso de Loguearse a una sucursal no guarda la empresa del usuario, dependemos de la del producto 
                if (this.Empresa != null && productoEmpresa.IDEmpresa == this.Empresa.IDEmpresa)
                    empresa = this.Empresa;
                else
                {
                    //cuando creas el pe lo agregas a la empresa y no puede encontrar la empresa por el ef porque es nuevo y no se guardo
                    empresa = productoEmpresa.Empresa;
                    Context.LoadProperty(empresa, x => x.Sucursales);
                }

                if (empresa.Sucursales.Any())
                    listIDSucursal.AddRange(empresa.Sucursales.Select(x => x.IDSucursal));
                else
                    listIDSucursal.AddRange(Context.SucursalSet.Where(x => x.IDEmpresa == empresa.IDEmpresa).Select(x => x.IDSucursal).ToList());
            }


            if (productoEmpresa == null)
                return null;

            //Se calcula el stock consolidado
            stocks = GetConsultaStockSKUsEmpresa(new List<long> { productoEmpresa.IDProducto }, listIDSucursal, calcularStockTeorico);

            return stocks;
        }

        /// <summary>
        /// Metodo que calcula el Stock Real a una fecha a partir de los movimientos de stock de los SKUs en un deposito 
        /// </summary>
        /// <param name="skusEmpresaSel"></param>
        /// <param name="idDeposito"></param>
        /// <param name="fecha"></param>
        /// <param name="ignoreStockZero"></param>
        /// <returns></returns>
        public List<ConsultaStock> GetStocksRealAFecha(List<SKUEmpresaSelectionData> skusEmpresaSel, EntityID<Deposito> idDeposito, DateTime fecha, bool ignoreStockZero)
        {
            if (skusEmpresaSel != null && !skusEmpresaSel.Any())
                return new List<ConsultaStock>();

            List<ConsultaStock> retorno = new List<ConsultaStock>();

            Deposito deposito = Context.EmptyDepositoSet.Include(x => x.Sucursal).SingleOrDefault(x => x.IDDeposito == idDeposito.ID);

            if (deposito == null)
                throw new ArgumentNullException("deposito");

            Dictionary<long, List<ConsultaStock>> dicSKUDeposito = new Dictionary<long, List<ConsultaStock>>();

            if (skusEmpresaSel != null)
            {
                foreach (SKUEmpresaSelectionData item in skusEmpresaSel)
                {
                    retorno.Add(new ConsultaStock() { SKUEmpresaData = item, Sucursal = deposito.Sucursal, Deposito = deposito, CantDeposito = 0 });
                }

                foreach (ConsultaStock item in retorno)
                {
                    if (dicSKUDeposito.ContainsKey(item.SKUEmpresaData.ID))
                        dicSKUDeposito[item.SKUEmpresaData.ID].Add(item);
                    else
                        dicSKUDeposito.Add(item.SKUEmpresaData.ID, new List<ConsultaStock>() { item });
                }
            }

            var idsSKUsEmpresa = skusEmpresaSel == null ? null : skusEmpresaSel.Select(x => x.ID).ToList();
            var containsQueryMax = idsSKUsEmpresa != null && idsSKUsEmpresa.Count <= int.Parse(PropertiesManager.GetStaticApplicationProperty("ContainsQueryMax"));

            var stocks = GetConsultaStockSKUEmpresaEnDeposito(skusEmpresaSel, deposito.ID, false, ignoreStockZero);

            foreach (ConsultaStock item in stocks)
            {
                var conStock = FindConsultaStockDeposito(dicSKUDeposito, item.IDSkuEmpresa, deposito, true);
                conStock.CantDeposito = item.CantDeposito;
            }

            var query = from mov in Context.MovimientoStockSet
                        where mov.Fecha >= fecha
                        && mov.Ubicacion.IDDeposito == idDeposito.ID
                        select mov;

            var queryableAgrupadoPorIDSkuEmpresaYSigno = query.GroupBy(mov => new { mov.IDSKUEmpresa, Signo = mov.TipoMovimiento.tSigno }).
                Select(MovSigno => new { MovSigno.Key.IDSKUEmpresa, MovSigno.Key.Signo, Cantidad = MovSigno.Sum(x => x.Cantidad) });

            if (idsSKUsEmpresa != null && idsSKUsEmpresa.Any() && containsQueryMax)
            {
                //SE le pasa el filtro de skus de la empresa si no hay demasiados skus, si hay demasiados skus, se usa Join en el area de Enumerables
                queryableAgrupadoPorIDSkuEmpresaYSigno = queryableAgrupadoPorIDSkuEmpresaYSigno.Where(mov => idsSKUsEmpresa.Contains(mov.IDSKUEmpresa));
            }


            var listQueryableAgrupadoPorIDSkuEmpresaYSigno = queryableAgrupadoPorIDSkuEmpresaYSigno.ToList();

            //En el caso de que haya demasiados SKUS retornados el where in tira errorpero con id, 
            //ademas cuando se necesitan consultar los stock de todas las skus de una empresa no tiene sentido poner el where
            if (idsSKUsEmpresa != null && idsSKUsEmpresa.Any() && !containsQueryMax)
            {
                //Se hace un join de los stocks con los SKUS retornados, asi nos aseguramos que siempre hay 1 sku en el resultado, aunque no tenga stock actual
                listQueryableAgrupadoPorIDSkuEmpresaYSigno = listQueryableAgrupadoPorIDSkuEmpresaYSigno.Join(idsSKUsEmpresa, x => x.IDSKUEmpresa, y => y, (x, y) => x).ToList();
            }

            var stockMovimientos = listQueryableAgrupadoPorIDSkuEmpresaYSigno.GroupBy(x => x.IDSKUEmpresa).
                Select(x => new { IDSKUEmpresa = x.Key, CantidadConSigno = x.Sum(y => y.Cantidad * (y.Signo == 0 ? 1 : -1)) }).ToList();


            foreach (var item in stockMovimientos)
            {
                FindConsultaStockDeposito(dicSKUDeposito, item.IDSKUEmpresa, deposito, true).CantDeposito -= (double)(item.CantidadConSigno);
            }

            if (StringUtils.IsEmpty(retorno))
            {
                dicSKUDeposito.ToList().ForEach(x => retorno.AddRange(x.Value));
            }

            foreach (var item in retorno)
                item.SetZeroIfMinValue();

            return retorno;
        }

        public List<ConsultaStock> GetStockReservadoAFecha(List<SKUEmpresaSelectionData> skusEmpresaSel, EntityID<Deposito> idDeposito, DateTime fecha, bool ignoreStockZero)
        {
            if (skusEmpresaSel != null && !skusEmpresaSel.Any())
                return new List<ConsultaStock>();

            List<ConsultaStock> retorno = new List<ConsultaStock>();

            if (!IDsHelper.GetIDOrNull(idDeposito).HasValue)
                throw new ArgumentNullException("deposito");

            Deposito deposito = Context.EmptyDepositoSet.Include(x => x.Sucursal).SingleOrDefault(x => x.IDDeposito == idDeposito.ID);

            if (deposito == null)
                throw new EntityNotFoundException(typeof(Deposito), idDeposito.ID);

            Dictionary<long, List<ConsultaStock>> dicSKUDeposito = new Dictionary<long, List<ConsultaStock>>();

            if (skusEmpresaSel != null)
            {
                foreach (SKUEmpresaSelectionData item in skusEmpresaSel)
                {
                    retorno.Add(new ConsultaStock() { SKUEmpresaData = item, Sucursal = deposito.Sucursal, Deposito = deposito, CantReservada = 0 });
                }

                foreach (ConsultaStock item in retorno)
                {
                    if (dicSKUDeposito.ContainsKey(item.SKUEmpresaData.ID))
                        dicSKUDeposito[item.SKUEmpresaData.ID].Add(item);
                    else
                        dicSKUDeposito.Add(item.SKUEmpresaData.ID, new List<ConsultaStock>() { item });
                }
            }

            var idsSKUsEmpresa = skusEmpresaSel == null ? null : skusEmpresaSel.Select(x => x.ID).ToList();
            var containsQueryMax = idsSKUsEmpresa != null && idsSKUsEmpresa.Count <= int.Parse(PropertiesManager.GetStaticApplicationProperty("ContainsQueryMax"));

            var query = from mov in Context.EmptyMovimientoReservaSet
                        where mov.IDDeposito == idDeposito.ID
                        && mov.Fecha <= fecha
                        select mov;

            var queryableAgrupadoPorIDSkuEmpresaYDeposito = query.GroupBy(mov => new { mov.IDDeposito, mov.IDSKUEmpresa })
                .Select(SkuDeposito => new
                {
                    IDSKUEmpresa = SkuDeposito.Key.IDSKUEmpresa,
                    IDDeposito = SkuDeposito.Key.IDDeposito,
                    Cantidad = SkuDeposito.Sum(lin => lin.Cantidad)
                });

            if (idsSKUsEmpresa != null && idsSKUsEmpresa.Any() && containsQueryMax)
            {
                //SE le pasa el filtro de skus de la empresa si no hay demasiados skus, si hay demasiados skus, se usa Join en el area de Enumerables
                queryableAgrupadoPorIDSkuEmpresaYDeposito = queryableAgrupadoPorIDSkuEmpresaYDeposito.Where(fl => idsSKUsEmpresa.Contains(fl.IDSKUEmpresa));
            }

            var listQueryableAgrupadoPorIDSkuEmpresaYDeposito = queryableAgrupadoPorIDSkuEmpresaYDeposito.ToList();

            //En el caso de que haya demasiados SKUS retornados el where in tira errorpero con id, 
            //ademas cuando se necesitan consultar los stock de todas las skus de una empresa no tiene sentido poner el where
            if (idsSKUsEmpresa != null && idsSKUsEmpresa.Any() && !containsQueryMax)
            {
                //Se hace un join de los stocks con los SKUS retornados, asi nos aseguramos que siempre hay 1 sku en el resultado, aunque no tenga stock actual
                listQueryableAgrupadoPorIDSkuEmpresaYDeposito = listQueryableAgrupadoPorIDSkuEmpresaYDeposito.Join(idsSKUsEmpresa, x => x.IDSKUEmpresa, y => y, (x, y) => x).ToList();
            }

            foreach (var item in listQueryableAgrupadoPorIDSkuEmpresaYDeposito)
            {
                FindConsultaStockDeposito(dicSKUDeposito, item.IDSKUEmpresa, deposito, true).CantReservada += (double)(item.Cantidad);
            }

            if (StringUtils.IsEmpty(retorno))
            {
                dicSKUDeposito.ToList().ForEach(x => retorno.AddRange(x.Value));
            }

            foreach (var item in retorno)
                item.SetZeroIfMinValue();

            return retorno;
        }

        private ConsultaStock FindConsultaStockSucursal(Dictionary<long, List<ConsultaStock>> table, long idSkuEmpresa, long idSucursal, bool createIfNull)
        {
            if (table.ContainsKey(idSkuEmpresa))
            {
                var foundCS = table[idSkuEmpresa].Where(x => x.IDSucursal == idSucursal).FirstOrDefault();
                if (foundCS != null || !createIfNull)
                    return foundCS;
                else
                {
                    ConsultaStock cs = new ConsultaStock() { IDSucursal = idSucursal, IDSkuEmpresa = idSkuEmpresa };
                    table[idSkuEmpresa].Add(cs);
                    return cs;
                }
            }
            else
            {
                if (!createIfNull)
                    return null;
                else
                {
                    ConsultaStock cs = new ConsultaStock() { IDSucursal = idSucursal, IDSkuEmpresa = idSkuEmpresa };
                    table.Add(idSkuEmpresa, new List<ConsultaStock>() { cs });
                    return cs;
                }
            }
        }
    }
}

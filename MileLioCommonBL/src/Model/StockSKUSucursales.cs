/*
 * Accumulates stock and sales figures for one company SKU across branches. Per-branch values sit
 * in hashtables keyed by branch ID. Running totals and the all-zero flag are updated as each value
 * is set or added, not recomputed from the tables. Each branch should therefore be set only once,
 * since a repeat overwrites its entries but adds to the totals again. Getters return 0 for a
 * branch that was never set.
 */
using MileLio.Commons.Utils;
using MileLio.Entities;
using System;
using System.Collections;
using System.Collections.Generic;

namespace MileLio.Common.BL.Model
{
    public class StockSKUSucursales
    {
        /// <summary>
        /// Magnitudes below this count as zero for the deposit, transit and reserved totals and for
        /// the all-zero flag, while the per-branch entries keep the raw value.
        /// </summary>
        public const double minStockAsZero = 0.01;

        SKUEmpresa _SKU = null;
        /// <summary>
        /// Setting SKU, or SKUData below, also copies its ID into IDSkuEmpresa; a null value leaves
        /// the ID unchanged, and whichever was set last wins.
        /// </summary>
        public SKUEmpresa SKU { get => _SKU;
            set {
                _SKU = value;
                if (value != null)
                    IDSkuEmpresa = value.ID;
            } 
        }

        SKUEmpresaSelectionData _SKUEmpresaData = null;
        public SKUEmpresaSelectionData SKUData { get => _SKUEmpresaData;
            set {
                _SKUEmpresaData = value;
                if (value != null)
                    IDSkuEmpresa = value.ID;
            } 
        }

        public StockSKUSucursales()
        {
        }

        public StockSKUSucursales(long idSkuEmpresa)
        {
            IDSkuEmpresa = idSkuEmpresa;
        }

        /// <summary>
        /// Values are boxed doubles, read back through a double? cast, so a missing key gives null
        /// and the getters turn that into 0.
        /// </summary>
        Hashtable stockSursalesDeposito = new Hashtable();
        Hashtable stockSursalesTransito = new Hashtable();
        Hashtable stockSursalesReservado = new Hashtable();
        Hashtable stockSursalesAuditoria = new Hashtable();
        Hashtable VentaSursales = new Hashtable();

        HashSet<Sucursal> _sucursales = new HashSet<Sucursal>();

        public HashSet<Sucursal> Sucursales => _sucursales;

        public long IDSkuEmpresa { get; set; }

        double _stockTotal = 0.0;
        double _stockTotalReservado = 0.0;
        double _stockTotalTransito = 0.0;
        double _ventaTotal = 0.0;
        double _stockTotalAuditoria = 0.0;

        /// <summary>
        /// Stores the raw values per branch, but stores transit only when it is non-zero. It then
        /// zeroes small deposit, transit and reserved values before adding them to the totals,
        /// while audit is added unrounded. Only deposit or transit stock clears the all-zero flag.
        /// </summary>
        public void SetStockSucursal(Sucursal sucursal, double stockDeposito, double stockTransito, double stockReservado, double stockAuditoria)
        {
            stockSursalesDeposito[sucursal.IDSucursal] = stockDeposito;
            stockSursalesReservado[sucursal.IDSucursal] = stockReservado;
            stockSursalesAuditoria[sucursal.IDSucursal] = stockAuditoria;
            if (stockTransito !=0)
                stockSursalesTransito[sucursal.IDSucursal] = stockTransito;

            _sucursales.Add(sucursal);

            // For example, deposit 5, reserved 0.005 and transit 0 add 5 to the stock total and
            // nothing to reserved, and the flag turns false.
            if (Math.Abs(stockDeposito) < minStockAsZero)
                stockDeposito = 0;

            if (Math.Abs(stockTransito) < minStockAsZero)
                stockTransito = 0;

            if (Math.Abs(stockReservado) < minStockAsZero)
                stockReservado = 0;

            if ((stockDeposito != 0 || stockTransito != 0) && _TodosLosStocksSonCero )
                _TodosLosStocksSonCero = false;

            _stockTotal += stockDeposito;
            _stockTotalReservado += stockReservado;
            _stockTotalTransito += stockTransito;
            _stockTotalAuditoria += stockAuditoria;
        }

        /// <summary>
        /// Maps a stock query onto the five-value overload, using the sent in-transit quantity as
        /// transit.
        /// </summary>
        public void SetStockSucursal(ConsultaStock consulta)
        {
            SetStockSucursal(consulta.Sucursal, consulta.CantDeposito,consulta.CantEnTransitoEnviada, 
                             consulta.CantReservada, consulta.CantEnAuditoria);
        }

        /// <summary>
        /// Adds to any earlier sales for the branch, treating a missing entry as 0. Any non-zero
        /// amount, even a tiny or negative one, clears the all-zero flag, since no rounding is
        /// applied here.
        /// </summary>
        public void AddVentaSucursal(long idSucursal, double unidadesVenta)
        {
            double? valueActual = (double?)VentaSursales[idSucursal];
            VentaSursales[idSucursal] = valueActual.GetValueOrDefault() + unidadesVenta;
            if(unidadesVenta != 0 && _TodosLosStocksSonCero)
                _TodosLosStocksSonCero = false;
            _ventaTotal += unidadesVenta; 
        }

        /// <summary>
        /// Adds on top of the reserved value from SetStockSucursal: 2 set and then 3 added gives 5
        /// for the branch and 5 in the total. Unlike SetStockSucursal, a reservation here clears
        /// the all-zero flag.
        /// </summary>
        public void AddStockReservadoToSucursal(long idSucursal, double cantidadReservada)
        {
            double? valueActual = (double?)stockSursalesReservado[idSucursal];
            stockSursalesReservado[idSucursal] = valueActual.GetValueOrDefault() + cantidadReservada;
            if (cantidadReservada != 0 && _TodosLosStocksSonCero)
                _TodosLosStocksSonCero = false;
            _stockTotalReservado += cantidadReservada;
        }



        public double GetStockSucursal( long idSucursal)
        {
             var valueActual = (double?)(stockSursalesDeposito)[idSucursal];
             return (valueActual != null ) ?valueActual.Value : 0;  
        }

        public double GetStockTransitoSucursal(long idSucursal)
        {
            var valueActual = (double?)(stockSursalesTransito)[idSucursal];
            return (valueActual != null) ? valueActual.Value : 0;
        }

        public double GetStockReservadoSucursal(long idSucursal)
        {
            var valueActual = (double?)(stockSursalesReservado)[idSucursal];
            return (valueActual != null) ? valueActual.Value : 0;
        }

        /// <summary>
        /// Returns deposit minus reserved, each 0 when absent and not rounded, so the result can be
        /// negative; 3 in deposit and 5 reserved gives -2.
        /// </summary>
        public double GetStockDisponibleSucursal(long idSucursal)
        {
            var stockReservado = (double?)(stockSursalesReservado)[idSucursal] ?? 0;
            var stockDeposito = (double?)(stockSursalesDeposito)[idSucursal] ?? 0;
            return stockDeposito - stockReservado;
        }

        public double GetStockAuditoriaSucursal(long idSucursal)
        {
            var valueActual = (double?)(stockSursalesAuditoria)[idSucursal];
            return (valueActual != null) ? valueActual.Value : 0;
        }

        public double GetVentaSucursal( long idSucursal)
        {
            var valueActual = (double?)(VentaSursales)[idSucursal];
            return (valueActual != null) ? valueActual.Value : 0;
        }


        /// <summary>
        /// Starts true and only ever turns false; nothing in the class resets it.
        /// </summary>
        bool _TodosLosStocksSonCero = true;

        public bool TodosLosStocksSonCero => _TodosLosStocksSonCero;
        public bool Selected  { get; set; }

        /// <summary>
        /// Uses the rounded totals, so it can differ from the sum of GetStockDisponibleSucursal
        /// over branches when small values were zeroed.
        /// </summary>
        public double StockTotalDisponible => ( _stockTotal - _stockTotalReservado);
        public double StockTotal => _stockTotal;

        public double StockTotalTransito => _stockTotalTransito;
        public double StockTotalReservado => _stockTotalReservado;
        public double StockTotalAuditoria => _stockTotalAuditoria;

        public double VentaTotal => _ventaTotal;
    
    }
}

/*
 * Builds one row for serving pending orders by product: an order, product and quality headed to a
 * branch or client, with per-size dictionaries keyed by Talle ID that hold stock, the original
 * pending quantity and the editable quantity. AddSubItem fills those dictionaries from one
 * ServirPedidoPorProductoItemAux per SKU, ResetCantidad restores an edited quantity, and
 * GroupStock merges stock over the rows in Group. SKUPrecioEdit converts a list price between net
 * and tax-inclusive, and SKUPrecioEditContainer keeps one such price per price list for a SKU.
 */
using MileLio.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MileLio.Common.BL.ParamObjects
{
    public class ServirPedidoPorProductoItem : System.ComponentModel.INotifyPropertyChanged
    {
        public long? SucursalDestinoID { get; set; }

        public string SucursalDestinoNombre { get; set; }

        public string DepositoDestinoNombre { get; set; }

        public int? SucursalDestinoPrioridad { get; set; }
        public long? ClienteDestinoID { get; set; }
        public string ClienteDestinoNombre { get; set; }
        public int? ClienteDestinoPrioridad { get; set; }
        public bool ClienteDestinoSuspendido { get; set; }
        public string ClienteSucursal { get; set; }
        public long? TipoDocumentoRemitoClienteID { get; set; }

        public long IDPedido { get; set; }
        public DateTime? FechaPedido { get; set; }
        public DateTime? FechaLimitePedido { get; set; }
        public long IDProducto { get; set; }
        public string Item { get; set; }
        public long IDCalidad { get; set; }
        public string SuPedido { get; set; }

        public string Destino
        {
            get
            {
                // Client name when a client ID is set, otherwise the branch name, then " | " plus
                // the client branch and the depot when they are not blank; e.g. client "A" with
                // depot "D" gives "A | D".
                var destino = this.ClienteDestinoID.HasValue ? this.ClienteDestinoNombre : this.SucursalDestinoNombre;
                if (!string.IsNullOrWhiteSpace(ClienteSucursal)) destino += " | " + ClienteSucursal;
                if (!string.IsNullOrWhiteSpace(DepositoDestinoNombre)) destino += " | " + DepositoDestinoNombre;
                return destino;
            }
        }

        public int Prioridad
        {
            get
            {
                // Branch priority wins over client priority; with neither set the row gets 0.
                if (this.SucursalDestinoPrioridad != null) return this.SucursalDestinoPrioridad.Value;
                else if (this.ClienteDestinoPrioridad != null) return this.ClienteDestinoPrioridad.Value;

                else return 0;
            }
        }

        public List<TuplaCategoriaValor> ValoresCategoria { get; set; }

        public List<ServirPedidoPorProductoItem> Group { get; set; }

        /// <summary>
        /// Group must be set before reading or the loop throws. For each size, the first row in
        /// Group that has it supplies the stock and later rows with that size are skipped. Each key
        /// in Talles must also be in Stock, which AddSubItem keeps by adding both together.
        /// </summary>
        public Dictionary<long, double> GroupStock
        {
            get
            {
                var r = new Dictionary<long, double>();
                foreach (var item in Group)
                {
                    foreach (var res in item.Talles)
                    {
                        if (!r.ContainsKey(res.Key)) r.Add(res.Key, item.Stock[res.Key]);
                    }
                }

                return r;
            }
        }

        public Dictionary<long, Talle> Talles { get; set; }
        public Dictionary<long, double> CantidadesOriginales { get; set; }
        /// <summary>
        /// Editable quantities per size; CantidadesOriginales keeps the values AddSubItem set so
        /// ResetCantidad can restore them.
        /// </summary>
        public Dictionary<long, double> Cantidades { get; set; }
        public Dictionary<long, double> Stock { get; set; }

        /// <summary>
        /// Mapea un IDSKUEmpresa contra un IDPedidoSKU
        /// </summary>
        public Dictionary<long, long> IDsPedidoSKU { get; set; }

        private bool _Remitido;
        public bool Remitido
        {
            get { return this._Remitido; }
            set { _Remitido = value; this.RaisePropertyChanged("Remitido"); }
        }



        public ServirPedidoPorProductoItem()
        {
            this.CantidadesOriginales = new Dictionary<long, double>();
            this.Cantidades = new Dictionary<long, double>();
            this.Talles = new Dictionary<long, Talle>();
            this.Stock = new Dictionary<long, double>();
            this.IDsPedidoSKU = new Dictionary<long, long>();
        }

        /// <summary>
        /// Keyed by the SKU's size: the first Talle object for a size is kept, while stock and both
        /// quantities take the values of the latest call for that size. IDsPedidoSKU is keyed by
        /// SKU ID rather than by size.
        /// </summary>
        internal void AddSubItem(ServirPedidoPorProductoItemAux sku)
        {
            long idTalle = sku.SKUEmpresa.Talle.ID;
            double stock = sku.Stock;
            double cantidadPendiente = sku.CantidadPendiente;

            if (!this.Talles.ContainsKey(idTalle)) this.Talles.Add(idTalle, sku.SKUEmpresa.Talle);
            if (!this.Stock.ContainsKey(idTalle)) this.Stock.Add(idTalle, stock); else this.Stock[idTalle] = stock;
            if (!this.CantidadesOriginales.ContainsKey(idTalle)) this.CantidadesOriginales.Add(idTalle, cantidadPendiente); else this.CantidadesOriginales[idTalle] = cantidadPendiente;
            if (!this.Cantidades.ContainsKey(idTalle)) this.Cantidades.Add(idTalle, cantidadPendiente); else this.Cantidades[idTalle] = cantidadPendiente;
            if (!this.IDsPedidoSKU.ContainsKey(sku.SKUEmpresa.ID)) this.IDsPedidoSKU.Add(sku.SKUEmpresa.ID, sku.IDPedidoSKU); else this.IDsPedidoSKU[sku.SKUEmpresa.ID] = sku.IDPedidoSKU;

        }

        public void ResetCantidad(long idTalle)
        {
            // Does nothing unless the size is in both dictionaries.
            if (this.Cantidades.ContainsKey(idTalle) && this.CantidadesOriginales.ContainsKey(idTalle)) this.Cantidades[idTalle] = this.CantidadesOriginales[idTalle];
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        private void RaisePropertyChanged(string property)
        {
            if (this.PropertyChanged != null) this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(property));
        }

        public bool SucursalDestinoEsConsignacion { get; set; }
    }


    public class SKUPrecioEdit
    {
        public long IDPrecioSKU { get; set; }
        public long IDListaPrecio { get; set; }
        public decimal Precio { get; set; }
        public bool EsHeredado { get; set; }

        public string ListaPrecio { get; set; }
        public string SimboloMoneda { get; set; }
        public Commons.Utils.TipoListaPrecios TipoListaPrecio { get; set; }
        public long IDSKUEmpresa { get; set; }
        public SKUEmpresaSelectionData SKU { get; set; }

        /// <summary>
        /// Needs SKU to be set. Precio is stored net, so with a tax rate of 22 a price of 100 reads
        /// as 122 and writing 122 stores 100.
        /// </summary>
        public decimal PrecioIVAInc
        {
            get
            {
                double tasa = SKU.ImpuestoTasa;
                return this.Precio * (1 + (decimal)tasa / 100);
            }
            set
            {
                double tasa = SKU.ImpuestoTasa;
                this.Precio = value / (1 + (decimal)tasa / 100);
            }
        }

        /// <summary>
        /// Wholesale (Mayorista) lists read and write the net price directly; every other list type
        /// goes through the tax-inclusive conversion, and StrIVA gives the matching label.
        /// </summary>
        public decimal PrecioIVASegunLista
        {
            get
            {
                if (this.TipoListaPrecio == Commons.Utils.TipoListaPrecios.Mayorista) return this.Precio;
                else return this.PrecioIVAInc;
            }
            set
            {
                if (this.TipoListaPrecio == Commons.Utils.TipoListaPrecios.Mayorista) this.Precio = value;
                else this.PrecioIVAInc = value;
            }
        }


        public string StrIVA
        {
            get
            {
                if (this.TipoListaPrecio == Commons.Utils.TipoListaPrecios.Mayorista) return "+ IVA";
                return "IVA Inc.";
            }
        }
    }

    public class SKUPrecioEditContainer
    {
        /// <summary>
        /// Keyed by price list ID, with an initial capacity of five.
        /// </summary>
        private Dictionary<long, SKUPrecioEdit> Precios { get; set; }
        public long IDSKUEmpresa { get; set; }

        public SKUPrecioEditContainer(long idSKUEmpresa)
        {
            this.IDSKUEmpresa = idSKUEmpresa;
            this.Precios = new Dictionary<long, SKUPrecioEdit>(5);
        }

        public void SetPrecio(long idListaPrecio, SKUPrecioEdit precio)
        {
            // Dictionary.Add throws ArgumentException if this list already has a price, so each
            // list can be set only once.
            this.Precios.Add(idListaPrecio, precio);
        }

        public SKUPrecioEdit GetPrecio(long idListaPrecio)
        {
            // Null when the list has no price.
            if (this.Precios.ContainsKey(idListaPrecio)) return this.Precios[idListaPrecio];
            return null;
        }

        public SKUEmpresaSelectionData GetSKUData()
        {
            // SKU of the first stored price in dictionary enumeration order, or null while no
            // price has been set.
            if (this.Precios.Any()) return this.Precios.First().Value.SKU;
            return null;
        }
    }
}

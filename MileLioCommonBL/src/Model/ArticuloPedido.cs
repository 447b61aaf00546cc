/*
 * Wraps an order line (PedidoSKU) for data binding, writing quantity and price straight through to
 * the line and raising PropertyChanged so bound views refresh. Setting IsAddingCant turns on a
 * highlight flag that a five-second DispatcherTimer turns off again, with a notification both
 * times.
 */
using MileLio.Entities;
using System;
using System.Windows.Threading;

namespace MileLio.Common.BL.Model
{
    public class ArticuloPedido : System.ComponentModel.INotifyPropertyChanged
    {
        double _stockActual = 0;

        public ArticuloPedido(PedidoSKU p)
        {
            this.LineaPedidoSKU = p;
            this.cantHighlight.Interval = TimeSpan.FromSeconds(5);
            this.cantHighlight.Tick += cantHighlight_Tick;
        }

        public PedidoSKU LineaPedidoSKU { get; set; }
        public double CantidadPedida { get { return this.LineaPedidoSKU.CantidadPedida; } set { this.LineaPedidoSKU.CantidadPedida = value; Notify("LineaPedidoSKU"); } }
        public decimal TotalLinea { get { return this.LineaPedidoSKU.Total_Linea; } }
        public decimal PrecioIvaInc {
            // Converts the stored net unit price to a tax-inclusive one using the product's tax
            // rate in percent; with a rate of 22, a PrecioUnitario of 100 reads as 122.
            get { return this.LineaPedidoSKU.PrecioUnitario * (1 + (decimal)this.LineaPedidoSKU.SKUEmpresa.ProductoEmpresa.Impuesto.Tasa / 100); }
            // The setter reverses that, so 122 at 22% stores 100, then recomputes the line totals
            // before notifying so TotalLinea bindings read the new value.
            set { this.LineaPedidoSKU.PrecioUnitario = value / (1 + (decimal)this.LineaPedidoSKU.SKUEmpresa.ProductoEmpresa.Impuesto.Tasa / 100); this.CalularTotales(); Notify("LineaPedidoSKU"); Notify("LineaPedidoSKU.TotalLinea"); Notify("TotalLinea"); }
        }

        public void CalularTotales() { this.LineaPedidoSKU.CalularTotales(); }

        public double StockActual { get { return _stockActual; } set { _stockActual = value; Notify("StockActual"); } }

        public decimal Precio { get; set; }

        DispatcherTimer cantHighlight = new DispatcherTimer();

        bool _IsAddingCant = false;
        /// <summary>
        /// Any assignment, true or false, starts the timer, whose tick sets the flag back to false
        /// after five seconds.
        /// </summary>
        public bool IsAddingCant {get {return _IsAddingCant;} set { _IsAddingCant = value; Notify("IsAddingCant"); cantHighlight.Start(); } }

        private void cantHighlight_Tick(object sender, EventArgs e)
        {
            cantHighlight.Stop();
            _IsAddingCant = false;
            Notify("IsAddingCant");
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        private void Notify(string prop) { if (this.PropertyChanged != null) this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(prop)); }
    }

}

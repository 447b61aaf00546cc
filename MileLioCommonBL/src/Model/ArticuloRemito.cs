/*
 * Binds one delivery-note line (RemitoLinea) to the UI, passing quantities through to the line and
 * raising change notifications. Each row keeps a reference to the collection of all rows, so it
 * can total the quantity to send for its product across them and flag when stock on hand is below
 * the quantity to send. A DispatcherTimer clears the IsAddingCant highlight five seconds after it
 * is set. AccionesDiferenciasRemitoLabelConverter maps the AccionesDiferenciasRemito enum to and
 * from display labels for WPF bindings.
 */
using MileLio.Commons.Utils;
using MileLio.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Threading;

namespace MileLio.Common.BL.Model
{
    public class ArticuloRemito : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Collection of rows this one belongs to; TotalCantEnviarProducto sums over every row in
        /// it that has the same product.
        /// </summary>
        IEnumerable<ArticuloRemito> Lineas;
        public double Control { get; set; }

        /// <summary>
        /// Setup every constructor ends with: it gives the timer its interval and tick handler and
        /// starts UbicacionesSinStockAdded as an empty list, so any new constructor must call it
        /// too.
        /// </summary>
        private void Init()
        {
            cantHighlight.Interval = TimeSpan.FromSeconds(5);
            cantHighlight.Tick += cantHighlight_Tick;
            this.UbicacionesSinStockAdded = new List<long>();
        }

        DispatcherTimer cantHighlight = new DispatcherTimer();
        bool _IsAddingCant = false;

        public ArticuloRemito(RemitoLinea l, IEnumerable<ArticuloRemito> list)
        {
            this.Lineas = list;
            this.Linea = l;
            Init();
        }

        public ArticuloRemito(RemitoLinea l, DepositoUbicacion u, IEnumerable<ArticuloRemito> list)
        {
            this.Lineas = list;
            this.Linea = l;
            // Assigned through the property, which raises PropertyChanged; no handler can be
            // attached yet during construction.
            this.Ubicacion = u;
            Init();
        }

        public ArticuloRemito(RemitoLinea l, AccionesDiferenciasRemito accion, IEnumerable<ArticuloRemito> list)
        {
            this.Lineas = list;
            this.Linea = l;
            this.AccionDiferencia = accion;
            Init();
        }

        public RemitoLinea Linea { get; set; }

        public AccionesDiferenciasRemito? AccionDiferencia { get; set; }

        public DepositoUbicacion Ubicacion { get { return _ubicacion; } set { _ubicacion = value; this.Notify("Ubicacion"); } }

        public double CantidadEnviar
        {
            get { return this.Linea.CantidadEnviar; }
            set {
                this.Linea.CantidadEnviar = value;
                // TotalCantEnviarProducto is raised as well because that sum includes this row's
                // quantity.
                Notify("Linea");
                Notify("TotalCantEnviarProducto");
                Notify("CantidadEnviar");
            }
        }

        double _cantidadDividir;

        /// <summary>
        /// Plain stored value with no change notification and no link to Linea.
        /// </summary>
        public double CantidadDividir
        {
            get
            {
                return _cantidadDividir;
            }
            set
            {
                _cantidadDividir = value;
            }
        }



        public double CantidadRecibida
        {
            get { return this.Linea.CantidadRecibida; }
            set { this.Linea.CantidadRecibida = value; Notify("Linea"); }
        }

        public double CantidadNoEncontrada
        {
            get { return this.Linea.CantidadNoEncontrada; }
            set { this.Linea.CantidadNoEncontrada = value; Notify("Linea"); }
        }

        double _stockActual = 0;

        public double StockActual { get { return _stockActual; } set { _stockActual = value; Notify("StockActual"); } }

        /// <summary>
        /// Any assignment starts the timer; its tick sets the flag back to false after five
        /// seconds.
        /// </summary>
        public bool IsAddingCant { get { return _IsAddingCant; } set { _IsAddingCant = value; Notify("IsAddingCant"); cantHighlight.Start(); } }

       

        private void cantHighlight_Tick(object sender, EventArgs e)
        {
            cantHighlight.Stop();
            _IsAddingCant = false;
            Notify("IsAddingCant");
        }

        /// <summary>
        /// True when stock is below the amount to send, e.g. StockActual 3 and CantidadEnviar 5;
        /// equal amounts raise no alert.
        /// </summary>
        public bool MostrarAlertaStock { get { return this.StockActual < this.CantidadEnviar; } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        private void Notify(string prop) { if (this.PropertyChanged != null) this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(prop)); }

        public List<long> UbicacionesSinStockAdded { get; set; }

        public double TotalCantEnviarProducto
        {
            get
            {
                // Returns 0 with no line instead of reaching the product lookup below.
                if (this.Linea == null) return 0;
                // Sums CantidadEnviar over the rows whose SKU belongs to the same
                // IDProductoEmpresa, so different SKUs of one product add up, e.g. 2 and 3 give 5
                // on both rows.
                return Lineas.Where(x => x.Linea.SKUEmpresa.IDProductoEmpresa == this.Linea.SKUEmpresa.IDProductoEmpresa).SumIfAny(x => x.CantidadEnviar);

            }
        }

        public long? IDPedidoSKU_UnidadesPendientes { get; set; }

       
        double _stockActualReal = 0;
        public double StockActualReal { get { return _stockActualReal; } set { _stockActualReal = value; Notify("StockActualReal"); } }

        public string AlertaStockMessage
        {
            get
            {
                // Null when there is nothing to warn about.
                if (!MostrarAlertaStock) return null;
                // Falls back to a generic message if any of the navigation to the product and SKU
                // names throws.
                try
                {
                    return $"No hay stock suficiente para el artículo {this.Linea.SKUEmpresa.ProductoEmpresa.Producto.Nombre} - {Linea.SKUEmpresa.NombreSinCalidad}. Disponible: {StockActual} Solicitado: {CantidadEnviar}";
                }
                catch
                {
                    return "No hay stock suficiente.";
                }
            }
        }

        /// <summary>
        /// The converter below pairs each member with a label by position, so adding or reordering
        /// members needs the same change in its Values and labels arrays.
        /// </summary>
        public enum AccionesDiferenciasRemito
        {
            GENERAR_ABONO_FALTA,
            GENERAR_ABONO_Y_ENVIAR,
            RECHAZAR_FALTA,
            GENERAR_REMITO_SOBRA,
            DEVOLVER_MERCADERIA,
            RECHAZAR_SOBRANTE,
        }
        DepositoUbicacion _ubicacion;


        
    }

    public class AccionesDiferenciasRemitoLabelConverter : MileLio.Commons.Utils.EnumLabelConverter, System.Windows.Data.IValueConverter
    {
        /// <summary>
        /// Values and labels are parallel arrays: the label at index i belongs to the enum value at
        /// index i.
        /// </summary>
        public static readonly ArticuloRemito.AccionesDiferenciasRemito[] Values = new ArticuloRemito.AccionesDiferenciasRemito[]
        {
            ArticuloRemito.AccionesDiferenciasRemito.GENERAR_ABONO_FALTA,
            ArticuloRemito.AccionesDiferenciasRemito.GENERAR_ABONO_Y_ENVIAR,
            ArticuloRemito.AccionesDiferenciasRemito.RECHAZAR_FALTA,
            ArticuloRemito.AccionesDiferenciasRemito.GENERAR_REMITO_SOBRA,
            ArticuloRemito.AccionesDiferenciasRemito.DEVOLVER_MERCADERIA,
            ArticuloRemito.AccionesDiferenciasRemito.RECHAZAR_SOBRANTE
        };

        private static readonly string[] labels = new string[]
        {
           Commons.Properties.Enums.AccionesDiferenciasRemito_GENERAR_ABONO_FALTA,
           Commons.Properties.Enums.AccionesDiferenciasRemito_GENERAR_ABONO_Y_ENVIAR,
           Commons.Properties.Enums.AccionesDiferenciasRemito_RECHAZAR_FALTA,
           Commons.Properties.Enums.AccionesDiferenciasRemito_GENERAR_REMITO_SOBRA,
           Commons.Properties.Enums.AccionesDiferenciasRemito_DEVOLVER_MERCADERIA,
           Commons.Properties.Enums.AccionesDiferenciasRemito_RECHAZAR_SOBRANTE
        };

        public override string[] Labels
        {
            get { return labels; }
        }

        /// <summary>
        /// Enum values map to their label by position, e.g. GENERAR_ABONO_FALTA at index 0 gives
        /// labels[0]; a value without a label falls back to its enum name, strings pass through
        /// unchanged, and any other type gives null.
        /// </summary>
        public virtual object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
                return null;
            ArticuloRemito.AccionesDiferenciasRemito val;
            if (value is ArticuloRemito.AccionesDiferenciasRemito)
            {
                val = (ArticuloRemito.AccionesDiferenciasRemito)value;
                int idx = System.Array.IndexOf<ArticuloRemito.AccionesDiferenciasRemito>(Values, val);
                if (idx >= 0 && idx < labels.Length)
                    return labels[idx];
                else
                    return val.ToString();
            }
            else
            {
                string lbl = value as string;
                if (lbl != null)
                    return lbl;
                else
                    return null;
            }
        }
        /// <summary>
        /// Finds the text of value among the labels and returns the enum value at the same index;
        /// an enum value that is not found as a label is returned as is, and any other unknown
        /// input gives null.
        /// </summary>
        public virtual object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
                return null;
            string lbl = value.ToString();
            int idx = System.Array.IndexOf<string>(labels, lbl);
            if (idx >= 0 && idx < Values.Length)
                return Values[idx];
            else
            {
                if (value is ArticuloRemito.AccionesDiferenciasRemito)
                {
                    ArticuloRemito.AccionesDiferenciasRemito val = (ArticuloRemito.AccionesDiferenciasRemito)value;
                    return val;
                }
                else return null;
            }
        }
    }
}

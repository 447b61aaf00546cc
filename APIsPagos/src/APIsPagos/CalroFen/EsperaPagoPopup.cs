/*
 * Builds three WPF dialogs in code. The first is a waiting window whose status line can be changed
 * while it is open and which closes with a false result on Cancel; two subclasses only give it a
 * title. The third asks for a voucher code. Callers run ShowDialog and read its result; the code
 * window also exposes the typed text through Codigo.
 */
using System.Windows;
using System.Windows.Controls;

namespace APIsPagos.CalroFen
{
    /// <summary>
    /// Ventana modal de espera de un cobro QR: muestra el estado que informa el proceso de lectura y
    /// permite cancelar (DialogResult false). El proceso la cierra con DialogResult true.
    /// </summary>
    public class EsperaPagoPopup : Window
    {
        /// <summary>
        /// SetMessage updates only this block; the fixed "waiting" line above it never changes.
        /// </summary>
        private readonly TextBlock mensaje = new TextBlock { Margin = new Thickness(10), TextWrapping = TextWrapping.Wrap };

        public EsperaPagoPopup(string titulo)
        {
            Title = titulo;
            Width = 360;
            // The width is fixed and the height follows the content, so a long wrapped message
            // makes the window taller, not wider.
            SizeToContent = SizeToContent.Height;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            // IsCancel also makes Escape close the window with a false result, the same as
            // clicking.
            var cancelar = new Button { Content = "Cancelar", Margin = new Thickness(10), IsCancel = true };
            cancelar.Click += (s, e) => DialogResult = false;
            var panel = new StackPanel();
            panel.Children.Add(new TextBlock { Margin = new Thickness(10), Text = "Esperando la confirmación del pago..." });
            panel.Children.Add(mensaje);
            panel.Children.Add(cancelar);
            Content = panel;
        }

        /// <summary>
        /// A null message is shown as empty. As with any WPF control, this must run on the window's
        /// UI thread.
        /// </summary>
        public void SetMessage(string texto)
        {
            mensaje.Text = texto ?? "";
        }
    }

    public class EsperaPagoCalroFenPopup : EsperaPagoPopup
    {
        public EsperaPagoCalroFenPopup() : base("CalroFen") { }
    }

    /// <summary>Pide el código (QR) de un vale CalroFen.</summary>
    public class IngresoValeCalroFenPopup : Window
    {
        private readonly TextBox codigo = new TextBox { Margin = new Thickness(10) };

        public string Codigo => codigo.Text;

        public IngresoValeCalroFenPopup()
        {
            Title = "Vale CalroFen";
            Width = 360;
            SizeToContent = SizeToContent.Height;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            // IsDefault lets Enter in the text box accept. Closing with the title bar gives a
            // result other than true, which LeerCodigoVale treats as no code.
            var aceptar = new Button { Content = "Aceptar", Margin = new Thickness(10), IsDefault = true };
            aceptar.Click += (s, e) => DialogResult = true;
            var panel = new StackPanel();
            panel.Children.Add(new TextBlock { Margin = new Thickness(10), Text = "Escanee o ingrese el código del vale" });
            panel.Children.Add(codigo);
            panel.Children.Add(aceptar);
            Content = panel;
            // Focus is set once the window has loaded so typed or scanned input goes straight into
            // the box.
            Loaded += (s, e) => codigo.Focus();
        }
    }
}

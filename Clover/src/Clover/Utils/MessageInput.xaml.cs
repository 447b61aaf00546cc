/*
 * Code-behind for a small control that collects a code typed by the user. Clicking the button
 * copies the text into Codigo, hides the control and closes the window that hosts it, so the
 * control must be set directly as a window's content.
 */
using System.Windows;
using System.Windows.Controls;

namespace Clover.Utils
{
    /// <summary>
    /// Lógica de interacción para MessageInput.xaml
    /// </summary>
    public partial class MessageInput : UserControl
    {
        public string Codigo { get; set; }

        public MessageInput()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.Codigo = this.CodigoInput.Text;
            this.Visibility = System.Windows.Visibility.Collapsed;

            System.Windows.Window cont = this.Parent as System.Windows.Window;
            cont.Close();
        }
    }
}

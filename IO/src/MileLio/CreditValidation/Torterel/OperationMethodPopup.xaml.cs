namespace MileLio.CreditValidation.Torterel
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for OperationMethodPopup.xaml
    /// </summary>
    public partial class OperationMethodPopup : UserControl
    {
        /// <summary>
        /// Gets or sets the selected operation method.
        /// </summary>
        /// <value>The selected operation method.</value>
        public string SelectedOperationMethod { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="OperationMethodPopup"/> class.
        /// </summary>
        public OperationMethodPopup()
        {
            this.InitializeComponent();

            this.SelectedOperationMethod = "EMPTY";
        }

        #region Event Handlers
        /// <summary>
        /// Handles the Click event of the BtnCardMode control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void BtnCardMode_Click(object sender, RoutedEventArgs e)
        {
            this.SelectedOperationMethod = "CARD";
            this.Visibility = Visibility.Hidden;
            var window = this.Parent as Window;
            window.Close();
        }

        /// <summary>
        /// Handles the Click event of the BtnQRMode control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void BtnQRMode_Click(object sender, RoutedEventArgs e)
        {
            this.SelectedOperationMethod = "QR_CODE";
            this.Visibility = Visibility.Hidden;
            var window = this.Parent as Window;
            window.Close();
        }
        #endregion
    }
}

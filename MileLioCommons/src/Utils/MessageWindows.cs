/*
 * Builds three modal WPF dialogs in code, without XAML: an OK message, a yes/no or yes/no/cancel
 * confirmation, and an unhandled-error report. Each constructor sets the title and, when possible,
 * the owner. It then calls MessageWindowsHelper.CreatePanel, which sizes the window, adds the
 * message and optional read-only details, and installs the panel as content. Buttons from
 * CreateButton are appended to that same panel in order. Clicking a button sets DialogResult,
 * which closes a window opened with ShowDialog and becomes that call's return value.
 */
using System.Windows;
using System.Windows.Controls;

namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Diálogo con un mensaje y el botón Aceptar (información, error o error crítico con información adicional).
    /// </summary>
    public class MessageOK : Window
    {
        public MessageOK(string msg, string additionalInfo, MessageOKType tipoMensaje, Window owner)
        {
            Title = tipoMensaje == MessageOKType.INFORMATION ? "MileLio - Información" : "MileLio - Error";
            // The owner is taken only once it is loaded, because WPF rejects an owner window that
            // has not been shown yet; otherwise the dialog stays unowned.
            if (owner != null && owner.IsLoaded)
                Owner = owner;

            StackPanel panel = MessageWindowsHelper.CreatePanel(this, msg, additionalInfo);
            panel.Children.Add(MessageWindowsHelper.CreateButton("Aceptar", () => { DialogResult = true; }));
        }
    }

    /// <summary>
    /// Diálogo de confirmación Sí/No (o Sí/No/Cancelar); la respuesta queda en Result.
    /// </summary>
    public class MessageConfirmation : Window
    {
        public MessageConfirmationResult Result { get; private set; }

        public MessageConfirmation(string msg, MessageConfirmationType confirmationType, Window owner,
            string yesButtonText = null, string noButtonText = null, string cancelButtonText = null)
        {
            Title = "MileLio - Confirmación";
            if (owner != null && owner.IsLoaded)
                Owner = owner;
            // This is the answer if the window is closed without pressing a button, for example
            // from the title bar: NO for YES_NO and CANCEL for YES_NO_CANCEL.
            Result = confirmationType == MessageConfirmationType.YES_NO ? MessageConfirmationResult.NO : MessageConfirmationResult.CANCEL;

            StackPanel panel = MessageWindowsHelper.CreatePanel(this, msg, null);
            panel.Children.Add(MessageWindowsHelper.CreateButton(yesButtonText ?? "Sí", () => { Result = MessageConfirmationResult.YES; DialogResult = true; }));
            // Both No and Cancel set DialogResult to false, so a caller must read Result to tell
            // them apart.
            panel.Children.Add(MessageWindowsHelper.CreateButton(noButtonText ?? "No", () => { Result = MessageConfirmationResult.NO; DialogResult = false; }));
            if (confirmationType == MessageConfirmationType.YES_NO_CANCEL)
                panel.Children.Add(MessageWindowsHelper.CreateButton(cancelButtonText ?? "Cancelar", () => { Result = MessageConfirmationResult.CANCEL; DialogResult = false; }));
        }
    }

    /// <summary>
    /// Muestra el informe de un error no manejado; devuelve true (ShowWindowDialog) si el usuario elige cerrar la aplicación.
    /// </summary>
    public class ExceptionMessageBox : Window
    {
        public ExceptionMessageBox(string errorReport, string errorID)
        {
            // The error ID appears only in the title; the report goes to the scrollable details
            // box.
            Title = "MileLio - Error inesperado (" + errorID + ")";

            StackPanel panel = MessageWindowsHelper.CreatePanel(this, "Ocurrió un error inesperado. ¿Desea cerrar la aplicación?", errorReport);
            panel.Children.Add(MessageWindowsHelper.CreateButton("Cerrar aplicación", () => { DialogResult = true; }));
            panel.Children.Add(MessageWindowsHelper.CreateButton("Continuar", () => { DialogResult = false; }));
        }
    }

    internal static class MessageWindowsHelper
    {
        internal static StackPanel CreatePanel(Window window, string msg, string additionalInfo)
        {
            window.SizeToContent = SizeToContent.WidthAndHeight;
            window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            // MaxWidth caps SizeToContent, so long messages wrap instead of widening the window;
            // the details box scrolls beyond 300 pixels.
            window.MaxWidth = 800;

            StackPanel panel = new StackPanel { Margin = new Thickness(12) };
            panel.Children.Add(new TextBlock { Text = msg, TextWrapping = TextWrapping.Wrap, Margin = new Thickness(0, 0, 0, 8) });
            if (!string.IsNullOrEmpty(additionalInfo))
                panel.Children.Add(new TextBox { Text = additionalInfo, IsReadOnly = true, MaxHeight = 300, VerticalScrollBarVisibility = ScrollBarVisibility.Auto });
            window.Content = panel;
            return panel;
        }

        internal static Button CreateButton(string text, System.Action onClick)
        {
            Button button = new Button { Content = text, Margin = new Thickness(0, 4, 0, 0), MinWidth = 90, HorizontalAlignment = HorizontalAlignment.Right };
            // Each button's action sets DialogResult, which WPF only allows on a window opened
            // with ShowDialog.
            button.Click += (s, e) => onClick();
            return button;
        }
    }
}

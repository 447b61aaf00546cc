/*
 * Shows modal WPF information, error and confirmation dialogs. The public entry points fill in a
 * missing owner with the active window and turn escaped "\r" and "\n" sequences into real line
 * breaks. They then pass the text to ShowMessageOK or ShowMessageConfirmation, which open
 * MessageOK or MessageConfirmation windows through ShowWindowDialog. When the caller gives no
 * WaitCursorHelper, one is created over the main window for the dialog's lifetime and disposed
 * afterwards. Confirmation answers come back as a MessageConfirmationResult, or as a bool that is
 * true for Yes.
 */
using MileLio.Commons.Interfaces;
using MileLio.Commons.Properties;
using System;
using System.Windows;

namespace MileLio.Commons.Utils
{
    public static class MessageHandler
    {
        private const string prefix = "MileLio - ";

        /// <summary>
        /// Applies the same owner fallback and newline handling as the public methods, then shows a
        /// standard MessageBox with the given buttons, icon and default result.
        /// </summary>
        private static MessageBoxResult Show(Window owner, string msg, string caption,
            MessageBoxButton button, MessageBoxImage icon, MessageBoxResult result)
        {
            if (owner == null)
                owner = GetActiveWindow();

            msg = ReplaceNewLine(msg);

            return MessageBox.Show(owner, msg, caption, button, icon, result);
        }

        public static void ShowInformationMessage(Window owner, string msg, WaitCursorHelper waitCursor)
        {
            if (owner == null)
                owner = GetActiveWindow();

            msg = ReplaceNewLine(msg);

            ShowMessageOK(owner, msg, waitCursor, MessageOKType.INFORMATION);
        }

        public static bool ShowConfirmationMessage(Window owner, string msg, WaitCursorHelper waitCursor,
            string yesButtonText = null, string noButtonText = null)
        {
            if (owner == null)
                owner = GetActiveWindow();

            msg = ReplaceNewLine(msg);

            MessageConfirmationResult r = ShowMessageConfirmation(owner, msg, waitCursor,
                MessageConfirmationType.YES_NO, yesButtonText, noButtonText);

            // Only YES gives true, so NO and any other result both count as a refusal.
            return (r == MessageConfirmationResult.YES);
        }

        public static void ShowErrorMessage(Window owner, string msg, WaitCursorHelper waitCursor = null,
            string additionalInfo = null)
        {
            if (owner == null)
                owner = GetActiveWindow();

            msg = ReplaceNewLine(msg);

            ShowMessageOK(owner, msg, waitCursor, MessageOKType.ERROR, additionalInfo);
        }

        public static MessageConfirmationResult ShowConfirmationMessageCancel(Window owner, string msg,
            WaitCursorHelper waitCursor, string yesButtonText = null, string noButtonText = null, string cancelButtonText = null)
        {
            if (owner == null)
                owner = GetActiveWindow();

            msg = ReplaceNewLine(msg);

            return ShowMessageConfirmation(owner, msg, waitCursor, MessageConfirmationType.YES_NO_CANCEL,
                yesButtonText, noButtonText, cancelButtonText);
        }

        public static void ShowCriticalErrorMessage(Window owner, string msg, WaitCursorHelper waitCursor,
            string additionalInfo)
        {
            if (owner == null)
                owner = GetActiveWindow();

            msg = ReplaceNewLine(msg);

            ShowMessageOK(owner, msg, waitCursor, MessageOKType.CRITICAL_ERROR, additionalInfo);
        }

        /// <summary>
        /// The entity must not be null, because its runtime type name is read to look up the
        /// display name; its ToString text fills the second placeholder.
        /// </summary>
        public static bool ShowConfirmDeleteMessage(Window owner, ISTEntity entity, WaitCursorHelper waitCursor)
        {
            string msg = StringUtils.FormatString(Messages.Confirmation_Delete,
                ResourceHelper.GetEntytyDisplayName(entity.GetType().Name), entity.ToString());

            return ShowConfirmationMessage(owner, msg, waitCursor);
        }

        public static bool ShowConfirmDeleteMessage(Window owner, Type entityType, WaitCursorHelper waitCursor)
        {
            string msg = StringUtils.FormatString(Messages.EntitySelection_Confirmation_Delete,
                ResourceHelper.GetEntytyDisplayName(entityType.Name));

            return ShowConfirmationMessage(owner, msg, waitCursor);
        }

        /// <summary>
        /// Returns null when there is no WPF application. Otherwise it returns the first window
        /// reporting IsActive, and falls back to MainWindow, which may itself be null, when no
        /// window is active or enumeration throws.
        /// </summary>
        public static Window GetActiveWindow()
        {
            if (Application.Current == null)
                return null;

            try
            {
                foreach (Window w in Application.Current.Windows)
                {
                    if (w.IsActive)
                        return w;
                }
            }
            catch
            {
                // Lo necesito porque cuando es llamado desde la inicialización del programa salta esta excedpión:
                // La colección ha sido modificada; es posible que la operación de enumeración no se ejecute 
                // (es se modificó los elementos de la consulta sin tener el Dispatcher?)
            }
            return Application.Current.MainWindow;
        }

        private static string ReplaceNewLine(string msg)
        {
            // Turns the two characters backslash and r into a carriage return; for example, text
            // stored as Line1\nLine2 with a literal backslash ends up on two lines after the next
            // replacement.
            msg = msg.Replace("\\r", "\r");
            msg = msg.Replace("\\n", "\n");
            return msg;
        }

        private static void ShowMessageOK(Window owner, string msg, WaitCursorHelper waitCursor, MessageOKType tipoMensaje,
            string additionalInfo = null)
        {
            if (waitCursor == null)
            {
                // Text is cut to 9000 characters only on this path, where no WaitCursorHelper was
                // supplied; callers that pass one get the full text.
                if (msg.Length > 9000)
                    msg = msg.Substring(0, 9000);
                
                Window owner2 = null;
                
                // If reading MainWindow throws, owner2 stays null and the helper is built with a
                // null window.
                try
                {
                    owner2 = Application.Current.MainWindow;
                }
                catch
                {
                }


                // The using block disposes the temporary helper once the modal dialog has closed.
                using (WaitCursorHelper waitCursor2 = new WaitCursorHelper(owner2))
                {
                    new MessageOK(msg, additionalInfo, tipoMensaje, owner).ShowWindowDialog(waitCursor2);
                }
            }
            else
                new MessageOK(msg, additionalInfo, tipoMensaje, owner).ShowWindowDialog(waitCursor);
        }

        private static MessageConfirmationResult ShowMessageConfirmation(Window owner, string msg, WaitCursorHelper waitCursor,
            MessageConfirmationType confirmationType, string yesButtonText = null, string noButtonText = null, string cancelButtonText = null)
        {
            // The dialog is built before choosing a cursor helper, so both branches show the same
            // window and read its Result after ShowWindowDialog returns.
            MessageConfirmation w = new MessageConfirmation(msg, confirmationType, owner,
                yesButtonText, noButtonText, cancelButtonText);

            if (waitCursor == null)
            {
                // Here MainWindow is read directly, with no try block. The message is not
                // truncated on this path.
                using (WaitCursorHelper waitCursor2 = new WaitCursorHelper(Application.Current.MainWindow))
                {
                    w.ShowWindowDialog(waitCursor2);
                    return w.Result;
                }
            }
            else
            {
                w.ShowWindowDialog(waitCursor);
                return w.Result;
            }
        }
    }
}

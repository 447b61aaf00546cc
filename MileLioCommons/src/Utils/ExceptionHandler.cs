/*
 * Routes exceptions raised in the WPF client to logging and to user dialogs. HandleException drops
 * or short-circuits a few exceptions by their exact message, picks an owner window, unwraps one
 * TargetInvocationException layer, and then sends a BusinessException to a critical-error message
 * and anything else to the unhandled-exception dialog. Both paths log through LogHelper first.
 * KillApplication ends the process, asking for confirmation first when the main window reports an
 * update in progress.
 */
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Properties;
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Input;

namespace MileLio.Commons.Utils
{
    public static class ExceptionHandler
    {
        private static void HandleUnknownException(Exception ex,
                                      Window owner,
                                      WaitCursorHelper wait,
                                      DependencyObject ownerObj)
        {
            Tuple<string, string> error = LogHelper.LogUnhandledException(ex);
            ExceptionMessageBox box = new ExceptionMessageBox(error.Item1, error.Item2);

            // Resets the cursor before the modal dialog opens, so a wait cursor set by the caller
            // does not stay over the dialog.
            ResetCursor(owner);

            // A true dialog result terminates the process; false or null leaves the application
            // running.
            if (box.ShowWindowDialog().GetValueOrDefault())
            {
                ExceptionHandler.KillApplication(wait);
            }
        }

        private static void ResetCursor(Window owner)
        {
            if (owner != null)
                owner.Cursor = Cursors.Arrow;

            Mouse.OverrideCursor = Cursors.Arrow;
        }

        public static void KillApplication(WaitCursorHelper wait)
        {
            IPrincipalUtil iputil = Application.Current.MainWindow as IPrincipalUtil;

            // Only a main window implementing IPrincipalUtil with a non-null update version
            // triggers the confirmation, and declining it returns without killing.
            if (iputil != null &&
                iputil.AppUpdateingVersion != null)
            {
                if (!MessageHandler.ShowConfirmationMessage(Application.Current.MainWindow, Messages.ApplicationUpdate_ClosginApplication, wait))
                    return;
            }

            Process thisProcess = Process.GetCurrentProcess();
            
            // Kill ends the process at once, so window closing and application exit handlers do
            // not run.
            thisProcess.Kill();
        }

        private static void HandleBusinessException(BusinessException be, Window owner, WaitCursorHelper wait)
        {
            Tuple<string, string> error = LogHelper.LogBusinesException(be);

            MessageHandler.ShowCriticalErrorMessage(owner, be.Message, wait, be.InnerException == null ? null : be.InnerException.Message);
        }

        public static void HandleException(Exception e,
                                           DependencyObject owner,
                                           WaitCursorHelper wait = null)
        {
            if (e != null)
            {
                // An exception with exactly this message is dropped without logging or a dialog,
                // after breaking into an attached debugger.
                if (e.Message == "'System.Windows.Documents.Run' is not a Visual or Visual3D.")
                {
                    if (Debugger.IsAttached)
                        Debugger.Break();
                    return;
                }

                // Without a debugger this logs, reports and tries to kill the app. If
                // KillApplication returns, or a debugger is attached, handling continues below as
                // for any other exception.
                if (e.Message.Contains("HRESULT: 0x88980406"))
                {
                    if (Debugger.IsAttached)
                        Debugger.Break();
                    else
                    {
                        var error = LogHelper.LogUnhandledException(e, "Cierre app por error HRESULT: 0x88980406");
                        ErrorReporter.ReportError(error.Item1, error.Item2);
                        KillApplication(null);
                    }
                }

                Window ownerWindow = null;

                // The owner falls back from the nearest Window ancestor to the active window and
                // then to the main window.
                if (owner != null)
                {
                    ownerWindow = CommonsUIHelper.FindAncestor<Window>(owner);

                    if (ownerWindow == null)
                        ownerWindow = MessageHandler.GetActiveWindow();

                    if (ownerWindow == null)
                        ownerWindow = Application.Current.MainWindow;
                }
                else
                    ownerWindow = Application.Current.MainWindow;

                // Only one layer is unwrapped, so a BusinessException thrown through reflection
                // still reaches its own handler.
                if(e as TargetInvocationException != null)
                {
                    if (e.InnerException != null)
                        e = e.InnerException;
                }

                if (e as BusinessException != null)
                    HandleBusinessException(e as BusinessException, ownerWindow, wait);
                else
                {
                    if(e.Message.EqualsIgnoreCase("Function does not accept floating point Not-a-Number values."))
                    {
                        // Closing the owner is best effort: any exception from Close, including
                        // one from a null window, is discarded, and the error is still shown as
                        // unknown afterwards.
                        try
                        {
                            if (Debugger.IsAttached)
                                Debugger.Break();
                            ownerWindow.Close();
                        }
                        catch { }
                    }

                    HandleUnknownException(e, ownerWindow, wait, owner);
                }
            }
        }
    }
}

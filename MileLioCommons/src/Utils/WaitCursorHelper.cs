using System;
using System.Windows;
using System.Windows.Input;

namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Muestra el cursor de espera mientras dura (using) y lo restaura al terminar. Un diálogo abierto con
    /// ShowWindowDialog devuelve el cursor normal mientras está abierto.
    /// </summary>
    public class WaitCursorHelper : IDisposable
    {
        private readonly FrameworkElement owner;
        private readonly Cursor previousCursor;

        public WaitCursorHelper(FrameworkElement owner)
        {
            this.owner = owner;
            previousCursor = Mouse.OverrideCursor;
            Mouse.OverrideCursor = Cursors.Wait;
        }

        internal void Suspend()
        {
            Mouse.OverrideCursor = previousCursor;
        }

        internal void Resume()
        {
            Mouse.OverrideCursor = Cursors.Wait;
        }

        public void Dispose()
        {
            Mouse.OverrideCursor = previousCursor;
            if (owner != null)
                owner.Cursor = null;
        }
    }

    /// <summary>
    /// Ventana principal de la aplicación: informa si se está actualizando la versión.
    /// </summary>
    public interface IPrincipalUtil
    {
        object AppUpdateingVersion { get; }
    }

    public static class CommonsUIHelper
    {
        /// <summary>
        /// Primer ancestro visual (o lógico) del tipo pedido, incluido el propio objeto.
        /// </summary>
        public static T FindAncestor<T>(DependencyObject current) where T : DependencyObject
        {
            while (current != null)
            {
                if (current is T)
                    return (T)current;

                DependencyObject parent = current is System.Windows.Media.Visual ? System.Windows.Media.VisualTreeHelper.GetParent(current) : null;
                current = parent ?? LogicalTreeHelper.GetParent(current);
            }
            return null;
        }

        /// <summary>
        /// Abre la ventana como diálogo; mientras está abierta se quita el cursor de espera.
        /// </summary>
        public static bool? ShowWindowDialog(this Window window, WaitCursorHelper wait = null)
        {
            if (wait != null)
                wait.Suspend();
            try
            {
                return window.ShowDialog();
            }
            finally
            {
                if (wait != null)
                    wait.Resume();
            }
        }
    }
}

/*
 * Exercises the change tracker each self-tracking entity keeps, whose records ApplyChanges later
 * replays against a context. CarpetaLeida mimics a freshly read graph: it adds the lines, then
 * calls AcceptChanges on the header and on each line, so tests start from Unchanged entities with
 * empty records. The tests then check what the tracker keeps for scalar edits with and without
 * tracking, for collection adds and removes that cancel out, for MarkAsDeleted, and for a clone of
 * composite-key rows.
 */
using System.Linq;
using MileLio.Entities;
using Xunit;

namespace MileLio.Tests.Entities
{
    /// <summary>
    /// The change records that ApplyChanges later replays, made through the first commit's
    /// self-tracking entities (CarpetaImportacion and its lines).
    /// </summary>
    public class SelfTrackingTrackerTests
    {
        private static CarpetaImportacion CarpetaLeida(params CarpetaImportacionLinea[] lineas)
        {
            var carpeta = new CarpetaImportacion { Descripcion = "a" };
            foreach (var l in lineas) carpeta.CarpetaImportacionLinea.Add(l);
            // AcceptChanges is called on the header and then on each line separately, so the
            // additions made just above leave no Added state and no collection records.
            carpeta.AcceptChanges();
            foreach (var l in lineas) l.AcceptChanges();
            return carpeta;
        }

        [Fact]
        public void Un_cambio_con_tracking_guarda_el_primer_original_y_sin_tracking_no_deja_rastro()
        {
            var carpeta = CarpetaLeida();
            carpeta.Descripcion = "b";
            // Two edits keep the first original: OriginalValues holds "a", not "b".
            carpeta.Descripcion = "c";
            Assert.Equal(ObjectState.Modified, carpeta.ChangeTracker.State);
            Assert.Equal("a", carpeta.ChangeTracker.OriginalValues["Descripcion"]);

            var otra = CarpetaLeida();
            // With tracking stopped the value still changes, but the state stays Unchanged and no
            // original is stored.
            otra.StopTracking();
            otra.Descripcion = "b";
            Assert.Equal(ObjectState.Unchanged, otra.ChangeTracker.State);
            Assert.Empty(otra.ChangeTracker.OriginalValues);
        }

        [Fact]
        public void Agregar_y_quitar_una_linea_se_anulan_y_MarkAsDeleted_saca_la_linea_de_la_carpeta()
        {
            var linea = new CarpetaImportacionLinea { IDMoneda = 1 };
            var carpeta = CarpetaLeida(linea);

            var nueva = new CarpetaImportacionLinea { IDMoneda = 1 };
            carpeta.CarpetaImportacionLinea.Add(nueva);
            Assert.Same(nueva, carpeta.ChangeTracker.ObjectsAddedToCollectionProperties["CarpetaImportacionLinea"].Single());
            // Removing an entity added in the same tracking session erases its add record instead
            // of recording a removal, so both dictionaries end empty.
            carpeta.CarpetaImportacionLinea.Remove(nueva);
            Assert.Empty(carpeta.ChangeTracker.ObjectsAddedToCollectionProperties);
            Assert.Empty(carpeta.ChangeTracker.ObjectsRemovedFromCollectionProperties);

            // MarkAsDeleted also takes the line out of the header's collection and records it as
            // removed under CarpetaImportacionLinea.
            linea.MarkAsDeleted();
            Assert.Equal(ObjectState.Deleted, linea.ChangeTracker.State);
            Assert.Empty(carpeta.CarpetaImportacionLinea);
            Assert.Same(linea, carpeta.ChangeTracker.ObjectsRemovedFromCollectionProperties["CarpetaImportacionLinea"].Single());
        }

        [Fact]
        public void Una_fila_de_clave_compuesta_se_copia_por_el_serializador_con_su_clave()
        {
            // The copies keep their key values, one numeric (7m) and one text ("7").
            Assert.Equal(7m, new VW_EFACTURA { FECabId = 7 }.Clone(true).FECabId);
            Assert.Equal("7", new VWLogOrdenesEcommercePanel { IdOrden = "7" }.Clone(true).IdOrden);
        }
    }
}

/*
 * Checks that graphs built or edited outside a context reach the SQLite file correctly through
 * ApplyChanges and SaveChanges. Each test builds entities or reads them in one context, edits
 * them, and writes them through Guardar in a new context. It then compares the raw row text from
 * SelfTrackingBase.Filas with snapshots taken before, so any column that changes beyond the
 * expected ones fails the test. Entities read back must have StartTracking called on them before
 * edits, or their trackers record nothing. xUnit creates one instance per test, so each test gets
 * its own freshly built database file through _base and deletes it in Dispose.
 */
using System;
using System.Linq;
using MileLio.Entities;
using Xunit;

namespace MileLio.Tests.Entities
{
    /// <summary>
    /// MileLioEntities.ApplyChanges + SaveChanges on SQLite, as the business layer saves: a graph
    /// built or edited outside the context that writes it.
    /// </summary>
    public class SelfTrackingApplyChangesTests : IDisposable
    {
        /// <summary>
        /// The fixed name means every test of this class gets a newly created file at the same
        /// path, and so the same connection string; the constructor deletes any file left behind
        /// and runs the schema script again.
        /// </summary>
        private readonly SelfTrackingBase _base = new SelfTrackingBase("applychanges");

        /// <summary>
        /// Clears the SQLite connection pools before deleting the file, since a pooled connection
        /// can keep it open.
        /// </summary>
        public void Dispose() => _base.Dispose();

        /// <summary>
        /// A remito served from a pedido, as StockCommonMgr.CrearRemitoDePedido builds it.
        /// </summary>
        private static Remito NuevoRemito(string descripcion, params double[] cantidades)
        {
            // The lines get no IDRemito here; the first test checks that saving fills each one
            // with the header's generated IDDocumento.
            var remito = new Remito { Descripcion = descripcion, IDPedido = 40, IDEmpresa = 1, IDSucursal = 1, IDMoneda = 1, IDTipoDocumento = 1, FechaDocumento = new DateTime(2026, 3, 2) };
            for (int i = 0; i < cantidades.Length; i++)
                remito.Lineas.Add(new RemitoLinea { IDSKUEmpresa = 10 + i, CantidadEnviar = cantidades[i] });
            return remito;
        }

        /// <summary>
        /// The context is disposed right after the save, so later reads see only what reached the
        /// file; usuario becomes CallerUser, which ends up in the Usr_Creacion or Usr_Modificacion
        /// column.
        /// </summary>
        private long Guardar(IObjectWithChangeTracker entidad, long usuario = 5)
        {
            using (var ctx = new MileLioEntities(_base.Conexion))
            {
                ctx.CallerUser = new Usuario { IDUsuario = usuario };
                // The state in each entity's ChangeTracker decides the insert, update or delete
                // that SaveChanges then sends.
                ctx.ApplyChanges(entidad);
                return ctx.SaveChanges();
            }
        }

        [Fact]
        public void Un_remito_con_lineas_se_guarda_se_relee_y_al_volver_solo_cambian_el_escalar_y_la_linea_quitada()
        {
            var remito = NuevoRemito("envío", 2, 3);
            Guardar(remito);
            Assert.True(remito.IDDocumento > 0);
            Assert.All(remito.Lineas, l => Assert.Equal(remito.IDDocumento, l.IDRemito));
            Assert.Equal(2, _base.Filas("Remito_Linea").Count);
            // The single Documento row carries the default CallerUser 5 as its creating user.
            Assert.Contains("Usr_Creacion=5", _base.Filas("Documento").Single());

            Remito leido;
            using (var ctx = new MileLioEntities(_base.Conexion))
                leido = ctx.RemitoSet.Include("Lineas").Single(x => x.IDDocumento == remito.IDDocumento);
            Assert.Equal(ObjectState.Unchanged, leido.ChangeTracker.State);
            Assert.Equal(new[] { 2d, 3d }, leido.Lineas.Select(l => l.CantidadEnviar).OrderBy(x => x));

            // Snapshots taken before the edit; the asserts below compare whole rows, so any
            // unexpected column change shows up.
            var documento = _base.Filas("Documento");
            var cabezal = _base.Filas("Remito");
            var lineas = _base.Filas("Remito_Linea");

            // Tracking is per entity, so each line needs its own StartTracking call as well as the
            // header.
            leido.StartTracking();
            leido.Lineas.ToList().ForEach(l => l.StartTracking());
            leido.Descripcion = "envío corregido";
            RemitoLinea quitada = leido.Lineas.Single(l => l.CantidadEnviar == 3);
            // Only this line is marked Deleted, so only its row should go.
            quitada.MarkAsDeleted();
            Guardar(leido, usuario: 8);

            // The Remito row may differ from its snapshot only in Descripcion, so replacing the
            // old text in the snapshot gives the expected row.
            Assert.Equal(cabezal.Single().Replace("Descripcion=envío", "Descripcion=envío corregido"), _base.Filas("Remito").Single());
            // Splitting on ';' and taking despues.Except(antes) leaves only the column=value pairs
            // that changed; the modification date differs on every run, so only its column name is
            // kept for the comparison.
            string[] antes = documento.Single().Split(';'), despues = _base.Filas("Documento").Single().Split(';');
            Assert.Equal(new[] { "Usr_Modificacion=8", "Fecha_Modificacion" },
                         despues.Except(antes).Select(x => x.StartsWith("Fecha_Modificacion=") ? "Fecha_Modificacion" : x));
            Assert.Equal(lineas.Where(l => !l.StartsWith("ID_REMITO_LINEA=" + quitada.IDRemitoLinea + ";")), _base.Filas("Remito_Linea"));
        }

        [Fact]
        public void Aplicar_de_nuevo_en_el_mismo_contexto_tras_AcceptChanges_no_vuelve_a_insertar_las_lineas()
        {
            // One context for both saves; after AcceptChanges the second ApplyChanges must send
            // only the Descripcion update, because inserting the lines again would leave four
            // rows.
            using (var ctx = new MileLioEntities(_base.Conexion))
            {
                var remito = NuevoRemito("uno", 1, 4);
                ctx.ApplyChanges(remito);
                ctx.SaveChanges();
                // AcceptChanges is called on the header alone.
                remito.AcceptChanges();
                remito.Descripcion = "dos";
                ctx.ApplyChanges(remito);
                ctx.SaveChanges();
            }
            Assert.Equal(2, _base.Filas("Remito_Linea").Count);
            Assert.Contains("Descripcion=dos", _base.Filas("Remito").Single());
        }

        [Fact]
        public void Agregar_y_quitar_funciones_de_un_rol_cambia_solo_la_tabla_de_union()
        {
            // Role 1 starts linked to function 10 only; function 11 exists but is not linked.
            _base.Ejecutar("INSERT INTO Rol (ID_Rol) VALUES (1); INSERT INTO Funcion (ID_Funcion, Nombre) VALUES (10, 'Vender'), (11, 'Anular');" +
                           "INSERT INTO Rol_Funcion (ID_Funcion, ID_Rol) VALUES (10, 1);");
            Rol rol;
            Funcion anular;
            // The role and function 11 come from different contexts, so the saved graph mixes
            // entities that were read separately.
            using (var ctx = new MileLioEntities(_base.Conexion)) rol = ctx.RolSet.Include("Funciones").Single();
            using (var ctx = new MileLioEntities(_base.Conexion)) anular = ctx.FuncionSet.Single(x => x.IDFuncion == 11);
            var funciones = _base.Filas("Funcion");

            // Only the role tracks; its Remove and Add go into its collection change records,
            // which ApplyChanges turns into a delete and an insert on the join table.
            rol.StartTracking();
            rol.Funciones.Remove(rol.Funciones.Single());
            rol.Funciones.Add(anular);
            Guardar(rol);

            // Function rows unchanged means neither function was inserted, updated or deleted;
            // only the link rows moved.
            Assert.Equal(new[] { "ID_Funcion=11;ID_Rol=1" }, _base.Filas("Rol_Funcion"));
            Assert.Equal(funciones, _base.Filas("Funcion"));
        }

        [Fact]
        public void Un_remito_Borrado_queda_fuera_de_RemitoSet_y_EmptyRemitoSet_y_sale_en__Remito()
        {
            var borrado = NuevoRemito("anulado");
            // Borrado is set before the first save, and the row is still written.
            borrado.Borrado = true;
            Guardar(borrado);
            Guardar(NuevoRemito("vigente"));

            using (var ctx = new MileLioEntities(_base.Conexion))
            {
                // RemitoSet and EmptyRemitoSet both leave out the row with Borrado set, while
                // _Remito returns every row; sorting keeps the check independent of read order.
                Assert.Equal(new[] { "vigente" }, ctx.RemitoSet.Select(x => x.Descripcion).ToArray());
                Assert.Equal(new[] { "vigente" }, ctx.EmptyRemitoSet.Select(x => x.Descripcion).ToArray());
                Assert.Equal(new[] { "anulado", "vigente" }, ctx._Remito.Select(x => x.Descripcion).OrderBy(x => x).ToArray());
            }
        }
    }
}

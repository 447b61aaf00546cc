/*
 * Self-tracking side of the MileLioEntities context. ApplyChanges takes a graph of self-tracking
 * entities (possibly built or edited on another tier) and hands its recorded changes to the
 * ObjectStateManager: each entity is attached, added, modified or deleted by its ChangeTracker
 * state, with its recorded original values, and the relationships of independent associations
 * (many-to-many join tables) follow the collection additions and removals. Entities this context
 * already tracks keep what the context knows about them and only take a Modified or Deleted mark.
 * The materialization hook stores the keys of independent references, SaveChanges fills the
 * audit fields, and the store helpers give the business layer plain SQL access.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Data.EntityClient;
    using System.Data.Metadata.Edm;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using MileLio.Commons.Interfaces;
    using MileLio.Commons.Utils;

    public partial class MileLioEntities
    {
        #region Datos del llamador

        /// <summary>
        /// Usuario que opera con el contexto; OnSavingChanges lo usa para los campos de auditoría.
        /// </summary>
        public Usuario CallerUser { get; set; }

        public Empresa Empresa { get; set; }

        public Sucursal Sucursal { get; set; }

        public POS POS { get; set; }

        #endregion

        #region ApplyChanges

        /// <summary>
        /// What the trackers of the graph said before the context touched it: the context's own
        /// fixup may move references and collections while states change.
        /// </summary>
        private class EntidadAplicada
        {
            public IObjectWithChangeTracker Entidad;
            public ObjectState Estado;
            public bool Tracking;
            public bool YaAdjunta;
            public Dictionary<string, object> ValoresOriginales;
            public Dictionary<string, object> Referencias = new Dictionary<string, object>();
            public Dictionary<string, List<object>> Colecciones = new Dictionary<string, List<object>>();
            public Dictionary<string, List<object>> Agregados = new Dictionary<string, List<object>>();
            public Dictionary<string, List<object>> Quitados = new Dictionary<string, List<object>>();
            public Dictionary<string, object> Extendidas;
        }

        private sealed class ComparadorReferencia : IEqualityComparer<object>
        {
            public static readonly ComparadorReferencia Instancia = new ComparadorReferencia();
            public new bool Equals(object x, object y) { return ReferenceEquals(x, y); }
            public int GetHashCode(object obj) { return RuntimeHelpers.GetHashCode(obj); }
        }

        public void ApplyChanges<TEntity>(TEntity entity) where TEntity : IObjectWithChangeTracker
        {
            if (entity == null) throw new ArgumentNullException("entity");
            MetadataWorkspace.LoadFromAssembly(entity.GetType().Assembly);

            List<EntidadAplicada> grafo = RecorrerGrafo(entity);
            // While the states are applied the trackers record nothing: the context's fixup of
            // references and collections is not a change made by the user.
            foreach (EntidadAplicada e in grafo) e.Entidad.ChangeTracker.ChangeTrackingEnabled = false;
            try
            {
                // 1. Everything not tracked yet enters as Added; AddObject takes with it the part
                //    of the graph reachable from the entity.
                foreach (EntidadAplicada e in grafo)
                {
                    if (!EstaAdjunta(e.Entidad))
                        AddObject(GetNombreEntitySet(e.Entidad.GetType()), e.Entidad);
                }

                // 2. Each new arrival takes the state its tracker says, with its original values.
                var aBorrar = new List<object>();
                foreach (EntidadAplicada e in grafo)
                {
                    ObjectStateEntry entry = ObjectStateManager.GetObjectStateEntry(e.Entidad);
                    if (e.YaAdjunta)
                    {
                        if (e.Estado == ObjectState.Modified && entry.State == EntityState.Unchanged)
                            ObjectStateManager.ChangeObjectState(e.Entidad, EntityState.Modified);
                        else if (e.Estado == ObjectState.Deleted && entry.State != EntityState.Deleted)
                            aBorrar.Add(e.Entidad);
                        continue;
                    }
                    if (e.Estado == ObjectState.Added) continue;

                    ObjectStateManager.ChangeObjectState(e.Entidad, EntityState.Unchanged);
                    AplicarValoresOriginales(entry, e.ValoresOriginales);
                    if (e.Estado == ObjectState.Modified)
                        ObjectStateManager.ChangeObjectState(e.Entidad, EntityState.Modified);
                    else if (e.Estado == ObjectState.Deleted)
                        aBorrar.Add(e.Entidad);
                }

                // 3. Relationships without foreign-key properties, first those that stay, then the
                //    added and removed ones, so an addition seen from either end wins.
                foreach (EntidadAplicada e in grafo) AplicarRelacionesIndependientes(e, false);
                foreach (EntidadAplicada e in grafo) AplicarRelacionesIndependientes(e, true);

                // 4. Deletions last, once every relationship they break is known.
                foreach (object borrar in aBorrar) DeleteObject(borrar);
            }
            finally
            {
                foreach (EntidadAplicada e in grafo) e.Entidad.ChangeTracker.ChangeTrackingEnabled = e.Tracking;
            }
        }

        private bool EstaAdjunta(object entidad)
        {
            ObjectStateEntry entry;
            return ObjectStateManager.TryGetObjectStateEntry(entidad, out entry) && entry.State != EntityState.Detached;
        }

        /// <summary>
        /// Collects the root, everything reachable through navigation properties, the objects
        /// removed from collections and the references replaced since the last AcceptChanges.
        /// </summary>
        private List<EntidadAplicada> RecorrerGrafo(IObjectWithChangeTracker raiz)
        {
            var vistos = new HashSet<object>(ComparadorReferencia.Instancia);
            var resultado = new List<EntidadAplicada>();
            var pendientes = new Stack<IObjectWithChangeTracker>();
            pendientes.Push(raiz);
            vistos.Add(raiz);

            while (pendientes.Count > 0)
            {
                IObjectWithChangeTracker entidad = pendientes.Pop();
                ObjectChangeTracker tracker = entidad.ChangeTracker;
                var info = new EntidadAplicada
                {
                    Entidad = entidad,
                    Estado = tracker.State,
                    Tracking = tracker.ChangeTrackingEnabled,
                    YaAdjunta = EstaAdjunta(entidad),
                    ValoresOriginales = new Dictionary<string, object>(tracker.OriginalValues),
                    Extendidas = new Dictionary<string, object>(tracker.ExtendedProperties)
                };
                resultado.Add(info);

                var relacionados = new List<object>();
                foreach (NavigationProperty nav in GetTipoEdm(entidad.GetType()).NavigationProperties)
                {
                    object valor = entidad.GetType().GetProperty(nav.Name).GetValue(entidad, null);
                    if (nav.ToEndMember.RelationshipMultiplicity == RelationshipMultiplicity.Many)
                    {
                        List<object> items = valor == null ? new List<object>() : ((IEnumerable)valor).Cast<object>().ToList();
                        info.Colecciones[nav.Name] = items;
                        relacionados.AddRange(items);
                    }
                    else
                    {
                        info.Referencias[nav.Name] = valor;
                        relacionados.Add(valor);
                    }
                    ObjectList lista;
                    if (tracker.ObjectsAddedToCollectionProperties.TryGetValue(nav.Name, out lista))
                        info.Agregados[nav.Name] = lista.ToList();
                    if (tracker.ObjectsRemovedFromCollectionProperties.TryGetValue(nav.Name, out lista))
                    {
                        info.Quitados[nav.Name] = lista.ToList();
                        relacionados.AddRange(lista);
                    }
                    object original;
                    if (tracker.OriginalValues.TryGetValue(nav.Name, out original))
                        relacionados.Add(original);
                }

                foreach (object r in relacionados)
                {
                    var rel = r as IObjectWithChangeTracker;
                    if (rel != null && vistos.Add(rel)) pendientes.Push(rel);
                }
            }
            return resultado;
        }

        /// <summary>
        /// Puts the recorded original values of scalar properties into the entry, so that the
        /// concurrency check (RowVersion) compares with what was read.
        /// </summary>
        private static void AplicarValoresOriginales(ObjectStateEntry entry, Dictionary<string, object> originales)
        {
            if (originales.Count == 0) return;
            OriginalValueRecord registro = entry.GetUpdatableOriginalValues();
            foreach (FieldMetadata campo in registro.DataRecordInfo.FieldMetadata)
            {
                object valor;
                if (campo.FieldType.TypeUsage.EdmType is PrimitiveType && originales.TryGetValue(campo.FieldType.Name, out valor))
                    registro.SetValue(campo.Ordinal, valor ?? DBNull.Value);
            }
        }

        private void AplicarRelacionesIndependientes(EntidadAplicada e, bool cambios)
        {
            if (EsAgregada(e.Entidad)) return;
            foreach (NavigationProperty nav in GetTipoEdm(e.Entidad.GetType()).NavigationProperties)
            {
                if (((AssociationType)nav.RelationshipType).IsForeignKey) continue;

                if (nav.ToEndMember.RelationshipMultiplicity == RelationshipMultiplicity.Many)
                {
                    List<object> agregados, quitados;
                    e.Agregados.TryGetValue(nav.Name, out agregados);
                    e.Quitados.TryGetValue(nav.Name, out quitados);
                    foreach (object item in e.Colecciones[nav.Name])
                    {
                        bool agregado = agregados != null && agregados.Contains(item, ComparadorReferencia.Instancia);
                        if (agregado == cambios) CambiarRelacion(e.Entidad, item, nav.Name, agregado ? EntityState.Added : EntityState.Unchanged);
                    }
                    if (cambios && quitados != null)
                        foreach (object item in quitados) CambiarRelacion(e.Entidad, item, nav.Name, EntityState.Deleted);
                }
                else
                {
                    object actual = e.Referencias[nav.Name];
                    object original;
                    bool cambiada = e.ValoresOriginales.TryGetValue(nav.Name, out original);
                    if (!cambios && !cambiada)
                    {
                        if (actual != null) CambiarRelacion(e.Entidad, actual, nav.Name, EntityState.Unchanged);
                        else RestaurarClaveReferencia(e, nav);
                    }
                    else if (cambios && cambiada)
                    {
                        if (original != null) CambiarRelacion(e.Entidad, original, nav.Name, EntityState.Deleted);
                        if (actual != null) CambiarRelacion(e.Entidad, actual, nav.Name, EntityState.Added);
                    }
                }
            }
        }

        private bool EsAgregada(object entidad)
        {
            ObjectStateEntry entry;
            return ObjectStateManager.TryGetObjectStateEntry(entidad, out entry) && entry.State == EntityState.Added;
        }

        /// <summary>
        /// A relationship with an Added end is already Added; one with an end the context does not
        /// track cannot be stated.
        /// </summary>
        private void CambiarRelacion(object origen, object destino, string navegacion, EntityState estado)
        {
            if (!EstaAdjunta(destino) || EsAgregada(destino)) return;
            ObjectStateManager.ChangeRelationshipState(origen, destino, navegacion, estado);
        }

        /// <summary>
        /// An independent reference that was not loaded is rebuilt from the key that
        /// StoreReferenceKeyValues kept when the entity was read.
        /// </summary>
        private void RestaurarClaveReferencia(EntidadAplicada e, NavigationProperty nav)
        {
            var destino = (EntityType)((RefType)nav.ToEndMember.TypeUsage.EdmType).ElementType;
            var valores = new List<KeyValuePair<string, object>>();
            foreach (EdmMember miembro in destino.KeyMembers)
            {
                object valor;
                if (!e.Extendidas.TryGetValue(nav.Name + "." + miembro.Name, out valor) || valor == null) return;
                valores.Add(new KeyValuePair<string, object>(miembro.Name, valor));
            }
            EntityReference referencia = GetReferenciaRelacion(e.Entidad, nav);
            if (referencia == null || referencia.EntityKey != null) return;
            EntitySet set = GetEntitySet(destino);
            var clave = new EntityKey(set.EntityContainer.Name + "." + set.Name, valores);
            referencia.EntityKey = clave;
            // Setting the key makes an Added relationship; it is the one already stored, so it
            // is accepted as Unchanged.
            EntityKey propia = ObjectStateManager.GetObjectStateEntry(e.Entidad).EntityKey;
            foreach (ObjectStateEntry rel in ObjectStateManager.GetObjectStateEntries(EntityState.Added).Where(x => x.IsRelationship && x.EntitySet.ElementType == nav.RelationshipType).ToList())
            {
                var extremos = new[] { rel.CurrentValues[0], rel.CurrentValues[1] };
                if (extremos.Contains(clave) && extremos.Contains(propia)) rel.AcceptChanges();
            }
        }

        private EntityReference GetReferenciaRelacion(object entidad, NavigationProperty nav)
        {
            RelationshipManager rm;
            if (!ObjectStateManager.TryGetRelationshipManager(entidad, out rm)) return null;
            return rm.GetRelatedEnd(nav.RelationshipType.FullName, nav.ToEndMember.Name) as EntityReference;
        }

        #endregion

        #region Metadatos

        private readonly Dictionary<Type, EntityType> _tiposEdm = new Dictionary<Type, EntityType>();

        /// <summary>
        /// The conceptual type of an entity class: POCO classes map to the model by name.
        /// </summary>
        private EntityType GetTipoEdm(Type tipo)
        {
            EntityType resultado;
            if (!_tiposEdm.TryGetValue(tipo, out resultado))
            {
                resultado = MetadataWorkspace.GetItems<EntityType>(DataSpace.CSpace).FirstOrDefault(x => x.Name == tipo.Name);
                if (resultado == null) throw new InvalidOperationException("El tipo " + tipo.Name + " no pertenece al modelo.");
                _tiposEdm[tipo] = resultado;
            }
            return resultado;
        }

        private EntitySet GetEntitySet(EntityType tipo)
        {
            EntityContainer contenedor = MetadataWorkspace.GetEntityContainer(DefaultContainerName, DataSpace.CSpace);
            for (EntityType t = tipo; t != null; t = t.BaseType as EntityType)
            {
                EntitySet set = contenedor.BaseEntitySets.OfType<EntitySet>().FirstOrDefault(x => x.ElementType == t);
                if (set != null) return set;
            }
            throw new InvalidOperationException("El tipo " + tipo.Name + " no tiene entity set.");
        }

        private string GetNombreEntitySet(Type tipo)
        {
            EntitySet set = GetEntitySet(GetTipoEdm(tipo));
            return set.EntityContainer.Name + "." + set.Name;
        }

        #endregion

        #region Hooks del contexto

        /// <summary>
        /// Keeps, in the tracker's extended properties, the key of each reference of an independent
        /// association (no foreign-key property) as read, under "Navegacion.Clave", so that
        /// ApplyChanges can restore the relationship when the reference itself was not loaded.
        /// </summary>
        private void StoreReferenceKeyValues(IObjectWithChangeTracker entity)
        {
            foreach (NavigationProperty nav in GetTipoEdm(entity.GetType()).NavigationProperties)
            {
                if (((AssociationType)nav.RelationshipType).IsForeignKey || nav.ToEndMember.RelationshipMultiplicity == RelationshipMultiplicity.Many)
                    continue;
                EntityReference referencia = GetReferenciaRelacion(entity, nav);
                if (referencia == null || referencia.EntityKey == null || referencia.EntityKey.EntityKeyValues == null) continue;
                foreach (EntityKeyMember miembro in referencia.EntityKey.EntityKeyValues)
                {
                    entity.ChangeTracker.ExtendedProperties[nav.Name + "." + miembro.Key] = miembro.Value;
                }
            }
        }

        /// <summary>
        /// Antes de escribir: completa los campos de auditoría de lo que se inserta o modifica con
        /// la fecha actual y el usuario del contexto.
        /// </summary>
        private void OnSavingChanges(object sender, EventArgs e)
        {
            DateTime ahora = DateTime.Now;
            foreach (ObjectStateEntry entry in ObjectStateManager.GetObjectStateEntries(EntityState.Added | EntityState.Modified))
            {
                var auditable = entry.Entity as ISTAuditableEntity;
                if (auditable == null) continue;
                if (entry.State == EntityState.Added)
                {
                    if (auditable.FechaCreacion == default(DateTime)) auditable.FechaCreacion = ahora;
                    if (auditable.UsrCreacion == 0 && CallerUser != null) auditable.UsrCreacion = CallerUser.IDUsuario;
                }
                else
                {
                    auditable.FechaModificacion = ahora;
                    if (CallerUser != null) auditable.UsrModificacion = CallerUser.IDUsuario;
                }
            }
        }

        private static readonly FieldInfo[] _camposConsulta = typeof(MileLioEntities).GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                                                                   .Where(x => typeof(ObjectQuery).IsAssignableFrom(x.FieldType)).ToArray();

        /// <summary>
        /// Deja activo el cacheo de planes de las consultas del contexto ya creadas.
        /// </summary>
        private void EnablePlanCaching()
        {
            foreach (FieldInfo campo in _camposConsulta)
            {
                var consulta = (ObjectQuery)campo.GetValue(this);
                if (consulta != null) consulta.EnablePlanCaching = true;
            }
        }

        #endregion

        #region Acceso directo a la base

        private DbConnection StoreConnection
        {
            get { return ((EntityConnection)Connection).StoreConnection; }
        }

        /// <summary>
        /// Nueva conexión SqlClient (sin abrir) a la misma base que el contexto.
        /// </summary>
        public SqlConnection GetSqlConnection()
        {
            return new SqlConnection(StoreConnection.ConnectionString);
        }

        /// <summary>
        /// Ejecuta la consulta sobre la conexión del contexto y devuelve sus filas.
        /// </summary>
        public DataTable ExecuteQuery(string query, params StoredProcedureParameter[] parameters)
        {
            DataTable tabla = new DataTable();
            EjecutarComando(query, CommandType.Text, null, parameters, cmd =>
            {
                using (DbDataReader reader = cmd.ExecuteReader()) tabla.Load(reader);
            });
            return tabla;
        }

        public void ExecuteStoreProcedure(string name, int timeout, params StoredProcedureParameter[] parameters)
        {
            EjecutarComando(name, CommandType.StoredProcedure, timeout, parameters, cmd => cmd.ExecuteNonQuery());
        }

        /// <summary>
        /// Copia las filas de la tabla a la tabla de la base del mismo nombre de columnas.
        /// </summary>
        public void BulkCopy(DataTable table, string destinationTable)
        {
            AbrirYEjecutar(() =>
            {
                DbTransaction tran = GetStoreTransaction();
                var sql = StoreConnection as SqlConnection;
                if (sql != null)
                {
                    using (var bulk = new SqlBulkCopy(sql, SqlBulkCopyOptions.Default, tran as SqlTransaction))
                    {
                        bulk.DestinationTableName = destinationTable;
                        bulk.BulkCopyTimeout = CommandTimeout ?? 30;
                        foreach (DataColumn c in table.Columns) bulk.ColumnMappings.Add(c.ColumnName, c.ColumnName);
                        bulk.WriteToServer(table);
                    }
                    return;
                }
                // Other stores: one parameterized INSERT per row.
                string columnas = string.Join(",", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                string valores = string.Join(",", table.Columns.Cast<DataColumn>().Select((c, i) => "@p" + i));
                foreach (DataRow fila in table.Rows)
                {
                    using (DbCommand cmd = StoreConnection.CreateCommand())
                    {
                        cmd.Transaction = tran;
                        cmd.CommandText = "INSERT INTO " + destinationTable + " (" + columnas + ") VALUES (" + valores + ")";
                        for (int i = 0; i < table.Columns.Count; i++)
                        {
                            DbParameter p = cmd.CreateParameter();
                            p.ParameterName = "@p" + i;
                            p.Value = fila[i];
                            cmd.Parameters.Add(p);
                        }
                        cmd.ExecuteNonQuery();
                    }
                }
            });
        }

        /// <summary>
        /// Valor guardado en la base bajo la clave (CONFIG_DB_PARAM_*), o null si no hay.
        /// </summary>
        public string GetConfigurationDBValue(string key)
        {
            DataTable t = ExecuteQuery("SELECT VALOR FROM CONFIGURACION_DB WHERE CLAVE = @clave", new StoredProcedureParameter("clave", key));
            return t.Rows.Count == 0 || t.Rows[0][0] == DBNull.Value ? null : Convert.ToString(t.Rows[0][0]);
        }

        public void SetConfigurationDBValue(string key, string value)
        {
            int filas = 0;
            var parametros = new[] { new StoredProcedureParameter("clave", key), new StoredProcedureParameter("valor", value) };
            EjecutarComando("UPDATE CONFIGURACION_DB SET VALOR = @valor WHERE CLAVE = @clave", CommandType.Text, null, parametros, cmd => filas = cmd.ExecuteNonQuery());
            if (filas == 0)
                EjecutarComando("INSERT INTO CONFIGURACION_DB (CLAVE, VALOR) VALUES (@clave, @valor)", CommandType.Text, null, parametros, cmd => cmd.ExecuteNonQuery());
        }

        /// <summary>
        /// Propiedad (PROPIEDAD_SUCURSAL_*) de la sucursal del contexto o, sin ella, de la sucursal
        /// de esta base (CONFIG_DB_PARAM_SUCURSAL); null si no está definida.
        /// </summary>
        public string GetPropiedadSucursal(string clave)
        {
            long idSucursal;
            if (Sucursal != null) idSucursal = Sucursal.IDSucursal;
            else if (!long.TryParse(GetConfigurationDBValue(CONFIG_DB_PARAM_SUCURSAL), out idSucursal)) return null;

            DataTable t = ExecuteQuery("SELECT Valor FROM Propiedades_Sucursal WHERE ID_Sucursal = @sucursal AND Clave = @clave",
                                       new StoredProcedureParameter("sucursal", idSucursal), new StoredProcedureParameter("clave", clave));
            return t.Rows.Count == 0 || t.Rows[0][0] == DBNull.Value ? null : Convert.ToString(t.Rows[0][0]);
        }

        /// <summary>
        /// Runs the command on the store connection, inside the context's transaction when one is
        /// open, opening and closing the connection only when it was closed.
        /// </summary>
        private void EjecutarComando(string texto, CommandType tipo, int? timeout, StoredProcedureParameter[] parametros, Action<DbCommand> ejecutar)
        {
            AbrirYEjecutar(() =>
            {
                using (DbCommand cmd = StoreConnection.CreateCommand())
                {
                    cmd.CommandText = texto;
                    cmd.CommandType = tipo;
                    cmd.CommandTimeout = timeout ?? CommandTimeout ?? 30;
                    cmd.Transaction = GetStoreTransaction();
                    if (parametros != null)
                        foreach (StoredProcedureParameter p in parametros.Where(x => x != null))
                            cmd.Parameters.Add(CrearParametro(cmd, p));
                    ejecutar(cmd);
                }
            });
        }

        /// <summary>
        /// "@" + name; a table parameter (TypeName set) goes to SQL Server as a structured value.
        /// </summary>
        private static DbParameter CrearParametro(DbCommand cmd, StoredProcedureParameter parametro)
        {
            string nombre = parametro.Name.StartsWith("@") ? parametro.Name : "@" + parametro.Name;
            if (parametro.TypeName != null && cmd is SqlCommand)
                return new SqlParameter(nombre, SqlDbType.Structured) { TypeName = parametro.TypeName, Value = parametro.Value };

            DbParameter p = cmd.CreateParameter();
            p.ParameterName = nombre;
            if (parametro.DbType != DbType.Object) p.DbType = parametro.DbType;
            p.IsNullable = parametro.Nullable;
            p.Value = parametro.Value ?? DBNull.Value;
            return p;
        }

        private void AbrirYEjecutar(Action accion)
        {
            bool abrir = Connection.State != ConnectionState.Open;
            if (abrir) Connection.Open();
            try { accion(); }
            finally { if (abrir) Connection.Close(); }
        }

        /// <summary>
        /// The store transaction behind the EntityTransaction begun on the context's connection.
        /// </summary>
        private DbTransaction GetStoreTransaction()
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            object transaccion = typeof(EntityConnection).GetProperty("CurrentTransaction", flags).GetValue(Connection, null);
            return transaccion == null ? null : (DbTransaction)typeof(EntityTransaction).GetProperty("StoreTransaction", flags).GetValue(transaccion, null);
        }

        #endregion
    }
}

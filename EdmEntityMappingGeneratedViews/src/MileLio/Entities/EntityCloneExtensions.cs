/*
 * Copia de una entidad con autoseguimiento y de lo que cuelga de ella (líneas, medios de pago, ...),
 * tal como viajaría por el servicio: por serialización de contratos de datos, con el estado de
 * seguimiento de cada objeto. Sin conReferencias la copia no lleva las entidades ya existentes a las
 * que apunta (tipo de documento, medio de pago, SKU, ...): quedan sus claves, y el contexto que
 * recibe la copia (ApplyChanges) la enlaza con las que ya tiene cargadas; las entidades nuevas del
 * grafo (un vale vendido, las líneas) sí se copian.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace MileLio.Entities
{
    public static class EntityCloneExtensions
    {
        private static List<Type> tiposConocidos;

        public static T Clone<T>(this T entidad, bool conReferencias) where T : class, IObjectWithChangeTracker
        {
            if (entidad == null)
                return null;

            var serializer = new DataContractSerializer(entidad.GetType(), GetTiposConocidos());
            T copia;
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, entidad);
                stream.Position = 0;
                copia = (T)serializer.ReadObject(stream);
            }

            if (!conReferencias)
                QuitarReferenciasExistentes(copia, new HashSet<object>(new PorReferencia()));
            return copia;
        }

        private static void QuitarReferenciasExistentes(IObjectWithChangeTracker entidad, HashSet<object> vistas)
        {
            if (!vistas.Add(entidad))
                return;

            bool tracking = entidad.ChangeTracker.ChangeTrackingEnabled;
            entidad.ChangeTracker.ChangeTrackingEnabled = false;
            foreach (PropertyInfo prop in entidad.GetType().GetProperties().Where(x => x.CanRead && x.CanWrite && x.IsDefined(typeof(DataMemberAttribute), true)))
            {
                object valor = prop.GetValue(entidad, null);
                var referida = valor as IObjectWithChangeTracker;
                if (referida != null)
                {
                    if (referida.ChangeTracker.State == ObjectState.Added)
                        QuitarReferenciasExistentes(referida, vistas);
                    else
                    {
                        // Al quitar la navegación la clave foránea anulable quedaría en null: se conserva
                        var claves = entidad.GetType().GetProperties().Where(x => x.CanWrite && x.Name.StartsWith("ID") && (x.PropertyType == typeof(long?) || x.PropertyType == typeof(int?)))
                                                    .Select(x => new { Prop = x, Valor = x.GetValue(entidad, null) }).ToList();
                        prop.SetValue(entidad, null, null);
                        foreach (var clave in claves.Where(x => !Equals(x.Prop.GetValue(entidad, null), x.Valor)))
                            clave.Prop.SetValue(entidad, clave.Valor, null);
                    }
                }
                else if (valor is IEnumerable && !(valor is string))
                {
                    foreach (IObjectWithChangeTracker hijo in ((IEnumerable)valor).OfType<IObjectWithChangeTracker>().ToList())
                        QuitarReferenciasExistentes(hijo, vistas);
                }
            }
            entidad.ChangeTracker.ChangeTrackingEnabled = tracking;
        }

        // Las entidades del modelo: una navegación puede tener un tipo derivado (Empleado en Cliente)
        private static List<Type> GetTiposConocidos()
        {
            if (tiposConocidos == null)
                tiposConocidos = typeof(EntityCloneExtensions).Assembly.GetTypes()
                    .Where(x => x.Namespace == "MileLio.Entities" && !x.IsAbstract && !x.IsGenericTypeDefinition
                                && typeof(IObjectWithChangeTracker).IsAssignableFrom(x) && x.IsDefined(typeof(DataContractAttribute), false))
                    .ToList();
            return tiposConocidos;
        }

        private class PorReferencia : IEqualityComparer<object>
        {
            public new bool Equals(object x, object y) { return ReferenceEquals(x, y); }
            public int GetHashCode(object obj) { return RuntimeHelpers.GetHashCode(obj); }
        }
    }
}

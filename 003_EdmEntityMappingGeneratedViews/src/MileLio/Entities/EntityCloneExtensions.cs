/*
 * Copia de una entidad con autoseguimiento y de todo lo que cuelga de ella (líneas, medios de
 * pago, ...), tal como viajaría por el servicio: por serialización de contratos de datos, con el
 * estado de seguimiento de cada objeto. Con marcarComoNueva la copia raíz queda Added.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;

namespace MileLio.Entities
{
    public static class EntityCloneExtensions
    {
        private static List<Type> tiposConocidos;

        public static T Clone<T>(this T entidad, bool marcarComoNueva) where T : class, IObjectWithChangeTracker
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

            if (marcarComoNueva)
                copia.MarkAsAdded();
            return copia;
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
    }
}

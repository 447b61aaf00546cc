using System;
using System.Linq;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Properties;

namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Textos para el usuario tomados de los recursos: mensajes de excepción (ExceptionsMsgs) y nombres
    /// de entidades y propiedades (EntitiesFields: "Entity_Cliente", "Cliente_Nombre"). Si una clave
    /// no existe se usa el propio nombre.
    /// </summary>
    public static class ResourceHelper
    {
        public static string GetExceptionMsg(string key, params object[] args)
        {
            string msg = ExceptionsMsgs.ResourceManager.GetString(key, ExceptionsMsgs.Culture) ?? key;

            if (args == null || args.Length == 0)
                return msg;

            return StringUtils.FormatString(msg, args);
        }

        public static string GetEntytyDisplayName(string entityName)
        {
            return EntitiesFields.ResourceManager.GetString("Entity_" + entityName, EntitiesFields.Culture) ?? entityName;
        }

        public static string GetEntytyDisplayName(Type entityType)
        {
            return GetEntytyDisplayName(entityType.Name);
        }

        public static string GetEntytyDisplayName(ISTEntity entity)
        {
            return GetEntytyDisplayName(entity.GetType().Name);
        }

        public static string GetPropertyDisplayName(string entityName, string property)
        {
            return EntitiesFields.ResourceManager.GetString(entityName + "_" + property, EntitiesFields.Culture) ?? property;
        }

        public static string GetPropertiesDisplayName(string entityName, string[] properties)
        {
            return string.Join(", ", properties.Select(p => GetPropertyDisplayName(entityName, p)));
        }
    }
}

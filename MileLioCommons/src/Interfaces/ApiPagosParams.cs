/*
 * Holds named parameters; ValidateAtributes throws on the first value that is null or a blank
 * string.
 */
using System;

using System.Collections.Generic;

namespace MileLio.Commons.Interfaces
{
    public class ApiPagosParams
    {
        public Dictionary<string, object> CustomParams { get; set; }

        /// <summary>
        /// Only null and whitespace-only strings count as empty; values such as 0 or false count as
        /// set.
        /// </summary>
        public bool IsNullOrEmpty(object valor)
        {
            if (valor == null)
            {
                return true;
            }
            else if (valor is string && string.IsNullOrWhiteSpace((string)valor))
            {
                return true;
            }
            else return false;
        }

        public void ValidateAtributes()
        {
            // The check runs on a copy, so removing picture_urlMP, the one key exempt from it,
            // leaves CustomParams unchanged; a null CustomParams makes the copy constructor throw.
            var validation = new Dictionary<string, object>(CustomParams);
            validation.Remove("picture_urlMP");

            foreach (var param in validation)
            {
                if (IsNullOrEmpty(param.Value))
                {
                    throw new Exception(string.Format("El parámetro [{0}] no se encuentra configurado", param.Key));
                }
            }
        }
    }

}

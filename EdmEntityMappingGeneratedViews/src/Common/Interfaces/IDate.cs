/*
 * Exposes a nullable last-modification date for types that track one.
 */
using System;

namespace Common.Interfaces
{
   public interface IDate
    {

        DateTime? FechaModificacion { get; set; }
    }
}

using System.Collections.Generic;
using MileLio.Commons.Utils;

namespace MileLio.Commons.Interfaces
{
    /// <summary>
    /// Entidad self-tracking con clave numérica, validación propia y sus restricciones de unicidad.
    /// </summary>
    public interface ISTEntity
    {
        long ID { get; }

        void Validate();

        List<UniqueConstraint> GetUniqueKeyProperties();
    }

    /// <summary>
    /// Entidad con los campos de auditoría (usuario y fecha de creación/modificación y versión de fila).
    /// </summary>
    public interface ISTAuditableEntity
    {
        long UsrCreacion { get; set; }
        long? UsrModificacion { get; set; }
        System.DateTime FechaCreacion { get; set; }
        System.DateTime? FechaModificacion { get; set; }
        byte[] RowVersion { get; set; }
    }
}

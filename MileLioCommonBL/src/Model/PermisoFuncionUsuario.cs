/*
 * Records a user's function permission on an entity, with an optional management unit ID; the
 * class is marked serializable.
 */
using MileLio.Commons.Utils;
using System;

namespace MileLio.Common.BL.Model
{
    [Serializable]
    public class PermisoFuncionUsuario
    {
        public long IDUsuario { get; set; }
        public long? IDUnidadGestion { get; set; }
        public long IDEntidad { get; set; }
        public Entidad Entidad { get; set; } 
        public long IDFuncion { get; set; }
        public string NombreFuncion { get; set; }

    }
}

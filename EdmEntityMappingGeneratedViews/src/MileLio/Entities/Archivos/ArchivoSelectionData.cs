/*
 * Carries one uploaded file's summary row; the constructor copies its five arguments into
 * properties that stay settable afterwards.
 */
using System;

namespace MileLio.Entities.Archivos
{
    public class ArchivoSelectionData
    {
        public ArchivoSelectionData(long id, long idUsuario, string nombre, string desc, DateTime fSubida)
        {
            // The id argument goes into Ref and idUsuario into Usuario, so the parameter and
            // property names do not match.
            Ref = id;
            Usuario = idUsuario;
            NombreDelArchivo = nombre;
            Descripcion = desc;
            FechaDeSubida = fSubida;
        }
        public long Ref { get; set; }
        public string NombreDelArchivo { get; set; }
        public string Descripcion { get; set; }
        public DateTime FechaDeSubida { get; set; }
        public long Usuario { get; set; }
    }
}

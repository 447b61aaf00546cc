/*
 * BonifSuc record: code, name, a required FechaDesde and nullable FechaHasta, a row version, an
 * IDPOS string and the last modifying user id, also reachable as Usuario.
 */
namespace Entities
{
    using System;
    
    public partial class BonifSuc
    {
        public int IDBonifSuc { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public Nullable<int> UsuarioUltimaModificacion { get; set; }
        public System.DateTime FechaDesde { get; set; }
        public Nullable<System.DateTime> FechaHasta { get; set; }
        public byte[] RowVersion { get; set; }
        public string IDPOS { get; set; }
    
        public virtual Usuario Usuario { get; set; }
    }
}

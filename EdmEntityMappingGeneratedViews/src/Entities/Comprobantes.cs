/*
 * Two strings, a NroComprobante and a RucEmpresa.
 */
namespace Entities
{
    public partial class Comprobantes
    {
        public string NroComprobante { get; set; }
        public string RucEmpresa { get; set; }
    }
}

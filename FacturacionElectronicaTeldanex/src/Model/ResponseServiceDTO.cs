/*
 * Pairs an operation's raw result with the request and response XML captured during that call.
 */
namespace FacturacionElectronica_Teldanex.Model
{
    public class ResponseServiceDTO
    {
        public object Response { get; set; }
        public string XMLRequest { get; set; }
        public string XMLResponse { get; set; }
    }
}

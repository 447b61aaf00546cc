/*
 * Calls the two Teldanex SOAP endpoints, submission and status query, through WsInvokerHelper.
 * URLs and credentials are taken from the EFacturaTeldanex singleton on every call. Each method
 * passes its request array as the only argument and casts the result to ResponseServiceDTO.
 */
using FacturacionElectronica_Teldanex.Model;
using FacturacionElectronica_Teldanex.Teldanex_FacturaConsulta;
using FacturacionElectronica_Teldanex.Teldanex_FacturaSolicitud;
using FacturacionElectronica_Teldanex.Utils;
using System;

namespace FacturacionElectronica_Teldanex
{
    public class EFacturaTeldanexService
    {
        private readonly EFacturaTeldanex _config;
        /// <summary>
        /// Passed as the timeout of every web service call. It is independent of the configured FE
        /// timeout, which only bounds the polling loop in ConsultarDocumento.
        /// </summary>
        private readonly int _timeOutWS = 10000;

        public EFacturaTeldanexService()
        {
            // Reading Instancia requires SetParametros to have run first; if the singleton is not
            // built yet, this read builds it.
            _config = EFacturaTeldanex.Instancia;
        }


        public ResponseServiceDTO ConsultarDocumentoTeldanex(Teldanex_FacturaConsulta.entradaRConsFactura[] request)
        {
            try
            {
                return (ResponseServiceDTO)WsInvokerHelper.InvocarServicioWS<
                    Teldanex_FacturaConsulta.RConsFacturaPortTypeClient,
                    Teldanex_FacturaConsulta.RConsFacturaPortType
                >(
                    _config.ParamURLWS_Consulta,
                    _config.ParamUserWS,
                    _config.ParamPassWS,
                    _timeOutWS,
                    "simular",
                    new object[] { request }
                );
            }
            catch (Exception ex)
            {
                // Only the original message is carried into the new exception, prefixed so the log
                // shows that the status query failed.
                throw new Exception($"Error al consultar estado del documento: {ex.Message}");
            }
        }
        
        public ResponseServiceDTO SolicitarDocumentoTeldanex(Teldanex_FacturaSolicitud.entradaTvntSolFactIp[] request)
        {
            try
            {
                return (ResponseServiceDTO)WsInvokerHelper.InvocarServicioWS<
                    Teldanex_FacturaSolicitud.TvntSolFactIpPortTypeClient,
                    Teldanex_FacturaSolicitud.TvntSolFactIpPortType
                >(
                    _config.ParamURLWS_Solicitud,
                    _config.ParamUserWS,
                    _config.ParamPassWS,
                    _timeOutWS,
                    "procesarAlta", 
                    new object[] { request }
                );
            }
            catch (Exception ex)
            {
                // The prefix marks a failed submission; as with the query, only the original
                // message is kept.
                throw new Exception($"Error al solicitar el documento: {ex.Message}");
            }
        }
    }
}

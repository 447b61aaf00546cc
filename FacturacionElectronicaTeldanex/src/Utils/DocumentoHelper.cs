/*
 * Translates MileLio invoice data into the codes and sub-records that the Teldanex request needs,
 * and reads the status query answer back. The document type (FB, NCB, FA or NCA) depends on
 * whether the invoice has a tax registration number and whether it is a return, and
 * GetTipoCFEFactura builds on it. GetEstadoDocumento classifies a query answer, and
 * ConvertResponseTeldanexDocumentoCAE turns the authorized one into a ResponseDocumento. Most
 * methods rethrow failures as BusinessException carrying the original message.
 */
using FacturacionElectronica_Teldanex.Model;
using FacturacionElectronica_Teldanex.Teldanex_FacturaConsulta;
using FacturacionElectronica_Teldanex.Teldanex_FacturaSolicitud;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace FacturacionElectronica_Teldanex.Utils
{
    public class DocumentoHelper
    {
        /// <summary>
        /// A blank registration number gives the B variants and a filled one the A variants, and a
        /// return turns a factura into a nota de crédito. For example, a return for a registered
        /// customer yields "NCA".
        /// </summary>
        public static string GetTipoDocumento(FacturaSelectionData factura)
        {

            try
            {
                string res = null;

                if (StringUtils.IsNullOrEmpty(factura.NumRegImpositivo))
                {
                    if (!factura.TipoDocumentoEsDevolucion)
                        res = "FB";
                    else
                        res = "NCB";
                }
                else
                {
                    if (!factura.TipoDocumentoEsDevolucion)
                        res = "FA";
                    else
                        res = "NCA";
                }

                return res;
            }
            catch (Exception ex)
            {
                throw new BusinessException("No se pudo obtener Tipo Documento " + Environment.NewLine + ex.Message, ExceptionType.ERROR);
            }
        }

        /// <summary>
        /// Only two of the listed conditions are ever produced: 5 when the registration number is
        /// blank, 1 otherwise.
        /// </summary>
        public static int GetCondicionIVA(FacturaSelectionData factura)
        {
            try
            {
                // Tipos de condiciones de iva:
                //    1 - IVA Responsable Inscripto,
                //    2 - IVA Responsable no Inscripto,
                //    3 - IVA no Responsable,
                //    4 - IVA Sujeto Exento,
                //    5 - Consumidor Final,
                //    6 - Responsable Monotributo,
                //    7 - Sujeto  no Categorizado,
                //    8 - Proveedor del Exterior,
                //    9 - Cliente del Exterior,
                //    10 - IVA Liberado – Ley Nº 19.640,
                //    11 - IVA Responsable Inscripto – Agente de Percepción,
                //    12 - Pequeño Contribuyente Eventual,
                //    13 - Monotributista Social
                //    14 - Pequeño Contribuyente Eventual Social

                return StringUtils.IsNullOrEmpty(factura.NumRegImpositivo) ? 5 : 1;
            }
            catch (Exception ex)
            {
                throw new BusinessException("No se pudo obtener la CondicionIVAReceptor" + Environment.NewLine + ex.Message, ExceptionType.ERROR);
            }
        }

        public static string GetCodigoDocumentoCliente(FacturaSelectionData factura)
        {
            // TipoDocIdentidad del cliente:
            //    CUIT - Para CUIT, RUT, R.F.C., C.U.R. o NRO. DE IDENTIFICACION
            //    DNI - Para DUI, Cedula de Identidad o Libreta Civica
            //    PASAPORTE - Para PASAPORTE
            //    OTROS - Para CUALQUIER OTRO EXTERIOR o OTROS
            //    SIN_DOCUMENTO - Para SIN DOCUMENTO
            //    SIN_CLIENTE - Para SIN CLIENTE

            try
            {
                // A registration number takes precedence and gives "CUIT". Without one, a blank
                // client gives "SIN_CLIENTE"; otherwise the client's own document type is passed
                // through as stored.
                return StringUtils.IsNullOrEmpty(factura.NumRegImpositivo)
                    ? StringUtils.IsNullOrWhiteSpace(factura.Cliente)
                        ? "SIN_CLIENTE"
                        : factura.ClienteTipoDocIdentidad
                    : "CUIT";
            }
            catch (Exception ex)
            {
                throw new BusinessException("No se pudo obtener el código de documento del cliente" + Environment.NewLine + ex.Message, ExceptionType.ERROR);
            }
        }

        /// <summary>
        /// A null CFE record means there is no associated voucher and yields an empty list.
        /// Otherwise Dato4 must hold JSON for a DocumentoData, which becomes a single S4 entry.
        /// </summary>
        public static List<entradaTvntSolFactIpS4> GetComprobanteAsociado(CFEDataSelectionData cfeDataFactura)
        {
            try
            {

                List<entradaTvntSolFactIpS4> lstComprobanteTeldanexAsociado = new List<entradaTvntSolFactIpS4>();

                try
                {
                    if (cfeDataFactura == null)
                        return lstComprobanteTeldanexAsociado;

                    var documento = JsonConvert.DeserializeObject<DocumentoData>(cfeDataFactura?.Dato4);

                    // A JSON literal null deserializes to null and is turned into an error here,
                    // so that the catch below reports the document ID.
                    if (documento == null)
                        throw new Exception();

                    lstComprobanteTeldanexAsociado.Add(new entradaTvntSolFactIpS4
                    {
                        Numerodelcomprobantequesesolicita = Convert.ToDouble(documento.NumeroDocumento),
                        PuntodeVenta_1 = documento.PuntodeVenta,
                        tipoint = documento.TipoComprobante
                    });

                    return lstComprobanteTeldanexAsociado;
                }
                catch (Exception ex)
                {
                    throw new BusinessException($"No se pudo obtener los datos del documento asociado al doc. ID {cfeDataFactura.ID} : {ex.Message}", ExceptionType.ERROR);
                }
            }
            catch (Exception ex)
            {
                // The inner BusinessException is rewrapped with its message only, so callers still
                // see the document ID text from the inner catch.
                throw new BusinessException(ex.Message, ExceptionType.ERROR);
            }
        }

        public static List<entradaTvntSolFactIpS5> GetPeriodoAsociado(FacturaSelectionData factura)
        {
            try
            {
                // Builds a one-day period ending on the invoice date. For example, a date of the
                // 10th gives the 9th to the 10th, with the time of day kept. The Specified flags
                // make the XML serializer emit both dates.
                return new List<entradaTvntSolFactIpS5>
                {
                    new entradaTvntSolFactIpS5
                    {
                        FechadesdeSpecified = true,
                        FechahastaSpecified = true,
                        Fechadesde = factura.FechaDocumento.AddDays(-1),
                        Fechahasta = factura.FechaDocumento
                    }
                };

            }
            catch (Exception ex)
            {
                throw new BusinessException(ex.Message, ExceptionType.ERROR);
            }
        }

        /// <summary>
        /// Numeric series are zero-padded to at least five digits, so "12" becomes "00012" while
        /// "123456" stays as is. Non-numeric input, including null, is returned unchanged.
        /// </summary>
        public static string FormatSerieAs5DigitString(string serie)
        {
            if (int.TryParse(serie, out int numeroSerie))
            {
                return numeroSerie.ToString("D5");
            }

            return serie;
        }

        /// <summary>
        /// Maps the document type to a numeric code, with one block for esCAE true and one for
        /// false sharing the same last digits. For example, FB gives 5006 with esCAE and 5106
        /// without.
        /// </summary>
        public static int GetTipoCFEFactura(FacturaSelectionData factura, bool esCAE)
        {
            int tipoCFE = 0;

            var tipoDocumento = GetTipoDocumento(factura);
            /**
             * eFactura "Con Firmado"
             */
            // Factura "A"
            if (tipoDocumento.Equals("FA") & esCAE)
                tipoCFE = 5001;
            // Nota de crédito "A"
            else if (tipoDocumento.Equals("NCA") & esCAE)
                tipoCFE = 5003;
            // Factura "B"
            else if (tipoDocumento.Equals("FB") & esCAE)
                tipoCFE = 5006;
            // Nota de crédito "B"
            else if (tipoDocumento.Equals("NCB") & esCAE)
                tipoCFE = 5008;


            /**
             * eFactura "Sin Firmado"
             */
            // Factura "A"
            else if (tipoDocumento.Equals("FA") && !esCAE)
                tipoCFE = 5101;
            // Nota de crédito "A"
            else if (tipoDocumento.Equals("NCA") && !esCAE)
                tipoCFE = 5103;
            // Factura "B"
            else if (tipoDocumento.Equals("FB") && !esCAE)
                tipoCFE = 5106;
            // Nota de crédito "B"
            else if (tipoDocumento.Equals("NCB") && !esCAE)
                tipoCFE = 5108;

            return tipoCFE;
        }

        /// <summary>
        /// Copies type, series, number and CAE from the R_G2 block. esCAE is set to true, and in
        /// ConsultarDocumento this is called only after an Autorizado answer.
        /// </summary>
        public static ResponseDocumento ConvertResponseTeldanexDocumentoCAE(salidaR_RConsFactura response)
        {
            try
            {
                ResponseDocumento responseDocumento = new ResponseDocumento();
                responseDocumento.TipodeComprobante = response?.R_General?.R_G2?.R_CodigoDocumento;
                responseDocumento.Serie = response?.R_General?.R_G2?.R_SerieDocumento;
                // A missing number string converts to 0 instead of failing.
                responseDocumento.Numero = Convert.ToInt32(response?.R_General?.R_G2?.R_nro_docum_str);
                responseDocumento.CodigoAutorizacion = response?.R_General?.R_G2?.R_CAE;
                responseDocumento.esCAE = true;
                // A missing date falls back to DateTime.MinValue, printed and parsed again in the
                // current culture. A date text that cannot be parsed throws and is rewrapped
                // below.
                responseDocumento.FechaDocumento = DateTime.Parse((response?.R_General?.R_G2?.R_fec_proceso_str ?? DateTime.MinValue.ToString()));
                responseDocumento.FechaVencimiento = DateTime.Parse((response?.R_General?.R_G2?.R_fec_vto_str ?? DateTime.MinValue.ToString()));

                return responseDocumento;

            }
            catch (Exception ex)
            {
                throw new BusinessException(ex.Message, ExceptionType.ERROR);
            }
        }

        /// <summary>
        /// Classifies a query answer by its observation text and by whether R_G2 carries a CAE. The
        /// already-answered text with a CAE means Autorizado, the same text without one means
        /// NoAutorizado, the not-yet-processed text means Pendiente, and anything else throws.
        /// </summary>
        public static string GetEstadoDocumento(salidaR_RConsFactura response)
        {
            if (response == null)
                throw new Exception("Respuesta vacia");

            var estado = response?.R_General?.R_G1?.R_Observaciones;
            bool CAE = !StringUtils.IsNullOrEmpty(response?.R_General?.R_G2?.R_CAE) ? true : false;
            // The comparisons are exact, case-sensitive string matches, so any change in the
            // service's wording falls into the error branch.
            bool aprobado = estado?.Equals("El id ingresado ya tiene una respuesta en AFIP") ?? false;

            // A null observation text skips the first two branches and makes estado.Equals throw
            // NullReferenceException, which the catch turns into the same error message.
            try
            {
                if (aprobado & CAE)
                    return "Autorizado";
                else if (aprobado && !CAE)
                    return "NoAutorizado";
                else if (estado.Equals("El id ingresado existe en el sistema pero aun no fue procesado en AFIP"))
                    return "Pendiente";
                else
                    throw new Exception("Error al obtener estado del documento");
            }
            catch (Exception ex)
            {
                // Every failure comes out with this prefix, including the one thrown just above,
                // so the unknown-state case repeats the phrase twice.
                throw new Exception("Error al obtener estado del documento: " + ex.Message);
            }
        }
    }
}

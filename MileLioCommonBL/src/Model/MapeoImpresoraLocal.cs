/*
 * Maps a document type to a local printer. It holds the printer's system name, model, serial
 * number, IP address, port and print options, plus optional custom printing implementation and
 * report layout IDs. Special printers that print no regular document type are marked by fixed
 * negative IDTipoDocumento values. The static check and description lookup let callers recognise
 * these from an ID alone, without an instance. GetParamsImpresora copies the connection fields
 * into a ParametrosAccesoImpresora for the printing code.
 */
using MileLio.Commons.Interfaces;

namespace MileLio.Common.BL.Model
{
    public class MapeoImpresoraLocal
    {
        /// <summary>
        /// These are the reserved negative document type IDs for special printers. Each one is
        /// matched in IsImpresoraEspecialIDTipoDoc and in GetImpresoraEspecialDescripcion, so a new
        /// one needs a case in both.
        /// </summary>
        public const long ID_IMPRESORA_TICKET_CAMBIO = -1000l;
        public const long ID_IMPRESORA_VOUCHER_TC = -2000l;
        public const long ID_IMPRESORA_ETIQUETAS = -3000l;
        public const long ID_IMPRESORA_PRESTAMOS = -4000l;
        public const long ID_IMPRESORA_ETIQUETA_BULTOS = -5000l;
        public const long ID_IMPRESORA_ETIQUETA_ENVIO = -6000l;
        public const string NOMBRE_IMPRESORA_FISCAL = "Impresora Fiscal";

        /// <summary>
        /// Holds either a regular document type ID or one of the negative special printer IDs
        /// above.
        /// </summary>
        public long IDTipoDocumento { get; set; }

        public long? IDImpresoraVirtual { get; set; }
        public string NombreImpresoraSistema { get; set; }
        public string ModeloImpresora { get; set; }
        public string NumeroSerieImpresora { get; set; }
        public string DireccionIPImpresora { get; set; }
        public string PuertoImpresora { get; set; }
        public string ImprimibleOpciones { get; set; }

        public long? ImplImprimible { get; set; }
        

        public long? IDReporteLayout { get; set; }

        /// <summary>
        /// Custom printing applies whenever an implementation ID is set, and report printing
        /// whenever a layout ID is set; nothing here stops both from being true.
        /// </summary>
        public bool IsImpresionCustomizada => ImplImprimible != null;
        public bool IsImpresionReporte => IDReporteLayout != null;

        /// <summary>
        /// Delegates to the static check, so the instance test and the ID-only test always agree.
        /// </summary>
        public bool IsImpresoraEspecial => IsImpresoraEspecialIDTipoDoc(IDTipoDocumento);
        public bool IsImpresoraTicketCambio => IDTipoDocumento == ID_IMPRESORA_TICKET_CAMBIO;
        public bool IsImpresoraVoucherTC => IDTipoDocumento == ID_IMPRESORA_VOUCHER_TC;
        public bool IsImpresoraEtiquetas => IDTipoDocumento == ID_IMPRESORA_ETIQUETAS;
        public bool IsImpresoraPrestamos => IDTipoDocumento == ID_IMPRESORA_PRESTAMOS;
        public bool IsImpresoraEtiquetaBultos => IDTipoDocumento == ID_IMPRESORA_ETIQUETA_BULTOS;
        public bool IsImpresoraEtiquetaEnvio => IDTipoDocumento == ID_IMPRESORA_ETIQUETA_ENVIO;


        public MapeoImpresoraLocal()
        {
        }
        /// <summary>
        /// Copies each argument into the matching property; no value is checked or defaulted.
        /// </summary>
        public MapeoImpresoraLocal(long idTipoDoc, long? idImpresora, string impresoraSistema, string modelo, string numeroSerie,
            string direccionIP, string puerto, string imprimiblesOpciones, 
            long? implImprimible, long? idReporteLayout)
        {
            this.IDTipoDocumento = idTipoDoc;
            this.IDImpresoraVirtual = idImpresora;
            this.NombreImpresoraSistema = impresoraSistema;
            this.ModeloImpresora = modelo;
            this.NumeroSerieImpresora = numeroSerie;
            this.DireccionIPImpresora = direccionIP;
            this.PuertoImpresora = puerto;
            this.ImprimibleOpciones = imprimiblesOpciones;
            this.ImplImprimible = implImprimible;
            this.IDReporteLayout = idReporteLayout;
        }

        /// <summary>
        /// Returns true for exactly the six special IDs, so -3000 gives true while 0 or any
        /// positive document type gives false.
        /// </summary>
        public static bool IsImpresoraEspecialIDTipoDoc(long IDTipoDocumento)
        {
            return IDTipoDocumento == ID_IMPRESORA_TICKET_CAMBIO ||
                    IDTipoDocumento == ID_IMPRESORA_VOUCHER_TC ||
                    IDTipoDocumento == ID_IMPRESORA_ETIQUETAS ||
                    IDTipoDocumento == ID_IMPRESORA_PRESTAMOS ||
                    IDTipoDocumento == ID_IMPRESORA_ETIQUETA_ENVIO ||
                    IDTipoDocumento == ID_IMPRESORA_ETIQUETA_BULTOS;
                    
        }

        /// <summary>
        /// Only the five connection fields are copied, with the IP address going into PinrterIP;
        /// IDs, options and layout are left out.
        /// </summary>
        public ParametrosAccesoImpresora GetParamsImpresora()
        {
            return new ParametrosAccesoImpresora
            {
                PinrterIP = DireccionIPImpresora,
                PrinterModelo = ModeloImpresora,
                PrinterNroSerie = NumeroSerieImpresora,
                PrinterPuerto = PuertoImpresora,
                PrinterName = NombreImpresoraSistema
            };
        }

        /// <summary>
        /// Returns a fixed label for a special printer ID; for example, -5000 gives ETIQUETA
        /// BULTOS.
        /// </summary>
        public static string GetImpresoraEspecialDescripcion(long idImpresoraEspecial)
        {
            switch (idImpresoraEspecial)
            {
                case ID_IMPRESORA_TICKET_CAMBIO:
                    return "TICKET_CAMBIO";
                case ID_IMPRESORA_VOUCHER_TC:
                    return "VOUCHER_TC";
                case ID_IMPRESORA_ETIQUETAS:
                    return "ETIQUETAS";
                case ID_IMPRESORA_PRESTAMOS:
                    return "PRESTAMOS";
                case ID_IMPRESORA_ETIQUETA_BULTOS:
                    return "ETIQUETA BULTOS";
                case ID_IMPRESORA_ETIQUETA_ENVIO:
                    return "ETIQUETA ENVIO";
            }
            // Any other value, including a regular document type, yields a text carrying the
            // number, so 7 gives ID:7 NO DEFINIDO.
            return $"ID:{idImpresoraEspecial} NO DEFINIDO";
        }
    }
}

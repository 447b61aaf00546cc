/*
 * Turns one selected document into a filled EfacturaRZ_DataSet for the electronic-invoice
 * interface. The static CreateDataSet picks a concrete generator from the document's runtime type,
 * copies the caller's configuration into that instance's protected fields, and then runs
 * CreateMainDataSet once. That method fills the shared header fields itself and calls the abstract
 * hooks in a fixed order: client data, detail lines, then the adenda. Between those hooks it adds
 * references, payment methods and the exchange rate according to the document type. The header row
 * is appended to the table last, after every child row.
 */
namespace ZaltaRio
{
    using System;
    using System.Data.SqlClient;
    using System.Linq;
    using MileLio.Commons.Exceptions;
    using MileLio.Commons.Interfaces;
    using MileLio.Commons.Utils;
    using MileLio.Entities;

    /// <summary>
    /// Base for the per-document generators. A fresh instance is built on every CreateDataSet call,
    /// so the protected configuration fields are never shared between documents.
    /// </summary>
    internal abstract class EfacturaDataSetGenerator
    {
        /// <summary>
        /// These are set only by CreateDataSet, just before CreateMainDataSet runs. Subclasses can
        /// read them inside their hooks.
        /// </summary>
        protected int IDEmpresaFE;
        protected string MailEmisor;
        protected short CodSucursalDGI;
        protected string ConnectionString;
        protected string PathFirmador;
        protected string PathInstalador;
        protected string RUTEmpresa;
        protected bool UsarDemonioFirmador;
        protected bool EnviarLineasResumidas;
        protected bool EnviarRedondeoConIVA;

        /// <summary>
        /// These fixed values are written as the issuer's city and department on every header,
        /// whatever the branch address is.
        /// </summary>
        protected string ciudad = "Montevideo";
        protected string departamento = "Montevideo";
        protected decimal IVA_BASICO = 22;
        protected decimal IVA_MINIMO = 10;
        protected string CODIGO_NO_FACTURABLE = "NO_FACTURABLE";

        /// <summary>
        /// Generador específico del modelo de datos. OCP
        /// </summary>
        /// <param name="documento"></param>
        /// <returns></returns>
        protected abstract string GenerarAdenda(IDocumentoSelectionData documento);

        /// <summary>
        /// The returned count is stored as FETOTCantLinDet. The header already holds FECabId,
        /// FEFechaAlta and EmpresaId when this runs, so each detail row can copy the same key.
        /// </summary>
        protected abstract short AddLineasDetalle(EfacturaRZ_DataSet ds, IDocumentoSelectionData documento,
           long FECabId, DateTime FEFechaAlta, int EmpresaId);

        /// <summary>
        /// This runs after the issuer fields are filled and before the detail lines are added.
        /// </summary>
        protected abstract void AddCabezalCustomData(EfacturaRZ_DataSet.FEFacturaRow FEcabezal, IDocumentoSelectionData documento);




        /// <summary>
        /// Generador base. Este metodo se reutiliza para todos los negocios. SRP + OCP
        /// </summary>
        /// <param name="documento"></param>
        /// <returns></returns>
        public static EfacturaRZ_DataSet CreateDataSet(int IDEmpresaFE, string MailEmisor,
            short CodSucursalDGI, string ConnectionString,
            string PathFirmador, string PathInstalador, string RUTEmpresa, bool UsarDemonioFirmador,
            bool EnviarLineasResumidas, bool EnviarRedondeoConIVA,
            IDocumentoSelectionData documento)
        {
            EfacturaDataSetGenerator generador = null;

            if (documento == null)
                throw new ArgumentNullException(nameof(documento));

            // Determinar la estrategia según el tipo de documento
            if (documento is FacturaSelectionData)
                generador = new FacturaDataSetGenerator();
            if (documento is RemitoSelectionData)
                generador = new RemitoDataSetGenerator();
            if (documento is ReciboSelectionData)
                generador = new ReciboDataSetGenerator();

            // A type that matches none of the three selection classes has no strategy, and it
            // fails here before any row is built.
            if (generador == null)
                throw new ErrorDeProgramacionException($"No existe el Generador de Data Set para {documento.GetType()}");

            // The configuration must be copied before CreateMainDataSet is called, because the
            // hooks and GetCotizacionBCU read these fields.
            generador.IDEmpresaFE = IDEmpresaFE;
            generador.MailEmisor = MailEmisor;
            generador.CodSucursalDGI = CodSucursalDGI;
            generador.ConnectionString = ConnectionString;
            generador.PathFirmador = PathFirmador;
            generador.PathInstalador = PathInstalador;
            generador.RUTEmpresa = RUTEmpresa;
            generador.UsarDemonioFirmador = UsarDemonioFirmador;
            generador.EnviarLineasResumidas = EnviarLineasResumidas;
            generador.EnviarRedondeoConIVA = EnviarRedondeoConIVA;

            return generador.CreateMainDataSet(documento);
        }


        /// <summary>
        /// The order of steps matters: header fields, client data, lines, references, payment
        /// methods, exchange rate, adenda, manual numbering, and then the header row is added.
        /// </summary>
        private EfacturaRZ_DataSet CreateMainDataSet(IDocumentoSelectionData documento)
        {
            if (documento == null)
                throw new ArgumentNullException(nameof(documento));

            EfacturaRZ_DataSet ds = new EfacturaRZ_DataSet();

            EfacturaRZ_DataSet.FEFacturaRow FEcabezal = ds.FEFactura.NewFEFacturaRow();

            // FECabId, FEFechaAlta and EmpresaId together form the key that every child row
            // copies. For document ID 1534, FEFacturaIdUnico becomes "R2B#1534".
            FEcabezal.FEFechaAlta = GetFechaAlta(documento);
            FEcabezal.EmpresaId = this.IDEmpresaFE;
            FEcabezal.FECabId = documento.ID;
            FEcabezal.FEFacturaIdUnico = GetIdUnico(documento.ID);
            // This starts as "N" and is switched to "S" at the end only when the signing daemon is
            // in use.
            FEcabezal.FEFinInterfase = "N";
            FEcabezal.FEFacturaSincronizada = 0;
            FEcabezal.FEFacturaEsExterna = 0;

            /* TIPO DE CFE */
            FEcabezal.FEIDDocTipoCFE = EFacturaRZ.GetTipoCFE(
                (documento is RemitoSelectionData),
                documento.TipoDocumentoModo,
                documento.TipoDocumentoEsDevolucion,
                documento.ClienteRUT, documento);

            // Any parse failure, including a null or non-numeric value such as "21-123", is
            // rethrown as a BusinessException that carries the raw value and the original message.
            try
            {
                FEcabezal.FEEMIRUCEmisor = decimal.Parse(documento.NroRegImpositivoSucursal);
            }
            catch (Exception ex)
            {
                throw new BusinessException(StringUtils.FormatString("No es posible convertir el RUT {0} a Número. Verifique que no tenga espacios. Configuración en: mileLioManager --> Empresas\n{1}"
                    , documento.NroRegImpositivoSucursal, ex.Message));
            }

            FEcabezal.FEIDDocFchEmis = DateTimeUtil.GetDateFloor(documento.FechaDocumento);
            FEcabezal.FEEMIRznSoc = StringUtils.RemoveEscapeCharacters(documento.EmpresaNombre).Replace("'", "");
            FEcabezal.FEEMICorreoEmisor = this.MailEmisor;
            FEcabezal.FEEMICdgDGISucur = this.CodSucursalDGI;
            // The branch name is limited to 20 characters and the fiscal address to 70.
            FEcabezal.FEEMIEmiSucursal = StringUtils.LimitMaxLength(documento.SucursalNombre, 20, true);
            FEcabezal.FEEMIDomFiscal = StringUtils.LimitMaxLength(documento.SucursalDireccion, 70, true);
            FEcabezal.FEEMICiudad = ciudad;
            FEcabezal.FEEMIDepartamento = departamento;
            FEcabezal.FERECInfoAdicional = "";
            FEcabezal.FERECLugarDestEnt = "";

            /* CARGA DATOS DE CLIENTE */
            AddCabezalCustomData(FEcabezal, documento);

            // The document's ID is cast to long to pass as FECabId.
            FEcabezal.FETOTCantLinDet = AddLineasDetalle(ds, documento, (long)FEcabezal.FECabId, FEcabezal.FEFechaAlta, (int)FEcabezal.EmpresaId);

            FacturaSelectionData factura = documento as FacturaSelectionData;


            /* REFERENCIAS */
            if (documento.TipoDocumentoEsDevolucion)
            {
                // Only invoices add a return reference. A returned delivery note or receipt gets
                // none from this block.
                if (factura != null)//Si es Devolución Factura
                {
                    /* DEVOLUCION */
                    EfacturaRZ_DataSet.FEReferenciaRow FEReferencia = ds.FEReferencia.NewFEReferenciaRow();

                    FEReferencia.FECabId = FEcabezal.FECabId;
                    FEReferencia.FEFechaAlta = FEcabezal.FEFechaAlta;
                    FEReferencia.EmpresaId = FEcabezal.EmpresaId;

                    FEReferencia.REFNroLinRef = 1;
                    bool referenciaEncontrada = false;

                    // A specific reference is written only when there is a cancelled invoice whose
                    // TipoDocCFE is non-zero. Otherwise the row falls back to a global reference.
                    if (factura.FacturaAnulacion != null)
                    {
                        short TipoDocCFEref = (short)factura.FacturaAnulacion.TipoDocCFE;

                        if (TipoDocCFEref != 0)
                        {
                            FEReferencia.REFTpoDocRef = TipoDocCFEref;
                            FEReferencia.REFFechaCFEref = DateTimeUtil.GetDateFloor(factura.FacturaAnulacion.FechaDocumento);
                            FEReferencia.REFSerie = factura.FacturaAnulacion.SerieInterna;
                            FEReferencia.REFNroCFERef = (int)factura.FacturaAnulacion.NumeroInterno;
                            referenciaEncontrada = true;
                        }
                    }

                    // With no usable reference, REFIndGlobal is set to 1 and a fixed reason text
                    // is stored instead of a document type, series and number.
                    if (!referenciaEncontrada)
                    {
                        FEReferencia.REFIndGlobal = 1;
                        FEReferencia.REFRazonRef = "No se dispone de referencias en los documentos. Lo realiza administración posteriormente.";
                    }

                    ds.FEReferencia.AddFEReferenciaRow(FEReferencia);
                }
            }

            // The null-conditional operator makes this false for delivery notes and receipts, so
            // payment rows are built only for invoices with this sale mode.
            if (factura?.ExpoModoVenta == 80)
            {
                /* TIPO DE VENTA */
                var mediosPagos = factura.MediosPagoSinVale;
                var codigoMP = 1;
                foreach (var medioPago in mediosPagos)
                {
                    EfacturaRZ_DataSet.FEMediosPagoRow FEMedioPago = ds.FEMediosPago.NewFEMediosPagoRow();
                    FEMedioPago.EmpresaId = FEcabezal.EmpresaId;
                    FEMedioPago.FEFechaAlta = FEcabezal.FEFechaAlta;
                    FEMedioPago.FECabId = FEcabezal.FECabId;
                    FEMedioPago.MPNroLinMP = (short)codigoMP;
                    FEMedioPago.MPCodMP = 1; //contado
                    FEMedioPago.MPOrdenMP = 1;
                    // A credit card is labelled with its card code, and any other method with its
                    // payment-type code.
                    FEMedioPago.MPGlosaMP = medioPago.EsTarjetaCredito ? medioPago.TarjetaCreditoCodigo : medioPago.TipoMedioPagoCodigo;
                    FEMedioPago.MPValorPago = medioPago.Monto;
                    ds.FEMediosPago.AddFEMediosPagoRow(FEMedioPago);
                    codigoMP++;
                }
            }

            /* REFERENCIAS DE RECIBO */
            ReciboSelectionData recibo = documento as ReciboSelectionData;

            if (recibo != null)//Si es Recibo
            {
                // A receipt in UYU keeps no exchange rate. Any other currency gets the rate that
                // GetCotizacionBCU reads for "USD".
                if (!recibo.MonedaCodigo.ToUpper().Equals("UYU"))
                {
                    // Cargar tasa de cambio si es distinto de Pesos
                    FEcabezal.FETOTTpoCambio = GetCotizacionBCU(documento.FechaDocumento, "USD");
                }

                short CantReferencias = 1;

                // Between 1 and 39 paid documents each get their own reference. Zero documents, or
                // 40 or more, produce a single global reference instead.
                if (recibo.DocumentosPagos.Any() && recibo.DocumentosPagos.Count < 40)
                {
                    //Tipo de Documentos
                    foreach (var item in recibo.DocumentosPagos)
                    {
                        EfacturaRZ_DataSet.FEReferenciaRow FEReferencia = ds.FEReferencia.NewFEReferenciaRow();

                        FEReferencia.FECabId = FEcabezal.FECabId;
                        FEReferencia.FEFechaAlta = FEcabezal.FEFechaAlta;
                        FEReferencia.EmpresaId = FEcabezal.EmpresaId;

                        FEReferencia.REFNroLinRef = CantReferencias;

                        ReciboSelectionData.ReciboDocumentoPagoSelectionData docu = item;

                        // The sign of the amount and whether the client has a RUT choose among
                        // four codes. For example, an amount of 500 with no RUT gives 101, and an
                        // amount of -200 with a RUT gives 112.
                        if (docu.MontoTotal >= 0)
                        {
                            FEReferencia.REFTpoDocRef = (StringUtils.IsNullOrEmpty(recibo.ClienteRUT) ? (short)101 : (short)111);
                        }
                        else
                        {
                            FEReferencia.REFTpoDocRef = (StringUtils.IsNullOrEmpty(recibo.ClienteRUT) ? (short)102 : (short)112);
                        }

                        // The paid document must have a FechaDocumento and a series of at least
                        // one character. Only the first character of the series is sent.
                        FEReferencia.REFFechaCFEref = DateTimeUtil.GetDateFloor(item.FechaDocumento.Value);
                        FEReferencia.REFSerie = item.SerieInterna.Substring(0, 1);
                        FEReferencia.REFNroCFERef = (int)item.NumeroInterno;

                        ds.FEReferencia.AddFEReferenciaRow(FEReferencia);

                        CantReferencias++;
                    }
                }
                else
                {
                    //Tipo de Documento - Referencia Global
                    EfacturaRZ_DataSet.FEReferenciaRow FEReferencia = ds.FEReferencia.NewFEReferenciaRow();

                    FEReferencia.FECabId = FEcabezal.FECabId;
                    FEReferencia.FEFechaAlta = FEcabezal.FEFechaAlta;
                    FEReferencia.EmpresaId = FEcabezal.EmpresaId;

                    FEReferencia.REFNroLinRef = 1;

                    /* REFERENCIA GLOBAL */
                    FEReferencia.REFIndGlobal = 1;
                    FEReferencia.REFRazonRef = "Referencia de recibo";

                    ds.FEReferencia.AddFEReferenciaRow(FEReferencia);
                }
            }

            /* ADENDA */
            FEcabezal.FEAdenda = GenerarAdenda(documento);

            /* NUMERADORES MANUALES */
            if (documento.TipoDocumentoEsManual)
            {
                // Manual numbering replaces the series and number with the document's own, and the
                // series is upper-cased. NumeroInterno is also stored as an Int32, so a value
                // outside that range makes Convert.ToInt32 throw an OverflowException.
                FEcabezal.FEIDDocSerie = documento.SerieInterna.ToUpper();
                FEcabezal.FEIDDocNro = documento.NumeroInterno;

                var nro = Convert.ToInt32(documento.NumeroInterno);
                FEcabezal.FEIDDocNro1 = nro;
            }

            // The header is added only after all the child rows exist. Setting FEFinInterfase to
            // "S" after this still changes the row that is now in the table.
            ds.FEFactura.AddFEFacturaRow(FEcabezal);

            /* FIRMADO AUTOMÁTICO */
            if (this.UsarDemonioFirmador)
                FEcabezal.FEFinInterfase = "S";

            return ds;
        }

        /// <summary>
        /// Returns the latest CotizacionTipoCambio dated strictly before the document date, so a
        /// rate recorded on that same day is not used. If no rate is found, it returns 0.
        /// </summary>
        private decimal GetCotizacionBCU(DateTime fechaDocumento, string moneda = "USD")
        {
            using (var conn = new SqlConnection(ConnectionString))
            {
                // The currency and the date are sent as parameters, not written into the SQL text.
                // Both the connection and the command are disposed when the method returns.
                using (var cmd = new SqlCommand(@"
        SELECT TOP 1 CotizacionTipoCambio
        FROM Cotizacion
        WHERE CotizacionMoneda = @Moneda
          AND CotizacionFecha < @FechaDocumento
        ORDER BY CotizacionFecha DESC", conn))
                {
                    cmd.Parameters.AddWithValue("@Moneda", moneda);
                    cmd.Parameters.AddWithValue("@FechaDocumento", fechaDocumento);

                    conn.Open();
                    var result = cmd.ExecuteScalar();
                    return result != null ? Convert.ToDecimal(result) : 0;
                }
            }
        }

        /// <summary>
        /// The creation date equals the emission date after GetDateFloor, which keeps it no earlier
        /// than the emission date as the rule requires.
        /// </summary>
        internal static DateTime GetFechaAlta(IDocumentoSelectionData documento)
        {
            /* REGLA DE NEGOCIO:
             * La fecha debe ser mayor o igual a la de emisión, y sólo se cambia para imprimiir. */
            return DateTimeUtil.GetDateFloor(documento.FechaDocumento);
        }

        /// <summary>
        /// The prefix is fixed and the ID is appended in decimal, so each document ID gives one
        /// unique key.
        /// </summary>
        internal static string GetIdUnico(long idDocumento)
        {
            return "R2B#" + idDocumento.ToString();
        }
    }
}

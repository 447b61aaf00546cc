#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : EntityViewContainer
    {
        /// <summary>
        /// Returns the text of the query that defines the entity view for
        /// the entity with the identity MileLioEntities.VW_EFACTURA.
        /// </summary>
        private KeyValuePair<string, string> GetView558()
        {
            // The number is only the builder's starting capacity, not a limit. If the appended
            // text is longer, StringBuilder grows its buffer and the result is still complete; if
            // it is shorter, nothing is padded. Editing the query text never needs this number
            // changed for correctness. A mismatch at most costs an extra buffer reallocation or
            // leaves some unused capacity.
            int commandLength = 13649;
            // A new builder is made on every call and holds exactly the one Append below. ToString
            // at the return then yields the finished query, and no text is kept between calls.
            System.Text.StringBuilder eSQL = new System.Text.StringBuilder(commandLength);
            // The verbatim literal makes the leading line break, every newline and indent part of
            // the query. The -- line is an Entity SQL comment and is ignored on parsing. SELECT
            // VALUE yields the constructed entities themselves rather than rows that wrap them.
            // The inner SELECT renames each store column to a bracketed dotted alias such as
            // [VW_EFACTURA.FEHash]. Brackets are needed because the alias contains a dot, and the
            // outer query must spell every alias identically. Constructor arguments are
            // positional, so their order must follow the declared property order of
            // MileLioModel.VW_EFACTURA. Moving one argument assigns every later value to the wrong
            // property.
            eSQL.Append(@"
    SELECT VALUE -- Constructing VW_EFACTURA
        [MileLioModel.VW_EFACTURA](T1.[VW_EFACTURA.EmpresaId], T1.[VW_EFACTURA.FEFechaAlta], T1.[VW_EFACTURA.FECabId], T1.[VW_EFACTURA.FEIDDocTipoCFE], T1.[VW_EFACTURA.FEIDDocSerie], T1.[VW_EFACTURA.FEIDDocNro], T1.[VW_EFACTURA.FEIDDocFchEmis], T1.[VW_EFACTURA.FEIDDocTipoTraslado], T1.[VW_EFACTURA.FEIDDocPeriodoDesde], T1.[VW_EFACTURA.FEIDDocPeriodoHasta], T1.[VW_EFACTURA.FEIDDocMntBruto], T1.[VW_EFACTURA.FEIDDocFmaPago], T1.[VW_EFACTURA.FEIDDocFchVenc], T1.[VW_EFACTURA.FEIDDocClauVenta], T1.[VW_EFACTURA.FEIDDocModVenta], T1.[VW_EFACTURA.FEIDDocViaTransp], T1.[VW_EFACTURA.FEEMIRUCEmisor], T1.[VW_EFACTURA.FEEMIRznSoc], T1.[VW_EFACTURA.FEEMINomComercial], T1.[VW_EFACTURA.FEEMIGiroEmis], T1.[VW_EFACTURA.FEEMICorreoEmisor], T1.[VW_EFACTURA.FEEMIEmiSucursal], T1.[VW_EFACTURA.FEEMICdgDGISucur], T1.[VW_EFACTURA.FEEMIDomFiscal], T1.[VW_EFACTURA.FEEMICiudad], T1.[VW_EFACTURA.FEEMIDepartamento], T1.[VW_EFACTURA.FERECTipoDocRecep], T1.[VW_EFACTURA.FERECCodPaisRecep], T1.[VW_EFACTURA.FERECDocRecep], T1.[VW_EFACTURA.FERECRznSocRecep], T1.[VW_EFACTURA.FERECDirRecep], T1.[VW_EFACTURA.FERECCiudadRecep], T1.[VW_EFACTURA.FERECDeptoRecep], T1.[VW_EFACTURA.FERECPaisRecep], T1.[VW_EFACTURA.FERECCP], T1.[VW_EFACTURA.FERECInfoAdicional], T1.[VW_EFACTURA.FERECLugarDestEnt], T1.[VW_EFACTURA.FERECCompraId], T1.[VW_EFACTURA.FETOTTpoMoneda], T1.[VW_EFACTURA.FETOTTpoCambio], T1.[VW_EFACTURA.FETOTMntNoGrv], T1.[VW_EFACTURA.FETOTMntExpoyAsim], T1.[VW_EFACTURA.FETOTMntImpuestoPerc], T1.[VW_EFACTURA.FETOTMntIVaenSusp], T1.[VW_EFACTURA.FETOTMntNetoIvaTasaMin], T1.[VW_EFACTURA.FETOTMntNetoIVATasaBasica], T1.[VW_EFACTURA.FETOTMntNetoIVAOtra], T1.[VW_EFACTURA.FETOTIVATasaMin], T1.[VW_EFACTURA.FETOTIVATasaBasica], T1.[VW_EFACTURA.FETOTMntIVATasaMin], T1.[VW_EFACTURA.FETOTMntIVATasaBasica], T1.[VW_EFACTURA.FETOTMntIVAOtra], T1.[VW_EFACTURA.FETOTMntTotal], T1.[VW_EFACTURA.FETOTMntTotRetenido], T1.[VW_EFACTURA.FETOTCantLinDet], T1.[VW_EFACTURA.FETOTMontoNF], T1.[VW_EFACTURA.FETOTMntPagar], T1.[VW_EFACTURA.FECabTmstFirma], T1.[VW_EFACTURA.FECabEstadoFactura], T1.[VW_EFACTURA.FECabAptaResumen], T1.[VW_EFACTURA.FECabFechaResumen], T1.[VW_EFACTURA.FECabSuperaTope], T1.[VW_EFACTURA.FECAEDnro], T1.[VW_EFACTURA.FECAEHnro], T1.[VW_EFACTURA.FECAENA], T1.[VW_EFACTURA.FECAEFA], T1.[VW_EFACTURA.FECAEFVD], T1.[VW_EFACTURA.FEError], T1.[VW_EFACTURA.FEXMLFirmadoSinSobre], T1.[VW_EFACTURA.FEXMLFirmadoSinSobreAdenda], T1.[VW_EFACTURA.SobreId], T1.[VW_EFACTURA.SobreEEId], T1.[VW_EFACTURA.FEAdenda], T1.[VW_EFACTURA.FECorreoReceptor], T1.[VW_EFACTURA.FEHash], T1.[VW_EFACTURA.FEQRLink], T1.[VW_EFACTURA.FEEstadoEntreEmpresas], T1.[VW_EFACTURA.FEFacturaEsExterna], T1.[VW_EFACTURA.FEQRImageName], T1.[VW_EFACTURA.FEQRImageType], T1.[VW_EFACTURA.FEFacturaIdUnico], T1.[VW_EFACTURA.FEFacturaSincronizada], T1.[VW_EFACTURA.FENroOrdId], T1.[VW_EFACTURA.FENroOrdIdEE], T1.[VW_EFACTURA.FEFinInterfase], T1.[VW_EFACTURA.FEIDUnico], T1.[VW_EFACTURA.FERespuestaConfirmada], T1.[VW_EFACTURA.FECFNombreMdte], T1.[VW_EFACTURA.FECFDocMdte], T1.[VW_EFACTURA.FECFPais], T1.[VW_EFACTURA.FECFTipoDocMdte], T1.[VW_EFACTURA.FECFRucEmisor], T1.[VW_EFACTURA.FEEMIInfoAdicionalEmisor], T1.[VW_EFACTURA.FEIDDocInfoAdicionalDoc], T1.[VW_EFACTURA.FETOTMntTotCredFisc], T1.[VW_EFACTURA.FECorreoReceptorMailMensajeID], T1.[VW_EFACTURA.FECorreoReceptorPDFEnviado], T1.[VW_EFACTURA.FECorreoReceptorPDF], T1.[VW_EFACTURA.FEPDFType], T1.[VW_EFACTURA.FEPDFName], T1.[VW_EFACTURA.FEPDF], T1.[VW_EFACTURA.FEQRImage], T1.[VW_EFACTURA.FECANombreMdte], T1.[VW_EFACTURA.FECADocMdte], T1.[VW_EFACTURA.FECAPais], T1.[VW_EFACTURA.FECATipoDocMdte], T1.[VW_EFACTURA.FECARUCEmisor], T1.[VW_EFACTURA.FECAEncriptada], T1.[VW_EFACTURA.FECertificadoThumbPrint], T1.[VW_EFACTURA.FEFacturaEnUso], T1.[VW_EFACTURA.FEIDDOCRznSocType], T1.[VW_EFACTURA.FEIDDOCDocPropExt], T1.[VW_EFACTURA.FEIDDOCDocProp], T1.[VW_EFACTURA.FEIDDOCCodPaisProp], T1.[VW_EFACTURA.FEIDDOCTipoDocProp], T1.[VW_EFACTURA.FEIDDOCIndPropiedadType], T1.[VW_EFACTURA.FEIDDOCIndCobPropia], T1.[VW_EFACTURA.FEIDDOCIndPagCta3ros], T1.[VW_EFACTURA.FEIDDOCSecProf], T1.[VW_EFACTURA.FEIDDOCIndIVAalDiaType], T1.[VW_EFACTURA.FECAECausalCAEEsp], T1.[VW_EFACTURA.FECAEEspecial], T1.[VW_EFACTURA.FEIDDocOriginalNro], T1.[VW_EFACTURA.FEIDDocOriginalSerie], T1.[VW_EFACTURA.FEIDDocOriginalTipoCFE], T1.[VW_EFACTURA.FEFacturaSincornizadaInstalaci], T1.[VW_EFACTURA.FECompSolucionado], T1.[VW_EFACTURA.FEFacturaUsuarioGenera], T1.[VW_EFACTURA.FEFacturaEstacionTrabajo], T1.[VW_EFACTURA.FEIDDocNroInterno], T1.[VW_EFACTURA.FEIDDocFchValor], T1.[VW_EFACTURA.FEIDDOCIndCompraMEReventa], T1.[VW_EFACTURA.FEREPTpoCambio])
    FROM (
        SELECT 
            T.EmpresaId AS [VW_EFACTURA.EmpresaId], 
            T.FEFechaAlta AS [VW_EFACTURA.FEFechaAlta], 
            T.FECabId AS [VW_EFACTURA.FECabId], 
            T.FEIDDocTipoCFE AS [VW_EFACTURA.FEIDDocTipoCFE], 
            T.FEIDDocSerie AS [VW_EFACTURA.FEIDDocSerie], 
            T.FEIDDocNro AS [VW_EFACTURA.FEIDDocNro], 
            T.FEIDDocFchEmis AS [VW_EFACTURA.FEIDDocFchEmis], 
            T.FEIDDocTipoTraslado AS [VW_EFACTURA.FEIDDocTipoTraslado], 
            T.FEIDDocPeriodoDesde AS [VW_EFACTURA.FEIDDocPeriodoDesde], 
            T.FEIDDocPeriodoHasta AS [VW_EFACTURA.FEIDDocPeriodoHasta], 
            T.FEIDDocMntBruto AS [VW_EFACTURA.FEIDDocMntBruto], 
            T.FEIDDocFmaPago AS [VW_EFACTURA.FEIDDocFmaPago], 
            T.FEIDDocFchVenc AS [VW_EFACTURA.FEIDDocFchVenc], 
            T.FEIDDocClauVenta AS [VW_EFACTURA.FEIDDocClauVenta], 
            T.FEIDDocModVenta AS [VW_EFACTURA.FEIDDocModVenta], 
            T.FEIDDocViaTransp AS [VW_EFACTURA.FEIDDocViaTransp], 
            T.FEEMIRUCEmisor AS [VW_EFACTURA.FEEMIRUCEmisor], 
            T.FEEMIRznSoc AS [VW_EFACTURA.FEEMIRznSoc], 
            T.FEEMINomComercial AS [VW_EFACTURA.FEEMINomComercial], 
            T.FEEMIGiroEmis AS [VW_EFACTURA.FEEMIGiroEmis], 
            T.FEEMICorreoEmisor AS [VW_EFACTURA.FEEMICorreoEmisor], 
            T.FEEMIEmiSucursal AS [VW_EFACTURA.FEEMIEmiSucursal], 
            T.FEEMICdgDGISucur AS [VW_EFACTURA.FEEMICdgDGISucur], 
            T.FEEMIDomFiscal AS [VW_EFACTURA.FEEMIDomFiscal], 
            T.FEEMICiudad AS [VW_EFACTURA.FEEMICiudad], 
            T.FEEMIDepartamento AS [VW_EFACTURA.FEEMIDepartamento], 
            T.FERECTipoDocRecep AS [VW_EFACTURA.FERECTipoDocRecep], 
            T.FERECCodPaisRecep AS [VW_EFACTURA.FERECCodPaisRecep], 
            T.FERECDocRecep AS [VW_EFACTURA.FERECDocRecep], 
            T.FERECRznSocRecep AS [VW_EFACTURA.FERECRznSocRecep], 
            T.FERECDirRecep AS [VW_EFACTURA.FERECDirRecep], 
            T.FERECCiudadRecep AS [VW_EFACTURA.FERECCiudadRecep], 
            T.FERECDeptoRecep AS [VW_EFACTURA.FERECDeptoRecep], 
            T.FERECPaisRecep AS [VW_EFACTURA.FERECPaisRecep], 
            T.FERECCP AS [VW_EFACTURA.FERECCP], 
            T.FERECInfoAdicional AS [VW_EFACTURA.FERECInfoAdicional], 
            T.FERECLugarDestEnt AS [VW_EFACTURA.FERECLugarDestEnt], 
            T.FERECCompraId AS [VW_EFACTURA.FERECCompraId], 
            T.FETOTTpoMoneda AS [VW_EFACTURA.FETOTTpoMoneda], 
            T.FETOTTpoCambio AS [VW_EFACTURA.FETOTTpoCambio], 
            T.FETOTMntNoGrv AS [VW_EFACTURA.FETOTMntNoGrv], 
            T.FETOTMntExpoyAsim AS [VW_EFACTURA.FETOTMntExpoyAsim], 
            T.FETOTMntImpuestoPerc AS [VW_EFACTURA.FETOTMntImpuestoPerc], 
            T.FETOTMntIVaenSusp AS [VW_EFACTURA.FETOTMntIVaenSusp], 
            T.FETOTMntNetoIvaTasaMin AS [VW_EFACTURA.FETOTMntNetoIvaTasaMin], 
            T.FETOTMntNetoIVATasaBasica AS [VW_EFACTURA.FETOTMntNetoIVATasaBasica], 
            T.FETOTMntNetoIVAOtra AS [VW_EFACTURA.FETOTMntNetoIVAOtra], 
            T.FETOTIVATasaMin AS [VW_EFACTURA.FETOTIVATasaMin], 
            T.FETOTIVATasaBasica AS [VW_EFACTURA.FETOTIVATasaBasica], 
            T.FETOTMntIVATasaMin AS [VW_EFACTURA.FETOTMntIVATasaMin], 
            T.FETOTMntIVATasaBasica AS [VW_EFACTURA.FETOTMntIVATasaBasica], 
            T.FETOTMntIVAOtra AS [VW_EFACTURA.FETOTMntIVAOtra], 
            T.FETOTMntTotal AS [VW_EFACTURA.FETOTMntTotal], 
            T.FETOTMntTotRetenido AS [VW_EFACTURA.FETOTMntTotRetenido], 
            T.FETOTCantLinDet AS [VW_EFACTURA.FETOTCantLinDet], 
            T.FETOTMontoNF AS [VW_EFACTURA.FETOTMontoNF], 
            T.FETOTMntPagar AS [VW_EFACTURA.FETOTMntPagar], 
            T.FECabTmstFirma AS [VW_EFACTURA.FECabTmstFirma], 
            T.FECabEstadoFactura AS [VW_EFACTURA.FECabEstadoFactura], 
            T.FECabAptaResumen AS [VW_EFACTURA.FECabAptaResumen], 
            T.FECabFechaResumen AS [VW_EFACTURA.FECabFechaResumen], 
            T.FECabSuperaTope AS [VW_EFACTURA.FECabSuperaTope], 
            T.FECAEDnro AS [VW_EFACTURA.FECAEDnro], 
            T.FECAEHnro AS [VW_EFACTURA.FECAEHnro], 
            T.FECAENA AS [VW_EFACTURA.FECAENA], 
            T.FECAEFA AS [VW_EFACTURA.FECAEFA], 
            T.FECAEFVD AS [VW_EFACTURA.FECAEFVD], 
            T.FEError AS [VW_EFACTURA.FEError], 
            T.FEXMLFirmadoSinSobre AS [VW_EFACTURA.FEXMLFirmadoSinSobre], 
            T.FEXMLFirmadoSinSobreAdenda AS [VW_EFACTURA.FEXMLFirmadoSinSobreAdenda], 
            T.SobreId AS [VW_EFACTURA.SobreId], 
            T.SobreEEId AS [VW_EFACTURA.SobreEEId], 
            T.FEAdenda AS [VW_EFACTURA.FEAdenda], 
            T.FECorreoReceptor AS [VW_EFACTURA.FECorreoReceptor], 
            T.FEHash AS [VW_EFACTURA.FEHash], 
            T.FEQRLink AS [VW_EFACTURA.FEQRLink], 
            T.FEEstadoEntreEmpresas AS [VW_EFACTURA.FEEstadoEntreEmpresas], 
            T.FEFacturaEsExterna AS [VW_EFACTURA.FEFacturaEsExterna], 
            T.FEQRImageName AS [VW_EFACTURA.FEQRImageName], 
            T.FEQRImageType AS [VW_EFACTURA.FEQRImageType], 
            T.FEFacturaIdUnico AS [VW_EFACTURA.FEFacturaIdUnico], 
            T.FEFacturaSincronizada AS [VW_EFACTURA.FEFacturaSincronizada], 
            T.FENroOrdId AS [VW_EFACTURA.FENroOrdId], 
            T.FENroOrdIdEE AS [VW_EFACTURA.FENroOrdIdEE], 
            T.FEFinInterfase AS [VW_EFACTURA.FEFinInterfase], 
            T.FEIDUnico AS [VW_EFACTURA.FEIDUnico], 
            T.FERespuestaConfirmada AS [VW_EFACTURA.FERespuestaConfirmada], 
            T.FECFNombreMdte AS [VW_EFACTURA.FECFNombreMdte], 
            T.FECFDocMdte AS [VW_EFACTURA.FECFDocMdte], 
            T.FECFPais AS [VW_EFACTURA.FECFPais], 
            T.FECFTipoDocMdte AS [VW_EFACTURA.FECFTipoDocMdte], 
            T.FECFRucEmisor AS [VW_EFACTURA.FECFRucEmisor], 
            T.FEEMIInfoAdicionalEmisor AS [VW_EFACTURA.FEEMIInfoAdicionalEmisor], 
            T.FEIDDocInfoAdicionalDoc AS [VW_EFACTURA.FEIDDocInfoAdicionalDoc], 
            T.FETOTMntTotCredFisc AS [VW_EFACTURA.FETOTMntTotCredFisc], 
            T.FECorreoReceptorMailMensajeID AS [VW_EFACTURA.FECorreoReceptorMailMensajeID], 
            T.FECorreoReceptorPDFEnviado AS [VW_EFACTURA.FECorreoReceptorPDFEnviado], 
            T.FECorreoReceptorPDF AS [VW_EFACTURA.FECorreoReceptorPDF], 
            T.FEPDFType AS [VW_EFACTURA.FEPDFType], 
            T.FEPDFName AS [VW_EFACTURA.FEPDFName], 
            T.FEPDF AS [VW_EFACTURA.FEPDF], 
            T.FEQRImage AS [VW_EFACTURA.FEQRImage], 
            T.FECANombreMdte AS [VW_EFACTURA.FECANombreMdte], 
            T.FECADocMdte AS [VW_EFACTURA.FECADocMdte], 
            T.FECAPais AS [VW_EFACTURA.FECAPais], 
            T.FECATipoDocMdte AS [VW_EFACTURA.FECATipoDocMdte], 
            T.FECARUCEmisor AS [VW_EFACTURA.FECARUCEmisor], 
            T.FECAEncriptada AS [VW_EFACTURA.FECAEncriptada], 
            T.FECertificadoThumbPrint AS [VW_EFACTURA.FECertificadoThumbPrint], 
            T.FEFacturaEnUso AS [VW_EFACTURA.FEFacturaEnUso], 
            T.FEIDDOCRznSocType AS [VW_EFACTURA.FEIDDOCRznSocType], 
            T.FEIDDOCDocPropExt AS [VW_EFACTURA.FEIDDOCDocPropExt], 
            T.FEIDDOCDocProp AS [VW_EFACTURA.FEIDDOCDocProp], 
            T.FEIDDOCCodPaisProp AS [VW_EFACTURA.FEIDDOCCodPaisProp], 
            T.FEIDDOCTipoDocProp AS [VW_EFACTURA.FEIDDOCTipoDocProp], 
            T.FEIDDOCIndPropiedadType AS [VW_EFACTURA.FEIDDOCIndPropiedadType], 
            T.FEIDDOCIndCobPropia AS [VW_EFACTURA.FEIDDOCIndCobPropia], 
            T.FEIDDOCIndPagCta3ros AS [VW_EFACTURA.FEIDDOCIndPagCta3ros], 
            T.FEIDDOCSecProf AS [VW_EFACTURA.FEIDDOCSecProf], 
            T.FEIDDOCIndIVAalDiaType AS [VW_EFACTURA.FEIDDOCIndIVAalDiaType], 
            T.FECAECausalCAEEsp AS [VW_EFACTURA.FECAECausalCAEEsp], 
            T.FECAEEspecial AS [VW_EFACTURA.FECAEEspecial], 
            T.FEIDDocOriginalNro AS [VW_EFACTURA.FEIDDocOriginalNro], 
            T.FEIDDocOriginalSerie AS [VW_EFACTURA.FEIDDocOriginalSerie], 
            T.FEIDDocOriginalTipoCFE AS [VW_EFACTURA.FEIDDocOriginalTipoCFE], 
            T.FEFacturaSincornizadaInstalaci AS [VW_EFACTURA.FEFacturaSincornizadaInstalaci], 
            T.FECompSolucionado AS [VW_EFACTURA.FECompSolucionado], 
            T.FEFacturaUsuarioGenera AS [VW_EFACTURA.FEFacturaUsuarioGenera], 
            T.FEFacturaEstacionTrabajo AS [VW_EFACTURA.FEFacturaEstacionTrabajo], 
            T.FEIDDocNroInterno AS [VW_EFACTURA.FEIDDocNroInterno], 
            T.FEIDDocFchValor AS [VW_EFACTURA.FEIDDocFchValor], 
            T.FEIDDOCIndCompraMEReventa AS [VW_EFACTURA.FEIDDOCIndCompraMEReventa], 
            T.FEREPTpoCambio AS [VW_EFACTURA.FEREPTpoCambio], 
            True AS _from0
        FROM MileLioModelStoreContainer.VW_EFACTURA AS T
    ) AS T1");
            // The key names the conceptual set MileLioEntities.VW_EFACTURA, while the query reads
            // the store set MileLioModelStoreContainer.VW_EFACTURA. This pair therefore describes
            // how entities of that set are produced from store rows. The query text never mentions
            // MileLioEntities, so this key string is the only thing tying the text to the set it
            // defines. A typo here would not show up inside the query itself.
            return new KeyValuePair<string, string>("MileLioEntities.VW_EFACTURA", eSQL.ToString());
        }

        /// <summary>
        /// Returns the text of the query that defines the entity view for
        /// the entity with the identity MileLioModelStoreContainer.VW_EFACTURA_Detalle.
        /// </summary>
        private KeyValuePair<string, string> GetView559()
        {
            // As in GetView558, this only presizes the builder. A query longer or shorter than
            // 2215 characters still comes out whole, just with one more or one fewer reallocation.
            int commandLength = 2215;
            // The builder is local to this call, like the one in GetView558. The two methods
            // therefore never share a buffer, even when called one after the other or at the same
            // time.
            System.Text.StringBuilder eSQL = new System.Text.StringBuilder(commandLength);
            // Here the direction is reversed from GetView558. FROM reads the conceptual set
            // MileLioEntities.VW_EFACTURA_Detalle, and the constructor builds
            // MileLioModel.Store.VW_EFACTURA_Detalle, a store-side type, so the view maps entity
            // values back into store shape. The nineteen constructor arguments must stay in that
            // store type's property order. For example, DETCantidad is the ninth argument and
            // DETUniMed the tenth; swapping them would put each value into the other's property.
            // The inner aliases again carry the VW_EFACTURA_Detalle prefix and must match the
            // outer references character for character.
            eSQL.Append(@"
    SELECT VALUE -- Constructing VW_EFACTURA_Detalle
        [MileLioModel.Store.VW_EFACTURA_Detalle](T1.[VW_EFACTURA_Detalle.EmpresaId], T1.[VW_EFACTURA_Detalle.FEFechaAlta], T1.[VW_EFACTURA_Detalle.FECabId], T1.[VW_EFACTURA_Detalle.DETNroLinDet], T1.[VW_EFACTURA_Detalle.DETIndFact], T1.[VW_EFACTURA_Detalle.DETIndAgenteResp], T1.[VW_EFACTURA_Detalle.DETNomItem], T1.[VW_EFACTURA_Detalle.DETDscItem], T1.[VW_EFACTURA_Detalle.DETCantidad], T1.[VW_EFACTURA_Detalle.DETUniMed], T1.[VW_EFACTURA_Detalle.DETPrecioUnitario], T1.[VW_EFACTURA_Detalle.DETDescuentoPct], T1.[VW_EFACTURA_Detalle.DETDescuentoMonto], T1.[VW_EFACTURA_Detalle.DETRecargoPct], T1.[VW_EFACTURA_Detalle.DETRecargoMnt], T1.[VW_EFACTURA_Detalle.DETMontoItem], T1.[VW_EFACTURA_Detalle.DETNCM], T1.[VW_EFACTURA_Detalle.DETTpoCod], T1.[VW_EFACTURA_Detalle.DETCod])
    FROM (
        SELECT 
            T.EmpresaId AS [VW_EFACTURA_Detalle.EmpresaId], 
            T.FEFechaAlta AS [VW_EFACTURA_Detalle.FEFechaAlta], 
            T.FECabId AS [VW_EFACTURA_Detalle.FECabId], 
            T.DETNroLinDet AS [VW_EFACTURA_Detalle.DETNroLinDet], 
            T.DETIndFact AS [VW_EFACTURA_Detalle.DETIndFact], 
            T.DETIndAgenteResp AS [VW_EFACTURA_Detalle.DETIndAgenteResp], 
            T.DETNomItem AS [VW_EFACTURA_Detalle.DETNomItem], 
            T.DETDscItem AS [VW_EFACTURA_Detalle.DETDscItem], 
            T.DETCantidad AS [VW_EFACTURA_Detalle.DETCantidad], 
            T.DETUniMed AS [VW_EFACTURA_Detalle.DETUniMed], 
            T.DETPrecioUnitario AS [VW_EFACTURA_Detalle.DETPrecioUnitario], 
            T.DETDescuentoPct AS [VW_EFACTURA_Detalle.DETDescuentoPct], 
            T.DETDescuentoMonto AS [VW_EFACTURA_Detalle.DETDescuentoMonto], 
            T.DETRecargoPct AS [VW_EFACTURA_Detalle.DETRecargoPct], 
            T.DETRecargoMnt AS [VW_EFACTURA_Detalle.DETRecargoMnt], 
            T.DETMontoItem AS [VW_EFACTURA_Detalle.DETMontoItem], 
            T.DETNCM AS [VW_EFACTURA_Detalle.DETNCM], 
            T.DETTpoCod AS [VW_EFACTURA_Detalle.DETTpoCod], 
            T.DETCod AS [VW_EFACTURA_Detalle.DETCod], 
            True AS _from0
        FROM MileLioEntities.VW_EFACTURA_Detalle AS T
    ) AS T1");
            // The key is the store container set MileLioModelStoreContainer.VW_EFACTURA_Detalle.
            // It mirrors GetView558, whose key names the conceptual side instead. The query text
            // never names this store set, so only the key links the text to it. The returned
            // string keeps the leading newline and indentation from the verbatim literal, and
            // Entity SQL treats that as ordinary whitespace.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.VW_EFACTURA_Detalle", eSQL.ToString());
        }
    }
}

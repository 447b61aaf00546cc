/*
 * Members a document exposes for posting. Identity is the document, document type, company and
 * branch. Alongside it sit the current account and accounting posting states, external and
 * document numbers, and nullable links to an auxiliary account and to an associated document's id,
 * company, branch and type. Due and cancellation dates are also optional.
 */
using Common.Enums;
using System;

namespace Common.Interfaces
{
    public interface IAsentable
    {
        int IDDocumento { get; set; }
        int IDTipoDocumento { get; set; }
        EntiDocumentoEditable EntiDocumentosEditable { get; set; }
        int IDEmpresa { get; set; }
        int IDSucursal { get; set; }
        int IDImputacion { get; set; }
        Estado_AsientoCC EstadoAsiento { get; set; }
        Estado_Asiento_Contabilidad EstadoAsientoContable { get; set; }
        string ExternalID { get; set; }
        string DocumentoNumero { get; set; }
        DateTime FechaContabilizacionNeteo { get; set; }
        string DocumentoAsocNro { get; set; }
        DateTime? FechaVencimiento { get; set; }
        EntiAuxiliar? TipoEntidadAuxiliar { get; set; }
        int? IDCuentaAuxiliar { get; set; }
        int? IDDocumentoAsociado { get; set; }
        int? IDEmpresaAsociada { get; set; }
        int? IDSucursalAsociada { get; set; }
        int? IDTipoDocumentoAsociado { get; set; }
        DateTime? FechaAnulacion { get; set; }
    }
}

/*
 * Invoice contract. It declares the same identity and posting members as IAsentable, from
 * IDDocumento to FechaAnulacion, without inheriting that interface, so the two lists must be kept
 * in step by hand. It adds lines, transport and remote-call state, two exchange rates, delivery
 * date and observation, and a client controller. Its operations clone the invoice against a
 * controller, add payment means and debit notes, and record a new address.
 */
using Common.Enums;
using Common.Models;
using Helpers.Mercadologico.Bono;
using System;
using System.Collections.Generic;

namespace Common.Interfaces
{
    public interface IFactura
    {
        IFactura Clone(NetHController controladorCliente); 

        /// <summary>
        /// Lines are IFacturaLinea values, which can hold nested combo lines of their own, so
        /// walking every item may need recursion.
        /// </summary>
        IEnumerable<IFacturaLinea> Facturas_Linea { get; set; }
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
        StatusTransporte StatusTransporte { get; set; }
        decimal TasaCambioProduccion { get; set; }
        decimal TasaCambioMonedaCotizacion { get; set; }
        Estado_MPOSRemoteCall EstadoFacturaRemotly { get; set; }
        void AgregarMedioPago(IMedioPago medioPago);
        void AgregarNotatDebito(NotaDebito notaDebito);
        DateTime? FechaEntrega { get; set; }
        string Observacion { get; set; }
        object ImporteDescuento { get; set; }
        NetHController ControladorCliente { get; set; }

        /// <summary>
        /// Takes the same seven address values that DTODireccionApertura holds, from city to
        /// opening type, as separate arguments rather than as the DTO.
        /// </summary>
        void SetAltaDirecNucleo(
            string ciudad,
            string codigoPostal,
            string calle,
            string telefono,
            string altura,
            string interseccion,
            EntitiesDirecciones tipoApertura);
    }
}

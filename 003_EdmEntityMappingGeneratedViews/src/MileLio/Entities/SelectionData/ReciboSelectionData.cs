using System;
using System.Collections.Generic;

namespace MileLio.Entities
{
    public class ReciboSelectionData : EntitySelectionData<Recibo>
    {
        public string ClienteDocumentoIdentidad { get; set; }
        public string ClienteEmpresa { get; set; }
        public long? ClienteID { get; set; }
        public string ClienteNombre { get; set; }
        public string ClienteRUT { get; set; }
        public string DireccionApto { get; set; }
        public string DireccionCP { get; set; }
        public string DireccionCalle { get; set; }
        public string DireccionCiudad { get; set; }
        public string DireccionEstado { get; set; }
        public string DireccionLocalidad { get; set; }
        public string DireccionNumero { get; set; }
        public string DireccionPais { get; set; }
        public DateTime FechaDocumento { get; set; }
        public DateTime? FechaImpresion { get; set; }
        public long? IDArqueoApertura { get; set; }
        public long? IDArqueoCierre { get; set; }
        public long IDMoneda { get; set; }
        public long? IDPos { get; set; }
        public long? IDSucursal { get; set; }
        public long IDTipoDocumento { get; set; }
        public long IDUsuarioCobrador { get; set; }
        public decimal ImporteDescuentoTotal { get; set; }
        public string Moneda { get; set; }
        public string MonedaCodigo { get; set; }
        public string MonedaSimbolo { get; set; }
        public decimal MontoPendienteAsignar { get; set; }
        public decimal MontoTotal { get; set; }
        public string NombreUsuarioCobrador { get; set; }
        public long? NumeroInterno { get; set; }
        public long? NumeroPreImpresoFormVia1 { get; set; }
        public string Observaciones { get; set; }
        public long? ProveedorID { get; set; }
        public string ProveedorNombre { get; set; }
        public string SerieInterna { get; set; }
        public string SeriePreImpresaFormVia1 { get; set; }
        public string SucursalNombre { get; set; }
        public bool TipoDocumentoEsDevolucion { get; set; }
        public bool TipoDocumentoEsManual { get; set; }
        public MileLio.Commons.Utils.ModoTipoDocumento TipoDocumentoModo { get; set; }
        public string TipoDocumentoNombre { get; set; }
        public string VersionApp { get; set; }
        public int tTipoDocumentoTipoDoc { get; set; }
    }
}

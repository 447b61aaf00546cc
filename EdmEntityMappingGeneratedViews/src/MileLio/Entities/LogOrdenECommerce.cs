/*
 * Log row of one e-commerce order. It records the source interface, document and order ids,
 * branch, series and number, messages and state. Boolean flags say which actions on the order are
 * allowed, and two derived properties report whether it has a shipping label.
 */
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;
using System;

namespace MileLio.Entities;

public class LogOrdenECommerce : EntitySelectionData, IComparable
{
    // Propiedades principales
    public string Interfaz { get; set; }
    public long? IdDocumento { get; set; }
    public string IdOrden { get; set; }
    public string Sucursal { get; set; }
    public long IdSucursal { get; set; }
    public string Serie { get; set; }
    public long? Numero { get; set; }
    public string Entidad { get; set; }
    public DateTime LogDate { get; set; }
    public DateTime? FechaDocumento { get; set; }
    public string Mensaje { get; set; }
    public string LogJSON { get; set; }

    // Propiedades adicionales
    public string CanalVenta { get; set; }
    public string Cliente { get; set; }
    public decimal? Total { get; set; }
    public string TipoPedido { get; set; }
    public string Observaciones { get; set; }
    public string LogCode { get; set; }
    public bool ImprimirEtiquetaEnvioHabilitado { get; set; }
    public bool FacturarManualHabilitado { get; set; }
    public bool FacturarHabilitado { get; set; }
    public bool CambiarRUTHabilitado { get; set; }
    public bool ModificarFacturaHabilitado { get; set; }
    public bool ReintentarHabilitado { get; set; }
    public string Etiqueta { get; set; }
    /// <summary>
    /// True when StringUtils.IsNullOrWhiteSpace reports Etiqueta as blank.
    /// </summary>
    public bool NoTieneEtiqueta => StringUtils.IsNullOrWhiteSpace(Etiqueta);
    /// <summary>
    /// Returns "True" or "False" as text. It is "True" only for state FACTURADA or A_FACTURAR with
    /// a label; the state comparison is exact and case-sensitive.
    /// </summary>
    public string EstaFacturadaOAFacturarConEtiqueta => ((Estado == "FACTURADA" || Estado == "A_FACTURAR") && !NoTieneEtiqueta).ToString();
    public string WebOrigen { get; set; }
    public string Estado { get; set; }

    public string Alias { get; set; }

    /// <summary>
    /// ID and IsMultiSelected throw NotImplementedException on any read or write through this type.
    /// </summary>
    public new long ID { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }

    public new bool IsMultiSelected { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }

    public int CompareTo(object obj)
    {
        throw new NotImplementedException();
    }
}

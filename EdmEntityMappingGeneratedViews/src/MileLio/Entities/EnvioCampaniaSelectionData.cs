/*
 * One client row of a campaign send list, with contact data, purchase and payment history, and
 * values derived from them. ID reads IdCliente, and rows sort by IdCliente with the highest first.
 */
using System;

namespace MileLio.Entities;

public class EnvioCampaniaSelectionData : EntitySelectionData, IComparable
{
    /// <summary>
    /// ID is read-only and mirrors IdCliente; assigning it throws NotImplementedException.
    /// </summary>
    public new long ID { get => IdCliente; set => throw new NotImplementedException(); }

    public new bool IsMultiSelected { get; set; }

    public int CompareTo(object obj)
    {
        // The result is other minus this, so larger client ids sort first.
        return (int)(((EnvioCampaniaSelectionData)obj).IdCliente - IdCliente);
    }

    public long IdCliente { get; set; }
    public string Nombre { get; set; }
    public string DocumentoIdentidad { get; set; }
    public string Apellido { get; set; }
    public string NombreCompleto { get => Nombre + " " + Apellido; }
    public string Email { get; set; }
    public string Telefono1 { get; set; }
    public string Telefono2 { get; set; }
    public string Celular { get; set; }
    public string CelularConPrefijo { get; set; }
    public DateTime? FechaNacimiento { get; set; }
    public string Sexo { get; set; }
    public DateTime FechaUltimaCompra { get; set ; }
    /// <summary>
    /// Whole days from FechaUltimaCompra to the local current time, recomputed on every read; a
    /// default date gives a very large count.
    /// </summary>
    public int DiasDesdeUltimaCompra { get => (DateTime.Now - FechaUltimaCompra).Days; }
    public decimal VentaUltimos30Dias { get; set; }
    public decimal VentaUltimos90Dias { get; set; }
    public decimal VentaUltimos180Dias { get; set; }
    public decimal VentaUltimos365Dias { get; set; }
    public decimal Deuda { get; set; }
    public DateTime FechaUltimoPago { get; set; }
    /// <summary>
    /// Computed in the same way from FechaUltimoPago.
    /// </summary>
    public int DiasDesdeUltimoPago { get => (DateTime.Now - FechaUltimoPago).Days; }
    public string TipoCliente { get; set; }
    public string CategoriaCliente { get; set; }
    /// <summary>
    /// The last 365 days of sales plus the current debt.
    /// </summary>
    public decimal LifeTimeValue { get => VentaUltimos365Dias + Deuda; }
    public bool Suspendido { get; set; }
    public string Ciudad { get; set; }
    public string Departamento { get; set; }
    public string CondicionesFacturacion { get; set; }
    public string EstadoAvisos { get; set; }
}

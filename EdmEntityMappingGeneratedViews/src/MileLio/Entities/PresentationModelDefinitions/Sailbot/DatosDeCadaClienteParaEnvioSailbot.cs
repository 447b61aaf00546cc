/*
 * Holds the per-customer values sent as template variables in a Sailbot campaign. Its only
 * constructor copies each field by name from an EnvioCampaniaSelectionData, so the object holds
 * the values present when it was built. DatosEnviarCampaniaSailbotApi creates one of these for
 * every customer of a campaign.
 */
using System;

namespace MileLio.Entities.PresentationModelDefinitions.Sailbot
{
    public class DatosDeCadaClienteParaEnvioSailbot
    {
        public long IdCliente { get; set; }
        public string Nombre { get; set; }
        public string Apellido { get; set; }
        public string NombreCompleto { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// FechaNacimiento is the only nullable date here. FechaUltimaCompra and FechaUltimoPago
        /// are DateTime values and so always hold some value.
        /// </summary>
        public DateTime? FechaNacimiento { get; set; }
        public string Sexo { get; set; }
        public DateTime FechaUltimaCompra { get; set; }
        public int DiasDesdeUltimaCompra { get; set; }
        public decimal VentaUltimos30Dias { get; set; }
        public decimal VentaUltimos90Dias { get; set; }
        public decimal VentaUltimos180Dias { get; set; }
        public decimal VentaUltimos365Dias { get; set; }
        public decimal Deuda { get; set; }
        public DateTime FechaUltimoPago { get; set; }
        public int DiasDesdeUltimoPago { get; set; }
        public string TipoCliente { get; set; }
        public string CategoriaCliente { get; set; }
        public decimal LifeTimeValue { get; set; }
        public bool Suspendido { get; set; }
        public string Ciudad { get; set; }
        public string Departamento { get; set; }
        public string CondicionesFacturacion { get; set; }
        public string EstadoAvisos { get; set; }        

        /// <summary>
        /// Each property is assigned from the member of the same name on cliente. A property added
        /// to the class but left out of this list keeps its default (null, 0, false or
        /// DateTime.MinValue) in the built object.
        /// </summary>
        public DatosDeCadaClienteParaEnvioSailbot(EnvioCampaniaSelectionData cliente)
        {
            IdCliente = cliente.IdCliente;
            Nombre = cliente.Nombre;
            Apellido = cliente.Apellido;
            NombreCompleto = cliente.NombreCompleto;
            Email = cliente.Email;
            FechaNacimiento = cliente.FechaNacimiento;
            Sexo = cliente.Sexo;
            FechaUltimaCompra = cliente.FechaUltimaCompra;
            DiasDesdeUltimaCompra = cliente.DiasDesdeUltimaCompra;
            VentaUltimos30Dias = cliente.VentaUltimos30Dias;
            VentaUltimos90Dias = cliente.VentaUltimos90Dias;
            VentaUltimos180Dias = cliente.VentaUltimos180Dias;
            VentaUltimos365Dias = cliente.VentaUltimos365Dias;
            Deuda = cliente.Deuda;
            FechaUltimoPago = cliente.FechaUltimoPago;
            DiasDesdeUltimoPago = cliente.DiasDesdeUltimoPago;
            TipoCliente = cliente.TipoCliente;
            CategoriaCliente = cliente.CategoriaCliente;
            LifeTimeValue = cliente.LifeTimeValue;
            Suspendido = cliente.Suspendido;
            Ciudad = cliente.Ciudad;
            Departamento = cliente.Departamento;
            CondicionesFacturacion = cliente.CondicionesFacturacion;
            EstadoAvisos = cliente.EstadoAvisos;
        }
    }
}

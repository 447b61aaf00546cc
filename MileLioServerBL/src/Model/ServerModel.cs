/*
 * Objetos de datos que sólo usa el lado servidor (ServerFacade y sus gestores): filas de consultas, parámetros de
 * filtro, gadgets del tablero y la interfaz de los formatos de archivo de conciliación de tarjetas.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using MileLio.Entities;

namespace MileLio.Server.BL
{
    #region Gadgets

    /// <summary>
    /// Gadget del tablero del back office; ImplGadget identifica la implementación (GadgetUsuario.ImplGadget).
    /// </summary>
    public interface IGadget
    {
        /// <summary>
        /// GadgetCotizaciones returns its IMPL_GADGET constant here.
        /// </summary>
        long ImplGadget { get; }
        string Nombre { get; }
    }

    /// <summary>
    /// Gadget con la última cotización de cada moneda.
    /// </summary>
    [DataContract]
    public class GadgetCotizaciones : IGadget
    {
        /// <summary>
        /// Constant behind the ImplGadget property, readable without an instance.
        /// </summary>
        public const long IMPL_GADGET = 1;

        /// <summary>
        /// The list reference is stored as given, so later changes to that list show through this
        /// gadget.
        /// </summary>
        public GadgetCotizaciones(List<MonedaCotizacion> cotizaciones)
        {
            this.Cotizaciones = cotizaciones;
        }

        /// <summary>
        /// ImplGadget and Nombre lack DataMember, so under DataContract serialization only
        /// Cotizaciones travels; the other two come from the type itself.
        /// </summary>
        public long ImplGadget { get { return IMPL_GADGET; } }
        public string Nombre { get { return "Cotizaciones"; } }
        /// <summary>
        /// The private setter means the list can only be set through the constructor.
        /// </summary>
        [DataMember] public List<MonedaCotizacion> Cotizaciones { get; private set; }
    }

    #endregion

    #region Conciliacion de tarjetas

    /// <summary>
    /// Formato de archivo de cupones de una adquirente; las implementaciones se cargan de las dlls de la carpeta de conciliación.
    /// </summary>
    public interface IConcileableTC
    {
        /// <summary>
        /// Display name of the file format.
        /// </summary>
        string Nombre { get; }

        /// <summary>Lee los cupones del archivo (sin tarjeta ni archivo asignados, que los completa quien llama).</summary>
        List<CuponesConciliacion> LeerArchivo(string archivo);
    }

    /// <summary>
    /// Estado de conciliación de un cupón (CuponesConciliacion.tTipoConciliacion).
    /// </summary>
    public enum TipoConciliacion
    {
        /// <summary>
        /// The numbers are stored in CuponesConciliacion.tTipoConciliacion. Pendiente marks coupons
        /// built from unmatched payments, and SaveConciliacion turns a linked Pendiente coupon into
        /// Manual while leaving Automatica alone.
        /// </summary>
        Pendiente = 0,
        Automatica = 1,
        Manual = 2
    }

    #endregion

    /// <summary>Estado de avisos al cliente (Cliente.tEstadoAvisos).</summary>
    public enum ClienteEstadoAvisos
    {
        /// <summary>
        /// Stored as numbers in Cliente.tEstadoAvisos, so the values must not be renumbered.
        /// </summary>
        SinDefinir = 0,
        Acepta = 1,
        NoAcepta = 2
    }

    /// <summary>Tipo de gadget del usuario (GadgetUsuario.tGadgetType): los del tablero principal.</summary>
    public enum GadgetType
    {
        /// <summary>
        /// Stored as a number in GadgetUsuario.tGadgetType.
        /// </summary>
        Main = 0
    }

    /// <summary>Sexo del cliente (Cliente.tSexo).</summary>
    public enum Sexo
    {
        /// <summary>
        /// Stored as numbers in Cliente.tSexo, so the values must not be renumbered.
        /// </summary>
        NoDefinido = 0,
        Masculino = 1,
        Femenino = 2
    }

    /// <summary>
    /// Edited price passed to SaveListaPrecios. A positive IDPrecioSKU updates that row; 0, or an
    /// ID with no row, creates a price for IDSKUEmpresa. Precio and Porcentaje are copied as they
    /// are, including a null Porcentaje.
    /// </summary>
    public class PrecioSKUObject
    {
        public long IDPrecioSKU { get; set; }
        public long IDSKUEmpresa { get; set; }
        public decimal Precio { get; set; }
        public decimal? Porcentaje { get; set; }
    }

    public class SKUEmpresaCodigo
    {
        public long IDSKUEmpresa { get; set; }
        public string CodigoBarras { get; set; }
        public long? IDProveedor { get; set; }
    }

    public class SKUNivelStock
    {
        public long IDSKUEmpresa { get; set; }
        public long IDSucursal { get; set; }
        public double? StockMinimo { get; set; }
        public double? StockMaximo { get; set; }
        public double? PuntoPedido { get; set; }
    }

    public class ImportPlanDiarioSelectionData
    {
        public long IDSucursal { get; set; }
        public string CodigoSucursal { get; set; }
        public DateTime Fecha { get; set; }
        public decimal? VentaIVAInc { get; set; }
        public decimal? Ganancia { get; set; }
    }

    public class ProductoSelectionData
    {
        public long ID { get; set; }
        public string CodigoInterno { get; set; }
        public string Nombre { get; set; }
    }

    public class ProductoEmpresaSelectionData
    {
        public long ID { get; set; }
        public long IDProducto { get; set; }
        public long IDEmpresa { get; set; }
        public string CodigoInterno { get; set; }
    }

    /// <summary>
    /// Row shape projected by GetFacturasSimulacion from the stored simulated invoice.
    /// </summary>
    public class FacturaSimulacionSelectionData
    {
        public long IDDocumento { get; set; }
        public DateTime FechaDocumento { get; set; }
        public string SerieInterna { get; set; }
        public long NumeroInterno { get; set; }
        public long? IDSucursal { get; set; }
        public long? IDCliente { get; set; }
        public string EmpresaCliente { get; set; }
        public decimal? TotalFinalIVAIncl { get; set; }
    }

    /// <summary>
    /// One row of GetComisionesGeneradas per seller, employee type and branch. CantidadFacturas
    /// counts invoices, TotalVentas sums their final totals with VAT, and Vendedor is null when no
    /// user name was found.
    /// </summary>
    public class ComisionGeneradas
    {
        public long IDUsuarioVendedor { get; set; }
        public string Vendedor { get; set; }
        public long? IDTipoEmpleado { get; set; }
        public long? IDSucursal { get; set; }
        public int CantidadFacturas { get; set; }
        public decimal TotalVentas { get; set; }
        public decimal Comision { get; set; }
    }

    public class ControlDescuentosPorDocumento
    {
        public long IDDocumento { get; set; }
        public DateTime FechaDocumento { get; set; }
        public string SerieInterna { get; set; }
        public long NumeroInterno { get; set; }
        public long? IDSucursal { get; set; }
        public long? IDCajero { get; set; }
        public long? IDVendedor { get; set; }
        public decimal? TotalFinalIVAIncl { get; set; }
        public decimal? DescuentoUsuarioSinIVA { get; set; }
        public decimal? DescuentoPromosIVAInc { get; set; }
        public decimal? DescuentoTarjetasIVAInc { get; set; }
        public long? IDUsuarioAuditoria { get; set; }
        /// <summary>
        /// Derived, with no setter: true exactly when an auditing user is recorded.
        /// </summary>
        public bool Auditado { get { return IDUsuarioAuditoria != null; } }
    }

    public class ControlDescuentosPorArticulos
    {
        public long IDSKUEmpresa { get; set; }
        public string CodigoInterno { get; set; }
        public decimal Cantidad { get; set; }
        public decimal CantidadConDescuentoUsuario { get; set; }
        public decimal CantidadConDescuentoPromos { get; set; }
        public decimal TotalVendido { get; set; }
    }

    public class NotificacionesFilterParam
    {
        public DateTime? FechaDesde { get; set; }
        public DateTime? FechaHasta { get; set; }
        public int? Estado { get; set; }
        public int? TipoNotificacion { get; set; }
        public long? IDSucursalDestino { get; set; }
        public long? IDUsuarioAsignado { get; set; }
        public long? IDArea { get; set; }
        public string Texto { get; set; }
    }

    public class NotificacionSelectionData
    {
        public long ID { get; set; }
        public string Titulo { get; set; }
        public string Mensaje { get; set; }
        public int TipoNotificacion { get; set; }
        public int Estado { get; set; }
        public DateTime FechaNotificacion { get; set; }
        public DateTime? FechaLimite { get; set; }
        public DateTime? FechaCerrado { get; set; }
        public string SucursalOrigen { get; set; }
        public string SucursalDestino { get; set; }
        public string Area { get; set; }
        public string UsuarioAsignado { get; set; }
        public int? Entidad { get; set; }
        public long? IDEntidad { get; set; }
    }

    public class CambioTipoEmpleadoSelectionData
    {
        public long ID { get; set; }
        public long IDTipoEmpleadoDesde { get; set; }
        public string TipoEmpleadoDesde { get; set; }
        public long IDTipoEmpleadoHasta { get; set; }
        public string TipoEmpleadoHasta { get; set; }
        public int DiasCambio { get; set; }
        public long? IDSucursal { get; set; }
        public string Sucursal { get; set; }
        public int? TipoSucursal { get; set; }
    }

    public class FidelizacionClienteSelectionData
    {
        public long ID { get; set; }
        public long Numero { get; set; }
        public decimal Puntos { get; set; }
        public DateTime? Vencimiento { get; set; }
        public long IDClienteRetail { get; set; }
        public string ClienteNombre { get; set; }
        public string ClienteApellido { get; set; }
        public string ClienteDocumento { get; set; }
        public long IDTarjetaFidelizacion { get; set; }
        public string TarjetaFidelizacion { get; set; }
    }

    /// <summary>Cantidades a una fecha: pedido/en tránsito, a remitir y disponible.</summary>
    public class DisponibleCant
    {
        /// <summary>
        /// All three quantities are set here; the private setters keep them fixed afterwards.
        /// </summary>
        public DisponibleCant(double pedida, double aRemitir, double disponible)
        {
            this.Pedida = pedida;
            this.ARemitir = aRemitir;
            this.Disponible = disponible;
        }

        public double Pedida { get; private set; }
        public double ARemitir { get; private set; }
        public double Disponible { get; private set; }
    }

    /// <summary>Stock actual de un SKUEmpresa y su disponible por mes (0 = hoy).</summary>
    public class SKUEmpresaDisponible
    {
        /// <summary>
        /// The dictionary is created here, so it is never null. Its private setter lets callers add
        /// entries but not replace it.
        /// </summary>
        public SKUEmpresaDisponible()
        {
            this.Disponible = new Dictionary<int, DisponibleCant>();
        }

        public SKUEmpresaSelectionData SKUEmpresa { get; set; }
        public double StockActual { get; set; }
        public Dictionary<int, DisponibleCant> Disponible { get; private set; }
    }
}

namespace MileLio.Server.BL.Model.ReportsDTO
{
    /// <summary>Ventas de un atributo (unidad de gestión) en el período.</summary>
    public class RptVentasPorAtributo
    {
        /// <summary>
        /// Filled by GetResumenVentasPorUnidadGestion. IDAtributo, Codigo and Atributo come from
        /// the unit, Unidades and Importe are net of returns, and MonedaSimbolo is null when no
        /// currency was given.
        /// </summary>
        public long IDAtributo { get; set; }
        public string Codigo { get; set; }
        public string Atributo { get; set; }
        public decimal Unidades { get; set; }
        public decimal Importe { get; set; }
        public string MonedaSimbolo { get; set; }
    }
}

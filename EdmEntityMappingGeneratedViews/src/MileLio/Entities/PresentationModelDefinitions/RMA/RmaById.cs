/*
 * Carries one RMA in full as plain get/set properties with no logic. It holds the RMA's IDs,
 * state, dates, customer contact data, budget amount and currency, and fault and delivery notes.
 * Display text for product, customer, state and branches sits alongside these. The related
 * Cliente, Factura, state history and spare parts are nested as objects and lists. Strings,
 * objects and lists stay null until assigned.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace MileLio.Entities.PresentationModelDefinitions.RMA
{
    public class RmaById   {

        public long IdRma { get; set; }

        /// <summary>
        /// Nullable IDs, flags and dates may be absent. Non-nullable ones such as
        /// IdSucursalRecepcion, IdSkuEmpresa, Cantidad, Prioridad and FechaRma fall back to 0 or
        /// DateTime.MinValue when never set.
        /// </summary>
        public long? IdCliente { get; set; }

        public long? IdSucursalSolicitado { get; set; }

        public long IdSucursalRecepcion { get; set; }

        public long IdSkuEmpresa { get; set; }

        public bool? EsGarantia { get; set; }

        public long? PresupuestoIdMoneda { get; set; }

        public string PresupuestoMonedaSimbolo { get; set; }

        /// <summary>
        /// The amount carries no currency of its own; PresupuestoIdMoneda and
        /// PresupuestoMonedaSimbolo supply it.
        /// </summary>
        public decimal? PresupuestoImporte { get; set; }

        public long? IdEstado { get; set; }

        public string NroSerie { get; set; }

        public int Cantidad { get; set; }

        public DateTime? FechaImpresion { get; set; }

        public DateTime FechaRma { get; set; }

        public DateTime? FechaFinalizada { get; set; }

        public bool? Cancelada { get; set; }

        public DateTime? FechaCompraCliente { get; set; }

        public long? IdFacturaCompra { get; set; }

        public string MailNotificaciones { get; set; }

        public string CelularContacto { get; set; }

        public string MailResponsableRma { get; set; }

        public string NotaFalla { get; set; }

        public int Prioridad { get; set; }

        public string Presentacion { get; set; }

        public DateTime? FechaMaximaRespuesta { get; set; }

        public decimal? HorasReparacion { get; set; }

        public long? IdDocumentoResolucion { get; set; }

        public long? IdUsuarioResponsable { get; set; }

        public string UsuarioResponsable { get; set; }

        public string ObservacionesResumenRma { get; set; }

        public string NotasEntrega { get; set; }

        public byte[] RowVersion { get; set; }

        public double? Dato1 { get; set; }

        public double? Dato2 { get; set; }

        public double? Dato3 { get; set; }

        public string Dato4 { get; set; }

        public string Dato5 { get; set; }

        public string Dato6 { get; set; }


        public string ProdutoNombre { get; set; }
        public string ProductoCodigo { get; set; }
        public string ProductoDescripcion { get; set; }
        public string SKUCodigo { get; set; }
        public Cliente Cliente { get; set; }

        public string ClienteNombre { get; set; }
        public string ClienteMail { get; set; }
        public string ClienteCelular { get; set; }
        public string ClienteTelefono { get; set; }
        public string ClienteCedula { get; set; }
        public string Estado { get; set; }
        public Factura Factura { get; set; }

        /// <summary>
        /// These lists hold the state history entries and the spare parts. Code looping over them
        /// must allow for null.
        /// </summary>
        public List<RmaHistoricoEstado> RmaHistoricoEstado { get; set; }

        public List<RmaSkuRepuesto> RmaSkuRepuesto { get; set; }

        public string SucursalOrigen { get; set; }
        public string SucursalOrigenCodigo { get; set; }

        public string SucursalNombre { get; set; }
        public string SucursalTelefono { get; set; }
        public string SucursalDireccion { get; set; }
        public string SucursalCiudad { get; set; }

        public string EstadoColor { get; set; }
        public string FacturaCompra { get; set; }

        public int? Progreso { get; set; }

    }
}

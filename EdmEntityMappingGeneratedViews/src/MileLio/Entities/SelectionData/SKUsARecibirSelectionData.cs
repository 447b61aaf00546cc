/*
 * Describes a SKU quantity on its way between branches. It holds the carrying remito with its
 * state, series and number, the send, delivery and estimated arrival dates, both branch names and
 * an optional web order key. Unlike most rows here, it has no EntitySelectionData base.
 */
using System;
using System.Collections.Generic;

namespace MileLio.Entities
{
    public class SKUsARecibirSelectionData
    {
        public double Cantidad { get; set; }
        public MileLio.Commons.Utils.EstadoRemito EstadoRemito { get; set; }
        public DateTime? FechaEntrega { get; set; }
        public DateTime? FechaEnvio { get; set; }
        public DateTime? FechaEstimadaArriboRemito { get; set; }
        public long? IDOrdenWEb { get; set; }
        public long IDRemito { get; set; }
        public string RemitoDescripcion { get; set; }
        public long? RemitoNumeroInterno { get; set; }
        public string RemitoSerieInterna { get; set; }
        public SKUEmpresaSelectionData SKUEmpresa { get; set; }
        public string SucursalDestinoNombre { get; set; }
        public string SucursalOrigenNombre { get; set; }
    }
}

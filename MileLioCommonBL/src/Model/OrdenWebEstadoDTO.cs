/*
 * Data holders for a web order's status: a header with order number, pickup branch and status
 * text, a list of per-remito lines with origin and destination branches and remito state, and a
 * separate flat line of name, pickup branch and status strings. They have only auto-properties and
 * empty constructors, so LineasEstadoOrdenWeb stays null until assigned.
 */
using Azure.Core;
using MileLio.Commons.Utils;
using MileLio.Entities;
using System.Collections.Generic;

namespace MileLio.Common.BL.Model
{
    public class OrdenWebEstadoDTO
    {
        public OrdenWebEstadoDTO()
        {
        }

        public int tEstado { get; set; }
        public long IDOrdenWeb { get; set; }
        public long IDSucursalRetiro { get; set; }
        public string NroOrdenWeb { get; set; }
        public string EstadoOrdenWeb { get; set; }
        public List<OrdenWebEstadoLineasDTO> LineasEstadoOrdenWeb { get; set; }

    }

    public class OrdenWebEstadoLinea
    {
        public OrdenWebEstadoLinea()
        {
        }
        public string Nombre { get; set; }
        public string SucursalRetiro { get; set; }
        public string Estado { get; set; }
        

    }

    public class OrdenWebEstadoLineasDTO
    {
        public OrdenWebEstadoLineasDTO()
        {
        }
        public long IDSucursalOrigen { get; set; }
        public long IDSucursalRetiro { get; set; }
        public EstadoRemito EstadoRemito { get; set; }
        public long IDRemito { get; set; }
        public string NombreSucursalOrigen { get; set; }
        public string NombreSucursalDestino { get; set; }

    }
}

/*
 * Saves a web order's status and pickup branch only when either differs from the stored values.
 * When the status itself changed and a base URL is given, it then posts the company code, origin
 * web and order ID to a remote endpoint.
 */
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons;
using MileLio.Commons.Utils;
using MileLio.Entities;
using System;
using System.Data.Objects.SqlClient;
using System.Net.Http;

namespace MileLio.Common.BL
{
    public partial class OrdenWebCommonMgr : BLManager
    {
        public async System.Threading.Tasks.Task UpdateStatus(EntityID<OrdenWeb> IDOrden,
                                       OrdenWebEstado status,
                                       EntityID<Sucursal> pickupBranch,
                                       string baseUrl)
        {
            string endpoint = "oms/actualizarEstadoOrden";

            // Loads the order together with its invoice's WebOrigen in a single query, so the
            // notification below needs no second lookup.
            var data = Context.EmptyOrdenWebSet.Where(x => x.IDOrdenWeb == IDOrden.ID).Select(x => new { Orden = x, WebOrigen = x.Factura.WebOrigen }).FirstOrDefault();

            var orden = data.Orden;

            var cambiaStatus = false;
            if (orden.Estado != (int)status)
            {
                cambiaStatus = true;
            }

            var cambiaPickup = false;
            if (orden.IDSucursalRetiro != pickupBranch.ID)
            {
                cambiaPickup = true;
            }

            // Both fields and the audit stamps are written together even if only one changed. For
            // example, a new branch with the same status is saved but sends nothing, because the
            // post below needs cambiaStatus.
            if(cambiaStatus || cambiaPickup)
            {
                orden.IDSucursalRetiro = pickupBranch.ID;
                orden.Estado = (int)status;
                orden.FechaModificacion = DateTime.Now;
                orden.UsrModificacion = CallerUser.ID;

                Context.ApplyChanges(orden);
            }

            if(cambiaStatus && !StringUtils.IsNullOrWhiteSpace(baseUrl))
            {
                var web = data.WebOrigen;
                var ordenWebId = orden.IDOrdenWeb;

                var parameters = new Dictionary<string, string>{
                    { "codigoEmpresa" , Empresa.Codigo.ToString() },
                    {"web" ,  web ?? ""},
                    {"idOrdenWeb" ,  ordenWebId.ToString()}
                    };
                
                await SendToAzureFunction(baseUrl, endpoint, HttpMethod.Post, parameters);
            }
        }
    }
}

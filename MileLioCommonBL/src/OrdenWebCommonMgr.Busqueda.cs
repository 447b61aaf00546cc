#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Utils;
using MileLio.Entities;

#if NET50
using System.Data.Entity;
#elif NETFRAMEWORK
using System.Data.Entity;
#endif

#endregion

namespace MileLio.Common.BL
{
    public partial class OrdenWebCommonMgr : BLManager
    {
        public List<OrdenWebSelectionData> GetOrdenesWebByFilter(DateTime? desde, DateTime? hasta, bool obtenerEstado, OrdenWebEstado? estado = null, 
                                                                  OrdenWebTipoPickup? tipoPickup = null, EntityID<OrdenWeb> idRef = null, string orderNumber = null, string nombreCliente = null, 
                                                                  EntityID<Sucursal> IDSucursalRetiro = null, EntityID<Sucursal> soloEnSucursal = null, 
                                                                  string despachante= null, bool incluirFinalizadas = true, bool incluirCantArticulos = true)
        {

            if (Context.IsTransactionStarted())
                return new List<OrdenWebSelectionData>();

            IQueryable<OrdenWeb> ordenesWeb = Context.EmptyOrdenWebSet.AsQueryable();

            if (desde.HasValue)
            {
                ordenesWeb = ordenesWeb.Where(x => x.FechaCreacion >= desde.Value);
            }

            if (hasta.HasValue)
            {
                ordenesWeb = ordenesWeb.Where(x => x.FechaCreacion <= hasta.Value);
            }

            if (!incluirFinalizadas && !estado.HasValue)
            {
                ordenesWeb = ordenesWeb.Where(x => x.Estado != (int)OrdenWebEstado.Finalizada);
            }

            if (tipoPickup.HasValue)
            {
                ordenesWeb = ordenesWeb.Where(x => x.TipoPickup == (byte)tipoPickup.Value);
            }

            if (estado.HasValue)
            {
                ordenesWeb = ordenesWeb.Where(x => x.Estado == (int)estado.Value);
            }

            if ((object)IDSucursalRetiro != null)
            {
                ordenesWeb = ordenesWeb.Where(x => x.IDSucursalRetiro == IDSucursalRetiro.ID);
            }

            if ((object)idRef != null)
            {
                ordenesWeb = ordenesWeb.Where(x => x.IDOrdenWeb == idRef.ID);
            }

            if (orderNumber != null)
            {
                ordenesWeb = ordenesWeb.Where(x => x.NumeroTracking == orderNumber);
            }

            if((object)soloEnSucursal != null)
            {
                ordenesWeb = ordenesWeb.Where(x => x.IDSucursalRetiro == soloEnSucursal.ID || x.OrdenWebLineas.Any(y => y.IDSucursalOrigen == soloEnSucursal.ID) );
            }

            var ordenesWebQuery = from x in ordenesWeb
                                  select new OrdenWebSelectionData()
                                  {
                                      ID = x.IDOrdenWeb,
                                      IDOrdenWeb = x.IDOrdenWeb,
                                      IDFactura = x.IDFactura,
                                      IDCliente = x.Factura.IDCliente, //siempre terminando en factura final la orden es del cliente final
                                      SucursalFacturacionNombre = x.SucursalFacturacion.Nombre,
                                      SucursalRetiroNombre = x.SucursalRetiro.Nombre,
                                      IDSucursalFacturacion = x.SucursalFacturacion.IDSucursal,
                                      IDSucursalRetiro = (long?)x.SucursalRetiro.IDSucursal,
                                      PersonaPickup = "", //Necesitamos el valor pero aca no nos respeta el grafico de dependencias entonces lo calculamos en el codigo
                                      Facturado = x.Facturado,
                                      Observaciones = x.Observacion,
                                      NumeroTracking = x.NumeroTracking,
                                      TipoPickup = (OrdenWebTipoPickup)x.TipoPickup,
                                      Estado = (OrdenWebEstado)x.Estado,
                                      FechaCreacion = x.FechaCreacion,
                                      MailCliente = x.Factura.Cliente.Email,
                                      FechaEstimada = x.Factura.EnvioVenta != null ? x.Factura.EnvioVenta.EstimadoEntrega : (DateTime?)null,
                                      Despachante = x.Factura.EnvioVenta != null ? x.Factura.EnvioVenta.Notas : (string)null,
                                      FechaImpresion = x.Factura.FechaImpresion,
                                      CantidadArticulos = x.OrdenWebLineas.Sum(y => y.Cantidad == 0 ? 1 : y.Cantidad)
                                  };



            var ordenesWebList = ordenesWebQuery.ToList<OrdenWebSelectionData>();


            if (incluirCantArticulos)
            {
                //query para obtener la cantidad de productos por orden
                var result = (from x in ordenesWebList.Where(x => x.Estado == OrdenWebEstado.Pendiente)
                              select new { x.IDFactura, x.IDOrdenWeb }).ToList();

                if (result.Any())
                {

                    var facturasIds = result.Select(x => x.IDFactura).ToList();

                    var facturaLineas = Context.FacturaLineaSet.Where(x => facturasIds.Contains(x.IDFacura) && x.SKUEmpresa.SKU.ContabilizaStock).GroupBy(y => y.IDFacura);


                    var artPorFactura = (from z in facturaLineas
                                     select new { IdFactura = z.Key, Cantidad = z.Sum(w => w.Cantidad) }).ToList();

                    foreach (var linea in artPorFactura)
                    {
                        var idOrdenWeb = result.Find(x => x.IDFactura == linea.IdFactura).IDOrdenWeb;
                        ordenesWebList.Find(x => x.IDOrdenWeb == idOrdenWeb).CantidadArticulos = (int)linea.Cantidad;
                    }
                }
            }

            if (!ordenesWebList.Any())
                return ordenesWebList;

            var idsClientes = ordenesWebList.Select(x => x.IDCliente)
                            .Distinct()
                            .ToList();

            var pageSize = 2000;
            var clientesPorIds = idsClientes.Select((id, index) => new { id, index })
                                            .GroupBy(x => x.index / pageSize)
                                            .Select(g => g
                                                .Select(x => x.id)
                                                .ToList())
                                            .ToList();

            var clientes = new Dictionary<long, ClienteFinalRetailSelectionData>();

            foreach (var idsGrupo in clientesPorIds)
            {
                var clientesGrupoQuery = from x in Context.EmptyClienteRetailSet.Where(x => idsGrupo.Contains(x.IDCliente))
                                         select new ClienteFinalRetailSelectionData()
                                {
                                    ID = x.IDCliente,
                                    Nombre = x.Nombre,
                                    Apellido = x.Apellido,
                                    DocumentoIdentidad = x.DocumentoIdentidad,
                                    Email = x.Email,
                                    Celular = x.Celular
                                };

                var clientesGrupo = clientesGrupoQuery.ToList<ClienteFinalRetailSelectionData>();

                foreach (var cliente in clientesGrupo)
                {
                    clientes[cliente.ID] = cliente;
                }
            }

            var clientesMayoristas = Context.EmptyClienteMayoristaSet
                                            .Where(x => idsClientes.Contains(x.IDCliente))
                                            .ToDictionary(x => x.IDCliente,
                                                          x => new ClienteMayoristaSelectionData()
                                                          {
                                                              Nombre = x.EmpresaCliente,
                                                              Email = x.Email,
                                                              NumeroRegistroImpositivo = x.NumeroRegistroImpositivo,
                                                          });

            if (obtenerEstado) //Realiza una query a la BD por orden web, solo usar si realmente es necesario
            {
                try
                {
                    List<OrdenWebSelectionData> legacyWebOrdersList = ordenesWebList.Where(x => x.IsLegacyWebOrder).ToList();

                    Dictionary<long, string> esperandoLegacy = GetEsperandoStatusLegacy(legacyWebOrdersList.Select(x => new EntityID<OrdenWeb>(x.IDOrdenWeb)).ToList());
                    legacyWebOrdersList.ForEach(y => y.EsperandoA = esperandoLegacy.GetValue(y.IDOrdenWeb, "Error: No se puede determinar el estado"));


                    List<OrdenWebSelectionData> commerceApiWebOrdersList = ordenesWebList
                        .Where(x => !x.IsLegacyWebOrder)
                        .Where(x => x.Estado != OrdenWebEstado.Pendiente && x.Estado != OrdenWebEstado.Cancelada)
                        .ToList();

                    Dictionary<long, string> esperando = GetEsperandoStatus(commerceApiWebOrdersList.Select(x => new EntityID<OrdenWeb>(x.IDOrdenWeb)).ToList(), Context.EmptyOrdenWebLineaSet.AsQueryable());
                    commerceApiWebOrdersList.ForEach(y => y.EsperandoA = esperando.GetValue(y.IDOrdenWeb, ""));

                }
                catch (Exception)
                {
                    //Si ocurre un error, que no se caiga la app
                }
            }

            ordenesWebList.ForEach(x => x.PersonaPickup = clientes.GetValue(IDsHelper.Menos1IfNull(x.IDCliente), (ClienteFinalRetailSelectionData)null)?.NombreApellido);
            ordenesWebList.ForEach(x => x.ClienteRetail = clientes.GetValue(IDsHelper.Menos1IfNull(x.IDCliente), (ClienteFinalRetailSelectionData)null));
            ordenesWebList.ForEach(x => x.ClienteMayorista = clientesMayoristas.GetValue(IDsHelper.Menos1IfNull(x.IDCliente), (ClienteMayoristaSelectionData)null));

            if (!StringUtils.IsNullOrEmpty(despachante))
            {
                ordenesWebList = ordenesWebList
                    .Where(x => x.FechaEstimada.HasValue && x.Despachante != null && x.Despachante.ToLowerInvariant().Contains(despachante.ToLowerInvariant()))
                    .ToList();
            }

            if (nombreCliente != null)
            {
                var clientesRetail = ordenesWebList
                                            .Where(x => x.PersonaPickup != null)
                                            .Where(x => x.PersonaPickup.ToLowerInvariant().StartsWith(nombreCliente.ToLowerInvariant()))
                                            .ToList();

                if (clientesRetail.Count == 0)
                {
                    clientesRetail = ordenesWebList
                                            .Where(x => x.PersonaPickup != null)
                                            .Where(x => x.PersonaPickup.ToLowerInvariant().Contains(nombreCliente.ToLowerInvariant()))
                                            .ToList();
                }

                ordenesWebList = clientesRetail;
            }

            return ordenesWebList;
        }
    }
}

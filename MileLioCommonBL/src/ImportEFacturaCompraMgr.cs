/*
 * Turns electronic purchase invoices from the e-invoice views into saved purchase invoices
 * (FacturaCompra). The constructor reads the e-invoicing company id once. The view queries and the
 * lookup of already imported invoices filter by that id. A caller lists headers with
 * GetListEFacturas, loads each header's lines with GetEFacturaDetalle, and prefills product
 * matches from stored supplier-code mappings with SetCodigosMilelioMapeadosParaDetalle.
 * ImportarEFactura then builds the header, payment or due dates, lines and printed-form entry,
 * saves them through FacturacionCommonMgr, and records new or changed supplier-code mappings.
 * GetEFacturasImportadas maps header ids to the invoices already created from them, matched
 * through ExternalID1 and ExternalID2.
 */
using MileLio.Commons.Exceptions;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Data;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Works on the Context, CallerUser, Empresa and Sucursal passed to the base constructor, so
    /// every query here runs in that context.
    /// </summary>
    public class ImportEFacturaCompraMgr : BLManager
    {
        /// <summary>
        /// Id of the company in the e-invoicing data, separate from Empresa.ID. It filters the view
        /// queries and is stored as ExternalID1 on imported invoices.
        /// </summary>
        private readonly int IdEmpresa;
        public ImportEFacturaCompraMgr(MileLioEntities context, Usuario usuario, Empresa empresa, Sucursal sucursal) : base(context, usuario, empresa, sucursal)
        {
            // Resolving the id here makes the constructor throw a BusinessException when the
            // parameter is unusable, before any query runs.
            this.IdEmpresa = GetIdEmpresa();
        }
        public List<EFacturaSelectionData> GetListEFacturas(DateTime? FechaDesde, DateTime? FechaHasta)
        {
            // A missing bound becomes the current moment. If both are missing, the range shrinks
            // to roughly now, which matches next to nothing. Both bounds are inclusive and compare
            // full date-time values.
            var desde = FechaDesde.HasValue ? FechaDesde.Value : DateTime.Now;
            var hasta = FechaHasta.HasValue ? FechaHasta.Value : DateTime.Now;

            // Only external documents of this company are listed. Rows whose FEIDDOCIndCobPropia
            // is set to anything but 0 are left out, and null counts as 0. The projection is
            // translated and run by the database when ToList executes.
            var listaFacturas = Context.VW_EFACTURA
                .Where(eFactura => eFactura.EmpresaId == this.IdEmpresa &&
                                   eFactura.FEFacturaEsExterna == 1 && //Se utilizan estos pseudocampos para no tener que hacer configuraciones en MileLio. Son documentos que no tienen CAE.
                                   (eFactura.FEIDDOCIndCobPropia ?? 0) == 0 && //Esto es para excluir Ticket Factura del listado importado de E-Facturas.
                                   eFactura.FEIDDocFchEmis >= desde && eFactura.FEIDDocFchEmis <= hasta)
                .Select(ef => new EFacturaSelectionData
                {
                    FECabId = ef.FECabId,
                    FEIDDocTipoCFE = ef.FEIDDocTipoCFE.Value,
                    FEIDDocSerie = ef.FEIDDocSerie,
                    FEIDDocNro = ef.FEIDDocNro,
                    FEIDDocFchEmis = ef.FEIDDocFchEmis,
                    FEIDDocMntBruto = ef.FEIDDocMntBruto,
                    FEIDDocFmaPago = ef.FEIDDocFmaPago,
                    FEIDDocFchVenc = ef.FEIDDocFchVenc,
                    FEEMIRUCEmisor = ef.FEEMIRUCEmisor,
                    FEEMIRznSoc = ef.FEEMIRznSoc,
                    FEEMINomComercial = ef.FEEMINomComercial,
                    FEEMIDomFiscal = ef.FEEMIDomFiscal,
                    FEEMICiudad = ef.FEEMICiudad,
                    FEEMIDepartamento = ef.FEEMIDepartamento,
                    FERECDirRecep = ef.FERECDirRecep,
                    FERECLugarDestEnt = ef.FERECLugarDestEnt,
                    FERECCompraId = ef.FERECCompraId,
                    FETOTTpoMoneda = ef.FETOTTpoMoneda,
                    FETOTTpoCambio = ef.FETOTTpoCambio,
                    FETOTMntNoGrv = ef.FETOTMntNoGrv,
                    FETOTMntExpoyAsim = ef.FETOTMntExpoyAsim,
                    FETOTMntNetoIvaTasaMin = ef.FETOTMntNetoIvaTasaMin,
                    FETOTMntNetoIVATasaBasica = ef.FETOTMntNetoIVATasaBasica,
                    FETOTMntNetoIVAOtra = ef.FETOTMntNetoIVAOtra,
                    FETOTMntIVATasaMin = ef.FETOTMntIVATasaMin,
                    FETOTMntIVATasaBasica = ef.FETOTMntIVATasaBasica,
                    FETOTMntIVAOtra = ef.FETOTMntIVAOtra,
                    FETOTMntTotal = ef.FETOTMntTotal,
                    FETOTMntTotRetenido = ef.FETOTMntTotRetenido,
                    FETOTCantLinDet = ef.FETOTCantLinDet,
                    FETOTMontoNF = ef.FETOTMontoNF,
                    FETOTMntPagar = ef.FETOTMntPagar,
                    FEAdenda = ef.FEAdenda,
                    FEIDDOCIndPagCta3ros = ef.FEIDDOCIndPagCta3ros

                }).ToList();
            return listaFacturas;
        }
        public List<EFacturaDetalleSelectionData> GetEFacturaDetalle(EFacturaSelectionData eFactura)
        {
            // The filtered query is materialized first, so the projection below, with its
            // null-to-zero defaults, runs in memory.
            var detalle = this.GetDetalle(eFactura).ToList();

            // True only when the header's FEIDDocMntBruto is exactly 1; any other value, including
            // null, gives false. The flag is copied onto every line.
            bool MontosOriginalesIVAInc = eFactura.FEIDDocMntBruto == 1;

            // Missing numeric line values become 0. The header currency is copied onto each line
            // because lines carry no currency of their own.
            var listaDetalle = detalle.Select(ef => new EFacturaDetalleSelectionData
            {
                EmpresaId = ef.EmpresaId,
                MontosOriginalesIVAInc = MontosOriginalesIVAInc,

                FEFechaAlta = ef.FEFechaAlta,
                FECabId = ef.FECabId,
                DETNroLinDet = ef.DETNroLinDet,
                DETIndFact = ef.DETIndFact,
                DETIndAgenteResp = ef.DETIndAgenteResp,
                DETNomItem = ef.DETNomItem,
                DETDscItem = ef.DETDscItem,
                DETCantidad = ef.DETCantidad ?? 0,
                DETUniMed = ef.DETUniMed,
                DETPrecioUnitario = ef.DETPrecioUnitario ?? 0,
                DETDescuentoPct = ef.DETDescuentoPct ?? 0,
                DETDescuentoMonto = ef.DETDescuentoMonto ?? 0,
                DETRecargoPct = ef.DETRecargoPct ?? 0,
                DETRecargoMnt = ef.DETRecargoMnt ?? 0,
                DETMontoItem = ef.DETMontoItem ?? 0,
                DETNCM = ef.DETNCM,
                DETCod = ef.DETCod,
                FETOTTpoMoneda = eFactura.FETOTTpoMoneda
            }).ToList();

            return listaDetalle;
        }
        /// <summary>
        /// Sets IDSKUEmpresa on each line whose DETCod has a stored mapping for this supplier.
        /// Lines with no mapping keep whatever SKU they already had.
        /// </summary>
        public void SetCodigosMilelioMapeadosParaDetalle(List<EFacturaDetalleSelectionData> detalle, long idProveedor)
        {
            var codArticulos = detalle.Select(d => d.DETCod).AsEnumerable();
            // Contains over the collected codes filters the mappings to this supplier and these
            // codes, so unrelated mappings are not read.
            var listaSkusMapeados = Context.EmptyCodigoArticuloProveedorSet.Where(x => x.IDProveedor == idProveedor && codArticulos.Contains(x.CodigoArticulo)).Select(x => new { x.IDSKUEmpresa, x.CodigoArticulo, x.IDProveedor }).AsEnumerable();

            foreach (var item in detalle)
            {
                // If several mappings share a code for the supplier, the first one returned is
                // used.
                var ingreso = listaSkusMapeados.FirstOrDefault(x => x.CodigoArticulo == item.DETCod);
                if (ingreso != null)
                {
                    item.IDSKUEmpresa = ingreso.IDSKUEmpresa;
                }
            }
        }
        /// <summary>
        /// Expects eFactura.EFacturaDetalles to hold every line with SKUEmpresaMilelio and
        /// TasaIVAMilelio filled in. Any checks that throw do so before the save call, so a failing
        /// import saves nothing from this method.
        /// </summary>
        public FacturaCompra ImportarEFactura(EFacturaSelectionData eFactura, ImportEFacturaParams importParams)
        {
            //Obtener id e Instancia de la Moneda
            var idMoneda = Context.EmptyMonedaSet.Where(x => x.Codigo.Equals(eFactura.FETOTTpoMoneda, StringComparison.OrdinalIgnoreCase)).Select(x => x.IDMoneda).FirstOrDefault();
            // All units are loaded once and matched in memory for each line.
            var unidades = Context.EmptyUnidadSet.ToList();
            // The currency code is matched case-insensitively. FirstOrDefault yields 0 when no row
            // matches, which is treated as unknown currency.
            if (idMoneda == 0) throw new BusinessException("No se encontró la moneda " + eFactura.FETOTTpoMoneda, ExceptionType.ERROR);

            FacturaCompra compra = new FacturaCompra
            {
                //Usuario y firmas
                IDVendedor = base.CallerUser.ID,
                IDUsuarioCajero = base.CallerUser.ID,
                //Parametros
                IDSucursal = importParams.IdSucursalImputacion.ID,
                IDSucursalImputacion = importParams.IdSucursalImputacion.ID,
                IDPOS = importParams.IdPosRegistro.ID,
                IDTipoDocumento = importParams.IdTipoDocumento.ID,
                IDProveedor = IDsHelper.GetIDOrNull(importParams.IdProveedor),
                ExternalID1 = IdEmpresa,
                ExternalID2 = eFactura.FECabId,
            };

            // Keeps the document's own total beside the amounts computed below, with 0 when it is
            // missing.
            compra.ExternalTotal = eFactura.FETOTMntTotal ?? 0;

            compra.Descuento1 = 0;
            compra.Descuento2 = 0;
            compra.IDEmpresa = base.Empresa.ID;
            compra.ActiveForReplication = true;
            compra.RatioCostoPlaza = 0;
            compra.EmisorEmpresa = eFactura.FEEMIRznSoc;
            compra.EmisorNumRegImpositivo = eFactura.FEEMIRUCEmisor.ToString() ?? "";
            compra.EmisorDireccion = eFactura.FEEMIDomFiscal;
            compra.FechaDocumento = eFactura.FEIDDocFchEmis.Value;
            compra.FechaImpresion = eFactura.FEIDDocFchEmis.Value;
            compra.FechaVencimiento = eFactura.FEIDDocFchVenc ?? eFactura.FEIDDocFchEmis.Value;
            compra.IDMoneda = idMoneda;
            // Net amount counts export/assimilated sales and the amounts net of basic and minimum
            // VAT; non-taxed and other-rate amounts are not included. Example: 100 + 200 + 50
            // gives 350.
            compra.Monto = (eFactura.FETOTMntExpoyAsim ?? 0) + (eFactura.FETOTMntNetoIVATasaBasica ?? 0) + (eFactura.FETOTMntNetoIvaTasaMin ?? 0);
            compra.SerieInterna = eFactura.FEIDDocSerie;
            compra.NumeroInterno = (long)eFactura.FEIDDocNro.Value;
            compra.Observaciones = StringUtils.LimitMaxLength(importParams.Observaciones, 4000, true);
            compra.OrdenCompraCliente = importParams.OrdenCompra;
            // The document's non-billable amount is stored as rounding, 0 when missing.
            compra.Redondeo = eFactura.FETOTMontoNF ?? 0;
            compra.Recargo = 0;
            // Local currency always gets rate 1. Other currencies take the document rate, or 1
            // when it is missing; a USD invoice with rate 40 gets 40.
            compra.ValorCotizacion = Empresa.IDMonedaLocal == idMoneda ? 1 : (eFactura.FETOTTpoCambio ?? 1);
            // Unlike ValorCotizacion, this keeps the raw document rate, null included.
            compra.CotizacionUSD = eFactura.FETOTTpoCambio;
            // Total tax is the sum of the VAT amounts at minimum, basic and other rates, each
            // missing one counting as 0.
            compra.TotalImpuestos = (eFactura.FETOTMntIVAOtra ?? 0) + (eFactura.FETOTMntIVATasaBasica ?? 0) + (eFactura.FETOTMntIVATasaMin ?? 0);
            compra.TotalFinalIvaIncl = eFactura.FETOTMntPagar ?? 0;
            // Cash documents have nothing pending; credit documents start with the whole payable
            // amount pending.
            compra.ImportePendiente = importParams.TipoDocumentoEsContado ? null : eFactura.FETOTMntPagar;

            compra.TotalDescuentos = 0;
            // Sums the VAT-inclusive discount of every line, so TotalDescuentos is 0 for a
            // document without lines.
            foreach (var Li in eFactura.EFacturaDetalles)
            {
                compra.TotalDescuentos += Li.DETDescuentoMontoConIVA;
            }

            // Records the supplier's series and number as the printed form, as sheet 1, copy 1.
            compra.Formularios.Add(new DocumentoFormulario()
            {
                SeriePreImp = eFactura.FEIDDocSerie,
                NumeroPreImp = (long)eFactura.FEIDDocNro.Value,
                NroHoja = 1,
                NroVia = 1
            });

            TipoMedioPago tipoMedioPago = null;
            // A cash document needs a payment method and gets one payment covering the whole
            // VAT-inclusive total, at the same rate rule as the header. First throws if the method
            // id is not found.
            if (importParams.TipoDocumentoEsContado)
            {
                if (importParams.IdTipoMedioPago == null) throw new ArgumentNullException("importParams.idTipoMedioPago");
                tipoMedioPago = Context.EmptyTipoMedioPagoSet.First(x => x.IDTipoMedioPago == importParams.IdTipoMedioPago.ID);
                compra.MediosPago.Add(new FacturaCompraMedioPago
                {
                    IDTipoMedioPago = importParams.IdTipoMedioPago.ID,
                    IDMoneda = idMoneda,
                    TipoMPago = tipoMedioPago.TipoMPago,
                    Monto = compra.TotalFinalIvaIncl,
                    ValorCotizacion = Empresa.IDMonedaLocal == idMoneda ? 1 : (eFactura.FETOTTpoCambio ?? 1),
                });
            }
            else
            {
                // A credit document needs a payment term. Due dates are generated with the header
                // amounts and dates already set above.
                if (importParams.IdTerminoPago == null) throw new ArgumentNullException("importParams.idTerminoPago");
                compra.IDTerminoPago = importParams.IdTerminoPago.ID;
                new FacturacionCommonMgr(Context, CallerUser, Empresa, Sucursal).GenerarVencimientosFacturaCompra(compra, importParams.IdTerminoPago);
            }

            // Collects at most one supplier-code mapping per distinct code, to be written after
            // the invoice is saved.
            var mapeos = new List<CodigoArticuloProveedor>();

            foreach (var detalle in eFactura.EFacturaDetalles)
            {
                // One unmapped line aborts the whole import.
                if (detalle.SKUEmpresaMilelio == null) throw new BusinessException("No se realizó el mapeo de la línea:  " + detalle.DETNomItem, ExceptionType.ERROR);

                // The discount is stored as a fraction of the pre-discount amount: discount 10 on
                // an item amount of 90 gives 10 / (10 + 90) = 0.1. Lines without a discount get 0.
                var li = new FacturaCompraLinea
                {
                    Cantidad = (double)(detalle.DETCantidad ?? 0),
                    Descuento1 = (detalle.DETDescuentoMonto ?? 0) != 0 ? (double)(detalle.DETDescuentoMonto / (detalle.DETDescuentoMonto + detalle.DETMontoItem)).Value : 0,
                    Impuesto = (decimal)detalle.TasaIVAMilelio.Value,
                    PrecioManual = false,
                    PrecioUnitario = detalle.PrecioUnitarioSinIVA,
                    IDSKUEmpresa = detalle.SKUEmpresaMilelio.ID,
                    IDSKUProductoTMP = detalle.SKUEmpresaMilelio.IDProductoEmpresa,
                    TextoLinea = detalle.DETNomItem,
                    TotalLinea = detalle.DETMontoItemConIVA ?? 0,
                    IDSucursalCentroCostos = detalle.IDSucursalCentroCostos,
                };

                // Matches the line's unit text against unit code or name. When nothing matches,
                // the first loaded unit is used.
                Unidad unidadvtaActual = unidades.Where(x => x.Codigo == detalle.DETUniMed || x.Nombre == detalle.DETUniMed).FirstOrDefault();
                if (unidadvtaActual == null) unidadvtaActual = unidades.FirstOrDefault();

                li.IDUnidadVenta = unidadvtaActual.ID;

                // List price is the SKU cost if present, else the product's cost, else the line's
                // unit price without VAT.
                var costo = detalle.SKUEmpresaMilelio.Costo ?? detalle.SKUEmpresaMilelio.ProductoEmpresa.Costo;
                li.PrecioUnitarioLista = costo == null ? detalle.PrecioUnitarioSinIVA : costo.CostoValor;
                // Keeps the supplier's item code on the line.
                li.CodigoEscaneado = detalle.DETCod;

                compra.Lineas.Add(li);

                // Mappings are only gathered when a supplier was given and the line has a code. A
                // repeated code keeps the SKU of its first line.
                if (importParams.IdProveedor != null && detalle.DETCod != null)
                {
                    if (!mapeos.Where(x => x.CodigoArticulo == detalle.DETCod).Any())
                    {
                        mapeos.Add(new CodigoArticuloProveedor
                        {
                            IDSKUEmpresa = detalle.SKUEmpresaMilelio.IDSKUEmpresa,
                            IDProveedor = importParams.IdProveedor.ID,
                            CodigoArticulo = detalle.DETCod,
                        });
                    }
                }
            }

            // Loads the document type with its cash and stock movement types, which are handed
            // with the invoice to GuardarFacturaCompra. First throws if the id does not exist.
            TipoDocumento tipoDocumento = Context.EmptyTipoDocumentoSet
                                            .Include(x => x.TipoMovimientoCaja)
                                            .Include(x => x.TipoMovimientoStockSalida)
                                            .Include(x => x.TipoMovimientoStockEntrada)
                                            .Where(x => x.IDTipoDocumento == importParams.IdTipoDocumento.ID)
                                            .First();

            POS pos = Context.EmptyPOSSet.Where(x => x.IDPOS == importParams.IdPosRegistro.ID).First();

            // Saves the fully built invoice together with its lines, payments, due dates and form.
            new FacturacionCommonMgr(Context, CallerUser, Empresa, Sucursal).GuardarFacturaCompra(compra, tipoDocumento, pos, null);

            // Mappings reach the context only after the save call has returned, so a failing save
            // leaves them untouched.
            if (importParams.IdProveedor != null) ActualizarMapeosCodigosArticuloProveedor(mapeos);
            return compra;
        }
        /// <summary>
        /// For each mapping, an existing row with the same supplier and code is re-pointed to the
        /// new SKU and stamped with modification date and user when the SKU differs; missing rows
        /// are attached through ApplyChanges. This method itself does not save the context.
        /// </summary>
        private void ActualizarMapeosCodigosArticuloProveedor(List<CodigoArticuloProveedor> mapeos)
        {
            if (mapeos == null || mapeos.Count() == 0)
                return;

            var idsProveedores = mapeos.Select(X => X.IDProveedor).ToList();
            var codArticulos = mapeos.Select(X => X.CodigoArticulo).ToList();

            // Filtering supplier ids and codes separately can return extra rows, such as other
            // suppliers' rows for a listed code; the exact pair is matched below.
            var mapeosExistentes = Context.EmptyCodigoArticuloProveedorSet
                    .Where(x => idsProveedores.Contains(x.IDProveedor) && codArticulos.Contains(x.CodigoArticulo))
                    .ToList();

            foreach (var mapeo in mapeos)
            {
                var mapeoDb = mapeosExistentes.Where(x => x.IDProveedor == mapeo.IDProveedor && x.CodigoArticulo == mapeo.CodigoArticulo).FirstOrDefault();

                if (mapeoDb != null && mapeoDb.IDSKUEmpresa != mapeo.IDSKUEmpresa)
                {
                    //Existe el mapeo y el artículo es diferente, lo actualizamos.
                    mapeoDb.IDSKUEmpresa = mapeo.IDSKUEmpresa;
                    mapeoDb.FechaModificacion = DateTime.Now;
                    mapeoDb.UsrModificacion = base.CallerUser.ID;
                }
                else if (mapeoDb == null)
                {
                    //No existe el mapeo lo guardamos.
                    Context.ApplyChanges(mapeo);
                }
            }
        }
        /// <summary>
        /// Reads the e-invoicing company id from the electronic invoicing parameters. A missing,
        /// empty or non-numeric value leaves 0, which throws.
        /// </summary>
        private int GetIdEmpresa()
        {
            var parametrosFE = new ConfiguracionCommonMgr(Context, CallerUser, Empresa, Sucursal).GetParametrosFacturacionElectronica(null);
            int.TryParse(parametrosFE[ParametrosCodes.FE_ID_EMPRESA]?.ToString() ?? "", out int value);
            if (value == 0) throw new BusinessException("No se pudo obtener el parámetro IDEmpresaFE", ExceptionType.ERROR);
            return value;
        }
        /// <summary>
        /// Returns header id to purchase invoice id for those headers already imported under this
        /// company; headers not yet imported are absent.
        /// </summary>
        public Dictionary<decimal, long> GetEFacturasImportadas(List<decimal> feCabIds)
        {
            var facturas = Context.EmptyFacturaCompraSet
                .Where(factura => factura.ExternalID1 == this.IdEmpresa && feCabIds.Contains(factura.ExternalID2.Value))
                .ToDictionary(factura => factura.ExternalID2.Value, factura => factura.ID);

            return facturas;
        }
        /// <summary>
        /// Returns a deferred query of one header's lines for this company; nothing runs until it
        /// is enumerated.
        /// </summary>
        private IQueryable<VW_EFACTURA_Detalle> GetDetalle(EFacturaSelectionData eFactura)
        {
            var respuesta = Context.VW_EFACTURA_Detalle
                   .Where(detalle => detalle.EmpresaId == this.IdEmpresa && detalle.FECabId == eFactura.FECabId);

            return respuesta;
        }

        /// <summary>
        /// Carries the caller's choices for one import: branch, POS, document type, supplier,
        /// payment term or method, notes and purchase order.
        /// </summary>
        public class ImportEFacturaParams
        {
            public EntityID<Sucursal> IdSucursalImputacion { get; set; }
            public EntityID<POS> IdPosRegistro { get; set; }
            /// <summary>
            /// The private setters are written only through SetTipoDocumento, which keeps the id
            /// and the cash flag in step.
            /// </summary>
            public EntityID<TipoDocumento> IdTipoDocumento { get; private set; }
            public bool TipoDocumentoEsContado { get; private set; }
            /// <summary>
            /// Only one of these two fields is required, depending on the document type: the term
            /// for credit documents and the payment method for cash ones.
            /// </summary>
            public EntityID<TerminoPago> IdTerminoPago;
            public EntityID<TipoMedioPago> IdTipoMedioPago;
            public EntityID<Proveedor> IdProveedor { get; set; }
            public string Observaciones { get; set; }
            public string OrdenCompra { get; set; }
            public ImportEFacturaParams(
                EntityID<Sucursal> idSucursalImputacion,
                EntityID<POS> idPosRegistro,
                EntityID<Proveedor> idProveedor,
                string observaciones,
                string ordenCompra,
                TipoDocumento tipoDocumento,
                TerminoPago idTerminoPago = null,
                TipoMedioPago idTipoMedioPago = null)
            {
                this.IdSucursalImputacion = idSucursalImputacion;
                this.IdPosRegistro = idPosRegistro;
                this.IdProveedor = idProveedor;
                this.Observaciones = observaciones;
                this.OrdenCompra = ordenCompra;
                this.SetTipoDocumento(tipoDocumento);
                // Entities are reduced to their ids; a null argument leaves the field null.
                this.IdTerminoPago = idTerminoPago == null ? null : IDsHelper.GetEntityID(idTerminoPago);
                this.IdTipoMedioPago = idTipoMedioPago == null ? null : IDsHelper.GetEntityID(idTipoMedioPago);
            }
            /// <summary>
            /// A null document type clears the id and sets the cash flag to false.
            /// </summary>
            public void SetTipoDocumento(TipoDocumento tipoDoc)
            {
                this.IdTipoDocumento = tipoDoc == null ? null : IDsHelper.GetEntityID(tipoDoc);
                this.TipoDocumentoEsContado = tipoDoc == null ? false : tipoDoc.EsContado;
            }
        }
    }
}

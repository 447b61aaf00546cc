using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Utils;
using MileLio.Entities;
using ListadosOperativos = MileLio.Reports.ListadosOperativos;
using Adapters = MileLio.Reports.ListadosOperativos.Adapters;

namespace MileLio.Common.BL
{
	public partial class FacturacionCommonMgr : BLManager
	{
		/// <summary>
		/// Se crean los datos del cierre de caja a imprimir.
		/// </summary>
		/// <param name="arqueoID">Entidad arqueo a imprimir.</param>
		/// <returns>Datos de arqueo creados.</returns>
		public ListadosOperativos.Adapters.CierreDeCajaData CreateCierreCajaDataForPrintArqueo(EntityID<ArqueoCaja> arqueoID)
		{
			// A null id fails immediately, before any query runs; an id that matches no record is
			// reported after the load below.
			if (arqueoID == null)
				throw new ArgumentNullException("arqueoID");

			//Esto es para evitar el error de cargar todo de golpe
			Context.EmptyMonedaSet.ToList();
			// Entity Framework fixes up navigation properties against entities it already tracks,
			// so having every currency and payment-method type materialized lets later reads such
			// as valorArqueo.Moneda or TipoMedioPago resolve without a separate load per row.
			Context.EmptyTipoMedioPagoSet.ToList();

			//Obtener el arqueo completo
			ArqueoCaja arqueo = Context.ArqueoCajaSet.Include(x => x.Valores).Include(x => x.AperturaCaja).Include(x => x.AperturaCaja.Valores).Where(x => x.IDArqueoCaja == arqueoID.ID).FirstOrDefault();
			Context.LoadPropertiesIfNull(arqueo, x => x.Valores[0].PlanPagos.TarjetaCredito);
			// An unknown count id ends here with EntityNotFoundException, so every later step can
			// use arqueo without checking for null.
			if (arqueo == null)
				throw new MileLio.Commons.Exceptions.EntityNotFoundException(typeof(ArqueoCaja), arqueoID.ID);

			// The opening's user and employee are loaded here for the report, which has only the
			// returned data object to read from.
			Context.LoadPropertiesIfNull(arqueo.AperturaCaja, x => x.Usuario.Empleado);
			// Caja.Sucursal is loaded so that the branch id can usually be read from it when the
			// exchange rates are fetched.
			Context.LoadPropertiesIfNull(arqueo, x => x.Caja.Sucursal);
			// The box's POS list is needed to restrict voided forms to the terminals of this box.
			Context.LoadPropertiesIfNull(arqueo, x => x.Caja.POSs);

			List<VW_Movimientos_Caja> movimientosCaja = new List<VW_Movimientos_Caja>();
			// An opening count shows only the movements tied to itself as opening, up to its own
			// timestamp. Every other type takes all movements of its opening.
			if (arqueo.TipoArqueo == TipoArqueo.Inicial)
			{
				movimientosCaja = Context.VW_Movimientos_Caja.Where(x => x.ID_Arqueo_Apertura == arqueo.ID && x.Fecha_Hora <= arqueo.Fecha).ToList();
			}
			else
			{
				movimientosCaja = GetMovimientosCajaByFilter(null, null, null, null, null, null, null, arqueo.AperturaCaja.GetEntityID(), true, null, null);
				// Cut and per-cashier counts are partial, so later movements are trimmed off. A
				// closing count keeps everything recorded for the opening.
				if (arqueo.TipoArqueo == TipoArqueo.Corte || arqueo.TipoArqueo == TipoArqueo.PorCajero)
				{
					movimientosCaja = movimientosCaja.Where(x => x.Fecha_Hora <= arqueo.Fecha).ToList();
				}

				//Por cada vale generado en el día de esta caja/POSs incorporo el movimiento de vale autogenerado en el impreso del arqueo
				long[] idsPosCaja = arqueo.Caja.POSs.Select(x => x.IDPOS).ToArray();
				// Only voids made under this opening on one of this box's terminals are included.
				// Each becomes a movement row with code "AN" that has no amount and shows the void
				// reason in the payment-method column.
				var anulacionesFormulario = Context.EmptyAnulacionFormularioSet.Include(x => x.MotivoReimpresionDocumento).Where(x => x.IDArqueoApertura == arqueo.AperturaCaja.ID && idsPosCaja.Contains(x.IDPOS.Value)).ToList();
				anulacionesFormulario.ForEach(x => movimientosCaja.Add(new VW_Movimientos_Caja()
				{
					Fecha_Hora = x.FechaHora,
					Descripcion = x.Comentario,
					Tipo_Medio_Pago_Nombre = x.MotivoReimpresionDocumento.Motivo,
					Tipo_Mov_Caja_Codigo = "AN",
					Tipo_Mov_Caja_Nombre = "ANULACION",
					Numero_Pre_Imp = Convert.ToInt64(x.NumeroPreImpOriginal),
					Serie_Pre_Imp = x.SeriePreImpOriginal,
					ReportGroup = "2 - Recaudado"
				}));

				var valesAGenerar = Context.EmptyFacturaSet.Where(x => x.IDArqueoApertura == arqueo.IDAperturaCaja && x.ValeAutoGenerado != null).Select(x => new
				{
					Monto = x.ValeAutoGenerado.MontoIVAInc,
					MonedaSimbolo = x.ValeAutoGenerado.Moneda.Simbolo,
					TipoDoc = x.ValeAutoGenerado.TipoDocumento.Nombre,
					FechaHora = x.FechaDocumento,
					Descripcion = x.ValeAutoGenerado.Comentarios,
					SerieInterna = x.ValeAutoGenerado.SerieInterna,
					NumeroInterno = x.ValeAutoGenerado.NumeroInterno,
					NumeroPreImp = x.Formularios.Take(1).Select(y => y.NumeroPreImp).FirstOrDefault(),
					SeriePreImp = x.Formularios.Take(1).Select(y => y.SeriePreImp).FirstOrDefault()
				}).ToList();
				// First() throws when no payment-method type of kind Vale exists, so a non-opening
				// count needs that type to be configured.
				string tipoMPValeNombre = Context.EmptyTipoMedioPagoSet.Where(x => x.tMedioPago == (int)TipoMPago.VALE).Select(x => x.Nombre).First();

				// The description is the currency symbol followed by the amount with group
				// separators and two decimals; for a symbol "$" and an amount of 1234.5 it reads
				// "$ 1,234.50", with separators taken from the current culture.
				valesAGenerar.ForEach(x => movimientosCaja.Add(new VW_Movimientos_Caja()
				{
					Fecha_Hora = x.FechaHora,
					Descripcion = MileLio.Commons.Utils.StringUtils.FormatString("{0} {1:0,0.00}", x.MonedaSimbolo, x.Monto),
					Tipo_Medio_Pago_Nombre = tipoMPValeNombre,
					Tipo_Mov_Caja_Codigo = "VALEAUTO",
					Tipo_Mov_Caja_Nombre = "AUTOGENERADO",
					Tipo_Documento_Nombre = x.TipoDoc,
					Documento_Numero = x.NumeroInterno,
					Documento_Serie = x.SerieInterna,
					Numero_Pre_Imp = x.NumeroPreImp,
					Serie_Pre_Imp = x.SeriePreImp,
					ReportGroup = "2 - Recaudado"
				}));
			}


			//Parte del control de formularios (solo en el arqueo de cierre)
			var controlFormularios = new List<Adapters.CierreCajaControlFormularioData>();
			// These summaries stay empty unless the count is a closing count, and the report
			// receives them empty in that case.
			var resumenIVA = new List<Adapters.CierreCajaResumenIVAData>();
			var resumenVentaCredito = new List<Adapters.CierreCajaResumenVentaData>();
			var resumenVentaContado = new List<Adapters.CierreCajaResumenVentaData>();
			var resumenRecibos = new List<Adapters.CierreCajaResumenVentaData>();
			// The currency dictionary turns each grouping key into a currency entity. It relies on
			// every grouped invoice and receipt having a non-null currency id that exists here.
			var monedas = Context.EmptyMonedaSet.ToDictionary(x => x.IDMoneda);

			if (arqueo.TipoArqueo == TipoArqueo.Cierre)
			{
				// All forms and document types are loaded once and looked up in memory per group.
				var todosFormularios = Context.EmptyFormularioNumeradorSet.ToList();
				var todosTipoDoc = Context.EmptyTipoDocumentoSet.ToList();
				// Only control rows with a pre-printed number above zero count toward form ranges.
				var controlFormulariosAReportar = Context.VWControlFormulariosSet.Where(x => x.ID_Apertura_Caja == arqueo.AperturaCaja.ID).Where(x => x.NumeroPreImpreso > 0).ToList();
				foreach (var form in controlFormulariosAReportar.GroupBy(x => x.IDFormulario))
				{
					// A form id with no matching form record is left out of the report.
					FormularioNumerador fl = todosFormularios.Where(x => x.ID == form.Key).FirstOrDefault();
					if (fl == null)
						continue;
					// Ordering by the combined series-and-number key makes the first and last rows
					// the printed range of the form, for example.
					var controlFormulario = form.OrderBy(x => x.SerieYNumeroPreImpreso).ToList();
					VWControlFormularios firstControlFormulario = controlFormulario.First();
					VWControlFormularios lastControlFormulario = controlFormulario.Last();
					Adapters.CierreCajaControlFormularioData control = new Adapters.CierreCajaControlFormularioData()
					{
						Formulario = fl.Nombre,
						FirstSerie = firstControlFormulario.SeriePreImpresa,
						FirstNumero = firstControlFormulario.NumeroPreImpreso,
						LastSerie = lastControlFormulario.SeriePreImpresa,
						LastNumero = lastControlFormulario.NumeroPreImpreso
					};

					// The first detail line of every form counts its voided records. Its series
					// fields show "---" because voids are not given a range.
					Adapters.CierreCajaControlFormularioDataTipoDoc detalleDoc = new Adapters.CierreCajaControlFormularioDataTipoDoc()
					{
						TipoDocumento = "ANULADOS",
						Vias = 1,
						SerieDesde = "---",
						SerieHasta = "---",
						TotalDocumentos = form.Where(x => x.TipoRegistro == TipoRegistroControl.Anulado).Count()
					};
					control.Documentos.Add(detalleDoc);
					// Each document type printed on the form gets its own range, ordered by
					// internal series and number. Only created or migrated records are counted,
					// and unknown document types are skipped.
					foreach (var formTipoDoc in form.ToList().GroupBy(x => x.IDTipoDocumento))
					{
						var tipoDoc = todosTipoDoc.Where(x => x.ID == formTipoDoc.Key).FirstOrDefault();

						if (tipoDoc == null)
							continue;
						controlFormulario = formTipoDoc.OrderBy(x => x.SerieYNumeroInterno).ToList();
						firstControlFormulario = controlFormulario.First();
						lastControlFormulario = controlFormulario.Last();
						control.Documentos.Add(new Adapters.CierreCajaControlFormularioDataTipoDoc()
						{
							TipoDocumento = tipoDoc.Nombre,
							Vias = tipoDoc.CantViasImprimir,
							SerieDesde = firstControlFormulario.SerieInterna,
							NumeroDesde = firstControlFormulario.NumeroInterno,
							SerieHasta = lastControlFormulario.SerieInterna,
							NumeroHasta = lastControlFormulario.NumeroInterno,
							TotalDocumentos = formTipoDoc.Where(x => x.TipoRegistro == TipoRegistroControl.Creado || x.TipoRegistro == TipoRegistroControl.Migrado).Count()
						});
					}
					controlFormularios.Add(control);
				}

					// The VAT rate and the summaries are built once, from all the opening's
					// invoices, whether or not any form passed the filters above. A company
					// without a VAT tax gets a rate of 0.
					double tasaIVA = Context.EmptyImpuestoSet.Where(x => x.IDImpuesto == this.Empresa.IDImpuestoIVA).Select(x => x.Tasa).FirstOrDefault();
					//Resumenes de IVA y Venta
					var facturas = Context.EmptyFacturaSet.Where(x => x.IDArqueoApertura == arqueo.IDAperturaCaja && !x.Suspendida)
						.Select(x => new { x.TotalImpuestos, x.TotalFinalIVAIncl, x.IDMoneda, x.TipoDocumento.EsDevolucion, x.TipoDocumento.EsContado }).ToList();
					// Taxed sales are total including VAT minus taxes, and returns are negated. An
					// invoice of 122 with 22 tax plus a return of 61 with 11 tax gives taxed sales
					// of 100 − 50 = 50 and VAT of 22 − 11 = 11.
					resumenIVA = facturas.GroupBy(x => x.IDMoneda).Select(x => new Adapters.CierreCajaResumenIVAData
					{
						Moneda = monedas[x.Key.Value],
						Tasa = (decimal)tasaIVA,
						VentaGravada = x.Sum(y => (y.TotalFinalIVAIncl - y.TotalImpuestos) * (y.EsDevolucion ? -1 : 1)),
						IVA = x.Sum(y => y.TotalImpuestos * (y.EsDevolucion ? -1 : 1))
					}).ToList();
					// This is a consistency check: if in any currency taxed sales × rate / 100
					// differs from the summed VAT by more than 1, the whole VAT summary is
					// dropped. At 22%, sales of 50 expect 11, so a VAT total of 12.5 (difference
					// 1.5) empties it.
					if (resumenIVA.Any(x => Math.Abs(x.VentaGravada * (x.Tasa / 100) - x.IVA) > 1))
					{
						resumenIVA = new List<Adapters.CierreCajaResumenIVAData>();
					}

					// The credit summary holds non-cash document types and the cash summary holds
					// cash types, with the same per-currency totals and return sign as the VAT
					// summary.
					resumenVentaCredito = facturas.Where(x => !x.EsContado).GroupBy(x => x.IDMoneda).Select(x => new Adapters.CierreCajaResumenVentaData
					{
						Moneda = monedas[x.Key.Value],
						Tasa = (decimal)tasaIVA,
						VentaGravada = x.Sum(y => (y.TotalFinalIVAIncl - y.TotalImpuestos) * (y.EsDevolucion ? -1 : 1)),
						IVA = x.Sum(y => y.TotalImpuestos * (y.EsDevolucion ? -1 : 1))
					}).ToList();
					resumenVentaContado = facturas.Where(x => x.EsContado).GroupBy(x => x.IDMoneda).Select(x => new Adapters.CierreCajaResumenVentaData
					{
						Moneda = monedas[x.Key.Value],
						Tasa = (decimal)tasaIVA,
						VentaGravada = x.Sum(y => (y.TotalFinalIVAIncl - y.TotalImpuestos) * (y.EsDevolucion ? -1 : 1)),
						IVA = x.Sum(y => y.TotalImpuestos * (y.EsDevolucion ? -1 : 1))
					}).ToList();

				//Resumen de recibos (total cobrado)
				var recibos = Context.EmptyReciboSet.Where(x => x.IDArqueoApertura == arqueo.IDAperturaCaja).Select(x => new { x.MontoTotal, x.IDMoneda }).ToList();
				// Receipts are not sales, so rate and VAT are zero and the taxed-sales field
				// carries the total collected per currency.
				resumenRecibos = recibos.GroupBy(x => x.IDMoneda).Select(x => new Adapters.CierreCajaResumenVentaData
				{
					Moneda = monedas[x.Key.Value],
					Tasa = 0,
					VentaGravada = x.Sum(y => y.MontoTotal),
					IVA = 0
				}).ToList();
			}
			//Encabezado
			var arqueoData = new Adapters.CierreDeCajaData();
			arqueoData.CierreActual = arqueo;
			arqueoData.AperturaActual = arqueo.AperturaCaja;
			arqueoData.Movimientos = movimientosCaja;
			arqueoData.ControlFormulatrios = controlFormularios;
			arqueoData.ResumenIVA = resumenIVA;
			// The local currency is fetched through a configuration manager that shares this
			// context, user, company and branch.
			arqueoData.MonedaLocal = new ConfiguracionCommonMgr(this.Context, this.CallerUser, this.Empresa, this.Sucursal).GetMonedaLocal();
			arqueoData.TipoArqueoTxt = ((EnumLabelConverter)new TipoArqueoLabelConverter()).Convert(arqueo.TipoArqueo, null, null, null).ToString();
			arqueoData.IsApertura = arqueo.TipoArqueo == TipoArqueo.Inicial;
			arqueoData.IsCierre = arqueo.TipoArqueo == TipoArqueo.Cierre;
			arqueoData.ResumenVentaCredito = resumenVentaCredito;
			arqueoData.ResumenVentaContado = resumenVentaContado;
			arqueoData.ResumenRecibos = resumenRecibos;
			// The label of the opening's count type is set only when an opening exists.
			if (arqueo.AperturaCaja != null)
				arqueoData.TipoArqueoAntTxt = ((EnumLabelConverter)new TipoArqueoLabelConverter()).Convert(arqueo.AperturaCaja.TipoArqueo, null, null, null).ToString();

			// The branch comes from the box's branch reference when one is present. Otherwise it
			// is queried by the box id, and a count without a box throws.
			long idSucursal = 0;
			if (arqueo.Caja != null && arqueo.Caja.ReferenceNulleableID(x => x.Sucursal) != null)
				idSucursal = arqueo.Caja.ReferenceID(x => x.Sucursal);
			else
			{
				long? idCaja = arqueo.ReferenceNulleableID(x => x.Caja);
				if (idCaja == null)
					throw new ArgumentNullException("arqueo.Caja");

				idSucursal = Context.EmptyCajaSet.Where(x => x.IDCaja == (long)idCaja).Select(x => x.IDSucursal).First();
			}

			// The exchange rates are the ones valid for the branch at the count's timestamp. The
			// list is extended below with any currency it lacks.
			arqueoData.Cotizaciones = new FacturacionCommonMgr(Context, CallerUser, Empresa, Sucursal).GetCotizaciones(idSucursal, arqueo.Fecha);


			List<Adapters.CierreDeCajaValorArqueado> cajaValues = new List<Adapters.CierreDeCajaValorArqueado>();
			// Recaudado holds the theoretical amount and Rendido the amount actually counted, for
			// each value of the current count.
			foreach (ArqueoValorCaja valorArqueo in arqueo.Valores)
			{
				cajaValues.Add(new Adapters.CierreDeCajaValorArqueado()
				{
					Moneda = valorArqueo.Moneda.Nombre,
					Diferencia = valorArqueo.Diferencia,
					DiferenciaML = valorArqueo.DiferenciaML,
					Recaudado = valorArqueo.MontoTeorico,
					Rendido = valorArqueo.MontoReal,
					RendidoML = valorArqueo.MontoRealML,
					NombreValorArqueo = valorArqueo.Nombre,
					TarjetaNombre = valorArqueo.PlanPagos == null ? null : valorArqueo.PlanPagos.TarjetaCredito.Nombre,
					
				});
			}

			//Si el arqueo es de cierre de caja debo incorporar los movimientos de apertura e importar los valores (En caso de que no se haya importado anteriormente)
			if (arqueo.AperturaCaja != null && arqueo.TipoArqueo != TipoArqueo.Inicial)
			{
				// Card data is loaded for the opening's values as well, because the names of their
				// card plans are read below.
				Context.LoadPropertiesIfNull(arqueo, x => x.AperturaCaja.Valores[0].PlanPagos.TarjetaCredito);

				foreach (ArqueoValorCaja valorArqueo in arqueo.AperturaCaja.Valores)
				{
					// A currency without a rate gets a 1/1 rate, which is added to the printed
					// rates, so the opening row always has a rate to carry.
					MonedaCotizacion cotizacion = arqueoData.Cotizaciones.Where(x => x.IDMoneda == valorArqueo.IDMoneda).FirstOrDefault();
					if (cotizacion == null)
					{
						cotizacion = new MonedaCotizacion() { Moneda = valorArqueo.Moneda, Compra = 1, Venta = 1 };
						arqueoData.Cotizaciones.Add(cotizacion);
					}

					// Each opening amount becomes a movement row in group "1 - Apertura", valued
					// at the buying rate. When the value has no payment-method type it is labelled
					// "Comprobante" with kind -1.
					movimientosCaja.Add(new VW_Movimientos_Caja()
					{							
						Moneda = valorArqueo.Moneda.Nombre,
						Moneda_Simbolo = valorArqueo.Moneda.Simbolo,
						ID_Moneda = valorArqueo.Moneda.IDMoneda,
						Monto = valorArqueo.MontoReal,
						Fecha_Hora = valorArqueo.ArqueoCaja.Fecha,
						Tipo_Medio_Pago_Nombre = valorArqueo.TipoMedioPago != null ? valorArqueo.TipoMedioPago.Nombre : "Comprobante",
						Tipo_Medio_Pago_Medio_Pago = valorArqueo.TipoMedioPago != null ? (int)valorArqueo.TipoMedioPago.TipoMPago : -1,
						Descripcion = valorArqueo.ArqueoCaja.Comentarios,
						Tipo_Mov_Caja_Codigo = "AP",
						Tipo_Mov_Caja_Nombre = "Apertura",
						Cotizacion = cotizacion.Compra,
						ReportGroup = "1 - Apertura"
					});
					
					//Busco si ya existe el valor para el arqueo actual porque se está conciliando el valor de apertura en este arqueo
					Adapters.CierreDeCajaValorArqueado doc = cajaValues.Where(x => x.Moneda == valorArqueo.Moneda.Nombre && x.NombreValorArqueo == valorArqueo.Nombre).FirstOrDefault();
					// The value is matched on currency name and value name. A value the current
					// count does not hold yet becomes a new row; one that it holds already is
					// adjusted.
					if (doc == null)
					{
						// A new row moves the opening amount out of the collected total. An
						// opening of 1000 in cash gives RendidoApertura 1000 and Recaudado −1000,
						// and Rendido stays at its default.
						doc = new Adapters.CierreDeCajaValorArqueado()
						{
							Moneda = valorArqueo.Moneda.Nombre,
							NombreValorArqueo = valorArqueo.Nombre,
							RendidoApertura = valorArqueo.MontoReal,
							Recaudado = -valorArqueo.MontoReal,
							Diferencia = 0,
							DiferenciaML = 0,
							TarjetaNombre = valorArqueo.PlanPagos == null ? null : valorArqueo.PlanPagos.TarjetaCredito.Nombre
						};
						cajaValues.Add(doc);
					}
					else
					{
						//Este valor ya existe para el cierre actual, como el arqueo de apertura también existe significa que se conciliaron algunos valores del arqueo de apertura con este arqueo
						//Así que aumento el monto en el arqueo actual y le quito el monto que se vio en el arqueo de apertura y está conciliado.
						doc.Recaudado -= valorArqueo.MontoReal;
						// For example, with a current Recaudado of 5000 and an opening of 1000,
						// Recaudado becomes 4000 and RendidoApertura grows by 1000.
						doc.RendidoApertura += valorArqueo.MontoReal;
					}
				}
			}

			long remesaID = Context.EmptyTipoMovimientoCajaSet.Where(x => x.Codigo == TipoMovimientoCaja_REMESA).Select(x => x.IDTipoMovimientoCaja).FirstOrDefault();

			// The branches are checked in order, so a remittance or cash-difference code wins over
			// payment kind, voucher kind wins over manual, and manual wins over card. A card
			// movement whose authorization flags are both null gets no group from the card branch.
			foreach (var mov in movimientosCaja)
			{
				if (mov.Tipo_Mov_Caja_Codigo == TipoMovimientoCaja_REMESA)
					mov.ReportGroup = "4 - Remesas";
				else if (mov.Tipo_Mov_Caja_Codigo == TipoMovimientoCaja_DIF_CAJA)
					mov.ReportGroup = "5 - Diferencias de Caja";
				else if (mov.Tipo_Medio_Pago_Medio_Pago == (int)TipoMPago.VALE)
					mov.ReportGroup = "2.1 - Vales Recibidos";
				else if (mov.Manual)
					mov.ReportGroup = "3 - Otros Movimientos";
				else if (!StringUtils.IsNullOrWhiteSpace(mov.Tarjeta_Credito))
					if (mov.TarjetaCreditoAutorizacionManual == true)
						mov.ReportGroup = "2.4 - Recaudado Tarjetas Manuales";
					else if (mov.TarjetaCreditoAutorizacionExterna == true)
						mov.ReportGroup = "2.2 - Recaudado Tarjetas Externas";
					else if (mov.TarjetaCreditoAutorizacionExterna == false)
						mov.ReportGroup = "2.3 - Recaudado Tarjetas Integradas";
				// Only rows still without a group fall back to cash, cheques and external. A group
				// set earlier, such as "1 - Apertura" or "2 - Recaudado", is kept unless one of
				// the branches above replaced it.
				if (StringUtils.IsNullOrWhiteSpace(mov.ReportGroup))
					mov.ReportGroup = "2 - Recaudado Efectivo, Cheques y Externos";
			}

			// The card summary groups every counted value that has a card name, including rows
			// created from the opening, by card and currency.
			var resumenTC = new List<Adapters.CierreCajaResumenTC>();
			var detallesTC = cajaValues.Where(x => !StringUtils.IsNullOrWhiteSpace(x.TarjetaNombre));
			if (detallesTC.Any())
			{
				var ps = detallesTC.GroupBy(x => new { x.TarjetaNombre, x.Moneda });
				if (ps.Any())
				{
					foreach (var tc in ps)
					{
						// Resumen adds up the collected amounts, already net of opening amounts,
						// and Rendido adds up the counted amounts, where rows created only from
						// the opening contribute their default.
						decimal resumen = tc.Sum(x => x.Recaudado);
						decimal rendido = tc.Sum(x => x.Rendido);
						resumenTC.Add(new Adapters.CierreCajaResumenTC()
						{
							Tarjeta = tc.Key.TarjetaNombre,
							Moneda = tc.Key.Moneda,
							Rendido = rendido,
							Resumen = resumen
						});
					}
				}
			}

			arqueoData.ResumenTC = resumenTC;

			// Values are ordered for printing with the cash payment method first, then every other
			// value alphabetically by name.
			string tipoMedioPagoEfectivo = GetTipoMedioPagoEfectivo().Nombre;
			var efectivos = cajaValues.Where(x => x.NombreValorArqueo == tipoMedioPagoEfectivo).ToList();
			var otrosValores = cajaValues.Where(x => x.NombreValorArqueo != tipoMedioPagoEfectivo).OrderBy(x => x.NombreValorArqueo).ToList();
			arqueoData.ValoresArqueados.AddRange(efectivos);
			arqueoData.ValoresArqueados.AddRange(otrosValores);
			return arqueoData;
		}
	}
}

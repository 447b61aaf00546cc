#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using Entities = MileLio.Entities;

using MileLio.Commons.Exceptions;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Common.BL;
using MileLio.Common.BL.ParamObjects;
#endregion

namespace MileLio.Branch.BL
{
    public partial class FacturacionMgr : BranchBLManager
    {
        internal ReturnFacturacion CreateFactura(Factura factura, Vale valeManual, EntityID<FidelizacionCliente> idTarjetaFidelizacion, decimal vueltoMonedaLocal, decimal vueltoMonedaUSD, bool isAnulacion, EntityID<Deposito> idDepositoFacturacion, decimal? ImporteEntrega, bool mantenerSucursal = false)
        {
            Deposito deposito;

            if (idDepositoFacturacion != null && idDepositoFacturacion.ID != 0)
            {
                deposito = Context.EmptyDepositoSet.Where(x => x.IDDeposito == idDepositoFacturacion.ID).First();
                if (deposito.IDUbicacionDefault == null)
                {
                    throw new BusinessException(StringUtils.FormatString(ExceptionsMsgs.Facturacion_DepositoVentasSucursal_MalConfigurado, Sucursal.Nombre), ExceptionType.BUSINESS);
                }
            }
            else
            {
                if (Sucursal.DepositoVentas == null || Sucursal.DepositoVentas.IDUbicacionDefault == null)
                {
                    throw new BusinessException(StringUtils.FormatString(ExceptionsMsgs.Facturacion_DepositoVentasSucursal_MalConfigurado, Sucursal.Nombre), ExceptionType.BUSINESS);
                }
                deposito = Sucursal.DepositoVentas;
                idDepositoFacturacion = deposito.GetEntityID();
            }

            if (deposito == null)
                throw new BusinessException(Messages.Facturacion_DepositoVentasNoConfigurado, ExceptionType.BUSINESS);

            TipoDocumento tipoDoc = Context.EmptyTipoDocumentoSet.Single(x => x.IDTipoDocumento == factura.IDTipoDocumento);

            if (tipoDoc.EsCredito && factura.Cliente == null && factura.IDCliente == null)
                throw new BusinessException(ExceptionsMsgs.Facturacion_SelectClienteFacturaCredito, ExceptionType.BUSINESS);

            if (tipoDoc.Manual) //Si es manual, validación de serie y numerador
            {
                factura.IngresoManual = true;
                factura.Dato4 = "FACTURA_MANUAL";
                factura.IDSucursal = Sucursal.ID;
                long? idFacturaExistente = new DocumentoCommonMgr(Context,CallerUser,Empresa,Sucursal).CheckDocumentoManualExistente(factura);
                if (idFacturaExistente != null)
                {
                    string tipoDocNombre = (factura.TipoDocumento != null ? factura.TipoDocumento.Nombre : Context.EmptyTipoDocumentoSet.Where(x => x.IDTipoDocumento == factura.IDTipoDocumento).Select(x => x.Nombre).First());
                    throw new BusinessException(StringUtils.FormatString(Messages.DocumentoManual_ExisteSerieNumero, tipoDocNombre, factura.SerieInterna, factura.NumeroInterno, (long)idFacturaExistente), ExceptionType.BUSINESS);
                }
                this.CheckFacturaManualSerieNumeroFecha(factura);
            }
            else
            {
                factura.FechaDocumento = DateTime.Now;
                if (StringUtils.IsNullOrWhiteSpace(factura.SerieInterna))
                    this.NumerarDocumento(factura, tipoDoc);
            }

            if (tipoDoc.CantLineasFormulario != 0 && factura.CantLineas > tipoDoc.CantLineasFormulario)
                throw new BusinessException(String.Format(Messages.Facturacion_LimiteLineas, tipoDoc.Nombre, tipoDoc.CantLineasFormulario), ExceptionType.BUSINESS); //Valida la cantidad de Lineas

            //Validacion de CUIT correspondiente al software
            if (tipoDoc.Modo == ModoTipoDocumento.FISCAL
                && !StringUtils.IsNullOrWhiteSpace(factura.NumRegImpositivo)
                )
            {
                NumRegImpositivoResult validacionNumRegImp = NumRegImpositivoUtils.ValidarCUIT(factura.NumRegImpositivo);
                if (!validacionNumRegImp.IsValid)
                    throw new BusinessException(validacionNumRegImp.Message, ExceptionType.BUSINESS);
            }

            List<long?> idsTiposMP = factura.MediosPago.Select(x => x.IDTipoMedioPago).ToList();
            List<TipoMedioPago> tiposMP = Context.EmptyTipoMedioPagoSet.Where(x => idsTiposMP.Contains(x.IDTipoMedioPago)).ToList();

            //Si al grabar la factura se modificó la cotizacion, los valores deben reflejar eso
            FacturacionCommonMgr mgrFacturacion = new FacturacionCommonMgr(Context, this.CallerUser,this.Empresa,this.Sucursal);
            decimal totalMP = 0;
            foreach (FacturaMedioPago mp in factura.MediosPago)
            {
                if (mp.IDMoneda != null && mp.IDMoneda != factura.IDMoneda)
                {
                    long newMoneda = mp.IDMoneda.Value;
                    if (newMoneda == Empresa.IDMonedaLocal) newMoneda = (long) factura.IDMoneda;
                    mp.Cotizacion = mgrFacturacion.GetCotizacionMoneda(Sucursal.GetEntityID(), new EntityID<Moneda>(newMoneda), factura.FechaDocumento);
                }
                totalMP += Math.Round(new ProductoCommonMgr(Context, this.CallerUser, this.Empresa, this.Sucursal).ConvertPrecio(mp.Monto, new EntityID<Moneda> ((long) (mp.IDMoneda ?? factura.IDMoneda)), factura.GetReferenceEntityID<Factura, Entities.Moneda>(x => x.Moneda)),2);
            }
            //Si al grabar la factura se modificó la cotizacion, los valores deben reflejar eso
            foreach (FacturaTerminoPago mp in factura.TerminosPago)
            {
                if (mp.IDMoneda != factura.IDMoneda)
                {
                    long newMoneda = mp.IDMoneda;
                    if (newMoneda == Empresa.IDMonedaLocal) newMoneda = (long)factura.IDMoneda;
                    MonedaCotizacion cotizTerm = mgrFacturacion.GetCotizacionMoneda(Sucursal.GetEntityID(), new EntityID<Moneda>(newMoneda), factura.FechaDocumento);
                    mp.ValorCotizacion = cotizTerm != null ? cotizTerm.Compra : 1;
                }
                totalMP += Math.Round(new ProductoCommonMgr(Context, this.CallerUser, this.Empresa, this.Sucursal).ConvertPrecio(mp.Monto, new EntityID<Moneda>(mp.IDMoneda), factura.GetReferenceEntityID<Factura, Entities.Moneda>(x => x.Moneda)),2);
            }

            if (totalMP < factura.TotalFinalIVAIncl)
                throw new BusinessException(Messages.Facturacion_TotalNoPago, ExceptionType.BUSINESS);

            if (factura.MediosPago.Count == 0 && factura.TerminosPago.Any())
            {
                factura.ImportePendiente = factura.TotalFinalIVAIncl;
                if (tipoDoc.EsContado)
                    throw new ErrorDeProgramacionException("No se puede guardar una factura \"Contado\" sin medios de Pago pero con Terminos de Pago");
            }


            Cliente cli = null;
            if (factura.IDCliente != null)
                cli = Context.EmptyClienteSet.SingleOrDefault(x => x.IDCliente == factura.IDCliente);

            bool esDevTarjetaCreditoPromo = (factura.Observaciones != null && factura.Observaciones.Contains(Messages.DevTarjetaCreditoPromo_Observaciones)) ? true : false;

            if (cli != null && !isAnulacion && !esDevTarjetaCreditoPromo)
            {
                if (cli is Empleado)
                {
                    Empleado empl = new GenericCommonMgr(Context, this.CallerUser, this.Empresa, this.Sucursal).GetEmpleadoByID(cli.IDCliente);
                    decimal montoIVAIncl = empl.MontoRestanteMes;
                    if (montoIVAIncl < new ProductoCommonMgr(Context, this.CallerUser, this.Empresa, this.Sucursal).ConvertPrecio(
                        factura.TotalFinalIVAIncl, factura.GetReferenceEntityID<Factura, Entities.Moneda>(x => x.Moneda), Empresa.Moneda.GetEntityID())) //se paso a la moneda de la empresa
                        if (!tipoDoc.EsDevolucion)
                            throw new BusinessException(String.Format("{0}  {1} ({2})", Messages.Facturacion_LimiteEmpleadoMes_MonedaLocal, empl.NombreApellido, empl.NumeroEmpleado), ExceptionType.BUSINESS);

                    if (empl.UnidadesRestantesMes < factura.TotalArticulos)
                        throw new BusinessException(String.Format("{0}  {1} ({2})", Messages.Facturacion_LimiteEmpleadoMes_Unidades, empl.NombreApellido, empl.NumeroEmpleado), ExceptionType.BUSINESS);
                }
            }
            

            //Valida que si la factura es de condicion IVA Inscripto, el Cliente tenga los datos requeridos
            if (tipoDoc.CondicionIVA == CondicionIVA.INSCRIPTO)
            {
                if (!StringUtils.IsNullOrWhiteSpace(factura.NumRegImpositivo)
                    && !StringUtils.IsNullOrWhiteSpace(factura.EmpresaCliente)
                    && !StringUtils.IsNullOrWhiteSpace(factura.Direccion))
                {
                    //validacion ok
                }
                else
                {
                    throw new BusinessException(Messages.Facturacion_ConvicionIVA_Inscriptio_RUT_Empresa_Direccion_Empty, ExceptionType.BUSINESS);
                }
            }

            factura.Suspendida = false;
            factura.IDEmpresa = Empresa.ID;
            if (!mantenerSucursal)
            {
                factura.IDPOS = Pos.ID;
                factura.IDSucursal = Sucursal.ID;
                factura.IDCajero = CallerUser.ID;
            }

            if (factura.IDSucursalVenta == null)
                factura.IDSucursalVenta = Sucursal.ID;
            factura.TipoFactura = (tipoDoc.EsContado) ? TipoFactura.CONTADO : TipoFactura.Credito;
            
            if (idTarjetaFidelizacion != null)
                factura.IDFidelizacionCliente = idTarjetaFidelizacion.ID;

            if (factura.Observaciones == null)
                factura.Observaciones = "";

            foreach (FacturaMedioPago fmp in factura.MediosPago)
            {
                var currenMP = tiposMP.Single(x => x.IDTipoMedioPago == fmp.IDTipoMedioPago);
                if (currenMP.TipoMPago == TipoMPago.VALE)
                {
                    //Valida que el tipo de Medio Pago es Vale para el cobro del vale
                    if (!isAnulacion)
                    {
                        Vale mpVale = fmp.Vale ?? fmp.ValeTemp;
                        if (mpVale == null)
                        {
                            throw new ErrorDeProgramacionException(StringUtils.FormatString("mpVale IS NULL. Medio Pago desc: {0} ", fmp.Descripcion));
                        }

                        //Se valida que solo es seteado, el cliente, si no existe en la factura, ya que puede que el usuario lo haya seteado en la factura,
                        //y con esto se sobreescribiria
                        if (factura.IDCliente == null)
                            factura.IDCliente = mpVale.ReferenceID<Vale, Cliente>(x => x.Cliente);

                        //Si el vale esta vencido hay que ver si el usuario esta permitido para usarlo
                        if (mpVale.Vencido && mpVale.UsoValeVencidoAutorizadoPor == null)
                        {
                            bool canUseVale = new DocumentoMgr(Context, this.CallerUser, this.Sucursal, Pos).CanUseValeVencidoAutomaticamente(mpVale);
                            if (!canUseVale)
                                throw new BusinessException(StringUtils.FormatString(Messages.Facturacion_ValeVencidoNoAutorizado, mpVale.ToString()), ExceptionType.BUSINESS);
                        }

                        if (fmp.IsValeViaConsulta)
                            factura.Observaciones += (string.IsNullOrEmpty(factura.Observaciones) ? "" : Environment.NewLine) + StringUtils.FormatString(Messages.Facturacion_ValeViaConsulta_Message, mpVale.ToString());

                        if (mpVale.UsoValeVencidoAutorizadoPor != null)
                        {
                            string usuarioAutoriza = Context.UsuarioSet.Where(x => x.IDUsuario == mpVale.UsoValeVencidoAutorizadoPor).Select(x => x.Empleado.Nombre + " " + x.Empleado.Apellido).First();
                            factura.Observaciones += (string.IsNullOrEmpty(factura.Observaciones) ? "" : Environment.NewLine) + StringUtils.FormatString(Messages.Facturacion_AutorizacionValeVencido_Message, mpVale.ToString(), usuarioAutoriza);
                        }                            
                    }
                }
            }

            //Para no dar error por fecha en el HHTT al sincronizar ventas viejas por tema de red
            if (factura.EnvioVenta != null && factura.EnvioVenta.Fecha < DateTime.Today.AddDays(-30))
                factura.EnvioVenta.Fecha = DateTime.Today;

            //Valida que si el vale no esta seteado en el Medio Pago, deba buscarlo
            foreach (FacturaMedioPago fmp in factura.MediosPago)
            {
                var currenMP = tiposMP.Single(x => x.IDTipoMedioPago == fmp.IDTipoMedioPago);
                if (currenMP.TipoMPago == TipoMPago.VALE)
                {
                    //Valida que el tipo de Medio Pago es Vale para el cobro del vale
                    if (!isAnulacion)
                    {
                        //Si el vale de la factura es "TEMP" es porque posiblemente no podia obtenerlo por ServiceAgent y lo genera aca
                        Vale valeTemp = fmp.Vale;
                        if (valeTemp == null)
                            valeTemp = Context.EmptyValeSet.Single(x => x.IDDocumento == fmp.ValeIDDocumento);

                        //Aca setiamos la fecha del uso del vale, pero para operaciones futura, el vale debera obtenerse por ID para poder setearle la factura
                        valeTemp.StartTracking();
                        valeTemp.FechaUso = factura.FechaDocumento;
                        if (!valeTemp.IsNewEntity())
                        {
                            valeTemp.FacturaMedioPagoUso = fmp; //MileLioIssue: el seteo de esta relacion debe de hacer imposible que se aplique el MPDevolucion.
                            Context.ApplyChanges(valeTemp);
                        }
                    }
                }
            }

            //Carga los datos del Vale vendido
            if (factura.ValeVendido != null)
            {
                if (factura.ValeVendido.MontoIVAInc == 0)
                    throw new BusinessException(Messages.Facturacion_ValeVendidoMontoCero, ExceptionType.BUSINESS);
                if (factura.IDCliente != null) //Si se cargo el cliente en la factura, se lo setea al Vale que se esta creando
                    factura.ValeVendido.IDCliente = (long)factura.IDCliente;
                factura.ValeVendido.TipoDocumento = Context.EmptyTipoDocumentoSet.Single(x => x.IDTipoDocumento == factura.ValeVendido.IDTipoDocumento);
                factura.ValeVendido.Empresa = Context.EmpresaSet.Single(x => x.IDEmpresa == factura.ValeVendido.IDEmpresa);
                if (factura.ValeVendido.TipoDocumento.CalculaImpuestos)
                {
                    double ivaTasa = Context.EmptyImpuestoSet.Where(x => x.IDImpuesto == factura.ValeVendido.IDImpuestoIVA).Select(x => x.Tasa).First();
                    factura.ValeVendido.MontoSinIVA = factura.ValeVendido.MontoIVAInc / ((decimal)1 + (((decimal)ivaTasa) / 100));
                }
                else
                    factura.ValeVendido.MontoSinIVA = factura.ValeVendido.MontoIVAInc;
            }

            FidelizacionCliente fidelizacion = null;
            if (idTarjetaFidelizacion == null && factura.IDFidelizacionCliente != null)
            {
                idTarjetaFidelizacion = new EntityID<FidelizacionCliente>(Context.FidelizacionClienteSet.Where(x => x.IDFidelizacionCliente == factura.IDFidelizacionCliente).First().IDTarjetaFidelizacion);
            }
            if (idTarjetaFidelizacion != null)
                fidelizacion = Context.EmptyFidelizacionClienteSet.Include(x => x.TarjetaFidelizacion).Where(x => x.IDFidelizacionCliente == factura.IDFidelizacionCliente).FirstOrDefault();
            ReturnFacturacion ret = GetReturnFactura(factura, fidelizacion == null ? null : fidelizacion.TarjetaFidelizacion, tipoDoc.EsDevolucion, isAnulacion);

            if (ret != null)
            {
                if (ret.VueltoValeEnMonedaFactura > 0) //Si existe vuelto en vale, lo crea
                {
                    if (factura.IDCliente == null)
                        throw new BusinessException(Messages.CreacionVale_ClienteNotSetted, ExceptionType.BUSINESS);
                    TipoDocumento tipoDocVale = this.GetTipoDocumentoValeAutoGenerado(tipoDoc);
                    if (tipoDocVale == null)
                        throw new BusinessException(Messages.CreacionVale_TipoDocVale_NoDefinido, ExceptionType.BUSINESS);
                    Vale valeGenerado = null;
                    if(valeManual!=null)
                    {
                        valeGenerado = valeManual;
                        valeGenerado.TipoDocumento= Context.EmptyTipoDocumentoSet.Single(x => x.IDTipoDocumento == valeGenerado.IDTipoDocumento);
                        valeGenerado.Empresa= Context.EmpresaSet.Single(x => x.IDEmpresa == valeGenerado.IDEmpresa);
                    }
                    else
                        valeGenerado =
                        new DocumentoMgr(Context, this.CallerUser, this.Sucursal, Pos)
                        .CreateVale(factura.GetReferenceEntityID<Factura, Cliente>(x => x.Cliente),
                        factura.GetReferenceEntityID<Factura, Moneda>(x => x.Moneda),
                        ret.VueltoValeEnMonedaFactura,
                        factura.FechaDocumento,
                        tipoDocVale.GetEntityID(), null);

                    factura.ValeAutoGenerado = valeGenerado;
                }

                if (fidelizacion != null)
                {
                    //Sumo los puntos de la factura a la tarjeta
                    SumarPuntosTarjetaFidelizacion(fidelizacion, factura, ret.PuntosGenerados * ((tipoDoc.EsDevolucion) ? -1 : 1), true);
                    //Resto los puntos usados por la factura a la tarjeta
                    SumarPuntosTarjetaFidelizacion(fidelizacion, factura, ret.PuntosUsados * ((tipoDoc.EsDevolucion) ? 1 : -1), false);
                    //Sumo el descuento de puntos usados
                    decimal monedaUsados = new FacturacionCommonMgr(Context,CallerUser,Empresa,Sucursal).ConvertPuntosToMoneda(ret.PuntosUsados, fidelizacion.TarjetaFidelizacion);
                    factura.DescuentoTotalPuntosIVAInc = new ProductoCommonMgr(Context, this.CallerUser, this.Empresa, this.Sucursal).ConvertPrecio(monedaUsados, Empresa.Moneda.GetEntityID(), factura.GetReferenceEntityID<Factura, Entities.Moneda>(x => x.Moneda));
                }

                //Si tiene descuento de promociones, descuenta más plata al total que tuvo que pagar, en el mismo iVA
                if (tipoDoc.EsCredito && factura.MediosPago.Count > 0)
                {
                    var fmp = factura.MediosPago.First();
                    Context.Detach(fmp); //Tengo que desenganchar de DbContext el fmp, porque sino va a estar dentro del set de FMP y el registro no va a ser eliminado, eso puede traer problemas a futuro
                    factura.MediosPago.RemoveWithDelete(fmp);
                    foreach (FacturaTerminoPago ftp in factura.TerminosPago)
                    {
                        ftp.Monto -= factura.DescuentoTotalPuntosIVAInc.Value;
                        Context.ApplyChanges(ftp);
                    }
                }

                foreach (FacturaMedioPago fmp in factura.MediosPago)
                {
                    var currenMP = tiposMP.Single(x => x.IDTipoMedioPago == fmp.IDTipoMedioPago);
                    if (currenMP.TipoMPago == TipoMPago.VALE)
                    {
                        //Settea el monto a cero, ya que si es negativo, no se contabiliza
                        fmp.Monto = 0;
                    }
                }
            }
            else
                throw new ErrorDeProgramacionException("Falto verificar algo en la creación de la factura, porque no se obtuvo ningún retorno en GetReturnFactura");

#region Seteo los datos de empleado
            //Seteo los datos del límite del empleado si la factura tiene un cliente que es un empleado

            Tuple<EntityID<ArqueoCaja>, DateTime> tupleAperturaActual = new FacturacionMgr(Context, this.CallerUser, this.Sucursal, Pos).GetAperturaCajaActual();
            if (tupleAperturaActual == null)
                throw new BusinessException(ExceptionsMsgs.Caja_Cerrada, ExceptionType.BUSINESS);
            
            factura.IDArqueoApertura = tupleAperturaActual.Item1.ID;
            Context.ApplyChanges(factura);

            if (cli is Empleado && !esDevTarjetaCreditoPromo)
            {
                Empleado empl = new GenericCommonMgr(Context, this.CallerUser, this.Empresa, this.Sucursal).GetEmpleadoByID(cli.IDCliente);
                empl.UnidadesRestantesMes -= factura.TotalArticulos * ((isAnulacion || factura.TipoDocumentoEsDevolucion) ? -1 : 1);
                empl.MontoRestanteMes -= new ProductoCommonMgr(Context, this.CallerUser, this.Empresa, this.Sucursal).ConvertPrecio(factura.TotalFinalIVAIncl,
                    factura.GetReferenceEntityID<Factura, Entities.Moneda>(x => x.Moneda), Empresa.Moneda.GetEntityID()) * ((isAnulacion || factura.TipoDocumentoEsDevolucion) ? -1 : 1);
                foreach (var lin in factura.Lineas)
                {
                    Context.LoadPropertiesIfNull(lin, x => x.SKUEmpresa.ProductoEmpresa.Producto);
                }
                foreach (var lim in empl.EMPLEADO_LIMITES_UG)
                {
                    lim.UnidadesRestantesMes -= factura.Lineas.Where(x => x.SKUEmpresa.ProductoEmpresa.Producto.IDUnidadGestion == lim.IDUnidadGestion).Sum(x=> x.Cantidad * ((isAnulacion || factura.TipoDocumentoEsDevolucion) ? -1 : 1));
                    Context.ApplyChanges(lim);
                }
            }
#endregion

            mgrFacturacion.CalculateFacturaTotals(factura,true);

            if (tipoDoc.EsDevolucion && factura.IDFacturaAnulacion != null && factura.TerminosPago.Any()) //Es Anulacion o Devolucion. Analiza si la factura devuelta tenia un termino de pago Cuotificado (->TECU<-) y calcula las fechas de vencimiento nuevamente
            { 
                Factura facturaAnulada = Context.EmptyFacturaSet.Where(x => x.IDDocumento == factura.IDFacturaAnulacion.Value).FirstOrDefault();
                FacturaSelectionData facturaAnuladaSel = new FacturacionCommonMgr(Context, this.CallerUser, this.Empresa, this.Sucursal).GetFactura(facturaAnulada.GetEntityID());
                var dtFchEmis = System.DateTime.Now; //Se usan fechas de vencimiento de la factura Anulada ó Devuelta
                var mesActual = dtFchEmis.Year;
                var anioActual = dtFchEmis.Month;
                var mtoVtoTotal = facturaAnuladaSel.Vencimientos.SumIfAny(x => x.ImportePendiente);
                var vtos = facturaAnuladaSel.Vencimientos.Where(x => x.ImportePendiente > 0 && System.DateTime.Compare(System.DateTime.Now, x.FechaVencimiento) <= 0).ToList();
                decimal mtoAcumViejo = 0;
                decimal montoAPagarTemp = factura.TotalFinalIVAIncl;
                
                long idTerminoPago = factura.TerminosPago.First().IDTerminoPago;
                TerminoPago termPago = Context.EmptyTerminoPagoSet.Where(x => x.IDTerminoPago == idTerminoPago).First();
                Decimal porcAcumVenc = 0;

                var cuotaCuenta = 1;
                if (mtoVtoTotal > 0 && vtos.Any())
                {
                    //Si la factura que pasa a devolucion o anulacion tiene vencimientos pendientes, los damos de baja y generamos nuevos vencimientos para la factura nueva
                    FacturaVencimiento fvencAux = null;
                    foreach (var venc in vtos)
                    {
                        fvencAux = new FacturaVencimiento();
                        fvencAux.Factura = factura;
                        fvencAux.Cuota = cuotaCuenta++;
                        fvencAux.TotalCuotas = vtos.Count();
                        fvencAux.Sucursal = factura.Sucursal;
                        fvencAux.IDSucursalEmision = factura.IDSucursal;
                        decimal mtoTotPorMes = 0;
                        if (termPago.EsMensualidades)
                            mtoTotPorMes = facturaAnuladaSel.Vencimientos.Where(x => x.FechaVencimiento.Month == venc.FechaVencimiento.Month && x.FechaVencimiento.Year == venc.FechaVencimiento.Year).SumIfAny(x => x.ImportePendiente);
                        else
                            mtoTotPorMes = venc.ImportePendiente;

                        porcAcumVenc = mtoTotPorMes / mtoVtoTotal;
                        fvencAux.FechaVencimiento = venc.FechaVencimiento;
                        fvencAux.Monto = Math.Round(factura.TotalFinalIVAIncl * porcAcumVenc, 0);
                        mtoAcumViejo += fvencAux.Monto;
                        Context.ApplyChanges(fvencAux);
                    }
                    if (mtoAcumViejo != montoAPagarTemp)
                    {
                        fvencAux.Monto += montoAPagarTemp - mtoAcumViejo;
                        mtoAcumViejo = montoAPagarTemp;
                    }
                }
                else//Esto quiere decir que todas las cuotas de la factura anulada quedaron pagas, la nota de credito igualmente setea un termino de pago y un vencimiento
                {
                    var vtoAUsarEnCuoti = new FacturaVencimiento();
                    vtoAUsarEnCuoti.Factura = factura;
                    vtoAUsarEnCuoti.Cuota = 1;
                    vtoAUsarEnCuoti.TotalCuotas = 1;
                    vtoAUsarEnCuoti.Sucursal = factura.Sucursal;
                    vtoAUsarEnCuoti.IDSucursalEmision = factura.IDSucursal;
                    vtoAUsarEnCuoti.FechaVencimiento = new DateTime(mesActual, anioActual, DateTime.DaysInMonth(mesActual, anioActual));
                    vtoAUsarEnCuoti.Monto = factura.TotalFinalIVAIncl;
                    mtoAcumViejo += vtoAUsarEnCuoti.Monto;
                    Context.ApplyChanges(vtoAUsarEnCuoti);
                }
            }
            else if (factura.TerminosPago.Any())
            {
                //Obtener la fecha actual y los vencimientos para calcularlos en caso de no ser anulacion o devolucion
                long IdTerminoPago = factura.TerminosPago.First().IDTerminoPago;
                TerminoPago termPago = Context.TerminoPagoSet.Single(x => x.IDTerminoPago == IdTerminoPago);
                ImporteEntrega = ImporteEntrega ?? Math.Round(factura.TotalFinalIVAIncl * (decimal)termPago.PtajePagoContado / 100, 0);
                if (termPago.PtajePagoContado == 0 && ImporteEntrega > 0)
                    throw new ErrorDeProgramacionException("No se puede ingresar un importe de Entrega en un Término de Pago sin PtajePagoContado");
                decimal fvencMonto = 0;
                decimal montoAPagar = factura.TotalFinalIVAIncl - ImporteEntrega.Value;
                int qVencs = ImporteEntrega > 0 ? termPago.CantidadVencimientos + 1 : termPago.CantidadVencimientos;

                for (int vencs = 0; vencs < qVencs; vencs++)
                {
                    var fvenc = new FacturaVencimiento();
                    fvenc.Factura = factura;
                    fvenc.Cuota = vencs + 1;
                    fvenc.TotalCuotas = qVencs;
                    fvenc.Sucursal = factura.Sucursal;
                    fvenc.IDSucursalEmision = factura.IDSucursal;

                    if (ImporteEntrega > 0 && vencs == 0)
                    {
                        //Crea el vencimiento con el monto de la entrega
                        fvenc.FechaVencimiento = factura.FechaDocumento;
                        fvenc.Monto = ImporteEntrega.Value;
                    }
                    else
                    {
                        if (termPago.DiasVencimientoFactura == -1)
                        {//Es a 30 dias fijos, hasta fin de mes
                            DateTime startOfMonth = new DateTime(factura.FechaDocumento.Year, factura.FechaDocumento.Month, 1);
                            DateTime monthAhead = startOfMonth.AddMonths(1 + (ImporteEntrega > 0 ? vencs : vencs + 1));
                            //Último día del mes
                            fvenc.FechaVencimiento = monthAhead.AddDays(-1);
                        }
                        else
                        {
                            int diasDenVencs = termPago.DiasVencimientoFactura / termPago.CantidadVencimientos;
                            int vencmientoActual = ImporteEntrega > 0 ? vencs : vencs + 1;
                            int suma = diasDenVencs * (vencmientoActual > 0 ? vencmientoActual : 1);
                            fvenc.FechaVencimiento = factura.FechaDocumento.AddDays(suma);
                        }

                        fvenc.Monto = Math.Round(montoAPagar / termPago.CantidadVencimientos, 0);
                        fvencMonto += fvenc.Monto;
                    }

                    if (vencs + 1 == qVencs) //Siempre en la ultima Cuota se ajusta la diferencia por redondeo
                        fvenc.Monto += montoAPagar - fvencMonto;

                    Context.ApplyChanges(fvenc);
                }
            }

            if (tipoDoc.EsCredito)
                factura.ImportePendiente = factura.TotalFinalIVAIncl;//Seteo el el importe pendiente, que sera registrado como un deuda.
            else
                factura.ImportePendiente = null;

#region Seteo los vueltos dados

            TipoMedioPago tipoMPEfectivo = mgrFacturacion.GetTipoMedioPagoEfectivo();

            if (vueltoMonedaLocal > 0)
            {
                Moneda tmpMoneda = Empresa.Moneda;
                if (tmpMoneda == null) tmpMoneda = Context.EmptyMonedaSet.Where(x => x.IDMoneda == (long)Empresa.IDMonedaLocal).First();
                FacturaMedioPago fmpAux = new FacturaMedioPago()
                {
                    IDMoneda = tmpMoneda.ID,
                    Monto = -vueltoMonedaLocal,
                    TipoMedioPago = tipoMPEfectivo,
                    Descripcion = Messages.FacturaMedioPago_Vuelto_Desc + " " + tmpMoneda.Simbolo
                };
                Context.ApplyChanges(fmpAux);
                factura.MediosPago.Add(fmpAux);
            }

            if (vueltoMonedaUSD > 0)
            {
                Moneda dolarMoneda = Context.EmptyMonedaSet.Where(x => x.Codigo == "USD").First();
                FacturaMedioPago fmpAux = new FacturaMedioPago()
                {
                    IDMoneda = dolarMoneda.ID,
                    Monto = -vueltoMonedaUSD,
                    TipoMedioPago = tipoMPEfectivo,
                    Descripcion = Messages.FacturaMedioPago_Vuelto_Desc + " " + dolarMoneda.Simbolo
                };
                Context.ApplyChanges(fmpAux);
                factura.MediosPago.Add(fmpAux);
            }

#endregion
            
#region Manejo los cheques
            //Aca se cargan la informacion de los cheques recibidos, en caso q tipo de medio de pago sea cheque, y se trata de una nota de CReditoy elimina los ayaq registrados
            List<FacturaMedioPago> fmpConCheques = factura.MediosPago.Where(x => x.IDChequeBanco != null).ToList();
            foreach (FacturaMedioPago c in fmpConCheques)
            {
                if (factura.TipoDocumentoEsDevolucion)//Elimina los cheques que trabajo si es una Nota de Credito.
                {
                    //Elimina el cheque recibido generado
                    List<ChequeRecibido> ListcheqRec = Context.ChequesRecibidosSet.Where(x => x.ChequeNumero == c.ChequeNumero && x.ChequeIDBanco == c.IDChequeBanco).ToList();
                    foreach (ChequeRecibido cheque in ListcheqRec)
                    {
                        Context.DeleteObject(cheque);
                    }
                }
                else//Crea un cheque nuevo, si es una factura credits
                {
                    ChequeRecibido cheqRec = new ChequeRecibido()
                    {
                        ChequeCodigoAutorizacion = c.ChequeCodigoAutorizacion,
                        ChequeFecha = c.ChequeFecha,
                        ChequeIDBanco = c.IDChequeBanco,
                        ChequeNumero = c.ChequeNumero,
                        ChequeSerie = c.ChequeSerie,
                        ChequeTitular = c.ChequeTitular
                    };
                    Context.ApplyChanges(cheqRec);
                    c.Cheque_Recibido = new TrackableCollection<ChequeRecibido>();
                    c.Cheque_Recibido.Add(cheqRec);
                }
            }
#endregion

            foreach (FacturaImpuestosAdicionales fia in factura.Factura_Impuestos_Adicionales)
            {
                Context.ApplyChanges(fia);
            }

            //Obtiene y setea el ValorCotizacion de la moneda de la Factura
            MonedaCotizacion cotizacionFact = mgrFacturacion.GetCotizacionMoneda(factura.GetReferenceEntityID<Factura, Sucursal>(x => x.Sucursal), factura.GetReferenceEntityID<Factura, Moneda>(x => x.Moneda), factura.FechaDocumento);
            factura.ValorCotizacion = cotizacionFact != null ? cotizacionFact.Compra : 1;

            //Obtiene y setea el ValorCotizacion de la moneda de los Medios de Pago
            foreach (FacturaMedioPago fmp in factura.MediosPago)
            {
                MonedaCotizacion cotizacionMP = fmp.IDMoneda != null && fmp.IDMoneda != factura.IDMoneda ? mgrFacturacion.GetCotizacionMoneda(factura.GetReferenceEntityID<Factura, Sucursal>(x => x.Sucursal), fmp.GetReferenceEntityID<FacturaMedioPago, Moneda>(x => x.Moneda), factura.FechaDocumento) : cotizacionFact;
                fmp.ValorCotizacion = cotizacionMP != null ? cotizacionMP.Compra : 1;
            }

            //Obtiene y setea el ValorCotizacion USD
            CotizacionInterbancaria cotizUSD = mgrFacturacion.GetCotizacionInterbancaria(new EntityID<Entities.Moneda>(3), factura.TipoDocumento.Manual ? factura.FechaDocumento : DateTime.Today, false);
            if(cotizUSD != null)
                factura.CotizacionUSD = cotizUSD.Valor;
            
            //Obtiene y setea el ValorCotizacion de la moneda de los Terminos de Pago
            foreach (var tp in factura.TerminosPago)
            {
                MonedaCotizacion cotizacionTP = tp.IDMoneda != null && tp.IDMoneda != factura.IDMoneda ? mgrFacturacion.GetCotizacionMoneda(factura.GetReferenceEntityID<Factura, Sucursal>(x => x.Sucursal), tp.GetReferenceEntityID<FacturaTerminoPago, Moneda>(x => x.Moneda), factura.FechaDocumento) : cotizacionFact;
                tp.ValorCotizacion = cotizacionTP != null ? cotizacionTP.Compra : 1;
            }

            //Anula factura Anulada
            if (factura.IDFacturaAnulacion.HasValue)
            {
                Factura facturaAnulada = Context.EmptyFacturaSet.FirstOrDefault(x => x.IDDocumento == factura.IDFacturaAnulacion.Value);
                if (facturaAnulada != null && Math.Abs(facturaAnulada.TotalFinalIVAIncl) == Math.Abs(factura.TotalFinalIVAIncl))
                {
                    facturaAnulada.StartTracking();
                    facturaAnulada.Extornada = true;
                    Context.ApplyChanges(facturaAnulada);
                }
            }

            //Manejo NC por items negativos  EN CFE
            //TIENE QUE QUEDAR AL FINAL, UNA VEZ QUE LA FACTURA ORIGINAL TIENE TODOS LOS ITEMS (y solo los items) que no son negativos, y una vez que a esa se le ha aplicado un importe neutro en todos los descuentos y los MP
            if (factura.TipoDocumento.EsCFE && ! factura.TipoDocumento.Manual && factura.LineasReales.Any(x => x.Cantidad < 0))
            {
                ConfiguracionCommonMgr cfgMgr = new ConfiguracionCommonMgr(Context, CallerUser, Empresa, Sucursal);
                ParametroInst parInst = cfgMgr.GetValorParametroInDatabase(Sucursal, ParametrosCodes.GENERAR_NC_ITEMS_NEGATIVOS_CFE, true);  
                if ((parInst != null && parInst.GetBoolean()) || (factura.HasValeAutogeneradoOrMedioPago && factura.DescuentoTotalPromoFinancierasIVAInc > 0) || HayIvaNegativo(factura))
                {
                    var tipoMPAjusteNC = mgrFacturacion.GetTipoMedioPagoAjusteNCAutomatica();
                    Factura facturaTemp = new Factura();
                    facturaTemp.StartTracking();

                    facturaTemp = factura.Clone(false);
                    facturaTemp.SerieInterna = "TEMP"; 
                    facturaTemp.AutorizacionesPendientes.Clear(); //para que no lo pida dos veces
                    facturaTemp.Lineas.Clear();
                    facturaTemp.MediosPago.Clear();
                    facturaTemp.DescuentoTotalPuntosIVAInc = 0;
                    if (factura.TipoDocumento.IDTipoDocContraDoc == null)
                    { //Si no hay, SI O SI lo ponemos, con exception, pues sería lo más 'natural' también para un CFE
                        throw new BusinessException(StringUtils.FormatString("No se configuró el Contradocumento de {0} para poder hacer la N/C sobre los items negativos y vales cobrados", factura.TipoDocumento), ExceptionType.BUSINESS);
                    }
                    
                    facturaTemp.TipoDocumento = Context.EmptyTipoDocumentoSet.Single(x => x.IDTipoDocumento == factura.TipoDocumento.IDTipoDocContraDoc.Value);
                    if (factura.TipoDocumento.EsContado != facturaTemp.TipoDocumento.EsContado)
                        throw new BusinessException(StringUtils.FormatString("Para poder generar una N/C automática, el tipo de pago (CONTADO / CREDITO) debe ser igual en {0}  y en {1} ", factura.TipoDocumento, facturaTemp.TipoDocumento), ExceptionType.BUSINESS);
                    bool hayVtasConVale = (factura.MediosPago.Where(x => x.TipoMPago == TipoMPago.VALE).Any() || (factura.ValeAutoGenerado != null)) && factura.DescuentoUsuarioYPromoReglas != 0; //Si hay vta con vale hay q generar voucher por Monto Cobrado

                    foreach (var det in factura.Lineas.ToList())
                    {
                        if (hayVtasConVale)
                        {
                            det.Descuento = Factura.MultipicarDescuentos(det.Descuento, factura.DescuentoUsuarioYPromoReglas);
                        }
                        if (det.Cantidad < 0)
                        {
                            FacturaLinea linNueva = det.Clone(false);
                            factura.Lineas.Remove(det);
                            Context.DeleteObject(det);
                            facturaTemp.Lineas.Add(linNueva);
                            linNueva.Cantidad = det.Cantidad * -1;
                            Context.ApplyChanges(linNueva);
                        }
                    }
                    foreach (FacturaMedioPago fmp in factura.MediosPago.Where(x => x.TipoMPago == TipoMPago.VALE).ToList())
                    {
                        factura.MediosPago.Remove(fmp);
                        facturaTemp.MediosPago.Add(fmp);
                        fmp.Monto = (fmp.Monto * -1);
                    }
                   
                    if (hayVtasConVale)
                    {
                        //Consecuentemente, todos los que tienen ventas con vale, se anulan los montos en cuanto a descuentos por factura al total
                        factura.Descuento = facturaTemp.Descuento = 0;
                        factura.DescuentoPromoReglas = facturaTemp.DescuentoPromoReglas = 0;
                    }
                    mgrFacturacion.CalculateFacturaTotals(factura, true);
                    mgrFacturacion.CalculateFacturaTotals(facturaTemp, true);
                    if (factura.LineasReales.Count == 0) throw new BusinessException("No hay ítems para generar la Factura. Debe generar una Nota de Crédito; no una Factura. Cancele este documento.", ExceptionType.BUSINESS);

                    if (factura.TipoDocumento.EsContado)
                    {
                        var newFmp = new FacturaMedioPago()
                        {
                            TipoMedioPago = tipoMPAjusteNC,
                            Monto = facturaTemp.TotalFinalIVAIncl,
                            ValorCotizacion = factura.ValorCotizacion,
                            IDMoneda = factura.IDMoneda,
                            FechaCreacion = System.DateTime.Now,
                            UsrCreacion = CallerUser.ID
                        };
                        var newFmpAux = new FacturaMedioPago()
                        {
                            TipoMedioPago = tipoMPAjusteNC,
                            Monto = facturaTemp.TotalFinalIVAIncl,
                            ValorCotizacion = factura.ValorCotizacion,
                            IDMoneda = factura.IDMoneda,
                            FechaCreacion = System.DateTime.Now,
                            UsrCreacion = CallerUser.ID
                        };
                        Context.ApplyChanges(facturaTemp);
                        Context.ApplyChanges(newFmpAux);
                        facturaTemp.MediosPago.Add(newFmp);
                        factura.MediosPago.Add(newFmpAux);

                    }
                    else //Es credito
                    {
                        factura.TerminosPago.First().Monto = new ProductoCommonMgr(Context, this.CallerUser, this.Empresa, this.Sucursal).ConvertPrecio(factura.TotalFinalIVAIncl, new EntityID<Entities.Moneda>((long)factura.IDMoneda), new EntityID<Entities.Moneda>(factura.TerminosPago.First().IDMoneda));
                        facturaTemp.TerminosPago.First().Monto = new ProductoCommonMgr(Context, this.CallerUser, this.Empresa, this.Sucursal).ConvertPrecio(facturaTemp.TotalFinalIVAIncl, new EntityID<Entities.Moneda>((long)factura.IDMoneda), new EntityID<Entities.Moneda>(factura.TerminosPago.First().IDMoneda));  //Setea el total maximo a la nota de credito, asi no tiene saldo negativo
                    }
                    Context.ApplyChanges(facturaTemp);
                    ret.NotaDeCreditoAutoGeneradaPorNegativos = facturaTemp; //NOTA: HOY DÍA  SIEMPRE generamos en un solo CFE-Nota de crédito la versión NC+ATX si es que se dio esa situación
                    if (factura.Remitos.Count == 0)
                        this.GenerateMovimientosStockFactura(facturaTemp, facturaTemp.TipoDocumento, deposito);
                    this.GenerateMovimientosDeCajaFactura(facturaTemp, facturaTemp.TipoDocumento, 0, 0);

                }
            }

            if ((factura.TotalFinalIVAIncl == factura.Redondeo) && !factura.MediosPagoSinVale.Any()) //Solo aplica al redondeo si no hubo otros medios de pago (aparte de vales)
            {
                //se genera un Medio de pago por el Redondeo de la factura. 
                //ESTE CASO APLICA A REMITOS 'AGRUPADOS' -de los cuales vale aclarar, que eventual difererencia de redondeo, ya aplica directamente en Remito e identifica con Tildes cosas especiales.
                FacturaMedioPago fmp = new FacturaMedioPago()
                {
                    IDMoneda = factura.IDMoneda,
                    Monto = factura.Redondeo,
                    TipoMedioPago = tipoMPEfectivo,
                    Descripcion = "AUTO",
                    ValorCotizacion = factura.ValorCotizacion
                };
                Context.ApplyChanges(fmp);
                factura.MediosPago.Add(fmp);
            }

            //Valida IVA Negativo
            if (tipoDoc.Modo == ModoTipoDocumento.FISCAL && HayIvaNegativo(factura))
                throw new BusinessException(ExceptionsMsgs.Facturacion_Fiscal_IVA_Negativo, ExceptionType.BUSINESS);

            if (factura.Remitos.Count == 0)
                this.GenerateMovimientosStockFactura(factura, tipoDoc, deposito);

            this.GenerateMovimientosDeCajaFactura(factura, tipoDoc, vueltoMonedaLocal, vueltoMonedaUSD);
          

            //Actualizo el cliente con el cod descuento
            if (!string.IsNullOrWhiteSpace(factura.CodigoDescuento) && factura.Cliente != null)
            {
                factura.Cliente.Dato6 = factura.CodigoDescuento;
            }

            return ret;
        }
    }
}

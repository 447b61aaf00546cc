namespace MileLio.Entities
{
    #region Contexts
    
    public partial class MileLioEntities : global::System.Data.Objects.ObjectContext, IContext
    {
        #region ObjectSet Properties
        /// <summary>
        /// Constante que almacena la cadena de conexi&#243;n para la base de datos a la que est&#225; conectado este contexto. Este valor se almacena en la secci&#243;n Aplicaci&#243;n o Web del archivo de configuraci&#243;n de la aplicaci&#243;n (App.Config o Web.Config).
        /// </summary>
        public const string ConnectionString = "name=MileLioEntities";
        public const string ContainerName = "MileLioEntities";
        
        private System.Data.Objects.ObjectQuery<AdelantoSueldo> _empty_adelantoSueldoSet;

        private System.Data.Objects.ObjectQuery<AdelantoSueldo> _adelantoSueldoSet;

        private System.Data.Objects.ObjectQuery<Area> _empty_areaSet;

        private System.Data.Objects.ObjectQuery<Area> _areaSet;
        private System.Data.Objects.ObjectQuery<Area> _All_areaSet;
        private System.Data.Objects.ObjectQuery<Area> _EmptyAll_areaSet;

        private System.Data.Objects.ObjectQuery<ArqueoCaja> _empty_arqueoCajaSet;

        private System.Data.Objects.ObjectQuery<ArqueoCaja> _arqueoCajaSet;

        private System.Data.Objects.ObjectQuery<ArqueoValorCaja> _empty_arqueoValorCajaSet;

        private System.Data.Objects.ObjectQuery<ArqueoValorCaja> _arqueoValorCajaSet;

        private System.Data.Objects.ObjectQuery<AsuntoCliente> _empty_asuntoClienteSet;

        private System.Data.Objects.ObjectQuery<AsuntoCliente> _asuntoClienteSet;

        private System.Data.Objects.ObjectQuery<AsuntoClienteEvento> _empty_asuntoClienteEventoSet;

        private System.Data.Objects.ObjectQuery<AsuntoClienteEvento> _asuntoClienteEventoSet;

        private System.Data.Objects.ObjectQuery<Banco> _empty_bancoSet;

        private System.Data.Objects.ObjectQuery<Banco> _bancoSet;
        private System.Data.Objects.ObjectQuery<Banco> _All_bancoSet;
        private System.Data.Objects.ObjectQuery<Banco> _EmptyAll_bancoSet;

        private System.Data.Objects.ObjectQuery<Caja> _empty_cajaSet;

        private System.Data.Objects.ObjectQuery<Caja> _cajaSet;
        private System.Data.Objects.ObjectQuery<Caja> _All_cajaSet;
        private System.Data.Objects.ObjectQuery<Caja> _EmptyAll_cajaSet;

        private System.Data.Objects.ObjectQuery<Calidad> _empty_calidadSet;

        private System.Data.Objects.ObjectQuery<Calidad> _calidadSet;
        private System.Data.Objects.ObjectQuery<Calidad> _All_calidadSet;
        private System.Data.Objects.ObjectQuery<Calidad> _EmptyAll_calidadSet;

        private System.Data.Objects.ObjectQuery<CampanaPublicitaria> _empty_campanaPublicitariaSet;

        private System.Data.Objects.ObjectQuery<CampanaPublicitaria> _campanaPublicitariaSet;
        private System.Data.Objects.ObjectQuery<CampanaPublicitaria> _All_campanaPublicitariaSet;
        private System.Data.Objects.ObjectQuery<CampanaPublicitaria> _EmptyAll_campanaPublicitariaSet;

        private System.Data.Objects.ObjectQuery<Carton> _empty_cartonSet;

        private System.Data.Objects.ObjectQuery<Carton> _cartonSet;

        private System.Data.Objects.ObjectQuery<CartonSKU> _empty_cartonSKUSet;

        private System.Data.Objects.ObjectQuery<CartonSKU> _cartonSKUSet;

        private System.Data.Objects.ObjectQuery<CartonSKUUF> _empty_cartonSKUUFSet;

        private System.Data.Objects.ObjectQuery<CartonSKUUF> _cartonSKUUFSet;

        private System.Data.Objects.ObjectQuery<CategoriaClienteRetail> _empty_categoriaClienteRetailSet;

        private System.Data.Objects.ObjectQuery<CategoriaClienteRetail> _categoriaClienteRetailSet;
        private System.Data.Objects.ObjectQuery<CategoriaClienteRetail> _All_categoriaClienteRetailSet;
        private System.Data.Objects.ObjectQuery<CategoriaClienteRetail> _EmptyAll_categoriaClienteRetailSet;

        private System.Data.Objects.ObjectQuery<CategoriaProducto> _empty_categoriaProductoSet;

        private System.Data.Objects.ObjectQuery<CategoriaProducto> _categoriaProductoSet;
        private System.Data.Objects.ObjectQuery<CategoriaProducto> _All_categoriaProductoSet;
        private System.Data.Objects.ObjectQuery<CategoriaProducto> _EmptyAll_categoriaProductoSet;

        private System.Data.Objects.ObjectQuery<Cliente> _empty_clienteSet;

        private System.Data.Objects.ObjectQuery<Cliente> _clienteSet;
        private System.Data.Objects.ObjectQuery<Cliente> _All_clienteSet;
        private System.Data.Objects.ObjectQuery<Cliente> _EmptyAll_clienteSet;

        private System.Data.Objects.ObjectQuery<ClienteSuspenciones> _empty_clienteSuspencionesSet;

        private System.Data.Objects.ObjectQuery<ClienteSuspenciones> _clienteSuspencionesSet;
        private System.Data.Objects.ObjectQuery<ClienteSuspenciones> _All_clienteSuspencionesSet;
        private System.Data.Objects.ObjectQuery<ClienteSuspenciones> _EmptyAll_clienteSuspencionesSet;

        private System.Data.Objects.ObjectQuery<CodigoBarra> _empty_codigoBarraSet;

        private System.Data.Objects.ObjectQuery<CodigoBarra> _codigoBarraSet;

        private System.Data.Objects.ObjectQuery<ConfiguracionCodBarras> _empty_configuracionCodBarrasSet;

        private System.Data.Objects.ObjectQuery<ConfiguracionCodBarras> _configuracionCodBarrasSet;

        private System.Data.Objects.ObjectQuery<ConfiguracionCodBarrasItem> _empty_configuracionCodBarrasItemSet;

        private System.Data.Objects.ObjectQuery<ConfiguracionCodBarrasItem> _configuracionCodBarrasItemSet;

        private System.Data.Objects.ObjectQuery<ConversionUnidad> _empty_conversionUnidadSet;

        private System.Data.Objects.ObjectQuery<ConversionUnidad> _conversionUnidadSet;

        private System.Data.Objects.ObjectQuery<Costo> _empty_costoSet;

        private System.Data.Objects.ObjectQuery<Costo> _costoSet;

        private System.Data.Objects.ObjectQuery<CreditoGenerado> _empty_creditoGeneradoSet;

        private System.Data.Objects.ObjectQuery<CreditoGenerado> _creditoGeneradoSet;
        private System.Data.Objects.ObjectQuery<CreditoGenerado> _All_creditoGeneradoSet;
        private System.Data.Objects.ObjectQuery<CreditoGenerado> _EmptyAll_creditoGeneradoSet;

        private System.Data.Objects.ObjectQuery<CuentaContable> _empty_cuentaContableSet;

        private System.Data.Objects.ObjectQuery<CuentaContable> _cuentaContableSet;
        private System.Data.Objects.ObjectQuery<CuentaContable> _All_cuentaContableSet;
        private System.Data.Objects.ObjectQuery<CuentaContable> _EmptyAll_cuentaContableSet;

        private System.Data.Objects.ObjectQuery<CuotaVendedorMayorista> _empty_cuotaVendedorMayoristaSet;

        private System.Data.Objects.ObjectQuery<CuotaVendedorMayorista> _cuotaVendedorMayoristaSet;

        private System.Data.Objects.ObjectQuery<CurvaTalles> _empty_curvaTallesSet;

        private System.Data.Objects.ObjectQuery<CurvaTalles> _curvaTallesSet;

        private System.Data.Objects.ObjectQuery<CurvaTallesItem> _empty_curvaTallesItemSet;

        private System.Data.Objects.ObjectQuery<CurvaTallesItem> _curvaTallesItemSet;

        private System.Data.Objects.ObjectQuery<DatosEmpresa> _empty_datosEmpresaSet;

        private System.Data.Objects.ObjectQuery<DatosEmpresa> _datosEmpresaSet;

        private System.Data.Objects.ObjectQuery<DatosEmpresaContacto> _empty_datosEmpresaContactoSet;

        private System.Data.Objects.ObjectQuery<DatosEmpresaContacto> _datosEmpresaContactoSet;

        private System.Data.Objects.ObjectQuery<DatosEmpresaDireccion> _empty_datosEmpresaDireccionSet;

        private System.Data.Objects.ObjectQuery<DatosEmpresaDireccion> _datosEmpresaDireccionSet;

        private System.Data.Objects.ObjectQuery<Deposito> _empty_depositoSet;

        private System.Data.Objects.ObjectQuery<Deposito> _depositoSet;
        private System.Data.Objects.ObjectQuery<Deposito> _All_depositoSet;
        private System.Data.Objects.ObjectQuery<Deposito> _EmptyAll_depositoSet;

        private System.Data.Objects.ObjectQuery<DepositoEstante> _empty_depositoEstanteSet;

        private System.Data.Objects.ObjectQuery<DepositoEstante> _depositoEstanteSet;
        private System.Data.Objects.ObjectQuery<DepositoEstante> _All_depositoEstanteSet;
        private System.Data.Objects.ObjectQuery<DepositoEstante> _EmptyAll_depositoEstanteSet;

        private System.Data.Objects.ObjectQuery<DepositoEstanteria> _empty_depositoEstanteriaSet;

        private System.Data.Objects.ObjectQuery<DepositoEstanteria> _depositoEstanteriaSet;
        private System.Data.Objects.ObjectQuery<DepositoEstanteria> _All_depositoEstanteriaSet;
        private System.Data.Objects.ObjectQuery<DepositoEstanteria> _EmptyAll_depositoEstanteriaSet;

        private System.Data.Objects.ObjectQuery<DepositoPasillo> _empty_depositoPasilloSet;

        private System.Data.Objects.ObjectQuery<DepositoPasillo> _depositoPasilloSet;
        private System.Data.Objects.ObjectQuery<DepositoPasillo> _All_depositoPasilloSet;
        private System.Data.Objects.ObjectQuery<DepositoPasillo> _EmptyAll_depositoPasilloSet;

        private System.Data.Objects.ObjectQuery<DepositoUbicacion> _empty_depositoUbicacionSet;

        private System.Data.Objects.ObjectQuery<DepositoUbicacion> _depositoUbicacionSet;
        private System.Data.Objects.ObjectQuery<DepositoUbicacion> _All_depositoUbicacionSet;
        private System.Data.Objects.ObjectQuery<DepositoUbicacion> _EmptyAll_depositoUbicacionSet;

        private System.Data.Objects.ObjectQuery<Direccion> _empty_direccionSet;

        private System.Data.Objects.ObjectQuery<Direccion> _direccionSet;
        private System.Data.Objects.ObjectQuery<Direccion> _All_direccionSet;
        private System.Data.Objects.ObjectQuery<Direccion> _EmptyAll_direccionSet;

        private System.Data.Objects.ObjectQuery<Documento> _empty_documentoSet;

        private System.Data.Objects.ObjectQuery<Documento> _documentoSet;
        private System.Data.Objects.ObjectQuery<Documento> _All_documentoSet;
        private System.Data.Objects.ObjectQuery<Documento> _EmptyAll_documentoSet;

        private System.Data.Objects.ObjectQuery<DocumentoFormulario> _empty_documentoFormularioSet;

        private System.Data.Objects.ObjectQuery<DocumentoFormulario> _documentoFormularioSet;

        private System.Data.Objects.ObjectQuery<Empresa> _empty_empresaSet;

        private System.Data.Objects.ObjectQuery<Empresa> _empresaSet;
        private System.Data.Objects.ObjectQuery<Empresa> _All_empresaSet;
        private System.Data.Objects.ObjectQuery<Empresa> _EmptyAll_empresaSet;

        private System.Data.Objects.ObjectQuery<Encuesta> _empty_encuestaSet;

        private System.Data.Objects.ObjectQuery<Encuesta> _encuestaSet;

        private System.Data.Objects.ObjectQuery<EncuestaPregRespuesta> _empty_encuestaPregRespuestaSet;

        private System.Data.Objects.ObjectQuery<EncuestaPregRespuesta> _encuestaPregRespuestaSet;

        private System.Data.Objects.ObjectQuery<EncuestaPregunta> _empty_encuestaPreguntaSet;

        private System.Data.Objects.ObjectQuery<EncuestaPregunta> _encuestaPreguntaSet;

        private System.Data.Objects.ObjectQuery<EncuestaResultPreg> _empty_encuestaResultPregSet;

        private System.Data.Objects.ObjectQuery<EncuestaResultPreg> _encuestaResultPregSet;

        private System.Data.Objects.ObjectQuery<EncuestaResultado> _empty_encuestaResultadoSet;

        private System.Data.Objects.ObjectQuery<EncuestaResultado> _encuestaResultadoSet;

        private System.Data.Objects.ObjectQuery<EncuestaTipoPregunta> _empty_encuestaTipoPreguntaSet;

        private System.Data.Objects.ObjectQuery<EncuestaTipoPregunta> _encuestaTipoPreguntaSet;

        private System.Data.Objects.ObjectQuery<EntradaSalida> _empty_entradaSalidaSet;

        private System.Data.Objects.ObjectQuery<EntradaSalida> _entradaSalidaSet;

        private System.Data.Objects.ObjectQuery<EnvioVenta> _empty_envioVentaSet;

        private System.Data.Objects.ObjectQuery<EnvioVenta> _envioVentaSet;

        private System.Data.Objects.ObjectQuery<EstructuraUnidadGestion> _empty_estructuraUnidadGestionSet;

        private System.Data.Objects.ObjectQuery<EstructuraUnidadGestion> _estructuraUnidadGestionSet;

        private System.Data.Objects.ObjectQuery<FacturaLinea> _empty_facturaLineaSet;

        private System.Data.Objects.ObjectQuery<FacturaLinea> _facturaLineaSet;

        private System.Data.Objects.ObjectQuery<FacturaMedioPago> _empty_facturaMedioPagoSet;

        private System.Data.Objects.ObjectQuery<FacturaMedioPago> _facturaMedioPagoSet;

        private System.Data.Objects.ObjectQuery<FallaMercaderia> _empty_fallaMercaderiaSet;

        private System.Data.Objects.ObjectQuery<FallaMercaderia> _fallaMercaderiaSet;
        private System.Data.Objects.ObjectQuery<FallaMercaderia> _All_fallaMercaderiaSet;
        private System.Data.Objects.ObjectQuery<FallaMercaderia> _EmptyAll_fallaMercaderiaSet;

        private System.Data.Objects.ObjectQuery<FidelizacionCliente> _empty_fidelizacionClienteSet;

        private System.Data.Objects.ObjectQuery<FidelizacionCliente> _fidelizacionClienteSet;
        private System.Data.Objects.ObjectQuery<FidelizacionCliente> _All_fidelizacionClienteSet;
        private System.Data.Objects.ObjectQuery<FidelizacionCliente> _EmptyAll_fidelizacionClienteSet;

        private System.Data.Objects.ObjectQuery<Financiera> _empty_financieraSet;

        private System.Data.Objects.ObjectQuery<Financiera> _financieraSet;

        private System.Data.Objects.ObjectQuery<Funcion> _empty_funcionSet;

        private System.Data.Objects.ObjectQuery<Funcion> _funcionSet;

        private System.Data.Objects.ObjectQuery<FuncionAgrupador> _empty_funcionAgrupadorSet;

        private System.Data.Objects.ObjectQuery<FuncionAgrupador> _funcionAgrupadorSet;

        private System.Data.Objects.ObjectQuery<GadgetUsuario> _empty_gadgetUsuarioSet;

        private System.Data.Objects.ObjectQuery<GadgetUsuario> _gadgetUsuarioSet;

        private System.Data.Objects.ObjectQuery<GadgetWindowUsuario> _empty_gadgetWindowUsuarioSet;

        private System.Data.Objects.ObjectQuery<GadgetWindowUsuario> _gadgetWindowUsuarioSet;

        private System.Data.Objects.ObjectQuery<GrupoComercial> _empty_grupoComercialSet;

        private System.Data.Objects.ObjectQuery<GrupoComercial> _grupoComercialSet;

        private System.Data.Objects.ObjectQuery<GrupoSucursales> _empty_grupoSucursalesSet;

        private System.Data.Objects.ObjectQuery<GrupoSucursales> _grupoSucursalesSet;

        private System.Data.Objects.ObjectQuery<Imagen> _empty_imagenSet;

        private System.Data.Objects.ObjectQuery<Imagen> _imagenSet;

        private System.Data.Objects.ObjectQuery<FormularioNumerador> _empty_formularioNumeradorSet;

        private System.Data.Objects.ObjectQuery<FormularioNumerador> _formularioNumeradorSet;

        private System.Data.Objects.ObjectQuery<Impuesto> _empty_impuestoSet;

        private System.Data.Objects.ObjectQuery<Impuesto> _impuestoSet;
        private System.Data.Objects.ObjectQuery<Impuesto> _All_impuestoSet;
        private System.Data.Objects.ObjectQuery<Impuesto> _EmptyAll_impuestoSet;

        private System.Data.Objects.ObjectQuery<Indice> _empty_indiceSet;

        private System.Data.Objects.ObjectQuery<Indice> _indiceSet;

        private System.Data.Objects.ObjectQuery<IndiceValor> _empty_indiceValorSet;

        private System.Data.Objects.ObjectQuery<IndiceValor> _indiceValorSet;

        private System.Data.Objects.ObjectQuery<Inventario> _empty_inventarioSet;

        private System.Data.Objects.ObjectQuery<Inventario> _inventarioSet;

        private System.Data.Objects.ObjectQuery<InventarioSKU> _empty_inventarioSKUSet;

        private System.Data.Objects.ObjectQuery<InventarioSKU> _inventarioSKUSet;

        private System.Data.Objects.ObjectQuery<InventarioSKUUnidadFisica> _empty_inventarioSKUUnidadFisicaSet;

        private System.Data.Objects.ObjectQuery<InventarioSKUUnidadFisica> _inventarioSKUUnidadFisicaSet;

        private System.Data.Objects.ObjectQuery<Liquidacion> _empty_liquidacionSet;

        private System.Data.Objects.ObjectQuery<Liquidacion> _liquidacionSet;

        private System.Data.Objects.ObjectQuery<LiquidacionProducto> _empty_liquidacionProductoSet;

        private System.Data.Objects.ObjectQuery<LiquidacionProducto> _liquidacionProductoSet;

        private System.Data.Objects.ObjectQuery<LiquidacionSKU> _empty_liquidacionSKUSet;

        private System.Data.Objects.ObjectQuery<LiquidacionSKU> _liquidacionSKUSet;

        private System.Data.Objects.ObjectQuery<ListaPrecio> _empty_listaPrecioSet;

        private System.Data.Objects.ObjectQuery<ListaPrecio> _listaPrecioSet;
        private System.Data.Objects.ObjectQuery<ListaPrecio> _All_listaPrecioSet;
        private System.Data.Objects.ObjectQuery<ListaPrecio> _EmptyAll_listaPrecioSet;

        private System.Data.Objects.ObjectQuery<ListaPrecioBase> _empty_listaPrecioBaseSet;

        private System.Data.Objects.ObjectQuery<ListaPrecioBase> _listaPrecioBaseSet;

        private System.Data.Objects.ObjectQuery<ListaPrecioSucursal> _empty_listaPrecioSucursalSet;

        private System.Data.Objects.ObjectQuery<ListaPrecioSucursal> _listaPrecioSucursalSet;

        private System.Data.Objects.ObjectQuery<ListaPrecioUsrsAut> _empty_listaPrecioUsrsAutSet;

        private System.Data.Objects.ObjectQuery<ListaPrecioUsrsAut> _listaPrecioUsrsAutSet;

        private System.Data.Objects.ObjectQuery<Lote> _empty_loteSet;

        private System.Data.Objects.ObjectQuery<Lote> _loteSet;

        private System.Data.Objects.ObjectQuery<LugarExhibicion> _empty_lugarExhibicionSet;

        private System.Data.Objects.ObjectQuery<LugarExhibicion> _lugarExhibicionSet;
        private System.Data.Objects.ObjectQuery<LugarExhibicion> _All_lugarExhibicionSet;
        private System.Data.Objects.ObjectQuery<LugarExhibicion> _EmptyAll_lugarExhibicionSet;

        private System.Data.Objects.ObjectQuery<Mailing> _empty_mailingSet;

        private System.Data.Objects.ObjectQuery<Mailing> _mailingSet;

        private System.Data.Objects.ObjectQuery<ModificacionPrecioSKU> _empty_modificacionPrecioSKUSet;

        private System.Data.Objects.ObjectQuery<ModificacionPrecioSKU> _modificacionPrecioSKUSet;

        private System.Data.Objects.ObjectQuery<Moneda> _empty_monedaSet;

        private System.Data.Objects.ObjectQuery<Moneda> _monedaSet;
        private System.Data.Objects.ObjectQuery<Moneda> _All_monedaSet;
        private System.Data.Objects.ObjectQuery<Moneda> _EmptyAll_monedaSet;

        private System.Data.Objects.ObjectQuery<MonedaCotizacion> _empty_monedaCotizacionSet;

        private System.Data.Objects.ObjectQuery<MonedaCotizacion> _monedaCotizacionSet;

        private System.Data.Objects.ObjectQuery<MotivoReimpresionDocumento> _empty_motivoReimpresionDocumentoSet;

        private System.Data.Objects.ObjectQuery<MotivoReimpresionDocumento> _motivoReimpresionDocumentoSet;
        private System.Data.Objects.ObjectQuery<MotivoReimpresionDocumento> _All_motivoReimpresionDocumentoSet;
        private System.Data.Objects.ObjectQuery<MotivoReimpresionDocumento> _EmptyAll_motivoReimpresionDocumentoSet;

        private System.Data.Objects.ObjectQuery<MovimientoCaja> _empty_movimientoCajaSet;

        private System.Data.Objects.ObjectQuery<MovimientoCaja> _movimientoCajaSet;

        private System.Data.Objects.ObjectQuery<MovimientoStock> _empty_movimientoStockSet;

        private System.Data.Objects.ObjectQuery<MovimientoStock> _movimientoStockSet;

        private System.Data.Objects.ObjectQuery<MoviminetoStockUF> _empty_moviminetoStockUFSet;

        private System.Data.Objects.ObjectQuery<MoviminetoStockUF> _moviminetoStockUFSet;

        private System.Data.Objects.ObjectQuery<Notificacion> _empty_notificacionSet;

        private System.Data.Objects.ObjectQuery<Notificacion> _notificacionSet;

        private System.Data.Objects.ObjectQuery<NotificacionAccion> _empty_notificacionAccionSet;

        private System.Data.Objects.ObjectQuery<NotificacionAccion> _notificacionAccionSet;

        private System.Data.Objects.ObjectQuery<ObjetivoSucursal> _empty_objetivoSucursalSet;

        private System.Data.Objects.ObjectQuery<ObjetivoSucursal> _objetivoSucursalSet;

        private System.Data.Objects.ObjectQuery<ObjetivoUsuario> _empty_objetivoUsuarioSet;

        private System.Data.Objects.ObjectQuery<ObjetivoUsuario> _objetivoUsuarioSet;

        private System.Data.Objects.ObjectQuery<Orden> _empty_ordenSet;

        private System.Data.Objects.ObjectQuery<Orden> _ordenSet;

        private System.Data.Objects.ObjectQuery<OrdenEntregaParcial> _empty_ordenEntregaParcialSet;

        private System.Data.Objects.ObjectQuery<OrdenEntregaParcial> _ordenEntregaParcialSet;

        private System.Data.Objects.ObjectQuery<OrdenEntregaParcialSKU> _empty_ordenEntregaParcialSKUSet;

        private System.Data.Objects.ObjectQuery<OrdenEntregaParcialSKU> _ordenEntregaParcialSKUSet;

        private System.Data.Objects.ObjectQuery<OrdenInsumo> _empty_ordenInsumoSet;

        private System.Data.Objects.ObjectQuery<OrdenInsumo> _ordenInsumoSet;

        private System.Data.Objects.ObjectQuery<OrdenInsumoConsumido> _empty_ordenInsumoConsumidoSet;

        private System.Data.Objects.ObjectQuery<OrdenInsumoConsumido> _ordenInsumoConsumidoSet;

        private System.Data.Objects.ObjectQuery<OrdenSKU> _empty_ordenSKUSet;

        private System.Data.Objects.ObjectQuery<OrdenSKU> _ordenSKUSet;

        private System.Data.Objects.ObjectQuery<PackingListLinea> _empty_packingListLineaSet;

        private System.Data.Objects.ObjectQuery<PackingListLinea> _packingListLineaSet;

        private System.Data.Objects.ObjectQuery<Parametro> _empty_parametroSet;

        private System.Data.Objects.ObjectQuery<Parametro> _parametroSet;

        private System.Data.Objects.ObjectQuery<ParametroInst> _empty_parametroInstSet;

        private System.Data.Objects.ObjectQuery<ParametroInst> _parametroInstSet;

        private System.Data.Objects.ObjectQuery<ParametroValor> _empty_parametroValorSet;

        private System.Data.Objects.ObjectQuery<ParametroValor> _parametroValorSet;

        private System.Data.Objects.ObjectQuery<PedidoSKU> _empty_pedidoSKUSet;

        private System.Data.Objects.ObjectQuery<PedidoSKU> _pedidoSKUSet;

        private System.Data.Objects.ObjectQuery<PermisoSeguridad> _empty_permisoSeguridadSet;

        private System.Data.Objects.ObjectQuery<PermisoSeguridad> _permisoSeguridadSet;

        private System.Data.Objects.ObjectQuery<PlanPagos> _empty_planPagosSet;

        private System.Data.Objects.ObjectQuery<PlanPagos> _planPagosSet;
        private System.Data.Objects.ObjectQuery<PlanPagos> _All_planPagosSet;
        private System.Data.Objects.ObjectQuery<PlanPagos> _EmptyAll_planPagosSet;

        private System.Data.Objects.ObjectQuery<POS> _empty_pOSSet;

        private System.Data.Objects.ObjectQuery<POS> _pOSSet;
        private System.Data.Objects.ObjectQuery<POS> _All_pOSSet;
        private System.Data.Objects.ObjectQuery<POS> _EmptyAll_pOSSet;

        private System.Data.Objects.ObjectQuery<PrecioCompetencia> _empty_precioCompetenciaSet;

        private System.Data.Objects.ObjectQuery<PrecioCompetencia> _precioCompetenciaSet;

        private System.Data.Objects.ObjectQuery<PrecioProveedor> _empty_precioProveedorSet;

        private System.Data.Objects.ObjectQuery<PrecioProveedor> _precioProveedorSet;

        private System.Data.Objects.ObjectQuery<PrecioSKU> _empty_precioSKUSet;

        private System.Data.Objects.ObjectQuery<PrecioSKU> _precioSKUSet;

        private System.Data.Objects.ObjectQuery<PrestamoMercaderia> _empty_prestamoMercaderiaSet;

        private System.Data.Objects.ObjectQuery<PrestamoMercaderia> _prestamoMercaderiaSet;

        private System.Data.Objects.ObjectQuery<Producto> _empty_productoSet;

        private System.Data.Objects.ObjectQuery<Producto> _productoSet;
        private System.Data.Objects.ObjectQuery<Producto> _All_productoSet;
        private System.Data.Objects.ObjectQuery<Producto> _EmptyAll_productoSet;

        private System.Data.Objects.ObjectQuery<ProductoEmpresa> _empty_productoEmpresaSet;

        private System.Data.Objects.ObjectQuery<ProductoEmpresa> _productoEmpresaSet;
        private System.Data.Objects.ObjectQuery<ProductoEmpresa> _All_productoEmpresaSet;
        private System.Data.Objects.ObjectQuery<ProductoEmpresa> _EmptyAll_productoEmpresaSet;

        private System.Data.Objects.ObjectQuery<ProductoRelacionado> _empty_productoRelacionadoSet;

        private System.Data.Objects.ObjectQuery<ProductoRelacionado> _productoRelacionadoSet;

        private System.Data.Objects.ObjectQuery<ProductoRestriccion> _empty_productoRestriccionSet;

        private System.Data.Objects.ObjectQuery<ProductoRestriccion> _productoRestriccionSet;

        private System.Data.Objects.ObjectQuery<PromocionFinanciera> _empty_promocionFinancieraSet;

        private System.Data.Objects.ObjectQuery<PromocionFinanciera> _promocionFinancieraSet;
        private System.Data.Objects.ObjectQuery<PromocionFinanciera> _All_promocionFinancieraSet;
        private System.Data.Objects.ObjectQuery<PromocionFinanciera> _EmptyAll_promocionFinancieraSet;

        private System.Data.Objects.ObjectQuery<PropiedadProducto> _empty_propiedadProductoSet;

        private System.Data.Objects.ObjectQuery<PropiedadProducto> _propiedadProductoSet;

        private System.Data.Objects.ObjectQuery<Proveedor> _empty_proveedorSet;

        private System.Data.Objects.ObjectQuery<Proveedor> _proveedorSet;
        private System.Data.Objects.ObjectQuery<Proveedor> _All_proveedorSet;
        private System.Data.Objects.ObjectQuery<Proveedor> _EmptyAll_proveedorSet;

        private System.Data.Objects.ObjectQuery<ReimpresionDocumento> _empty_reimpresionDocumentoSet;

        private System.Data.Objects.ObjectQuery<ReimpresionDocumento> _reimpresionDocumentoSet;

        private System.Data.Objects.ObjectQuery<RemitoLinea> _empty_remitoLineaSet;

        private System.Data.Objects.ObjectQuery<RemitoLinea> _remitoLineaSet;

        private System.Data.Objects.ObjectQuery<RemitoLineaUF> _empty_remitoLineaUFSet;

        private System.Data.Objects.ObjectQuery<RemitoLineaUF> _remitoLineaUFSet;

        private System.Data.Objects.ObjectQuery<ReporteLayout> _empty_reporteLayoutSet;

        private System.Data.Objects.ObjectQuery<ReporteLayout> _reporteLayoutSet;

        private System.Data.Objects.ObjectQuery<ReservaMercaderia> _empty_reservaMercaderiaSet;

        private System.Data.Objects.ObjectQuery<ReservaMercaderia> _reservaMercaderiaSet;

        private System.Data.Objects.ObjectQuery<ReservaMercaderiaSKU> _empty_reservaMercaderiaSKUSet;

        private System.Data.Objects.ObjectQuery<ReservaMercaderiaSKU> _reservaMercaderiaSKUSet;

        private System.Data.Objects.ObjectQuery<RestriccionAccesoUsuario> _empty_restriccionAccesoUsuarioSet;

        private System.Data.Objects.ObjectQuery<RestriccionAccesoUsuario> _restriccionAccesoUsuarioSet;

        private System.Data.Objects.ObjectQuery<ResumenStockActual> _empty_resumenStockActualSet;

        private System.Data.Objects.ObjectQuery<ResumenStockActual> _resumenStockActualSet;

        private System.Data.Objects.ObjectQuery<Rol> _empty_rolSet;

        private System.Data.Objects.ObjectQuery<Rol> _rolSet;

        private System.Data.Objects.ObjectQuery<SKU> _empty_sKUSet;

        private System.Data.Objects.ObjectQuery<SKU> _sKUSet;
        private System.Data.Objects.ObjectQuery<SKU> _All_sKUSet;
        private System.Data.Objects.ObjectQuery<SKU> _EmptyAll_sKUSet;

        private System.Data.Objects.ObjectQuery<SKUComponente> _empty_sKUComponenteSet;

        private System.Data.Objects.ObjectQuery<SKUComponente> _sKUComponenteSet;

        private System.Data.Objects.ObjectQuery<SKUEmpresa> _empty_sKUEmpresaSet;

        private System.Data.Objects.ObjectQuery<SKUEmpresa> _sKUEmpresaSet;
        private System.Data.Objects.ObjectQuery<SKUEmpresa> _All_sKUEmpresaSet;
        private System.Data.Objects.ObjectQuery<SKUEmpresa> _EmptyAll_sKUEmpresaSet;

        private System.Data.Objects.ObjectQuery<SKUEmpresaFalla> _empty_sKUEmpresaFallaSet;

        private System.Data.Objects.ObjectQuery<SKUEmpresaFalla> _sKUEmpresaFallaSet;

        private System.Data.Objects.ObjectQuery<SKUEmpresaUbicacion> _empty_sKUEmpresaUbicacionSet;

        private System.Data.Objects.ObjectQuery<SKUEmpresaUbicacion> _sKUEmpresaUbicacionSet;

        private System.Data.Objects.ObjectQuery<SKUSucLugarExhib> _empty_sKUSucLugarExhibSet;

        private System.Data.Objects.ObjectQuery<SKUSucLugarExhib> _sKUSucLugarExhibSet;

        private System.Data.Objects.ObjectQuery<SKUSucursal> _empty_sKUSucursalSet;

        private System.Data.Objects.ObjectQuery<SKUSucursal> _sKUSucursalSet;
        private System.Data.Objects.ObjectQuery<SKUSucursal> _All_sKUSucursalSet;
        private System.Data.Objects.ObjectQuery<SKUSucursal> _EmptyAll_sKUSucursalSet;

        private System.Data.Objects.ObjectQuery<StockCierre> _empty_stockCierreSet;

        private System.Data.Objects.ObjectQuery<StockCierre> _stockCierreSet;

        private System.Data.Objects.ObjectQuery<StockCierreSKU> _empty_stockCierreSKUSet;

        private System.Data.Objects.ObjectQuery<StockCierreSKU> _stockCierreSKUSet;

        private System.Data.Objects.ObjectQuery<SucursalCostoFijo> _empty_sucursalCostoFijoSet;

        private System.Data.Objects.ObjectQuery<SucursalCostoFijo> _sucursalCostoFijoSet;

        private System.Data.Objects.ObjectQuery<Sucursal> _empty_sucursalSet;

        private System.Data.Objects.ObjectQuery<Sucursal> _sucursalSet;
        private System.Data.Objects.ObjectQuery<Sucursal> _All_sucursalSet;
        private System.Data.Objects.ObjectQuery<Sucursal> _EmptyAll_sucursalSet;

        private System.Data.Objects.ObjectQuery<SucursalDatos> _empty_sucursalDatosSet;

        private System.Data.Objects.ObjectQuery<SucursalDatos> _sucursalDatosSet;

        private System.Data.Objects.ObjectQuery<SucursalEmpleadosFijos> _empty_sucursalEmpleadosFijosSet;

        private System.Data.Objects.ObjectQuery<SucursalEmpleadosFijos> _sucursalEmpleadosFijosSet;

        private System.Data.Objects.ObjectQuery<SucursalNumeradorDoc> _empty_sucursalNumeradorDocSet;

        private System.Data.Objects.ObjectQuery<SucursalNumeradorDoc> _sucursalNumeradorDocSet;

        private System.Data.Objects.ObjectQuery<Surtido> _empty_surtidoSet;

        private System.Data.Objects.ObjectQuery<Surtido> _surtidoSet;

        private System.Data.Objects.ObjectQuery<SurtidoLinea> _empty_surtidoLineaSet;

        private System.Data.Objects.ObjectQuery<SurtidoLinea> _surtidoLineaSet;

        private System.Data.Objects.ObjectQuery<Talle> _empty_talleSet;

        private System.Data.Objects.ObjectQuery<Talle> _talleSet;
        private System.Data.Objects.ObjectQuery<Talle> _All_talleSet;
        private System.Data.Objects.ObjectQuery<Talle> _EmptyAll_talleSet;

        private System.Data.Objects.ObjectQuery<TalleriaProducto> _empty_talleriaProductoSet;

        private System.Data.Objects.ObjectQuery<TalleriaProducto> _talleriaProductoSet;

        private System.Data.Objects.ObjectQuery<TarjetaCredito> _empty_tarjetaCreditoSet;

        private System.Data.Objects.ObjectQuery<TarjetaCredito> _tarjetaCreditoSet;
        private System.Data.Objects.ObjectQuery<TarjetaCredito> _All_tarjetaCreditoSet;
        private System.Data.Objects.ObjectQuery<TarjetaCredito> _EmptyAll_tarjetaCreditoSet;

        private System.Data.Objects.ObjectQuery<TarjetaFidelizacion> _empty_tarjetaFidelizacionSet;

        private System.Data.Objects.ObjectQuery<TarjetaFidelizacion> _tarjetaFidelizacionSet;
        private System.Data.Objects.ObjectQuery<TarjetaFidelizacion> _All_tarjetaFidelizacionSet;
        private System.Data.Objects.ObjectQuery<TarjetaFidelizacion> _EmptyAll_tarjetaFidelizacionSet;

        private System.Data.Objects.ObjectQuery<Temporada> _empty_temporadaSet;

        private System.Data.Objects.ObjectQuery<Temporada> _temporadaSet;

        private System.Data.Objects.ObjectQuery<TipoAsuntoCliente> _empty_tipoAsuntoClienteSet;

        private System.Data.Objects.ObjectQuery<TipoAsuntoCliente> _tipoAsuntoClienteSet;
        private System.Data.Objects.ObjectQuery<TipoAsuntoCliente> _All_tipoAsuntoClienteSet;
        private System.Data.Objects.ObjectQuery<TipoAsuntoCliente> _EmptyAll_tipoAsuntoClienteSet;

        private System.Data.Objects.ObjectQuery<TipoCarton> _empty_tipoCartonSet;

        private System.Data.Objects.ObjectQuery<TipoCarton> _tipoCartonSet;
        private System.Data.Objects.ObjectQuery<TipoCarton> _All_tipoCartonSet;
        private System.Data.Objects.ObjectQuery<TipoCarton> _EmptyAll_tipoCartonSet;

        private System.Data.Objects.ObjectQuery<TipoDocumento> _empty_tipoDocumentoSet;

        private System.Data.Objects.ObjectQuery<TipoDocumento> _tipoDocumentoSet;
        private System.Data.Objects.ObjectQuery<TipoDocumento> _All_tipoDocumentoSet;
        private System.Data.Objects.ObjectQuery<TipoDocumento> _EmptyAll_tipoDocumentoSet;

        private System.Data.Objects.ObjectQuery<TipoDocumentoIdentidad> _empty_tipoDocumentoIdentidadSet;

        private System.Data.Objects.ObjectQuery<TipoDocumentoIdentidad> _tipoDocumentoIdentidadSet;
        private System.Data.Objects.ObjectQuery<TipoDocumentoIdentidad> _All_tipoDocumentoIdentidadSet;
        private System.Data.Objects.ObjectQuery<TipoDocumentoIdentidad> _EmptyAll_tipoDocumentoIdentidadSet;

        private System.Data.Objects.ObjectQuery<ConfiguracionMenuPOS> _empty_configuracionMenuPOSSet;

        private System.Data.Objects.ObjectQuery<ConfiguracionMenuPOS> _configuracionMenuPOSSet;

        private System.Data.Objects.ObjectQuery<TipoEmpleado> _empty_tipoEmpleadoSet;

        private System.Data.Objects.ObjectQuery<TipoEmpleado> _tipoEmpleadoSet;
        private System.Data.Objects.ObjectQuery<TipoEmpleado> _All_tipoEmpleadoSet;
        private System.Data.Objects.ObjectQuery<TipoEmpleado> _EmptyAll_tipoEmpleadoSet;

        private System.Data.Objects.ObjectQuery<TipoFalla> _empty_tipoFallaSet;

        private System.Data.Objects.ObjectQuery<TipoFalla> _tipoFallaSet;
        private System.Data.Objects.ObjectQuery<TipoFalla> _All_tipoFallaSet;
        private System.Data.Objects.ObjectQuery<TipoFalla> _EmptyAll_tipoFallaSet;

        private System.Data.Objects.ObjectQuery<TipoMedioPago> _empty_tipoMedioPagoSet;

        private System.Data.Objects.ObjectQuery<TipoMedioPago> _tipoMedioPagoSet;
        private System.Data.Objects.ObjectQuery<TipoMedioPago> _All_tipoMedioPagoSet;
        private System.Data.Objects.ObjectQuery<TipoMedioPago> _EmptyAll_tipoMedioPagoSet;

        private System.Data.Objects.ObjectQuery<TipoMovimientoCaja> _empty_tipoMovimientoCajaSet;

        private System.Data.Objects.ObjectQuery<TipoMovimientoCaja> _tipoMovimientoCajaSet;
        private System.Data.Objects.ObjectQuery<TipoMovimientoCaja> _All_tipoMovimientoCajaSet;
        private System.Data.Objects.ObjectQuery<TipoMovimientoCaja> _EmptyAll_tipoMovimientoCajaSet;

        private System.Data.Objects.ObjectQuery<TipoMovimientoStock> _empty_tipoMovimientoStockSet;

        private System.Data.Objects.ObjectQuery<TipoMovimientoStock> _tipoMovimientoStockSet;
        private System.Data.Objects.ObjectQuery<TipoMovimientoStock> _All_tipoMovimientoStockSet;
        private System.Data.Objects.ObjectQuery<TipoMovimientoStock> _EmptyAll_tipoMovimientoStockSet;

        private System.Data.Objects.ObjectQuery<TipoProducto> _empty_tipoProductoSet;

        private System.Data.Objects.ObjectQuery<TipoProducto> _tipoProductoSet;
        private System.Data.Objects.ObjectQuery<TipoProducto> _All_tipoProductoSet;
        private System.Data.Objects.ObjectQuery<TipoProducto> _EmptyAll_tipoProductoSet;

        private System.Data.Objects.ObjectQuery<Transporte> _empty_transporteSet;

        private System.Data.Objects.ObjectQuery<Transporte> _transporteSet;
        private System.Data.Objects.ObjectQuery<Transporte> _All_transporteSet;
        private System.Data.Objects.ObjectQuery<Transporte> _EmptyAll_transporteSet;

        private System.Data.Objects.ObjectQuery<Unidad> _empty_unidadSet;

        private System.Data.Objects.ObjectQuery<Unidad> _unidadSet;

        private System.Data.Objects.ObjectQuery<UnidadFisica> _empty_unidadFisicaSet;

        private System.Data.Objects.ObjectQuery<UnidadFisica> _unidadFisicaSet;
        private System.Data.Objects.ObjectQuery<UnidadFisica> _All_unidadFisicaSet;
        private System.Data.Objects.ObjectQuery<UnidadFisica> _EmptyAll_unidadFisicaSet;

        private System.Data.Objects.ObjectQuery<UnidadGestion> _empty_unidadGestionSet;

        private System.Data.Objects.ObjectQuery<UnidadGestion> _unidadGestionSet;

        private System.Data.Objects.ObjectQuery<Usuario> _empty_usuarioSet;

        private System.Data.Objects.ObjectQuery<Usuario> _usuarioSet;
        private System.Data.Objects.ObjectQuery<Usuario> _All_usuarioSet;
        private System.Data.Objects.ObjectQuery<Usuario> _EmptyAll_usuarioSet;

        private System.Data.Objects.ObjectQuery<UsuarioMinutiae> _empty_usuarioMinutiaeSet;

        private System.Data.Objects.ObjectQuery<UsuarioMinutiae> _usuarioMinutiaeSet;

        private System.Data.Objects.ObjectQuery<ValorCategoria> _empty_valorCategoriaSet;

        private System.Data.Objects.ObjectQuery<ValorCategoria> _valorCategoriaSet;
        private System.Data.Objects.ObjectQuery<ValorCategoria> _All_valorCategoriaSet;
        private System.Data.Objects.ObjectQuery<ValorCategoria> _EmptyAll_valorCategoriaSet;

        private System.Data.Objects.ObjectQuery<VariableNegocio> _empty_variableNegocioSet;

        private System.Data.Objects.ObjectQuery<VariableNegocio> _variableNegocioSet;
        private System.Data.Objects.ObjectQuery<VariableNegocio> _All_variableNegocioSet;
        private System.Data.Objects.ObjectQuery<VariableNegocio> _EmptyAll_variableNegocioSet;

        private System.Data.Objects.ObjectQuery<VendedorMayorista> _empty_vendedorMayoristaSet;

        private System.Data.Objects.ObjectQuery<VendedorMayorista> _vendedorMayoristaSet;
        private System.Data.Objects.ObjectQuery<VendedorMayorista> _All_vendedorMayoristaSet;
        private System.Data.Objects.ObjectQuery<VendedorMayorista> _EmptyAll_vendedorMayoristaSet;

        private System.Data.Objects.ObjectQuery<Zona> _empty_zonaSet;

        private System.Data.Objects.ObjectQuery<Zona> _zonaSet;
        private System.Data.Objects.ObjectQuery<Zona> _All_zonaSet;
        private System.Data.Objects.ObjectQuery<Zona> _EmptyAll_zonaSet;

        private System.Data.Objects.ObjectQuery<ALL_SKU_INFO> _empty_aLL_SKU_INFO;

        private System.Data.Objects.ObjectQuery<ALL_SKU_INFO> _aLL_SKU_INFO;

        private System.Data.Objects.ObjectQuery<ALL_SKU_INFO_CON_CATEGORIAS> _empty_aLL_SKU_INFO_CON_CATEGORIAS;

        private System.Data.Objects.ObjectQuery<ALL_SKU_INFO_CON_CATEGORIAS> _aLL_SKU_INFO_CON_CATEGORIAS;

        private System.Data.Objects.ObjectQuery<VW_Movimientos_Caja> _empty_vW_Movimientos_Caja;

        private System.Data.Objects.ObjectQuery<VW_Movimientos_Caja> _vW_Movimientos_Caja;

        private System.Data.Objects.ObjectQuery<Autorizacion> _empty_autorizacion;

        private System.Data.Objects.ObjectQuery<Autorizacion> _autorizacion;

        private System.Data.Objects.ObjectQuery<DataImportFormat> _empty_dataImportFormatSet;

        private System.Data.Objects.ObjectQuery<DataImportFormat> _dataImportFormatSet;

        private System.Data.Objects.ObjectQuery<ConfiguracionContableEmpresa> _empty_configuracionContableEmpresaSet;

        private System.Data.Objects.ObjectQuery<ConfiguracionContableEmpresa> _configuracionContableEmpresaSet;

        private System.Data.Objects.ObjectQuery<ConfiguracionContableTarjetaCredito> _empty_configuracionContableTarjetaCreditoSet;

        private System.Data.Objects.ObjectQuery<ConfiguracionContableTarjetaCredito> _configuracionContableTarjetaCreditoSet;

        private System.Data.Objects.ObjectQuery<ConfiguracionContableUnidadGestion> _empty_configuracionContableUnidadGestionSet;

        private System.Data.Objects.ObjectQuery<ConfiguracionContableUnidadGestion> _configuracionContableUnidadGestionSet;

        private System.Data.Objects.ObjectQuery<ImpuestoEmpresa> _empty_impuestoEmpresaSet;

        private System.Data.Objects.ObjectQuery<ImpuestoEmpresa> _impuestoEmpresaSet;

        private System.Data.Objects.ObjectQuery<TipoMedioPagoEmpresa> _empty_tipoMedioPagoEmpresaSet;

        private System.Data.Objects.ObjectQuery<TipoMedioPagoEmpresa> _tipoMedioPagoEmpresaSet;

        private System.Data.Objects.ObjectQuery<TipoMovimientoCajaEmpresa> _empty_tipoMovimientoCajaEmpresaSet;

        private System.Data.Objects.ObjectQuery<TipoMovimientoCajaEmpresa> _tipoMovimientoCajaEmpresaSet;

        private System.Data.Objects.ObjectQuery<VWNotificaciones> _empty_vWNotificacionesSet;

        private System.Data.Objects.ObjectQuery<VWNotificaciones> _vWNotificacionesSet;

        private System.Data.Objects.ObjectQuery<Pais> _empty_paisSet;

        private System.Data.Objects.ObjectQuery<Pais> _paisSet;

        private System.Data.Objects.ObjectQuery<IdentificacionTarjetaBanco> _empty_identificacionTarjetaBancoSet;

        private System.Data.Objects.ObjectQuery<IdentificacionTarjetaBanco> _identificacionTarjetaBancoSet;

        private System.Data.Objects.ObjectQuery<AnulacionFormulario> _empty_anulacionFormularioSet;

        private System.Data.Objects.ObjectQuery<AnulacionFormulario> _anulacionFormularioSet;

        private System.Data.Objects.ObjectQuery<VWFacturas> _empty_vWFacturas;

        private System.Data.Objects.ObjectQuery<VWFacturas> _vWFacturas;

        private System.Data.Objects.ObjectQuery<VWControlFormularios> _empty_vWControlFormulariosSet;

        private System.Data.Objects.ObjectQuery<VWControlFormularios> _vWControlFormulariosSet;

        private System.Data.Objects.ObjectQuery<CajaFondoFijo> _empty_cajaFondoFijoSet;

        private System.Data.Objects.ObjectQuery<CajaFondoFijo> _cajaFondoFijoSet;
        private System.Data.Objects.ObjectQuery<CajaFondoFijo> _All_cajaFondoFijoSet;
        private System.Data.Objects.ObjectQuery<CajaFondoFijo> _EmptyAll_cajaFondoFijoSet;

        private System.Data.Objects.ObjectQuery<ConfiguracionContableVale> _empty_configuracionContableValeSet;

        private System.Data.Objects.ObjectQuery<ConfiguracionContableVale> _configuracionContableValeSet;

        private System.Data.Objects.ObjectQuery<SucursalEmpleadosVar> _empty_sucursalEmpleadosVarSet;

        private System.Data.Objects.ObjectQuery<SucursalEmpleadosVar> _sucursalEmpleadosVarSet;

        private System.Data.Objects.ObjectQuery<ConsultaSQL> _empty_consultaSQLSet;

        private System.Data.Objects.ObjectQuery<ConsultaSQL> _consultaSQLSet;

        private System.Data.Objects.ObjectQuery<ConsultaSQLParam> _empty_consultaSQLParamSet;

        private System.Data.Objects.ObjectQuery<ConsultaSQLParam> _consultaSQLParamSet;

        private System.Data.Objects.ObjectQuery<ConsultaSQLView> _empty_consultaSQLViewSet;

        private System.Data.Objects.ObjectQuery<ConsultaSQLView> _consultaSQLViewSet;

        private System.Data.Objects.ObjectQuery<CategoriaClienteRetailSucursal> _empty_categoriaClienteRetailSucursalSet;

        private System.Data.Objects.ObjectQuery<CategoriaClienteRetailSucursal> _categoriaClienteRetailSucursalSet;
        private System.Data.Objects.ObjectQuery<CategoriaClienteRetailSucursal> _All_categoriaClienteRetailSucursalSet;
        private System.Data.Objects.ObjectQuery<CategoriaClienteRetailSucursal> _EmptyAll_categoriaClienteRetailSucursalSet;

        private System.Data.Objects.ObjectQuery<Promocion> _empty_promocionSet;

        private System.Data.Objects.ObjectQuery<Promocion> _promocionSet;

        private System.Data.Objects.ObjectQuery<PromocionAplicada> _empty_promocionAplicadaSet;

        private System.Data.Objects.ObjectQuery<PromocionAplicada> _promocionAplicadaSet;

        private System.Data.Objects.ObjectQuery<PromocionEnGrupo> _empty_promocionEnGrupoSet;

        private System.Data.Objects.ObjectQuery<PromocionEnGrupo> _promocionEnGrupoSet;

        private System.Data.Objects.ObjectQuery<PromocionesGrupo> _empty_promocionesGrupoSet;

        private System.Data.Objects.ObjectQuery<PromocionesGrupo> _promocionesGrupoSet;

        private System.Data.Objects.ObjectQuery<FacturaTerminoPago> _empty_facturaTerminoPagoSet;

        private System.Data.Objects.ObjectQuery<FacturaTerminoPago> _facturaTerminoPagoSet;

        private System.Data.Objects.ObjectQuery<TerminoPago> _empty_terminoPagoSet;

        private System.Data.Objects.ObjectQuery<TerminoPago> _terminoPagoSet;

        private System.Data.Objects.ObjectQuery<TerminoPagoEmpresa> _empty_terminoPagoEmpresaSet;

        private System.Data.Objects.ObjectQuery<TerminoPagoEmpresa> _terminoPagoEmpresaSet;

        private System.Data.Objects.ObjectQuery<CuponesConciliacion> _empty_cuponesConciliacionSet;

        private System.Data.Objects.ObjectQuery<CuponesConciliacion> _cuponesConciliacionSet;

        private System.Data.Objects.ObjectQuery<CuentaCliente> _empty_cuentaClienteSet;

        private System.Data.Objects.ObjectQuery<CuentaCliente> _cuentaClienteSet;

        private System.Data.Objects.ObjectQuery<SistemaExterno> _empty_sistemaExternoSet;

        private System.Data.Objects.ObjectQuery<SistemaExterno> _sistemaExternoSet;

        private System.Data.Objects.ObjectQuery<MapeoCodigosSistema> _empty_mapeoCodigosSistemaSet;

        private System.Data.Objects.ObjectQuery<MapeoCodigosSistema> _mapeoCodigosSistemaSet;

        private System.Data.Objects.ObjectQuery<CasoUsoGridView> _empty_casoUsoGridViewSet;

        private System.Data.Objects.ObjectQuery<CasoUsoGridView> _casoUsoGridViewSet;

        private System.Data.Objects.ObjectQuery<RecalculoComision> _empty_recalculoComisionSet;

        private System.Data.Objects.ObjectQuery<RecalculoComision> _recalculoComisionSet;

        private System.Data.Objects.ObjectQuery<CambioTipoEmpleado> _empty_cambioTipoEmpleadoSet;

        private System.Data.Objects.ObjectQuery<CambioTipoEmpleado> _cambioTipoEmpleadoSet;

        private System.Data.Objects.ObjectQuery<DocumentoFormularioOtros> _empty_documentoFormularioOtros;

        private System.Data.Objects.ObjectQuery<DocumentoFormularioOtros> _documentoFormularioOtros;

        private System.Data.Objects.ObjectQuery<StockSucursalLimite> _empty_stockSucursalLimiteSet;

        private System.Data.Objects.ObjectQuery<StockSucursalLimite> _stockSucursalLimiteSet;

        private System.Data.Objects.ObjectQuery<ReciboDocumentoPago> _empty_reciboDocumentoPagoSet;

        private System.Data.Objects.ObjectQuery<ReciboDocumentoPago> _reciboDocumentoPagoSet;

        private System.Data.Objects.ObjectQuery<CFEData> _empty_cFE_DATA;

        private System.Data.Objects.ObjectQuery<CFEData> _cFE_DATA;

        private System.Data.Objects.ObjectQuery<CalendarioComercial> _empty_cALENDARIO_COMERCIAL;

        private System.Data.Objects.ObjectQuery<CalendarioComercial> _cALENDARIO_COMERCIAL;

        private System.Data.Objects.ObjectQuery<CotizacionInterbancaria> _empty_cotizacionInterbancariaSet;

        private System.Data.Objects.ObjectQuery<CotizacionInterbancaria> _cotizacionInterbancariaSet;

        private System.Data.Objects.ObjectQuery<PlanVentaDiaria> _empty_planVentaDiariaSet;

        private System.Data.Objects.ObjectQuery<PlanVentaDiaria> _planVentaDiariaSet;

        private System.Data.Objects.ObjectQuery<PlanVentaDiariaConfig> _empty_planVentaDiariaConfigSet;

        private System.Data.Objects.ObjectQuery<PlanVentaDiariaConfig> _planVentaDiariaConfigSet;

        private System.Data.Objects.ObjectQuery<ChequeEmitido> _empty_chequeEmitidoSet;

        private System.Data.Objects.ObjectQuery<ChequeEmitido> _chequeEmitidoSet;

        private System.Data.Objects.ObjectQuery<ConfContableEmpresaGen> _empty_confContableEmpresaGenSet;

        private System.Data.Objects.ObjectQuery<ConfContableEmpresaGen> _confContableEmpresaGenSet;

        private System.Data.Objects.ObjectQuery<ReciboMedioPago> _empty_reciboMedioPagoSet;

        private System.Data.Objects.ObjectQuery<ReciboMedioPago> _reciboMedioPagoSet;

        private System.Data.Objects.ObjectQuery<FacturaVencimiento> _empty_facturaVencimientoSet;

        private System.Data.Objects.ObjectQuery<FacturaVencimiento> _facturaVencimientoSet;

        private System.Data.Objects.ObjectQuery<ReciboVencimientoPago> _empty_reciboVencimientoPagoSet;

        private System.Data.Objects.ObjectQuery<ReciboVencimientoPago> _reciboVencimientoPagoSet;

        private System.Data.Objects.ObjectQuery<CuponPromo> _empty_cUPON_PROMO;

        private System.Data.Objects.ObjectQuery<CuponPromo> _cUPON_PROMO;

        private System.Data.Objects.ObjectQuery<FacturaCompraLinea> _empty_facturaCompraLineaSet;

        private System.Data.Objects.ObjectQuery<FacturaCompraLinea> _facturaCompraLineaSet;

        private System.Data.Objects.ObjectQuery<FacturaCompraMedioPago> _empty_facturaCompraMedioPagoSet;

        private System.Data.Objects.ObjectQuery<FacturaCompraMedioPago> _facturaCompraMedioPagoSet;

        private System.Data.Objects.ObjectQuery<FacturaCompraVencimiento> _empty_facturaCompraVencimientoSet;

        private System.Data.Objects.ObjectQuery<FacturaCompraVencimiento> _facturaCompraVencimientoSet;

        private System.Data.Objects.ObjectQuery<VWFacturasCompra> _empty_vWFacturasCompra;

        private System.Data.Objects.ObjectQuery<VWFacturasCompra> _vWFacturasCompra;

        private System.Data.Objects.ObjectQuery<DocumentoDatosSecundarios> _empty_documentoDatosSecundariosSet;

        private System.Data.Objects.ObjectQuery<DocumentoDatosSecundarios> _documentoDatosSecundariosSet;

        private System.Data.Objects.ObjectQuery<VWDescripcionMovimientosStock> _empty_vWDescripcionMovimientosStockSet;

        private System.Data.Objects.ObjectQuery<VWDescripcionMovimientosStock> _vWDescripcionMovimientosStockSet;

        private System.Data.Objects.ObjectQuery<SaldosCalculado> _empty_saldosCalculadosSet;

        private System.Data.Objects.ObjectQuery<SaldosCalculado> _saldosCalculadosSet;

        private System.Data.Objects.ObjectQuery<MovimientoFidelizacion> _empty_movimientoFidelizacionSet;

        private System.Data.Objects.ObjectQuery<MovimientoFidelizacion> _movimientoFidelizacionSet;

        private System.Data.Objects.ObjectQuery<ProductoImagen> _empty_productoImagenesSet;

        private System.Data.Objects.ObjectQuery<ProductoImagen> _productoImagenesSet;

        private System.Data.Objects.ObjectQuery<CanalVenta> _empty_canalesVentaSet;

        private System.Data.Objects.ObjectQuery<CanalVenta> _canalesVentaSet;

        private System.Data.Objects.ObjectQuery<ChequeRecibido> _empty_chequesRecibidosSet;

        private System.Data.Objects.ObjectQuery<ChequeRecibido> _chequesRecibidosSet;

        private System.Data.Objects.ObjectQuery<VW_VENTAS_POR_DOCUMENTO> _empty_vW_VENTAS_POR_DOCUMENTO;

        private System.Data.Objects.ObjectQuery<VW_VENTAS_POR_DOCUMENTO> _vW_VENTAS_POR_DOCUMENTO;

        private System.Data.Objects.ObjectQuery<Archivo> _empty_archivoSet;

        private System.Data.Objects.ObjectQuery<Archivo> _archivoSet;
        private System.Data.Objects.ObjectQuery<Archivo> _All_archivoSet;
        private System.Data.Objects.ObjectQuery<Archivo> _EmptyAll_archivoSet;

        private System.Data.Objects.ObjectQuery<EntidadArchivoAdjunto> _empty_entidadArchivoAdjuntoSet;

        private System.Data.Objects.ObjectQuery<EntidadArchivoAdjunto> _entidadArchivoAdjuntoSet;

        private System.Data.Objects.ObjectQuery<TipoEntidad> _empty_tipoEntidadSet;

        private System.Data.Objects.ObjectQuery<TipoEntidad> _tipoEntidadSet;

        private System.Data.Objects.ObjectQuery<EmpleadoLimitesUG> _empty_empleadoLimitesUGSet;

        private System.Data.Objects.ObjectQuery<EmpleadoLimitesUG> _empleadoLimitesUGSet;

        private System.Data.Objects.ObjectQuery<OrdenWeb> _empty_ordenWebSet;

        private System.Data.Objects.ObjectQuery<OrdenWeb> _ordenWebSet;

        private System.Data.Objects.ObjectQuery<OrdenWebLinea> _empty_ordenWebLineaSet;

        private System.Data.Objects.ObjectQuery<OrdenWebLinea> _ordenWebLineaSet;

        private System.Data.Objects.ObjectQuery<VWLogOrdenesEcommercePanel> _empty_vWLogOrdenesEcommercePanelSet;

        private System.Data.Objects.ObjectQuery<VWLogOrdenesEcommercePanel> _vWLogOrdenesEcommercePanelSet;

        private System.Data.Objects.ObjectQuery<PrioridadesOMS> _empty_prioridadesOMSSet;

        private System.Data.Objects.ObjectQuery<PrioridadesOMS> _prioridadesOMSSet;

        private System.Data.Objects.ObjectQuery<MovimientoReserva> _empty_movimientoReservaSet;

        private System.Data.Objects.ObjectQuery<MovimientoReserva> _movimientoReservaSet;

        private System.Data.Objects.ObjectQuery<ResumenStockActualDeposito> _empty_resumenStockActualDepositoSet;

        private System.Data.Objects.ObjectQuery<ResumenStockActualDeposito> _resumenStockActualDepositoSet;

        private System.Data.Objects.ObjectQuery<VW_EFACTURA> _empty_vW_EFACTURA;

        private System.Data.Objects.ObjectQuery<VW_EFACTURA> _vW_EFACTURA;

        private System.Data.Objects.ObjectQuery<VW_EFACTURA_Detalle> _empty_vW_EFACTURA_Detalle;

        private System.Data.Objects.ObjectQuery<VW_EFACTURA_Detalle> _vW_EFACTURA_Detalle;

        private System.Data.Objects.ObjectQuery<CodigoArticuloProveedor> _empty_codigoArticuloProveedorSet;

        private System.Data.Objects.ObjectQuery<CodigoArticuloProveedor> _codigoArticuloProveedorSet;

        private System.Data.Objects.ObjectQuery<CarpetaImportacion> _empty_carpetaImportacionSet;

        private System.Data.Objects.ObjectQuery<CarpetaImportacion> _carpetaImportacionSet;

        private System.Data.Objects.ObjectQuery<CarpetaImportacionLinea> _empty_carpetaImportacionLineaSet;

        private System.Data.Objects.ObjectQuery<CarpetaImportacionLinea> _carpetaImportacionLineaSet;

        private System.Data.Objects.ObjectQuery<TipoGastoCarpetaImportacion> _empty_tipoGastoCarpetaImportacionSet;

        private System.Data.Objects.ObjectQuery<TipoGastoCarpetaImportacion> _tipoGastoCarpetaImportacionSet;

        private System.Data.Objects.ObjectQuery<ClienteFinalRetail> _emptyClienteFinalRetail;

        private System.Data.Objects.ObjectQuery<ClienteFinalRetail> _ClienteFinalRetailSet;
        private System.Data.Objects.ObjectQuery<ClienteFinalRetail> _BorradosClienteFinalRetail;
        private System.Data.Objects.ObjectQuery<ClienteFinalRetail> _EmptyBorradosClienteFinalRetail;

        private System.Data.Objects.ObjectQuery<ClienteMayorista> _emptyClienteMayorista;

        private System.Data.Objects.ObjectQuery<ClienteMayorista> _ClienteMayoristaSet;
        private System.Data.Objects.ObjectQuery<ClienteMayorista> _BorradosClienteMayorista;
        private System.Data.Objects.ObjectQuery<ClienteMayorista> _EmptyBorradosClienteMayorista;

        private System.Data.Objects.ObjectQuery<ClienteRetail> _emptyClienteRetail;

        private System.Data.Objects.ObjectQuery<ClienteRetail> _ClienteRetailSet;
        private System.Data.Objects.ObjectQuery<ClienteRetail> _BorradosClienteRetail;
        private System.Data.Objects.ObjectQuery<ClienteRetail> _EmptyBorradosClienteRetail;

        private System.Data.Objects.ObjectQuery<Empleado> _emptyEmpleado;

        private System.Data.Objects.ObjectQuery<Empleado> _EmpleadoSet;
        private System.Data.Objects.ObjectQuery<Empleado> _BorradosEmpleado;
        private System.Data.Objects.ObjectQuery<Empleado> _EmptyBorradosEmpleado;

        private System.Data.Objects.ObjectQuery<Factura> _emptyFactura;

        private System.Data.Objects.ObjectQuery<Factura> _FacturaSet;
        private System.Data.Objects.ObjectQuery<Factura> _BorradosFactura;
        private System.Data.Objects.ObjectQuery<Factura> _EmptyBorradosFactura;

        private System.Data.Objects.ObjectQuery<FacturaCompra> _emptyFacturaCompra;

        private System.Data.Objects.ObjectQuery<FacturaCompra> _FacturaCompraSet;
        private System.Data.Objects.ObjectQuery<FacturaCompra> _BorradosFacturaCompra;
        private System.Data.Objects.ObjectQuery<FacturaCompra> _EmptyBorradosFacturaCompra;

        private System.Data.Objects.ObjectQuery<HojaRuta> _emptyHojaRuta;

        private System.Data.Objects.ObjectQuery<HojaRuta> _HojaRutaSet;
        private System.Data.Objects.ObjectQuery<HojaRuta> _BorradosHojaRuta;
        private System.Data.Objects.ObjectQuery<HojaRuta> _EmptyBorradosHojaRuta;

        private System.Data.Objects.ObjectQuery<Pedido> _emptyPedido;

        private System.Data.Objects.ObjectQuery<Pedido> _PedidoSet;
        private System.Data.Objects.ObjectQuery<Pedido> _BorradosPedido;
        private System.Data.Objects.ObjectQuery<Pedido> _EmptyBorradosPedido;

        private System.Data.Objects.ObjectQuery<Recibo> _emptyRecibo;

        private System.Data.Objects.ObjectQuery<Recibo> _ReciboSet;
        private System.Data.Objects.ObjectQuery<Recibo> _BorradosRecibo;
        private System.Data.Objects.ObjectQuery<Recibo> _EmptyBorradosRecibo;

        private System.Data.Objects.ObjectQuery<Remito> _emptyRemito;

        private System.Data.Objects.ObjectQuery<Remito> _RemitoSet;
        private System.Data.Objects.ObjectQuery<Remito> _BorradosRemito;
        private System.Data.Objects.ObjectQuery<Remito> _EmptyBorradosRemito;

        private System.Data.Objects.ObjectQuery<Vale> _emptyVale;

        private System.Data.Objects.ObjectQuery<Vale> _ValeSet;
        private System.Data.Objects.ObjectQuery<Vale> _BorradosVale;
        private System.Data.Objects.ObjectQuery<Vale> _EmptyBorradosVale;

        #endregion


        
    }

    #endregion
}

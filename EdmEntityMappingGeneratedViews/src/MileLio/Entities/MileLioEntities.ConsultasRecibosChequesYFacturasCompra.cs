/*
 * Gives the object context lazily built query roots over its entity sets, mostly in pairs. For
 * most sets, the Empty property returns the plain ObjectSet, and the other property returns the
 * same set with Include paths so that related entities come back in the same query. Each getter
 * builds its query on first use and keeps it in its own backing field, so later gets on the same
 * context return that object. Because ObjectQuery runs only when enumerated, the cached object is
 * a query definition, not results. A few sets add an Entity SQL filter on Borrado, and client
 * subtypes are read from the shared ClienteSet through OfType.
 */
namespace MileLio.Entities
{
    using System.Data.Objects;
    using System.Data.EntityClient;
    
    public partial class MileLioEntities : ObjectContext, IContext
    {
        /// <summary>
        /// Returns the PlanVentaDiariaConfig set with no Include paths, so a query built on it
        /// loads only the config rows themselves.
        /// </summary>
        public ObjectQuery<PlanVentaDiariaConfig> EmptyPlanVentaDiariaConfigSet
        {
            get
            {
                // First get: the field is null, so the set is created and stored. Second get: the
                // field is set, so the same reference comes back without touching the model.
                if ((_empty_planVentaDiariaConfigSet == null))
                {
                    // The string must name an entity set in the model's container.
                    // PlanVentaDiariaConfigSet below reads the same set, so both properties yield
                    // the same rows and differ only in what is loaded with them.
                    _empty_planVentaDiariaConfigSet = CreateObjectSet<PlanVentaDiariaConfig>("PlanVentaDiariaConfigSet");
                }
                return _empty_planVentaDiariaConfigSet;
            }
        }
    
        /// <summary>
        /// Same rows as EmptyPlanVentaDiariaConfigSet, but each result also carries its
        /// Categoria_Producto, loaded by the same query.
        /// </summary>
        public ObjectQuery<PlanVentaDiariaConfig> PlanVentaDiariaConfigSet
        {
            get
            {
                if ((_planVentaDiariaConfigSet == null))
                {
                    // Include returns a new query rather than changing the set, so only the
                    // spanned query is stored and the bare ObjectSet is not kept here.
                    _planVentaDiariaConfigSet = CreateObjectSet<PlanVentaDiariaConfig>("PlanVentaDiariaConfigSet").Include("Categoria_Producto");
                }
                return _planVentaDiariaConfigSet;
            }
        }
        /// <summary>
        /// Plain ChequeEmitido set without related entities; use it when a query projects or
        /// filters without touching Moneda, Proveedor or Banco.
        /// </summary>
        public ObjectQuery<ChequeEmitido> EmptyChequeEmitidoSet
        {
        	get
        	{
        		// The getter body follows the same null-check-then-store shape as every property
        		// here, so each query root is created at most once per context instance.
        		if ((_empty_chequeEmitidoSet == null))
                {
                    _empty_chequeEmitidoSet = CreateObjectSet<ChequeEmitido>("ChequeEmitidoSet");
                }
                return _empty_chequeEmitidoSet;
        	}
        }

        /// <summary>
        /// ChequeEmitido rows together with their currency, supplier and bank references.
        /// </summary>
        public ObjectQuery<ChequeEmitido> ChequeEmitidoSet
        {
            get
            {
                if ((_chequeEmitidoSet == null))
                {
                    // Include calls chain: each one returns a query with one more span path, so
                    // the three calls here leave all three paths on the stored query. The path
                    // strings are text, so the compiler does not check them against the model.
                    _chequeEmitidoSet = CreateObjectSet<ChequeEmitido>("ChequeEmitidoSet").Include("Moneda").Include("Proveedor").Include("Banco");
                }
                return _chequeEmitidoSet;
            }
        }

        /// <summary>
        /// Bare ConfContableEmpresaGen set with no span paths.
        /// </summary>
        public ObjectQuery<ConfContableEmpresaGen> EmptyConfContableEmpresaGenSet
        {
            get
            {
                if ((_empty_confContableEmpresaGenSet == null))
                {
                    _empty_confContableEmpresaGenSet = CreateObjectSet<ConfContableEmpresaGen>("ConfContableEmpresaGenSet");
                }
                return _empty_confContableEmpresaGenSet;
            }
        }

        /// <summary>
        /// ConfContableEmpresaGen rows with CuentaContable, Empresa and Moneda loaded in one round
        /// trip.
        /// </summary>
        public ObjectQuery<ConfContableEmpresaGen> ConfContableEmpresaGenSet
        {
            get
            {
                if ((_confContableEmpresaGenSet == null))
                {
                    // Three span paths; calling ConfContableEmpresaGenSet twice on one context
                    // gives the same object both times, so ReferenceEquals on the two results is
                    // true.
                    _confContableEmpresaGenSet = CreateObjectSet<ConfContableEmpresaGen>("ConfContableEmpresaGenSet").Include("CuentaContable").Include("Empresa").Include("Moneda");
                }
                return _confContableEmpresaGenSet;
            }
        }
        /// <summary>
        /// Unspanned ReciboMedioPago set.
        /// </summary>
        public ObjectQuery<ReciboMedioPago> EmptyReciboMedioPagoSet
        {
        	get
        	{
        		if ((_empty_reciboMedioPagoSet == null))
                {
                    _empty_reciboMedioPagoSet = CreateObjectSet<ReciboMedioPago>("ReciboMedioPagoSet");
                }
                return _empty_reciboMedioPagoSet;
        	}
        }
        /// <summary>
        /// ReciboMedioPago rows with ten related entities spanned, covering card, cheque, loyalty,
        /// currency, receipt, payment-type, voucher and promotion references.
        /// </summary>
        public ObjectQuery<ReciboMedioPago> ReciboMedioPagoSet
        {
            get
            {
                if ((_reciboMedioPagoSet == null))
                {
                    // With ten paths the generated store query is large. Callers that only need
                    // the payment rows or a projection can start from EmptyReciboMedioPagoSet to
                    // avoid loading every reference.
                    _reciboMedioPagoSet = CreateObjectSet<ReciboMedioPago>("ReciboMedioPagoSet").Include("TarjetaCreditoBanco").Include("ChequeBanco").Include("TarjetaFidFidelizacionCliente").Include("Moneda").Include("TarjetaCreditoPlanPagos").Include("TarjetaCreditoPromocionFinanciera").Include("Recibo").Include("TipoMedioPago").Include("Vale").Include("DocDevolucionIVAPromo");
                }
                return _reciboMedioPagoSet;
            }
        }

        /// <summary>
        /// Plain FacturaVencimiento set.
        /// </summary>
        public ObjectQuery<FacturaVencimiento> EmptyFacturaVencimientoSet
        {
            get
            {
                if ((_empty_facturaVencimientoSet == null))
                {
                    _empty_facturaVencimientoSet = CreateObjectSet<FacturaVencimiento>("FacturaVencimientoSet");
                }
                return _empty_facturaVencimientoSet;
            }
        }

        /// <summary>
        /// FacturaVencimiento rows with their Factura and Sucursal loaded alongside.
        /// </summary>
        public ObjectQuery<FacturaVencimiento> FacturaVencimientoSet
        {
            get
            {
                if ((_facturaVencimientoSet == null))
                {
                    // Two span paths, kept in _facturaVencimientoSet apart from the unspanned
                    // query so the two never replace each other.
                    _facturaVencimientoSet = CreateObjectSet<FacturaVencimiento>("FacturaVencimientoSet").Include("Factura").Include("Sucursal");
                }
                return _facturaVencimientoSet;
            }
        }
        /// <summary>
        /// Unspanned ReciboVencimientoPago set.
        /// </summary>
        public ObjectQuery<ReciboVencimientoPago> EmptyReciboVencimientoPagoSet
        {
        	get
        	{
        		if ((_empty_reciboVencimientoPagoSet == null))
                {
                    _empty_reciboVencimientoPagoSet = CreateObjectSet<ReciboVencimientoPago>("ReciboVencimientoPagoSet");
                }
                return _empty_reciboVencimientoPagoSet;
        	}
        }
        /// <summary>
        /// ReciboVencimientoPago rows with four references spanned, including both Vencimiento and
        /// VencimientoCompra.
        /// </summary>
        public ObjectQuery<ReciboVencimientoPago> ReciboVencimientoPagoSet
        {
            get
            {
                if ((_reciboVencimientoPagoSet == null))
                {
                    // Vencimiento and VencimientoCompra are separate navigation paths, so both are
                    // requested by this one query.
                    _reciboVencimientoPagoSet = CreateObjectSet<ReciboVencimientoPago>("ReciboVencimientoPagoSet").Include("Vencimiento").Include("Recibo").Include("Sucursal").Include("VencimientoCompra");
                }
                return _reciboVencimientoPagoSet;
            }
        }

        
        /// <summary>
        /// Bare CUPON_PROMO set of CuponPromo entities; the entity set name and the property name
        /// are the same string.
        /// </summary>
        public ObjectQuery<CuponPromo> EmptyCUPON_PROMO
        {
            get
            {
                if ((_empty_cUPON_PROMO == null))
                {
                    _empty_cUPON_PROMO = CreateObjectSet<CuponPromo>("CUPON_PROMO");
                }
                return _empty_cUPON_PROMO;
            }
        }

        /// <summary>
        /// CuponPromo rows with Cliente, Moneda, Sucursal and Usuario loaded in the same query.
        /// </summary>
        public ObjectQuery<CuponPromo> CUPON_PROMO
        {
            get
            {
                if ((_cUPON_PROMO == null))
                {
                    // The set name passed here matches the one in EmptyCUPON_PROMO, so both
                    // properties query the same entity set.
                    _cUPON_PROMO = CreateObjectSet<CuponPromo>("CUPON_PROMO").Include("Cliente").Include("Moneda").Include("Sucursal").Include("Usuario");
                }
                return _cUPON_PROMO;
            }
        }
        
        
        
        /// <summary>
        /// Plain FacturaCompraLinea set.
        /// </summary>
        public ObjectQuery<FacturaCompraLinea> EmptyFacturaCompraLineaSet
        {
            get
            {
                if ((_empty_facturaCompraLineaSet == null))
                {
                    _empty_facturaCompraLineaSet = CreateObjectSet<FacturaCompraLinea>("FacturaCompraLineaSet");
                }
                return _empty_facturaCompraLineaSet;
            }
        }
    
        /// <summary>
        /// FacturaCompraLinea rows with header, SKU, unit and branch references spanned.
        /// </summary>
        public ObjectQuery<FacturaCompraLinea> FacturaCompraLineaSet
        {
            get
            {
                if ((_facturaCompraLineaSet == null))
                {
                    // Four span paths; the stored query keeps them for every later query composed
                    // from it on this context.
                    _facturaCompraLineaSet = CreateObjectSet<FacturaCompraLinea>("FacturaCompraLineaSet").Include("FacturaCompra").Include("SKUEmpresa").Include("Unidad").Include("Sucursal");
                }
                return _facturaCompraLineaSet;
            }
        }
        /// <summary>
        /// Unspanned FacturaCompraMedioPago set.
        /// </summary>
        public ObjectQuery<FacturaCompraMedioPago> EmptyFacturaCompraMedioPagoSet
        {
        	get
        	{
        		if ((_empty_facturaCompraMedioPagoSet == null))
                {
                    _empty_facturaCompraMedioPagoSet = CreateObjectSet<FacturaCompraMedioPago>("FacturaCompraMedioPagoSet");
                }
                return _empty_facturaCompraMedioPagoSet;
        	}
        }
        /// <summary>
        /// FacturaCompraMedioPago rows with six references spanned, both ChequeEmitido and
        /// ChequeRecibido among them.
        /// </summary>
        public ObjectQuery<FacturaCompraMedioPago> FacturaCompraMedioPagoSet
        {
            get
            {
                if ((_facturaCompraMedioPagoSet == null))
                {
                    // Spanning both cheque paths means each row comes back with whichever cheque
                    // reference the store has for it, in one query.
                    _facturaCompraMedioPagoSet = CreateObjectSet<FacturaCompraMedioPago>("FacturaCompraMedioPagoSet").Include("ChequeEmitido").Include("FacturaCompra").Include("ChequeRecibido").Include("Moneda").Include("TarjetaCredito").Include("TipoMedioPago");
                }
                return _facturaCompraMedioPagoSet;
            }
        }

        /// <summary>
        /// Plain FacturaCompraVencimiento set.
        /// </summary>
        public ObjectQuery<FacturaCompraVencimiento> EmptyFacturaCompraVencimientoSet
        {
            get
            {
                if ((_empty_facturaCompraVencimientoSet == null))
                {
                    _empty_facturaCompraVencimientoSet = CreateObjectSet<FacturaCompraVencimiento>("FacturaCompraVencimientoSet");
                }
                return _empty_facturaCompraVencimientoSet;
            }
        }
    
        /// <summary>
        /// FacturaCompraVencimiento rows with FacturaCompra and SucursalImputacion loaded.
        /// </summary>
        public ObjectQuery<FacturaCompraVencimiento> FacturaCompraVencimientoSet
        {
            get
            {
                if ((_facturaCompraVencimientoSet == null))
                {
                    // The path strings are navigation property names on FacturaCompraVencimiento,
                    // not entity set names, so they follow that entity's properties.
                    _facturaCompraVencimientoSet = CreateObjectSet<FacturaCompraVencimiento>("FacturaCompraVencimientoSet").Include("FacturaCompra").Include("SucursalImputacion");
                }
                return _facturaCompraVencimientoSet;
            }
        }
        
        /// <summary>
        /// VWFacturasCompra set without span paths.
        /// </summary>
        public ObjectQuery<VWFacturasCompra> EmptyVWFacturasCompra
        {
        	get
        	{
        		if ((_empty_vWFacturasCompra == null))
                {
                    _empty_vWFacturasCompra = CreateObjectSet<VWFacturasCompra>("VWFacturasCompra");
                }
                return _empty_vWFacturasCompra;
        	}
        }
        
        /// <summary>
        /// Built exactly like EmptyVWFacturasCompra, with no Include, but cached in its own field,
        /// so the two properties return distinct query objects over the same set.
        /// </summary>
        public ObjectQuery<VWFacturasCompra> VWFacturasCompra
        {
            get
            {
                if ((_vWFacturasCompra == null))
                {
                    // No related entities are requested, so results match the Empty variant row
                    // for row.
                    _vWFacturasCompra = CreateObjectSet<VWFacturasCompra>("VWFacturasCompra");
                }
                return _vWFacturasCompra;
            }
        }

        /// <summary>
        /// Plain DocumentoDatosSecundarios set.
        /// </summary>
        public ObjectQuery<DocumentoDatosSecundarios> EmptyDocumentoDatosSecundariosSet
        {
            get
            {
                if ((_empty_documentoDatosSecundariosSet == null))
                {
                    _empty_documentoDatosSecundariosSet = CreateObjectSet<DocumentoDatosSecundarios>("DocumentoDatosSecundariosSet");
                }
                return _empty_documentoDatosSecundariosSet;
            }
        }
    
        /// <summary>
        /// DocumentoDatosSecundarios rows with their Documento loaded in the same query.
        /// </summary>
        public ObjectQuery<DocumentoDatosSecundarios> DocumentoDatosSecundariosSet
        {
            get
            {
                if ((_documentoDatosSecundariosSet == null))
                {
                    _documentoDatosSecundariosSet = CreateObjectSet<DocumentoDatosSecundarios>("DocumentoDatosSecundariosSet").Include("Documento");
                }
                return _documentoDatosSecundariosSet;
            }
        }
        
        /// <summary>
        /// VWDescripcionMovimientosStock set, unspanned.
        /// </summary>
        public ObjectQuery<VWDescripcionMovimientosStock> EmptyVWDescripcionMovimientosStockSet
        {
        	get
        	{
        		if ((_empty_vWDescripcionMovimientosStockSet == null))
                {
                    _empty_vWDescripcionMovimientosStockSet = CreateObjectSet<VWDescripcionMovimientosStock>("VWDescripcionMovimientosStockSet");
                }
                return _empty_vWDescripcionMovimientosStockSet;
        	}
        }
        
        /// <summary>
        /// The same query shape as EmptyVWDescripcionMovimientosStockSet; only the backing field
        /// differs.
        /// </summary>
        public ObjectQuery<VWDescripcionMovimientosStock> VWDescripcionMovimientosStockSet
        {
            get
            {
                if ((_vWDescripcionMovimientosStockSet == null))
                {
                    _vWDescripcionMovimientosStockSet = CreateObjectSet<VWDescripcionMovimientosStock>("VWDescripcionMovimientosStockSet");
                }
                return _vWDescripcionMovimientosStockSet;
            }
        }
        
        /// <summary>
        /// Plain set of SaldosCalculado entities; the entity set name uses the plural
        /// SaldosCalculadosSet while the type is singular.
        /// </summary>
        public ObjectQuery<SaldosCalculado> EmptySaldosCalculadosSet
        {
        	get
        	{
        		if ((_empty_saldosCalculadosSet == null))
                {
                    _empty_saldosCalculadosSet = CreateObjectSet<SaldosCalculado>("SaldosCalculadosSet");
                }
                return _empty_saldosCalculadosSet;
        	}
        }
        
        /// <summary>
        /// SaldosCalculado rows with Cliente, Empresa and Moneda loaded in the same query.
        /// </summary>
        public ObjectQuery<SaldosCalculado> SaldosCalculadosSet
        {
            get
            {
                if ((_saldosCalculadosSet == null))
                {
                    // The set name string matches the one in EmptySaldosCalculadosSet, so a
                    // mismatch between the two would make the properties read different sets.
                    _saldosCalculadosSet = CreateObjectSet<SaldosCalculado>("SaldosCalculadosSet").Include("Cliente").Include("Empresa").Include("Moneda");
                }
                return _saldosCalculadosSet;
            }
        }

        /// <summary>
        /// Plain MovimientoFidelizacion set.
        /// </summary>
        public ObjectQuery<MovimientoFidelizacion> EmptyMovimientoFidelizacionSet
        {
            get
            {
                if ((_empty_movimientoFidelizacionSet == null))
                {
                    _empty_movimientoFidelizacionSet = CreateObjectSet<MovimientoFidelizacion>("MovimientoFidelizacionSet");
                }
                return _empty_movimientoFidelizacionSet;
            }
        }
    
        /// <summary>
        /// MovimientoFidelizacion rows with six references spanned, from client and company through
        /// to the invoice.
        /// </summary>
        public ObjectQuery<MovimientoFidelizacion> MovimientoFidelizacionSet
        {
            get
            {
                if ((_movimientoFidelizacionSet == null))
                {
                    // Factura is the last of six paths; order among Include calls does not change
                    // which references load, only the order of span paths on the query.
                    _movimientoFidelizacionSet = CreateObjectSet<MovimientoFidelizacion>("MovimientoFidelizacionSet").Include("Cliente").Include("Empresa").Include("FidelizacionCliente").Include("Moneda").Include("Sucursal").Include("Factura");
                }
                return _movimientoFidelizacionSet;
            }
        }

        /// <summary>
        /// Plain ProductoImagen set read from ProductoImagenesSet.
        /// </summary>
        public ObjectQuery<ProductoImagen> EmptyProductoImagenesSet
        {
            get
            {
                if ((_empty_productoImagenesSet == null))
                {
                    _empty_productoImagenesSet = CreateObjectSet<ProductoImagen>("ProductoImagenesSet");
                }
                return _empty_productoImagenesSet;
            }
        }
    
        /// <summary>
        /// ProductoImagen rows with Producto and CategoriaVariante loaded.
        /// </summary>
        public ObjectQuery<ProductoImagen> ProductoImagenesSet
        {
            get
            {
                if ((_productoImagenesSet == null))
                {
                    _productoImagenesSet = CreateObjectSet<ProductoImagen>("ProductoImagenesSet").Include("Producto").Include("CategoriaVariante");
                }
                return _productoImagenesSet;
            }
        }
        
        /// <summary>
        /// CanalVenta set, unspanned.
        /// </summary>
        public ObjectQuery<CanalVenta> EmptyCanalesVentaSet
        {
        	get
        	{
        		if ((_empty_canalesVentaSet == null))
                {
                    _empty_canalesVentaSet = CreateObjectSet<CanalVenta>("CanalesVentaSet");
                }
                return _empty_canalesVentaSet;
        	}
        }
        
        /// <summary>
        /// Same query as EmptyCanalesVentaSet, held in a separate field.
        /// </summary>
        public ObjectQuery<CanalVenta> CanalesVentaSet
        {
            get
            {
                if ((_canalesVentaSet == null))
                {
                    _canalesVentaSet = CreateObjectSet<CanalVenta>("CanalesVentaSet");
                }
                return _canalesVentaSet;
            }
        }
        
        /// <summary>
        /// Plain ChequeRecibido set.
        /// </summary>
        public ObjectQuery<ChequeRecibido> EmptyChequesRecibidosSet
        {
        	get
        	{
        		if ((_empty_chequesRecibidosSet == null))
                {
                    _empty_chequesRecibidosSet = CreateObjectSet<ChequeRecibido>("ChequesRecibidosSet");
                }
                return _empty_chequesRecibidosSet;
        	}
        }
        
        /// <summary>
        /// ChequeRecibido rows with four references describing where each cheque was received or
        /// used.
        /// </summary>
        public ObjectQuery<ChequeRecibido> ChequesRecibidosSet
        {
            get
            {
                if ((_chequesRecibidosSet == null))
                {
                    // The four paths name navigation properties on ChequeRecibido; each adds
                    // related data fetched in the same query.
                    _chequesRecibidosSet = CreateObjectSet<ChequeRecibido>("ChequesRecibidosSet").Include("FacturaCompraUso").Include("FacturaMedioPagoRecepcion").Include("MovimientoCajaDeposito").Include("ReciboMedioPagoRecepcion");
                }
                return _chequesRecibidosSet;
            }
        }

		
		/// <summary>
		/// VW_VENTAS_POR_DOCUMENTO set, unspanned; the property name is the entity set name.
		/// </summary>
		public ObjectQuery<VW_VENTAS_POR_DOCUMENTO> EmptyVW_VENTAS_POR_DOCUMENTO
        {
            get
            {
                if ((_empty_vW_VENTAS_POR_DOCUMENTO == null))
                {
                    _empty_vW_VENTAS_POR_DOCUMENTO = CreateObjectSet<VW_VENTAS_POR_DOCUMENTO>("VW_VENTAS_POR_DOCUMENTO");
                }
                return _empty_vW_VENTAS_POR_DOCUMENTO;
            }
        }
        
        /// <summary>
        /// Same query as EmptyVW_VENTAS_POR_DOCUMENTO, cached in its own field.
        /// </summary>
        public ObjectQuery<VW_VENTAS_POR_DOCUMENTO> VW_VENTAS_POR_DOCUMENTO
        {
            get
            {
                if ((_vW_VENTAS_POR_DOCUMENTO == null))
                {
                    _vW_VENTAS_POR_DOCUMENTO = CreateObjectSet<VW_VENTAS_POR_DOCUMENTO>("VW_VENTAS_POR_DOCUMENTO");
                }
                return _vW_VENTAS_POR_DOCUMENTO;
            }
        }

        /// <summary>
        /// Archivo rows whose Borrado is false, with no span paths.
        /// </summary>
        public ObjectQuery<Archivo> EmptyArchivoSet
        {
            get
            {
                if ((_empty_archivoSet == null))
                {
                    _empty_archivoSet = CreateObjectSet<Archivo>("ArchivoSet");
                    // Entity SQL predicate where it is the default alias of an ObjectQuery. Only
                    // rows with Borrado false pass, so a row with Borrado true never appears
                    // through this property.
                    _empty_archivoSet = _empty_archivoSet.Where("it.Borrado = false");
                }
                return _empty_archivoSet;
            }
        }
    
        /// <summary>
        /// Non-deleted Archivo rows; built the same way as EmptyArchivoSet, with no Include, but
        /// cached separately.
        /// </summary>
        public ObjectQuery<Archivo> ArchivoSet
        {
            get
            {
                if ((_archivoSet == null))
                {
                    _archivoSet = CreateObjectSet<Archivo>("ArchivoSet");
                    // Reassigning the field stores only the filtered query. Deleted rows are
                    // reachable through _ArchivoSet or _EmptyArchivoSet instead.
                    _archivoSet = _archivoSet.Where("it.Borrado = false");
                }
                return _archivoSet;
            }
        }

        /// <summary>
        /// Every Archivo row, including those with Borrado true, since no Where is applied.
        /// </summary>
        public ObjectQuery<Archivo> _ArchivoSet
        {
            get
            {
                // A field separate from the filtered queries, so reading this property never
                // replaces the filtered ArchivoSet query or vice versa.
                if ((_All_archivoSet == null))
                {
                    _All_archivoSet = CreateObjectSet<Archivo>("ArchivoSet");
                }
                return _All_archivoSet;
            }
        }

        /// <summary>
        /// Unfiltered, unspanned Archivo set, the same query shape as _ArchivoSet but held in
        /// another field.
        /// </summary>
        public ObjectQuery<Archivo> _EmptyArchivoSet
        {
            get
            {
                if ((_EmptyAll_archivoSet == null))
                {
                    _EmptyAll_archivoSet = CreateObjectSet<Archivo>("ArchivoSet");
                }
                return _EmptyAll_archivoSet;
            }
        }

        /// <summary>
        /// Plain EntidadArchivoAdjunto set.
        /// </summary>
        public ObjectQuery<EntidadArchivoAdjunto> EmptyEntidadArchivoAdjuntoSet
        {
            get
            {
                if ((_empty_entidadArchivoAdjuntoSet == null))
                {
                    _empty_entidadArchivoAdjuntoSet = CreateObjectSet<EntidadArchivoAdjunto>("EntidadArchivoAdjuntoSet");
                }
                return _empty_entidadArchivoAdjuntoSet;
            }
        }
    
        /// <summary>
        /// EntidadArchivoAdjunto rows with Archivo and TipoEntidad loaded.
        /// </summary>
        public ObjectQuery<EntidadArchivoAdjunto> EntidadArchivoAdjuntoSet
        {
            get
            {
                if ((_entidadArchivoAdjuntoSet == null))
                {
                    // The Archivo span here is a navigation path, not ArchivoSet, so it is not
                    // limited by the Borrado filter that ArchivoSet applies.
                    _entidadArchivoAdjuntoSet = CreateObjectSet<EntidadArchivoAdjunto>("EntidadArchivoAdjuntoSet").Include("Archivo").Include("TipoEntidad");
                }
                return _entidadArchivoAdjuntoSet;
            }
        }

        /// <summary>
        /// TipoEntidad set, unspanned.
        /// </summary>
        public ObjectQuery<TipoEntidad> EmptyTipoEntidadSet
        {
            get
            {
                if ((_empty_tipoEntidadSet == null))
                {
                    _empty_tipoEntidadSet = CreateObjectSet<TipoEntidad>("TipoEntidadSet");
                }
                return _empty_tipoEntidadSet;
            }
        }
    
        /// <summary>
        /// Same query as EmptyTipoEntidadSet, kept in its own field.
        /// </summary>
        public ObjectQuery<TipoEntidad> TipoEntidadSet
        {
            get
            {
                if ((_tipoEntidadSet == null))
                {
                    _tipoEntidadSet = CreateObjectSet<TipoEntidad>("TipoEntidadSet");
                }
                return _tipoEntidadSet;
            }
        }
        
         /// <summary>
         /// Plain EmpleadoLimitesUG set.
         /// </summary>
         public ObjectQuery<EmpleadoLimitesUG> EmptyEmpleadoLimitesUGSet
        {
            get
            {
                if ((_empty_empleadoLimitesUGSet == null))
                {
                    _empty_empleadoLimitesUGSet = CreateObjectSet<EmpleadoLimitesUG>("EmpleadoLimitesUGSet");
                }
                return _empty_empleadoLimitesUGSet;
            }
        }
    
        /// <summary>
        /// EmpleadoLimitesUG rows with Empleado and UnidadGestion loaded.
        /// </summary>
        public ObjectQuery<EmpleadoLimitesUG> EmpleadoLimitesUGSet
        {
            get
            {
                if ((_empleadoLimitesUGSet == null))
                {
                    _empleadoLimitesUGSet = CreateObjectSet<EmpleadoLimitesUG>("EmpleadoLimitesUGSet").Include("Empleado").Include("UnidadGestion");
                }
                return _empleadoLimitesUGSet;
            }
        }
        
        /// <summary>
        /// Plain OrdenWeb set.
        /// </summary>
        public ObjectQuery<OrdenWeb> EmptyOrdenWebSet
        {
        	get
        	{
        		if ((_empty_ordenWebSet == null))
                {
                    _empty_ordenWebSet = CreateObjectSet<OrdenWeb>("OrdenWebSet");
                }
                return _empty_ordenWebSet;
        	}
        }
        
        /// <summary>
        /// OrdenWeb rows with invoice, final delivery note and both branch references loaded.
        /// </summary>
        public ObjectQuery<OrdenWeb> OrdenWebSet
        {
            get
            {
                if ((_ordenWebSet == null))
                {
                    // SucursalFacturacion and SucursalRetiro are two navigation paths, so each
                    // order can bring two branch entities.
                    _ordenWebSet = CreateObjectSet<OrdenWeb>("OrdenWebSet").Include("Factura").Include("RemitoFinal").Include("SucursalFacturacion").Include("SucursalRetiro");
                }
                return _ordenWebSet;
            }
        }
        
        /// <summary>
        /// Plain OrdenWebLinea set.
        /// </summary>
        public ObjectQuery<OrdenWebLinea> EmptyOrdenWebLineaSet
        {
        	get
        	{
        		if ((_empty_ordenWebLineaSet == null))
                {
                    _empty_ordenWebLineaSet = CreateObjectSet<OrdenWebLinea>("OrdenWebLineaSet");
                }
                return _empty_ordenWebLineaSet;
        	}
        }
        
        /// <summary>
        /// OrdenWebLinea rows with parent order, delivery note, SKU and branch loaded.
        /// </summary>
        public ObjectQuery<OrdenWebLinea> OrdenWebLineaSet
        {
            get
            {
                if ((_ordenWebLineaSet == null))
                {
                    _ordenWebLineaSet = CreateObjectSet<OrdenWebLinea>("OrdenWebLineaSet").Include("OrdenWeb").Include("Remito").Include("SKUEmpresa").Include("Sucursal");
                }
                return _ordenWebLineaSet;
            }
        }
        
        /// <summary>
        /// VWLogOrdenesEcommercePanel set without span paths.
        /// </summary>
        public ObjectQuery<VWLogOrdenesEcommercePanel> EmptyVWLogOrdenesEcommercePanelSet
        {
        	get
        	{
        		if ((_empty_vWLogOrdenesEcommercePanelSet == null))
                {
                    _empty_vWLogOrdenesEcommercePanelSet = CreateObjectSet<VWLogOrdenesEcommercePanel>("VWLogOrdenesEcommercePanelSet");
                }
                return _empty_vWLogOrdenesEcommercePanelSet;
        	}
        }
        
        /// <summary>
        /// Same query as the Empty variant, stored separately.
        /// </summary>
        public ObjectQuery<VWLogOrdenesEcommercePanel> VWLogOrdenesEcommercePanelSet
        {
            get
            {
                if ((_vWLogOrdenesEcommercePanelSet == null))
                {
                    _vWLogOrdenesEcommercePanelSet = CreateObjectSet<VWLogOrdenesEcommercePanel>("VWLogOrdenesEcommercePanelSet");
                }
                return _vWLogOrdenesEcommercePanelSet;
            }
        }
        
        /// <summary>
        /// Plain PrioridadesOMS set.
        /// </summary>
        public ObjectQuery<PrioridadesOMS> EmptyPrioridadesOMSSet
        {
        	get
        	{
        		if ((_empty_prioridadesOMSSet == null))
                {
                    _empty_prioridadesOMSSet = CreateObjectSet<PrioridadesOMS>("PrioridadesOMSSet");
                }
                return _empty_prioridadesOMSSet;
        	}
        }
        
        /// <summary>
        /// PrioridadesOMS rows with Sucursal loaded.
        /// </summary>
        public ObjectQuery<PrioridadesOMS> PrioridadesOMSSet
        {
            get
            {
                if ((_prioridadesOMSSet == null))
                {
                    _prioridadesOMSSet = CreateObjectSet<PrioridadesOMS>("PrioridadesOMSSet").Include("Sucursal");
                }
                return _prioridadesOMSSet;
            }
        }
        
        /// <summary>
        /// Plain MovimientoReserva set.
        /// </summary>
        public ObjectQuery<MovimientoReserva> EmptyMovimientoReservaSet
        {
        	get
        	{
        		if ((_empty_movimientoReservaSet == null))
                {
                    _empty_movimientoReservaSet = CreateObjectSet<MovimientoReserva>("MovimientoReservaSet");
                }
                return _empty_movimientoReservaSet;
        	}
        }
        
        /// <summary>
        /// MovimientoReserva rows with Deposito, SKUEmpresa and Sucursal loaded.
        /// </summary>
        public ObjectQuery<MovimientoReserva> MovimientoReservaSet
        {
            get
            {
                if ((_movimientoReservaSet == null))
                {
                    _movimientoReservaSet = CreateObjectSet<MovimientoReserva>("MovimientoReservaSet").Include("Deposito").Include("SKUEmpresa").Include("Sucursal");
                }
                return _movimientoReservaSet;
            }
        }
        
        /// <summary>
        /// Plain ResumenStockActualDeposito set.
        /// </summary>
        public ObjectQuery<ResumenStockActualDeposito> EmptyResumenStockActualDepositoSet
        {
        	get
        	{
        		if ((_empty_resumenStockActualDepositoSet == null))
                {
                    _empty_resumenStockActualDepositoSet = CreateObjectSet<ResumenStockActualDeposito>("ResumenStockActualDepositoSet");
                }
                return _empty_resumenStockActualDepositoSet;
        	}
        }
        
        /// <summary>
        /// ResumenStockActualDeposito rows with the same three paths as MovimientoReservaSet:
        /// Deposito, SKUEmpresa and Sucursal.
        /// </summary>
        public ObjectQuery<ResumenStockActualDeposito> ResumenStockActualDepositoSet
        {
            get
            {
                if ((_resumenStockActualDepositoSet == null))
                {
                    _resumenStockActualDepositoSet = CreateObjectSet<ResumenStockActualDeposito>("ResumenStockActualDepositoSet").Include("Deposito").Include("SKUEmpresa").Include("Sucursal");
                }
                return _resumenStockActualDepositoSet;
            }
        }
        
        /// <summary>
        /// VW_EFACTURA set, unspanned.
        /// </summary>
        public ObjectQuery<VW_EFACTURA> EmptyVW_EFACTURA
        {
        	get
        	{
        		if ((_empty_vW_EFACTURA == null))
                {
                    _empty_vW_EFACTURA = CreateObjectSet<VW_EFACTURA>("VW_EFACTURA");
                }
                return _empty_vW_EFACTURA;
        	}
        }
        
        /// <summary>
        /// Same query as EmptyVW_EFACTURA, cached in its own field.
        /// </summary>
        public ObjectQuery<VW_EFACTURA> VW_EFACTURA
        {
            get
            {
                if ((_vW_EFACTURA == null))
                {
                    _vW_EFACTURA = CreateObjectSet<VW_EFACTURA>("VW_EFACTURA");
                }
                return _vW_EFACTURA;
            }
        }
        
        /// <summary>
        /// VW_EFACTURA_Detalle set, unspanned.
        /// </summary>
        public ObjectQuery<VW_EFACTURA_Detalle> EmptyVW_EFACTURA_Detalle
        {
        	get
        	{
        		if ((_empty_vW_EFACTURA_Detalle == null))
                {
                    _empty_vW_EFACTURA_Detalle = CreateObjectSet<VW_EFACTURA_Detalle>("VW_EFACTURA_Detalle");
                }
                return _empty_vW_EFACTURA_Detalle;
        	}
        }
        
        /// <summary>
        /// Same query as EmptyVW_EFACTURA_Detalle, cached separately.
        /// </summary>
        public ObjectQuery<VW_EFACTURA_Detalle> VW_EFACTURA_Detalle
        {
            get
            {
                if ((_vW_EFACTURA_Detalle == null))
                {
                    _vW_EFACTURA_Detalle = CreateObjectSet<VW_EFACTURA_Detalle>("VW_EFACTURA_Detalle");
                }
                return _vW_EFACTURA_Detalle;
            }
        }
        
        /// <summary>
        /// Plain CodigoArticuloProveedor set.
        /// </summary>
        public ObjectQuery<CodigoArticuloProveedor> EmptyCodigoArticuloProveedorSet
        {
        	get
        	{
        		if ((_empty_codigoArticuloProveedorSet == null))
                {
                    _empty_codigoArticuloProveedorSet = CreateObjectSet<CodigoArticuloProveedor>("CodigoArticuloProveedorSet");
                }
                return _empty_codigoArticuloProveedorSet;
        	}
        }
        
        /// <summary>
        /// CodigoArticuloProveedor rows with Proveedor and SKUEmpresa loaded.
        /// </summary>
        public ObjectQuery<CodigoArticuloProveedor> CodigoArticuloProveedorSet
        {
            get
            {
                if ((_codigoArticuloProveedorSet == null))
                {
                    _codigoArticuloProveedorSet = CreateObjectSet<CodigoArticuloProveedor>("CodigoArticuloProveedorSet").Include("Proveedor").Include("SKUEmpresa");
                }
                return _codigoArticuloProveedorSet;
            }
        }

        /// <summary>
        /// CarpetaImportacion set, unspanned.
        /// </summary>
        public ObjectQuery<CarpetaImportacion> EmptyCarpetaImportacionSet
        {
            get
            {
                if ((_empty_carpetaImportacionSet == null))
                {
                    _empty_carpetaImportacionSet = CreateObjectSet<CarpetaImportacion>("CarpetaImportacionSet");
                }
                return _empty_carpetaImportacionSet;
            }
        }
        
        /// <summary>
        /// Same query as EmptyCarpetaImportacionSet, in a separate field.
        /// </summary>
        public ObjectQuery<CarpetaImportacion> CarpetaImportacionSet
        {
            get
            {
                if ((_carpetaImportacionSet == null))
                {
                    _carpetaImportacionSet = CreateObjectSet<CarpetaImportacion>("CarpetaImportacionSet");
                }
                return _carpetaImportacionSet;
            }
        }

		/// <summary>
		/// Plain CarpetaImportacionLinea set.
		/// </summary>
		public ObjectQuery<CarpetaImportacionLinea> EmptyCarpetaImportacionLineaSet
		{
			get
			{
				if ((_empty_carpetaImportacionLineaSet == null))
				{
					_empty_carpetaImportacionLineaSet = CreateObjectSet<CarpetaImportacionLinea>("CarpetaImportacionLineaSet");
				}
				return _empty_carpetaImportacionLineaSet;
			}
		}
		
		/// <summary>
		/// CarpetaImportacionLinea rows with four references, among them CFacturaCompra and
		/// TipoGastoCarpetaImportacion.
		/// </summary>
		public ObjectQuery<CarpetaImportacionLinea> CarpetaImportacionLineaSet
		{
			get
			{
				if ((_carpetaImportacionLineaSet == null))
				{
					_carpetaImportacionLineaSet = CreateObjectSet<CarpetaImportacionLinea>("CarpetaImportacionLineaSet").Include("CFacturaCompra").Include("CarpetaImportacion").Include("Moneda").Include("TipoGastoCarpetaImportacion");
				}
				return _carpetaImportacionLineaSet;
			}
		}

		/// <summary>
		/// TipoGastoCarpetaImportacion set, unspanned.
		/// </summary>
		public ObjectQuery<TipoGastoCarpetaImportacion> EmptyTipoGastoCarpetaImportacionSet
		{
			get
			{
				if ((_empty_tipoGastoCarpetaImportacionSet == null))
				{
					_empty_tipoGastoCarpetaImportacionSet = CreateObjectSet<TipoGastoCarpetaImportacion>("TipoGastoCarpetaImportacionSet");
				}
				return _empty_tipoGastoCarpetaImportacionSet;
			}
		}
		
		/// <summary>
		/// Same query as the Empty variant, cached separately.
		/// </summary>
		public ObjectQuery<TipoGastoCarpetaImportacion> TipoGastoCarpetaImportacionSet
		{
			get
			{
				if ((_tipoGastoCarpetaImportacionSet == null))
				{
					_tipoGastoCarpetaImportacionSet = CreateObjectSet<TipoGastoCarpetaImportacion>("TipoGastoCarpetaImportacionSet");
				}
				return _tipoGastoCarpetaImportacionSet;
			}
		}

		/// <summary>
		/// Non-deleted ClienteFinalRetail rows, unspanned, taken from the shared ClienteSet.
		/// </summary>
		public ObjectQuery<ClienteFinalRetail> EmptyClienteFinalRetailSet
        {
            get
            {
                if ((_emptyClienteFinalRetail == null))
                {
                    // OfType narrows the Cliente set to rows whose type is ClienteFinalRetail or
                    // derives from it. The resulting query is typed
                    // ObjectQuery<ClienteFinalRetail>, which is what the field holds.
                    _emptyClienteFinalRetail = CreateObjectSet<Cliente>("ClienteSet").OfType<ClienteFinalRetail>();
                    // Borrado is read on the narrowed query, so the filter sees only rows that
                    // already passed the OfType step.
                    _emptyClienteFinalRetail = _emptyClienteFinalRetail.Where("it.Borrado = false");
                }
                return _emptyClienteFinalRetail;
            }
        }
        
        /// <summary>
        ///   Get all non-Deleted ClienteFinalRetail objects (singular form of 'ClienteFinalesRetail')
        /// </summary>
        public ObjectQuery<ClienteFinalRetail> ClienteFinalRetailSet
        {
            // Combines the subtype narrowing, four span paths and the Borrado filter in one stored
            // query.
            get
            {
                if ((_ClienteFinalRetailSet == null))
                {
                    // Include comes after OfType, so the paths are navigation properties reachable
                    // from ClienteFinalRetail, such as SucursalCreacion and TipoDocIdentidad.
                    _ClienteFinalRetailSet = CreateObjectSet<Cliente>("ClienteSet").OfType<ClienteFinalRetail>().Include("Empresa").Include("CategoriaCliente").Include("SucursalCreacion").Include("TipoDocIdentidad");
                    // The filter is applied last; the spans set on the earlier query carry over to
                    // the filtered one stored in the field.
                    _ClienteFinalRetailSet = _ClienteFinalRetailSet.Where("it.Borrado = false");
                }
                return _ClienteFinalRetailSet;
            }
        }
        
        /// <summary>
        ///   Get all ClienteFinalRetail objects, with Deleted ones, too (singular form of 'ClienteFinalesRetail')
        /// </summary>
        public ObjectQuery<ClienteFinalRetail> _ClienteFinalRetail
        {
            // Same spans as ClienteFinalRetailSet but with no Borrado filter.
            get
            {
                if ((_BorradosClienteFinalRetail == null))
                {
                    // Only the Where step is absent here, so a retail client with Borrado true
                    // appears through this property but not through ClienteFinalRetailSet.
                    _BorradosClienteFinalRetail = CreateObjectSet<Cliente>("ClienteSet").OfType<ClienteFinalRetail>().Include("Empresa").Include("CategoriaCliente").Include("SucursalCreacion").Include("TipoDocIdentidad");
                }
                return _BorradosClienteFinalRetail;
            }
        }
        
        /// <summary>
        /// Every ClienteFinalRetail row, deleted ones included, with neither span paths nor filter.
        /// </summary>
        public ObjectQuery<ClienteFinalRetail> _EmptyClienteFinalRetail
        {
            get
            {
                if ((_EmptyBorradosClienteFinalRetail == null))
                {
                    // Narrowing by OfType alone; this is the broadest of the four retail client
                    // queries.
                    _EmptyBorradosClienteFinalRetail = CreateObjectSet<Cliente>("ClienteSet").OfType<ClienteFinalRetail>();
                }
                return _EmptyBorradosClienteFinalRetail;
            }
        }

        /// <summary>
        /// Non-deleted ClienteMayorista rows without span paths, read from the same ClienteSet as
        /// the retail clients.
        /// </summary>
        public ObjectQuery<ClienteMayorista> EmptyClienteMayoristaSet
        {
            get
            {
                if ((_emptyClienteMayorista == null))
                {
                    // OfType selects the ClienteMayorista subtype, so retail clients stored in
                    // ClienteSet are excluded here.
                    _emptyClienteMayorista = CreateObjectSet<Cliente>("ClienteSet").OfType<ClienteMayorista>();
                    // The same Borrado predicate as the retail variant, so rows with Borrado true
                    // are left out.
                    _emptyClienteMayorista = _emptyClienteMayorista.Where("it.Borrado = false");
                }
                return _emptyClienteMayorista;
            }
        }
        
    }
}

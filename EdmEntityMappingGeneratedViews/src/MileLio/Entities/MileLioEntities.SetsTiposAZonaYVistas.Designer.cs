namespace MileLio.Entities
{
    using System.Data.Objects;
    using System.Data.EntityClient;
    
    public partial class MileLioEntities : ObjectContext, IContext
    {
        public System.Data.Objects.ObjectQuery<ConfiguracionMenuPOS> EmptyConfiguracionMenuPOSSet
        {
          get
          {
            if ((this._empty_configuracionMenuPOSSet == null))
            {
                this._empty_configuracionMenuPOSSet = base.CreateObjectSet<ConfiguracionMenuPOS>("ConfiguracionMenuPOSSet");
            }
            return this._empty_configuracionMenuPOSSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<ConfiguracionMenuPOS> ConfiguracionMenuPOSSet
        {
          get
          {
            if ((this._configuracionMenuPOSSet == null))
            {
                this._configuracionMenuPOSSet = base.CreateObjectSet<ConfiguracionMenuPOS>("ConfiguracionMenuPOSSet").Include("Moneda").Include("POS").Include("TipoDocumento");
            }
            return this._configuracionMenuPOSSet;
          }
        }
        
        
        public System.Data.Objects.ObjectQuery<TipoEmpleado> EmptyTipoEmpleadoSet
        {
          get
          {
            if ((this._empty_tipoEmpleadoSet == null))
            {
                this._empty_tipoEmpleadoSet = base.CreateObjectSet<TipoEmpleado>("TipoEmpleadoSet");
                this._empty_tipoEmpleadoSet = this._empty_tipoEmpleadoSet.Where("it.Borrado = false");
            }
            return this._empty_tipoEmpleadoSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<TipoEmpleado> TipoEmpleadoSet
        {
          get
          {
            if ((this._tipoEmpleadoSet == null))
            {
                this._tipoEmpleadoSet = base.CreateObjectSet<TipoEmpleado>("TipoEmpleadoSet");
                this._tipoEmpleadoSet = this._tipoEmpleadoSet.Where("it.Borrado = false");
            }
            return this._tipoEmpleadoSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<TipoEmpleado> _TipoEmpleadoSet
        {
          get
          {
            if ((this._All_tipoEmpleadoSet == null))
            {
                this._All_tipoEmpleadoSet = base.CreateObjectSet<TipoEmpleado>("TipoEmpleadoSet");
            }
            return this._All_tipoEmpleadoSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<TipoEmpleado> _EmptyTipoEmpleadoSet
        {
          get
          {
            if ((this._EmptyAll_tipoEmpleadoSet == null))
            {
                this._EmptyAll_tipoEmpleadoSet = base.CreateObjectSet<TipoEmpleado>("TipoEmpleadoSet");
            }
            return this._EmptyAll_tipoEmpleadoSet;
          }
        }
        
        
        public System.Data.Objects.ObjectQuery<TipoFalla> EmptyTipoFallaSet
        {
          get
          {
            if ((this._empty_tipoFallaSet == null))
            {
                this._empty_tipoFallaSet = base.CreateObjectSet<TipoFalla>("TipoFallaSet");
                this._empty_tipoFallaSet = this._empty_tipoFallaSet.Where("it.Borrado = false");
            }
            return this._empty_tipoFallaSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<TipoFalla> TipoFallaSet
        {
          get
          {
            if ((this._tipoFallaSet == null))
            {
                this._tipoFallaSet = base.CreateObjectSet<TipoFalla>("TipoFallaSet");
                this._tipoFallaSet = this._tipoFallaSet.Where("it.Borrado = false");
            }
            return this._tipoFallaSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<TipoFalla> _TipoFallaSet
        {
          get
          {
            if ((this._All_tipoFallaSet == null))
            {
                this._All_tipoFallaSet = base.CreateObjectSet<TipoFalla>("TipoFallaSet");
            }
            return this._All_tipoFallaSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<TipoFalla> _EmptyTipoFallaSet
        {
          get
          {
            if ((this._EmptyAll_tipoFallaSet == null))
            {
                this._EmptyAll_tipoFallaSet = base.CreateObjectSet<TipoFalla>("TipoFallaSet");
            }
            return this._EmptyAll_tipoFallaSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<TipoMedioPago> EmptyTipoMedioPagoSet
        {
          get
          {
            if ((this._empty_tipoMedioPagoSet == null))
            {
                this._empty_tipoMedioPagoSet = base.CreateObjectSet<TipoMedioPago>("TipoMedioPagoSet");
                this._empty_tipoMedioPagoSet = this._empty_tipoMedioPagoSet.Where("it.Borrado = false");
            }
            return this._empty_tipoMedioPagoSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<TipoMedioPago> TipoMedioPagoSet
        {
          get
          {
            if ((this._tipoMedioPagoSet == null))
            {
                this._tipoMedioPagoSet = base.CreateObjectSet<TipoMedioPago>("TipoMedioPagoSet").Include("TipoDeMedioDePagoAlRemesar");
                this._tipoMedioPagoSet = this._tipoMedioPagoSet.Where("it.Borrado = false");
            }
            return this._tipoMedioPagoSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<TipoMedioPago> _TipoMedioPagoSet
        {
          get
          {
            if ((this._All_tipoMedioPagoSet == null))
            {
                this._All_tipoMedioPagoSet = base.CreateObjectSet<TipoMedioPago>("TipoMedioPagoSet").Include("TipoDeMedioDePagoAlRemesar");
            }
            return this._All_tipoMedioPagoSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<TipoMedioPago> _EmptyTipoMedioPagoSet
        {
          get
          {
            if ((this._EmptyAll_tipoMedioPagoSet == null))
            {
                this._EmptyAll_tipoMedioPagoSet = base.CreateObjectSet<TipoMedioPago>("TipoMedioPagoSet");
            }
            return this._EmptyAll_tipoMedioPagoSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<TipoMovimientoCaja> EmptyTipoMovimientoCajaSet
        {
          get
          {
            if ((this._empty_tipoMovimientoCajaSet == null))
            {
                this._empty_tipoMovimientoCajaSet = base.CreateObjectSet<TipoMovimientoCaja>("TipoMovimientoCajaSet");
                this._empty_tipoMovimientoCajaSet = this._empty_tipoMovimientoCajaSet.Where("it.Borrado = false");
            }
            return this._empty_tipoMovimientoCajaSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<TipoMovimientoCaja> TipoMovimientoCajaSet
        {
          get
          {
            if ((this._tipoMovimientoCajaSet == null))
            {
                this._tipoMovimientoCajaSet = base.CreateObjectSet<TipoMovimientoCaja>("TipoMovimientoCajaSet").Include("RolAutoriza").Include("UsuarioAutoriza");
                this._tipoMovimientoCajaSet = this._tipoMovimientoCajaSet.Where("it.Borrado = false");
            }
            return this._tipoMovimientoCajaSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<TipoMovimientoCaja> _TipoMovimientoCajaSet
        {
          get
          {
            if ((this._All_tipoMovimientoCajaSet == null))
            {
                this._All_tipoMovimientoCajaSet = base.CreateObjectSet<TipoMovimientoCaja>("TipoMovimientoCajaSet").Include("RolAutoriza").Include("UsuarioAutoriza");
            }
            return this._All_tipoMovimientoCajaSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<TipoMovimientoCaja> _EmptyTipoMovimientoCajaSet
        {
          get
          {
            if ((this._EmptyAll_tipoMovimientoCajaSet == null))
            {
                this._EmptyAll_tipoMovimientoCajaSet = base.CreateObjectSet<TipoMovimientoCaja>("TipoMovimientoCajaSet");
            }
            return this._EmptyAll_tipoMovimientoCajaSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<TipoMovimientoStock> EmptyTipoMovimientoStockSet
        {
          get
          {
            if ((this._empty_tipoMovimientoStockSet == null))
            {
                this._empty_tipoMovimientoStockSet = base.CreateObjectSet<TipoMovimientoStock>("TipoMovimientoStockSet");
                this._empty_tipoMovimientoStockSet = this._empty_tipoMovimientoStockSet.Where("it.Borrado = false");
            }
            return this._empty_tipoMovimientoStockSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<TipoMovimientoStock> TipoMovimientoStockSet
        {
          get
          {
            if ((this._tipoMovimientoStockSet == null))
            {
                this._tipoMovimientoStockSet = base.CreateObjectSet<TipoMovimientoStock>("TipoMovimientoStockSet");
                this._tipoMovimientoStockSet = this._tipoMovimientoStockSet.Where("it.Borrado = false");
            }
            return this._tipoMovimientoStockSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<TipoMovimientoStock> _TipoMovimientoStockSet
        {
          get
          {
            if ((this._All_tipoMovimientoStockSet == null))
            {
                this._All_tipoMovimientoStockSet = base.CreateObjectSet<TipoMovimientoStock>("TipoMovimientoStockSet");
            }
            return this._All_tipoMovimientoStockSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<TipoMovimientoStock> _EmptyTipoMovimientoStockSet
        {
          get
          {
            if ((this._EmptyAll_tipoMovimientoStockSet == null))
            {
                this._EmptyAll_tipoMovimientoStockSet = base.CreateObjectSet<TipoMovimientoStock>("TipoMovimientoStockSet");
            }
            return this._EmptyAll_tipoMovimientoStockSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<TipoProducto> EmptyTipoProductoSet
        {
          get
          {
            if ((this._empty_tipoProductoSet == null))
            {
                this._empty_tipoProductoSet = base.CreateObjectSet<TipoProducto>("TipoProductoSet");
                this._empty_tipoProductoSet = this._empty_tipoProductoSet.Where("it.Borrado = false");
            }
            return this._empty_tipoProductoSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<TipoProducto> TipoProductoSet
        {
          get
          {
            if ((this._tipoProductoSet == null))
            {
                this._tipoProductoSet = base.CreateObjectSet<TipoProducto>("TipoProductoSet");
                this._tipoProductoSet = this._tipoProductoSet.Where("it.Borrado = false");
            }
            return this._tipoProductoSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<TipoProducto> _TipoProductoSet
        {
          get
          {
            if ((this._All_tipoProductoSet == null))
            {
                this._All_tipoProductoSet = base.CreateObjectSet<TipoProducto>("TipoProductoSet");
            }
            return this._All_tipoProductoSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<TipoProducto> _EmptyTipoProductoSet
        {
          get
          {
            if ((this._EmptyAll_tipoProductoSet == null))
            {
                this._EmptyAll_tipoProductoSet = base.CreateObjectSet<TipoProducto>("TipoProductoSet");
            }
            return this._EmptyAll_tipoProductoSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<Transporte> EmptyTransporteSet
        {
          get
          {
            if ((this._empty_transporteSet == null))
            {
                this._empty_transporteSet = base.CreateObjectSet<Transporte>("TransporteSet");
                this._empty_transporteSet = this._empty_transporteSet.Where("it.Borrado = false");
            }
            return this._empty_transporteSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<Transporte> TransporteSet
        {
          get
          {
            if ((this._transporteSet == null))
            {
                this._transporteSet = base.CreateObjectSet<Transporte>("TransporteSet").Include("Proveedor");
                this._transporteSet = this._transporteSet.Where("it.Borrado = false");
            }
            return this._transporteSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<Transporte> _TransporteSet
        {
          get
          {
            if ((this._All_transporteSet == null))
            {
                this._All_transporteSet = base.CreateObjectSet<Transporte>("TransporteSet").Include("Proveedor");
            }
            return this._All_transporteSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<Transporte> _EmptyTransporteSet
        {
          get
          {
            if ((this._EmptyAll_transporteSet == null))
            {
                this._EmptyAll_transporteSet = base.CreateObjectSet<Transporte>("TransporteSet");
            }
            return this._EmptyAll_transporteSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<Unidad> EmptyUnidadSet
        {
          get
          {
            if ((this._empty_unidadSet == null))
            {
                this._empty_unidadSet = base.CreateObjectSet<Unidad>("UnidadSet");
            }
            return this._empty_unidadSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<Unidad> UnidadSet
        {
          get
          {
            if ((this._unidadSet == null))
            {
                this._unidadSet = base.CreateObjectSet<Unidad>("UnidadSet");
            }
            return this._unidadSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<UnidadFisica> EmptyUnidadFisicaSet
        {
          get
          {
            if ((this._empty_unidadFisicaSet == null))
            {
                this._empty_unidadFisicaSet = base.CreateObjectSet<UnidadFisica>("UnidadFisicaSet");
                this._empty_unidadFisicaSet = this._empty_unidadFisicaSet.Where("it.Borrado = false");
            }
            return this._empty_unidadFisicaSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<UnidadFisica> UnidadFisicaSet
        {
          get
          {
            if ((this._unidadFisicaSet == null))
            {
                this._unidadFisicaSet = base.CreateObjectSet<UnidadFisica>("UnidadFisicaSet").Include("DepositoUbicacion").Include("Lote").Include("Proveedor").Include("SKUEmpresa");
                this._unidadFisicaSet = this._unidadFisicaSet.Where("it.Borrado = false");
            }
            return this._unidadFisicaSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<UnidadFisica> _UnidadFisicaSet
        {
          get
          {
            if ((this._All_unidadFisicaSet == null))
            {
                this._All_unidadFisicaSet = base.CreateObjectSet<UnidadFisica>("UnidadFisicaSet").Include("DepositoUbicacion").Include("Lote").Include("Proveedor").Include("SKUEmpresa");
            }
            return this._All_unidadFisicaSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<UnidadFisica> _EmptyUnidadFisicaSet
        {
          get
          {
            if ((this._EmptyAll_unidadFisicaSet == null))
            {
                this._EmptyAll_unidadFisicaSet = base.CreateObjectSet<UnidadFisica>("UnidadFisicaSet");
            }
            return this._EmptyAll_unidadFisicaSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<UnidadGestion> EmptyUnidadGestionSet
        {
          get
          {
            if ((this._empty_unidadGestionSet == null))
            {
                this._empty_unidadGestionSet = base.CreateObjectSet<UnidadGestion>("UnidadGestionSet");
            }
            return this._empty_unidadGestionSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<UnidadGestion> UnidadGestionSet
        {
          get
          {
            if ((this._unidadGestionSet == null))
            {
                this._unidadGestionSet = base.CreateObjectSet<UnidadGestion>("UnidadGestionSet").Include("TipoProductoDefault").Include("UnidadMedidaDefault").Include("UnidadGestionPadre").Include("ImpuestoDefault");
            }
            return this._unidadGestionSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<Usuario> EmptyUsuarioSet
        {
          get
          {
            if ((this._empty_usuarioSet == null))
            {
                this._empty_usuarioSet = base.CreateObjectSet<Usuario>("UsuarioSet");
                this._empty_usuarioSet = this._empty_usuarioSet.Where("it.Borrado = false");
            }
            return this._empty_usuarioSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<Usuario> UsuarioSet
        {
          get
          {
            if ((this._usuarioSet == null))
            {
                this._usuarioSet = base.CreateObjectSet<Usuario>("UsuarioSet").Include("Empleado");
                this._usuarioSet = this._usuarioSet.Where("it.Borrado = false");
            }
            return this._usuarioSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<Usuario> _UsuarioSet
        {
          get
          {
            if ((this._All_usuarioSet == null))
            {
                this._All_usuarioSet = base.CreateObjectSet<Usuario>("UsuarioSet").Include("Empleado").Include("Foto");
            }
            return this._All_usuarioSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<Usuario> _EmptyUsuarioSet
        {
          get
          {
            if ((this._EmptyAll_usuarioSet == null))
            {
                this._EmptyAll_usuarioSet = base.CreateObjectSet<Usuario>("UsuarioSet");
            }
            return this._EmptyAll_usuarioSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<UsuarioMinutiae> EmptyUsuarioMinutiaeSet
        {
          get
          {
            if ((this._empty_usuarioMinutiaeSet == null))
            {
                this._empty_usuarioMinutiaeSet = base.CreateObjectSet<UsuarioMinutiae>("UsuarioMinutiaeSet");
            }
            return this._empty_usuarioMinutiaeSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<UsuarioMinutiae> UsuarioMinutiaeSet
        {
          get
          {
            if ((this._usuarioMinutiaeSet == null))
            {
                this._usuarioMinutiaeSet = base.CreateObjectSet<UsuarioMinutiae>("UsuarioMinutiaeSet").Include("Usuario");
            }
            return this._usuarioMinutiaeSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<ValorCategoria> EmptyValorCategoriaSet
        {
          get
          {
            if ((this._empty_valorCategoriaSet == null))
            {
                this._empty_valorCategoriaSet = base.CreateObjectSet<ValorCategoria>("ValorCategoriaSet");
                this._empty_valorCategoriaSet = this._empty_valorCategoriaSet.Where("it.Borrado = false");
            }
            return this._empty_valorCategoriaSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<ValorCategoria> ValorCategoriaSet
        {
          get
          {
            if ((this._valorCategoriaSet == null))
            {
                this._valorCategoriaSet = base.CreateObjectSet<ValorCategoria>("ValorCategoriaSet").Include("Categoria").Include("ValorPadre");
                this._valorCategoriaSet = this._valorCategoriaSet.Where("it.Borrado = false");
            }
            return this._valorCategoriaSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<ValorCategoria> _ValorCategoriaSet
        {
          get
          {
            if ((this._All_valorCategoriaSet == null))
            {
                this._All_valorCategoriaSet = base.CreateObjectSet<ValorCategoria>("ValorCategoriaSet").Include("Categoria").Include("ValorPadre");
            }
            return this._All_valorCategoriaSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<ValorCategoria> _EmptyValorCategoriaSet
        {
          get
          {
            if ((this._EmptyAll_valorCategoriaSet == null))
            {
                this._EmptyAll_valorCategoriaSet = base.CreateObjectSet<ValorCategoria>("ValorCategoriaSet");
            }
            return this._EmptyAll_valorCategoriaSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<VariableNegocio> EmptyVariableNegocioSet
        {
          get
          {
            if ((this._empty_variableNegocioSet == null))
            {
                this._empty_variableNegocioSet = base.CreateObjectSet<VariableNegocio>("VariableNegocioSet");
                this._empty_variableNegocioSet = this._empty_variableNegocioSet.Where("it.Borrado = false");
            }
            return this._empty_variableNegocioSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<VariableNegocio> VariableNegocioSet
        {
          get
          {
            if ((this._variableNegocioSet == null))
            {
                this._variableNegocioSet = base.CreateObjectSet<VariableNegocio>("VariableNegocioSet").Include("Empresa");
                this._variableNegocioSet = this._variableNegocioSet.Where("it.Borrado = false");
            }
            return this._variableNegocioSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<VariableNegocio> _VariableNegocioSet
        {
          get
          {
            if ((this._All_variableNegocioSet == null))
            {
                this._All_variableNegocioSet = base.CreateObjectSet<VariableNegocio>("VariableNegocioSet").Include("Empresa");
            }
            return this._All_variableNegocioSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<VariableNegocio> _EmptyVariableNegocioSet
        {
          get
          {
            if ((this._EmptyAll_variableNegocioSet == null))
            {
                this._EmptyAll_variableNegocioSet = base.CreateObjectSet<VariableNegocio>("VariableNegocioSet");
            }
            return this._EmptyAll_variableNegocioSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<VendedorMayorista> EmptyVendedorMayoristaSet
        {
          get
          {
            if ((this._empty_vendedorMayoristaSet == null))
            {
                this._empty_vendedorMayoristaSet = base.CreateObjectSet<VendedorMayorista>("VendedorMayoristaSet");
                this._empty_vendedorMayoristaSet = this._empty_vendedorMayoristaSet.Where("it.Borrado = false");
            }
            return this._empty_vendedorMayoristaSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<VendedorMayorista> VendedorMayoristaSet
        {
          get
          {
            if ((this._vendedorMayoristaSet == null))
            {
                this._vendedorMayoristaSet = base.CreateObjectSet<VendedorMayorista>("VendedorMayoristaSet").Include("Empleado").Include("Zona");
                this._vendedorMayoristaSet = this._vendedorMayoristaSet.Where("it.Borrado = false");
            }
            return this._vendedorMayoristaSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<VendedorMayorista> _VendedorMayoristaSet
        {
          get
          {
            if ((this._All_vendedorMayoristaSet == null))
            {
                this._All_vendedorMayoristaSet = base.CreateObjectSet<VendedorMayorista>("VendedorMayoristaSet").Include("Empleado").Include("Zona");
            }
            return this._All_vendedorMayoristaSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<VendedorMayorista> _EmptyVendedorMayoristaSet
        {
          get
          {
            if ((this._EmptyAll_vendedorMayoristaSet == null))
            {
                this._EmptyAll_vendedorMayoristaSet = base.CreateObjectSet<VendedorMayorista>("VendedorMayoristaSet");
            }
            return this._EmptyAll_vendedorMayoristaSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<Zona> EmptyZonaSet
        {
          get
          {
            if ((this._empty_zonaSet == null))
            {
                this._empty_zonaSet = base.CreateObjectSet<Zona>("ZonaSet");
                this._empty_zonaSet = this._empty_zonaSet.Where("it.Borrado = false");
            }
            return this._empty_zonaSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<Zona> ZonaSet
        {
          get
          {
            if ((this._zonaSet == null))
            {
                this._zonaSet = base.CreateObjectSet<Zona>("ZonaSet");
                this._zonaSet = this._zonaSet.Where("it.Borrado = false");
            }
            return this._zonaSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<Zona> _ZonaSet
        {
          get
          {
            if ((this._All_zonaSet == null))
            {
                this._All_zonaSet = base.CreateObjectSet<Zona>("ZonaSet");
            }
            return this._All_zonaSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<Zona> _EmptyZonaSet
        {
          get
          {
            if ((this._EmptyAll_zonaSet == null))
            {
                this._EmptyAll_zonaSet = base.CreateObjectSet<Zona>("ZonaSet");
            }
            return this._EmptyAll_zonaSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<ALL_SKU_INFO> EmptyALL_SKU_INFO
        {
          get
          {
            if ((this._empty_aLL_SKU_INFO == null))
            {
                this._empty_aLL_SKU_INFO = base.CreateObjectSet<ALL_SKU_INFO>("ALL_SKU_INFO");
            }
            return this._empty_aLL_SKU_INFO;
          }
        }
        
        public System.Data.Objects.ObjectQuery<ALL_SKU_INFO> ALL_SKU_INFO
        {
          get
          {
            if ((this._aLL_SKU_INFO == null))
            {
                this._aLL_SKU_INFO = base.CreateObjectSet<ALL_SKU_INFO>("ALL_SKU_INFO");
            }
            return this._aLL_SKU_INFO;
          }
        }
        
        public System.Data.Objects.ObjectQuery<ALL_SKU_INFO_CON_CATEGORIAS> EmptyALL_SKU_INFO_CON_CATEGORIAS
        {
          get
          {
            if ((this._empty_aLL_SKU_INFO_CON_CATEGORIAS == null))
            {
                this._empty_aLL_SKU_INFO_CON_CATEGORIAS = base.CreateObjectSet<ALL_SKU_INFO_CON_CATEGORIAS>("ALL_SKU_INFO_CON_CATEGORIAS");
            }
            return this._empty_aLL_SKU_INFO_CON_CATEGORIAS;
          }
        }
        
        public System.Data.Objects.ObjectQuery<ALL_SKU_INFO_CON_CATEGORIAS> ALL_SKU_INFO_CON_CATEGORIAS
        {
          get
          {
            if ((this._aLL_SKU_INFO_CON_CATEGORIAS == null))
            {
                this._aLL_SKU_INFO_CON_CATEGORIAS = base.CreateObjectSet<ALL_SKU_INFO_CON_CATEGORIAS>("ALL_SKU_INFO_CON_CATEGORIAS");
            }
            return this._aLL_SKU_INFO_CON_CATEGORIAS;
          }
        }
        
        public System.Data.Objects.ObjectQuery<VW_Movimientos_Caja> EmptyVW_Movimientos_Caja
        {
          get
          {
            if ((this._empty_vW_Movimientos_Caja == null))
            {
                this._empty_vW_Movimientos_Caja = base.CreateObjectSet<VW_Movimientos_Caja>("VW_Movimientos_Caja");
            }
            return this._empty_vW_Movimientos_Caja;
          }
        }
        
        public System.Data.Objects.ObjectQuery<VW_Movimientos_Caja> VW_Movimientos_Caja
        {
          get
          {
            if ((this._vW_Movimientos_Caja == null))
            {
                this._vW_Movimientos_Caja = base.CreateObjectSet<VW_Movimientos_Caja>("VW_Movimientos_Caja");
            }
            return this._vW_Movimientos_Caja;
          }
        }
        
        public System.Data.Objects.ObjectQuery<Autorizacion> EmptyAutorizacion
        {
          get
          {
            if ((this._empty_autorizacion == null))
            {
                this._empty_autorizacion = base.CreateObjectSet<Autorizacion>("Autorizacion");
            }
            return this._empty_autorizacion;
          }
        }
        
        public System.Data.Objects.ObjectQuery<Autorizacion> Autorizacion
        {
          get
          {
            if ((this._autorizacion == null))
            {
                this._autorizacion = base.CreateObjectSet<Autorizacion>("Autorizacion").Include("UsuarioAutorizaAccion").Include("UsuarioAutorizaSistema").Include("POS").Include("UsuarioAuditoria");
            }
            return this._autorizacion;
          }
        }
        
        public System.Data.Objects.ObjectQuery<DataImportFormat> EmptyDataImportFormatSet
        {
          get
          {
            if ((this._empty_dataImportFormatSet == null))
            {
                this._empty_dataImportFormatSet = base.CreateObjectSet<DataImportFormat>("DataImportFormatSet");
            }
            return this._empty_dataImportFormatSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<DataImportFormat> DataImportFormatSet
        {
          get
          {
            if ((this._dataImportFormatSet == null))
            {
                this._dataImportFormatSet = base.CreateObjectSet<DataImportFormat>("DataImportFormatSet");
            }
            return this._dataImportFormatSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<ConfiguracionContableEmpresa> EmptyConfiguracionContableEmpresaSet
        {
          get
          {
            if ((this._empty_configuracionContableEmpresaSet == null))
            {
                this._empty_configuracionContableEmpresaSet = base.CreateObjectSet<ConfiguracionContableEmpresa>("ConfiguracionContableEmpresaSet");
            }
            return this._empty_configuracionContableEmpresaSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<ConfiguracionContableEmpresa> ConfiguracionContableEmpresaSet
        {
          get
          {
            if ((this._configuracionContableEmpresaSet == null))
            {
                this._configuracionContableEmpresaSet = base.CreateObjectSet<ConfiguracionContableEmpresa>("ConfiguracionContableEmpresaSet").Include("Empresa");
            }
            return this._configuracionContableEmpresaSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<ConfiguracionContableTarjetaCredito> EmptyConfiguracionContableTarjetaCreditoSet
        {
          get
          {
            if ((this._empty_configuracionContableTarjetaCreditoSet == null))
            {
                this._empty_configuracionContableTarjetaCreditoSet = base.CreateObjectSet<ConfiguracionContableTarjetaCredito>("ConfiguracionContableTarjetaCreditoSet");
            }
            return this._empty_configuracionContableTarjetaCreditoSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<ConfiguracionContableTarjetaCredito> ConfiguracionContableTarjetaCreditoSet
        {
          get
          {
            if ((this._configuracionContableTarjetaCreditoSet == null))
            {
                this._configuracionContableTarjetaCreditoSet = base.CreateObjectSet<ConfiguracionContableTarjetaCredito>("ConfiguracionContableTarjetaCreditoSet").Include("CuentaContable").Include("Empresa").Include("Moneda").Include("TarjetaCredito");
            }
            return this._configuracionContableTarjetaCreditoSet;
          }
        }
        
        public System.Data.Objects.ObjectQuery<ConfiguracionContableUnidadGestion> EmptyConfiguracionContableUnidadGestionSet
        {
          get
          {
            if ((this._empty_configuracionContableUnidadGestionSet == null))
            {
                this._empty_configuracionContableUnidadGestionSet = base.CreateObjectSet<ConfiguracionContableUnidadGestion>("ConfiguracionContableUnidadGestionSet");
            }
            return this._empty_configuracionContableUnidadGestionSet;
          }
        }
    }
}

using System.Data.Objects;
using System.Data.EntityClient;
using System.Xml.Serialization;
using System.Data.Objects.DataClasses;
using System.Data.SqlTypes;
namespace MileLio.Entities
{
    public partial class MileLioEntities : IContext
    {
        #region ObjectSet Properties



        public ObjectQuery<FallaMercaderia> _FallaMercaderiaSet
        {
            get
            {
                if ((_All_fallaMercaderiaSet == null))
                {
                    _All_fallaMercaderiaSet = CreateObjectSet<FallaMercaderia>("FallaMercaderiaSet").Include("TipoFalla");
                }
                return _All_fallaMercaderiaSet;
            }
        }



        public ObjectQuery<FallaMercaderia> _EmptyFallaMercaderiaSet
        {
            get
            {
                if ((_EmptyAll_fallaMercaderiaSet == null))
                {
                    _EmptyAll_fallaMercaderiaSet = CreateObjectSet<FallaMercaderia>("FallaMercaderiaSet");
                }
                return _EmptyAll_fallaMercaderiaSet;
            }
        }



        public ObjectQuery<FidelizacionCliente> EmptyFidelizacionClienteSet
        {
            get
            {
                if ((_empty_fidelizacionClienteSet == null))
                {
                    _empty_fidelizacionClienteSet = CreateObjectSet<FidelizacionCliente>("FidelizacionClienteSet");
                    _empty_fidelizacionClienteSet = _empty_fidelizacionClienteSet.Where("it.Borrado = false");
                }
                return _empty_fidelizacionClienteSet;
            }
        }


        public ObjectQuery<FidelizacionCliente> FidelizacionClienteSet
        {
            get
            {
                if ((_fidelizacionClienteSet == null))
                {
                    _fidelizacionClienteSet = CreateObjectSet<FidelizacionCliente>("FidelizacionClienteSet").Include("ClienteRetail").Include("TarjetaFidelizacion");
                    _fidelizacionClienteSet = _fidelizacionClienteSet.Where("it.Borrado = false");
                }
                return _fidelizacionClienteSet;
            }
        }


        public ObjectQuery<FidelizacionCliente> _FidelizacionClienteSet
        {
            get
            {
                if ((_All_fidelizacionClienteSet == null))
                {
                    _All_fidelizacionClienteSet = CreateObjectSet<FidelizacionCliente>("FidelizacionClienteSet").Include("ClienteRetail").Include("TarjetaFidelizacion");
                }
                return _All_fidelizacionClienteSet;
            }
        }



        public ObjectQuery<FidelizacionCliente> _EmptyFidelizacionClienteSet
        {
            get
            {
                if ((_EmptyAll_fidelizacionClienteSet == null))
                {
                    _EmptyAll_fidelizacionClienteSet = CreateObjectSet<FidelizacionCliente>("FidelizacionClienteSet");
                }
                return _EmptyAll_fidelizacionClienteSet;
            }
        }



        public ObjectQuery<Financiera> EmptyFinancieraSet
        {
            get
            {
                if ((_empty_financieraSet == null))
                {
                    _empty_financieraSet = CreateObjectSet<Financiera>("FinancieraSet");
                }
                return _empty_financieraSet;
            }
        }


        public ObjectQuery<Financiera> FinancieraSet
        {
            get
            {
                if ((_financieraSet == null))
                {
                    _financieraSet = CreateObjectSet<Financiera>("FinancieraSet");
                }
                return _financieraSet;
            }
        }



        public ObjectQuery<Funcion> EmptyFuncionSet
        {
            get
            {
                if ((_empty_funcionSet == null))
                {
                    _empty_funcionSet = CreateObjectSet<Funcion>("FuncionSet");
                }
                return _empty_funcionSet;
            }
        }


        public ObjectQuery<Funcion> FuncionSet
        {
            get
            {
                if ((_funcionSet == null))
                {
                    _funcionSet = CreateObjectSet<Funcion>("FuncionSet").Include("FuncionAgrupador");
                }
                return _funcionSet;
            }
        }



        public ObjectQuery<FuncionAgrupador> EmptyFuncionAgrupadorSet
        {
            get
            {
                if ((_empty_funcionAgrupadorSet == null))
                {
                    _empty_funcionAgrupadorSet = CreateObjectSet<FuncionAgrupador>("FuncionAgrupadorSet");
                }
                return _empty_funcionAgrupadorSet;
            }
        }


        public ObjectQuery<FuncionAgrupador> FuncionAgrupadorSet
        {
            get
            {
                if ((_funcionAgrupadorSet == null))
                {
                    _funcionAgrupadorSet = CreateObjectSet<FuncionAgrupador>("FuncionAgrupadorSet").Include("FuncionAgrupadorPadre");
                }
                return _funcionAgrupadorSet;
            }
        }



        public ObjectQuery<GadgetUsuario> EmptyGadgetUsuarioSet
        {
            get
            {
                if ((_empty_gadgetUsuarioSet == null))
                {
                    _empty_gadgetUsuarioSet = CreateObjectSet<GadgetUsuario>("GadgetUsuarioSet");
                }
                return _empty_gadgetUsuarioSet;
            }
        }


        public ObjectQuery<GadgetUsuario> GadgetUsuarioSet
        {
            get
            {
                if ((_gadgetUsuarioSet == null))
                {
                    _gadgetUsuarioSet = CreateObjectSet<GadgetUsuario>("GadgetUsuarioSet").Include("GadgetWindow").Include("Usuario");
                }
                return _gadgetUsuarioSet;
            }
        }



        public ObjectQuery<GadgetWindowUsuario> EmptyGadgetWindowUsuarioSet
        {
            get
            {
                if ((_empty_gadgetWindowUsuarioSet == null))
                {
                    _empty_gadgetWindowUsuarioSet = CreateObjectSet<GadgetWindowUsuario>("GadgetWindowUsuarioSet");
                }
                return _empty_gadgetWindowUsuarioSet;
            }
        }


        public ObjectQuery<GadgetWindowUsuario> GadgetWindowUsuarioSet
        {
            get
            {
                if ((_gadgetWindowUsuarioSet == null))
                {
                    _gadgetWindowUsuarioSet = CreateObjectSet<GadgetWindowUsuario>("GadgetWindowUsuarioSet").Include("Usuario");
                }
                return _gadgetWindowUsuarioSet;
            }
        }



        public ObjectQuery<GrupoComercial> EmptyGrupoComercialSet
        {
            get
            {
                if ((_empty_grupoComercialSet == null))
                {
                    _empty_grupoComercialSet = CreateObjectSet<GrupoComercial>("GrupoComercialSet");
                }
                return _empty_grupoComercialSet;
            }
        }


        public ObjectQuery<GrupoComercial> GrupoComercialSet
        {
            get
            {
                if ((_grupoComercialSet == null))
                {
                    _grupoComercialSet = CreateObjectSet<GrupoComercial>("GrupoComercialSet");
                }
                return _grupoComercialSet;
            }
        }



        public ObjectQuery<GrupoSucursales> EmptyGrupoSucursalesSet
        {
            get
            {
                if ((_empty_grupoSucursalesSet == null))
                {
                    _empty_grupoSucursalesSet = CreateObjectSet<GrupoSucursales>("GrupoSucursalesSet");
                }
                return _empty_grupoSucursalesSet;
            }
        }


        public ObjectQuery<GrupoSucursales> GrupoSucursalesSet
        {
            get
            {
                if ((_grupoSucursalesSet == null))
                {
                    _grupoSucursalesSet = CreateObjectSet<GrupoSucursales>("GrupoSucursalesSet");
                }
                return _grupoSucursalesSet;
            }
        }



        public ObjectQuery<Imagen> EmptyImagenSet
        {
            get
            {
                if ((_empty_imagenSet == null))
                {
                    _empty_imagenSet = CreateObjectSet<Imagen>("ImagenSet");
                }
                return _empty_imagenSet;
            }
        }


        public ObjectQuery<Imagen> ImagenSet
        {
            get
            {
                if ((_imagenSet == null))
                {
                    _imagenSet = CreateObjectSet<Imagen>("ImagenSet");
                }
                return _imagenSet;
            }
        }



        public ObjectQuery<FormularioNumerador> EmptyFormularioNumeradorSet
        {
            get
            {
                if ((_empty_formularioNumeradorSet == null))
                {
                    _empty_formularioNumeradorSet = CreateObjectSet<FormularioNumerador>("FormularioNumeradorSet");
                }
                return _empty_formularioNumeradorSet;
            }
        }


        public ObjectQuery<FormularioNumerador> FormularioNumeradorSet
        {
            get
            {
                if ((_formularioNumeradorSet == null))
                {
                    _formularioNumeradorSet = CreateObjectSet<FormularioNumerador>("FormularioNumeradorSet").Include("Sucursal");
                }
                return _formularioNumeradorSet;
            }
        }



        public ObjectQuery<Impuesto> EmptyImpuestoSet
        {
            get
            {
                if ((_empty_impuestoSet == null))
                {
                    _empty_impuestoSet = CreateObjectSet<Impuesto>("ImpuestoSet");
                    _empty_impuestoSet = _empty_impuestoSet.Where("it.Borrado = false");
                }
                return _empty_impuestoSet;
            }
        }


        public ObjectQuery<Impuesto> ImpuestoSet
        {
            get
            {
                if ((_impuestoSet == null))
                {
                    _impuestoSet = CreateObjectSet<Impuesto>("ImpuestoSet");
                    _impuestoSet = _impuestoSet.Where("it.Borrado = false");
                }
                return _impuestoSet;
            }
        }


        public ObjectQuery<Impuesto> _ImpuestoSet
        {
            get
            {
                if ((_All_impuestoSet == null))
                {
                    _All_impuestoSet = CreateObjectSet<Impuesto>("ImpuestoSet");
                }
                return _All_impuestoSet;
            }
        }



        public ObjectQuery<Impuesto> _EmptyImpuestoSet
        {
            get
            {
                if ((_EmptyAll_impuestoSet == null))
                {
                    _EmptyAll_impuestoSet = CreateObjectSet<Impuesto>("ImpuestoSet");
                }
                return _EmptyAll_impuestoSet;
            }
        }



        public ObjectQuery<Indice> EmptyIndiceSet
        {
            get
            {
                if ((_empty_indiceSet == null))
                {
                    _empty_indiceSet = CreateObjectSet<Indice>("IndiceSet");
                }
                return _empty_indiceSet;
            }
        }


        public ObjectQuery<Indice> IndiceSet
        {
            get
            {
                if ((_indiceSet == null))
                {
                    _indiceSet = CreateObjectSet<Indice>("IndiceSet");
                }
                return _indiceSet;
            }
        }



        public ObjectQuery<IndiceValor> EmptyIndiceValorSet
        {
            get
            {
                if ((_empty_indiceValorSet == null))
                {
                    _empty_indiceValorSet = CreateObjectSet<IndiceValor>("IndiceValorSet");
                }
                return _empty_indiceValorSet;
            }
        }


        public ObjectQuery<IndiceValor> IndiceValorSet
        {
            get
            {
                if ((_indiceValorSet == null))
                {
                    _indiceValorSet = CreateObjectSet<IndiceValor>("IndiceValorSet").Include("Empresa").Include("Indice");
                }
                return _indiceValorSet;
            }
        }



        public ObjectQuery<Inventario> EmptyInventarioSet
        {
            get
            {
                if ((_empty_inventarioSet == null))
                {
                    _empty_inventarioSet = CreateObjectSet<Inventario>("InventarioSet");
                }
                return _empty_inventarioSet;
            }
        }


        public ObjectQuery<Inventario> InventarioSet
        {
            get
            {
                if ((_inventarioSet == null))
                {
                    _inventarioSet = CreateObjectSet<Inventario>("InventarioSet").Include("Deposito").Include("DepositoUbicacion").Include("UnidadGestion").Include("UsuarioResponsable");
                }
                return _inventarioSet;
            }
        }



        public ObjectQuery<InventarioSKU> EmptyInventarioSKUSet
        {
            get
            {
                if ((_empty_inventarioSKUSet == null))
                {
                    _empty_inventarioSKUSet = CreateObjectSet<InventarioSKU>("InventarioSKUSet");
                }
                return _empty_inventarioSKUSet;
            }
        }


        public ObjectQuery<InventarioSKU> InventarioSKUSet
        {
            get
            {
                if ((_inventarioSKUSet == null))
                {
                    _inventarioSKUSet = CreateObjectSet<InventarioSKU>("InventarioSKUSet").Include("Inventario").Include("SKUEmpresa");
                }
                return _inventarioSKUSet;
            }
        }



        public ObjectQuery<InventarioSKUUnidadFisica> EmptyInventarioSKUUnidadFisicaSet
        {
            get
            {
                if ((_empty_inventarioSKUUnidadFisicaSet == null))
                {
                    _empty_inventarioSKUUnidadFisicaSet = CreateObjectSet<InventarioSKUUnidadFisica>("InventarioSKUUnidadFisicaSet");
                }
                return _empty_inventarioSKUUnidadFisicaSet;
            }
        }


        public ObjectQuery<InventarioSKUUnidadFisica> InventarioSKUUnidadFisicaSet
        {
            get
            {
                if ((_inventarioSKUUnidadFisicaSet == null))
                {
                    _inventarioSKUUnidadFisicaSet = CreateObjectSet<InventarioSKUUnidadFisica>("InventarioSKUUnidadFisicaSet").Include("InventarioSKU").Include("UnidadFisica");
                }
                return _inventarioSKUUnidadFisicaSet;
            }
        }



        public ObjectQuery<Liquidacion> EmptyLiquidacionSet
        {
            get
            {
                if ((_empty_liquidacionSet == null))
                {
                    _empty_liquidacionSet = CreateObjectSet<Liquidacion>("LiquidacionSet");
                }
                return _empty_liquidacionSet;
            }
        }


        public ObjectQuery<Liquidacion> LiquidacionSet
        {
            get
            {
                if ((_liquidacionSet == null))
                {
                    _liquidacionSet = CreateObjectSet<Liquidacion>("LiquidacionSet").Include("Empresa").Include("LiquidacionAnterior");
                }
                return _liquidacionSet;
            }
        }



        public ObjectQuery<LiquidacionProducto> EmptyLiquidacionProductoSet
        {
            get
            {
                if ((_empty_liquidacionProductoSet == null))
                {
                    _empty_liquidacionProductoSet = CreateObjectSet<LiquidacionProducto>("LiquidacionProductoSet");
                }
                return _empty_liquidacionProductoSet;
            }
        }


        public ObjectQuery<LiquidacionProducto> LiquidacionProductoSet
        {
            get
            {
                if ((_liquidacionProductoSet == null))
                {
                    _liquidacionProductoSet = CreateObjectSet<LiquidacionProducto>("LiquidacionProductoSet").Include("Liquidacion").Include("Producto");
                }
                return _liquidacionProductoSet;
            }
        }



        public ObjectQuery<LiquidacionSKU> EmptyLiquidacionSKUSet
        {
            get
            {
                if ((_empty_liquidacionSKUSet == null))
                {
                    _empty_liquidacionSKUSet = CreateObjectSet<LiquidacionSKU>("LiquidacionSKUSet");
                }
                return _empty_liquidacionSKUSet;
            }
        }


        public ObjectQuery<LiquidacionSKU> LiquidacionSKUSet
        {
            get
            {
                if ((_liquidacionSKUSet == null))
                {
                    _liquidacionSKUSet = CreateObjectSet<LiquidacionSKU>("LiquidacionSKUSet").Include("LiquidacionProducto").Include("SKUEmpresa");
                }
                return _liquidacionSKUSet;
            }
        }



        public ObjectQuery<ListaPrecio> EmptyListaPrecioSet
        {
            get
            {
                if ((_empty_listaPrecioSet == null))
                {
                    _empty_listaPrecioSet = CreateObjectSet<ListaPrecio>("ListaPrecioSet");
                    _empty_listaPrecioSet = _empty_listaPrecioSet.Where("it.Borrado = false");
                }
                return _empty_listaPrecioSet;
            }
        }


        public ObjectQuery<ListaPrecio> ListaPrecioSet
        {
            get
            {
                if ((_listaPrecioSet == null))
                {
                    _listaPrecioSet = CreateObjectSet<ListaPrecio>("ListaPrecioSet").Include("Empresa").Include("ListaBase").Include("Moneda").Include("Temporada");
                    _listaPrecioSet = _listaPrecioSet.Where("it.Borrado = false");
                }
                return _listaPrecioSet;
            }
        }


        public ObjectQuery<ListaPrecio> _ListaPrecioSet
        {
            get
            {
                if ((_All_listaPrecioSet == null))
                {
                    _All_listaPrecioSet = CreateObjectSet<ListaPrecio>("ListaPrecioSet").Include("Empresa").Include("ListaBase").Include("Moneda").Include("Temporada");
                }
                return _All_listaPrecioSet;
            }
        }



        public ObjectQuery<ListaPrecio> _EmptyListaPrecioSet
        {
            get
            {
                if ((_EmptyAll_listaPrecioSet == null))
                {
                    _EmptyAll_listaPrecioSet = CreateObjectSet<ListaPrecio>("ListaPrecioSet");
                }
                return _EmptyAll_listaPrecioSet;
            }
        }



        public ObjectQuery<ListaPrecioBase> EmptyListaPrecioBaseSet
        {
            get
            {
                if ((_empty_listaPrecioBaseSet == null))
                {
                    _empty_listaPrecioBaseSet = CreateObjectSet<ListaPrecioBase>("ListaPrecioBaseSet");
                }
                return _empty_listaPrecioBaseSet;
            }
        }


        public ObjectQuery<ListaPrecioBase> ListaPrecioBaseSet
        {
            get
            {
                if ((_listaPrecioBaseSet == null))
                {
                    _listaPrecioBaseSet = CreateObjectSet<ListaPrecioBase>("ListaPrecioBaseSet").Include("ListaPrecio");
                }
                return _listaPrecioBaseSet;
            }
        }



        public ObjectQuery<ListaPrecioSucursal> EmptyListaPrecioSucursalSet
        {
            get
            {
                if ((_empty_listaPrecioSucursalSet == null))
                {
                    _empty_listaPrecioSucursalSet = CreateObjectSet<ListaPrecioSucursal>("ListaPrecioSucursalSet");
                }
                return _empty_listaPrecioSucursalSet;
            }
        }


        public ObjectQuery<ListaPrecioSucursal> ListaPrecioSucursalSet
        {
            get
            {
                if ((_listaPrecioSucursalSet == null))
                {
                    _listaPrecioSucursalSet = CreateObjectSet<ListaPrecioSucursal>("ListaPrecioSucursalSet").Include("ListaPrecio").Include("Sucursal");
                }
                return _listaPrecioSucursalSet;
            }
        }



        public ObjectQuery<ListaPrecioUsrsAut> EmptyListaPrecioUsrsAutSet
        {
            get
            {
                if ((_empty_listaPrecioUsrsAutSet == null))
                {
                    _empty_listaPrecioUsrsAutSet = CreateObjectSet<ListaPrecioUsrsAut>("ListaPrecioUsrsAutSet");
                }
                return _empty_listaPrecioUsrsAutSet;
            }
        }


        public ObjectQuery<ListaPrecioUsrsAut> ListaPrecioUsrsAutSet
        {
            get
            {
                if ((_listaPrecioUsrsAutSet == null))
                {
                    _listaPrecioUsrsAutSet = CreateObjectSet<ListaPrecioUsrsAut>("ListaPrecioUsrsAutSet").Include("ListaPrecio").Include("Usuario");
                }
                return _listaPrecioUsrsAutSet;
            }
        }



        public ObjectQuery<Lote> EmptyLoteSet
        {
            get
            {
                if ((_empty_loteSet == null))
                {
                    _empty_loteSet = CreateObjectSet<Lote>("LoteSet");
                }
                return _empty_loteSet;
            }
        }


        public ObjectQuery<Lote> LoteSet
        {
            get
            {
                if ((_loteSet == null))
                {
                    _loteSet = CreateObjectSet<Lote>("LoteSet");
                }
                return _loteSet;
            }
        }



        public ObjectQuery<LugarExhibicion> EmptyLugarExhibicionSet
        {
            get
            {
                if ((_empty_lugarExhibicionSet == null))
                {
                    _empty_lugarExhibicionSet = CreateObjectSet<LugarExhibicion>("LugarExhibicionSet");
                    _empty_lugarExhibicionSet = _empty_lugarExhibicionSet.Where("it.Borrado = false");
                }
                return _empty_lugarExhibicionSet;
            }
        }


        public ObjectQuery<LugarExhibicion> LugarExhibicionSet
        {
            get
            {
                if ((_lugarExhibicionSet == null))
                {
                    _lugarExhibicionSet = CreateObjectSet<LugarExhibicion>("LugarExhibicionSet");
                    _lugarExhibicionSet = _lugarExhibicionSet.Where("it.Borrado = false");
                }
                return _lugarExhibicionSet;
            }
        }


        public ObjectQuery<LugarExhibicion> _LugarExhibicionSet
        {
            get
            {
                if ((_All_lugarExhibicionSet == null))
                {
                    _All_lugarExhibicionSet = CreateObjectSet<LugarExhibicion>("LugarExhibicionSet");
                }
                return _All_lugarExhibicionSet;
            }
        }



        public ObjectQuery<LugarExhibicion> _EmptyLugarExhibicionSet
        {
            get
            {
                if ((_EmptyAll_lugarExhibicionSet == null))
                {
                    _EmptyAll_lugarExhibicionSet = CreateObjectSet<LugarExhibicion>("LugarExhibicionSet");
                }
                return _EmptyAll_lugarExhibicionSet;
            }
        }



        public ObjectQuery<Mailing> EmptyMailingSet
        {
            get
            {
                if ((_empty_mailingSet == null))
                {
                    _empty_mailingSet = CreateObjectSet<Mailing>("MailingSet");
                }
                return _empty_mailingSet;
            }
        }


        public ObjectQuery<Mailing> MailingSet
        {
            get
            {
                if ((_mailingSet == null))
                {
                    _mailingSet = CreateObjectSet<Mailing>("MailingSet").Include("CampanaPublicitaria").Include("Empresa");
                }
                return _mailingSet;
            }
        }



        public ObjectQuery<ModificacionPrecioSKU> EmptyModificacionPrecioSKUSet
        {
            get
            {
                if ((_empty_modificacionPrecioSKUSet == null))
                {
                    _empty_modificacionPrecioSKUSet = CreateObjectSet<ModificacionPrecioSKU>("ModificacionPrecioSKUSet");
                }
                return _empty_modificacionPrecioSKUSet;
            }
        }


        public ObjectQuery<ModificacionPrecioSKU> ModificacionPrecioSKUSet
        {
            get
            {
                if ((_modificacionPrecioSKUSet == null))
                {
                    _modificacionPrecioSKUSet = CreateObjectSet<ModificacionPrecioSKU>("ModificacionPrecioSKUSet").Include("ListaPrecio").Include("SKUEmpresa");
                }
                return _modificacionPrecioSKUSet;
            }
        }



        public ObjectQuery<Moneda> EmptyMonedaSet
        {
            get
            {
                if ((_empty_monedaSet == null))
                {
                    _empty_monedaSet = CreateObjectSet<Moneda>("MonedaSet");
                    _empty_monedaSet = _empty_monedaSet.Where("it.Borrado = false");
                }
                return _empty_monedaSet;
            }
        }


        public ObjectQuery<Moneda> MonedaSet
        {
            get
            {
                if ((_monedaSet == null))
                {
                    _monedaSet = CreateObjectSet<Moneda>("MonedaSet");
                    _monedaSet = _monedaSet.Where("it.Borrado = false");
                }
                return _monedaSet;
            }
        }


        public ObjectQuery<Moneda> _MonedaSet
        {
            get
            {
                if ((_All_monedaSet == null))
                {
                    _All_monedaSet = CreateObjectSet<Moneda>("MonedaSet");
                }
                return _All_monedaSet;
            }
        }



        public ObjectQuery<Moneda> _EmptyMonedaSet
        {
            get
            {
                if ((_EmptyAll_monedaSet == null))
                {
                    _EmptyAll_monedaSet = CreateObjectSet<Moneda>("MonedaSet");
                }
                return _EmptyAll_monedaSet;
            }
        }



        public ObjectQuery<MonedaCotizacion> EmptyMonedaCotizacionSet
        {
            get
            {
                if ((_empty_monedaCotizacionSet == null))
                {
                    _empty_monedaCotizacionSet = CreateObjectSet<MonedaCotizacion>("MonedaCotizacionSet");
                }
                return _empty_monedaCotizacionSet;
            }
        }


        public ObjectQuery<MonedaCotizacion> MonedaCotizacionSet
        {
            get
            {
                if ((_monedaCotizacionSet == null))
                {
                    _monedaCotizacionSet = CreateObjectSet<MonedaCotizacion>("MonedaCotizacionSet").Include("Moneda").Include("Sucursal");
                }
                return _monedaCotizacionSet;
            }
        }



        public ObjectQuery<MotivoReimpresionDocumento> EmptyMotivoReimpresionDocumentoSet
        {
            get
            {
                if ((_empty_motivoReimpresionDocumentoSet == null))
                {
                    _empty_motivoReimpresionDocumentoSet = CreateObjectSet<MotivoReimpresionDocumento>("MotivoReimpresionDocumentoSet");
                    _empty_motivoReimpresionDocumentoSet = _empty_motivoReimpresionDocumentoSet.Where("it.Borrado = false");
                }
                return _empty_motivoReimpresionDocumentoSet;
            }
        }


        public ObjectQuery<MotivoReimpresionDocumento> MotivoReimpresionDocumentoSet
        {
            get
            {
                if ((_motivoReimpresionDocumentoSet == null))
                {
                    _motivoReimpresionDocumentoSet = CreateObjectSet<MotivoReimpresionDocumento>("MotivoReimpresionDocumentoSet");
                    _motivoReimpresionDocumentoSet = _motivoReimpresionDocumentoSet.Where("it.Borrado = false");
                }
                return _motivoReimpresionDocumentoSet;
            }
        }


        public ObjectQuery<MotivoReimpresionDocumento> _MotivoReimpresionDocumentoSet
        {
            get
            {
                if ((_All_motivoReimpresionDocumentoSet == null))
                {
                    _All_motivoReimpresionDocumentoSet = CreateObjectSet<MotivoReimpresionDocumento>("MotivoReimpresionDocumentoSet");
                }
                return _All_motivoReimpresionDocumentoSet;
            }
        }



        public ObjectQuery<MotivoReimpresionDocumento> _EmptyMotivoReimpresionDocumentoSet
        {
            get
            {
                if ((_EmptyAll_motivoReimpresionDocumentoSet == null))
                {
                    _EmptyAll_motivoReimpresionDocumentoSet = CreateObjectSet<MotivoReimpresionDocumento>("MotivoReimpresionDocumentoSet");
                }
                return _EmptyAll_motivoReimpresionDocumentoSet;
            }
        }



        public ObjectQuery<MovimientoCaja> EmptyMovimientoCajaSet
        {
            get
            {
                if ((_empty_movimientoCajaSet == null))
                {
                    _empty_movimientoCajaSet = CreateObjectSet<MovimientoCaja>("MovimientoCajaSet");
                }
                return _empty_movimientoCajaSet;
            }
        }


        public ObjectQuery<MovimientoCaja> MovimientoCajaSet
        {
            get
            {
                if ((_movimientoCajaSet == null))
                {
                    _movimientoCajaSet = CreateObjectSet<MovimientoCaja>("MovimientoCajaSet").Include("Caja").Include("Documento").Include("Moneda").Include("TipoMovimientoCaja").Include("TipoMedioPago").Include("ArqueoApertura").Include("PlanPagos").Include("TipoDocVale").Include("FacturaMedioPago");
                }
                return _movimientoCajaSet;
            }
        }



        public ObjectQuery<MovimientoStock> EmptyMovimientoStockSet
        {
            get
            {
                if ((_empty_movimientoStockSet == null))
                {
                    _empty_movimientoStockSet = CreateObjectSet<MovimientoStock>("MovimientoStockSet");
                }
                return _empty_movimientoStockSet;
            }
        }


        public ObjectQuery<MovimientoStock> MovimientoStockSet
        {
            get
            {
                if ((_movimientoStockSet == null))
                {
                    _movimientoStockSet = CreateObjectSet<MovimientoStock>("MovimientoStockSet").Include("Carton").Include("Ubicacion").Include("Documento").Include("RemitoLinea").Include("SKUEmpresa").Include("TipoMovimiento").Include("Usuario").Include("OrdenEntregaParcial");
                }
                return _movimientoStockSet;
            }
        }



        public ObjectQuery<MoviminetoStockUF> EmptyMoviminetoStockUFSet
        {
            get
            {
                if ((_empty_moviminetoStockUFSet == null))
                {
                    _empty_moviminetoStockUFSet = CreateObjectSet<MoviminetoStockUF>("MoviminetoStockUFSet");
                }
                return _empty_moviminetoStockUFSet;
            }
        }


        public ObjectQuery<MoviminetoStockUF> MoviminetoStockUFSet
        {
            get
            {
                if ((_moviminetoStockUFSet == null))
                {
                    _moviminetoStockUFSet = CreateObjectSet<MoviminetoStockUF>("MoviminetoStockUFSet").Include("MovimientoStock").Include("UnidadFisica");
                }
                return _moviminetoStockUFSet;
            }
        }



        public ObjectQuery<Notificacion> EmptyNotificacionSet
        {
            get
            {
                if ((_empty_notificacionSet == null))
                {
                    _empty_notificacionSet = CreateObjectSet<Notificacion>("NotificacionSet");
                }
                return _empty_notificacionSet;
            }
        }


        public ObjectQuery<Notificacion> NotificacionSet
        {
            get
            {
                if ((_notificacionSet == null))
                {
                    _notificacionSet = CreateObjectSet<Notificacion>("NotificacionSet").Include("Area").Include("Empresa").Include("NotificacionRelacionada").Include("SucursalOrigen").Include("SucursalDestino").Include("UsuarioAsignado");
                }
                return _notificacionSet;
            }
        }



        public ObjectQuery<NotificacionAccion> EmptyNotificacionAccionSet
        {
            get
            {
                if ((_empty_notificacionAccionSet == null))
                {
                    _empty_notificacionAccionSet = CreateObjectSet<NotificacionAccion>("NotificacionAccionSet");
                }
                return _empty_notificacionAccionSet;
            }
        }


        public ObjectQuery<NotificacionAccion> NotificacionAccionSet
        {
            get
            {
                if ((_notificacionAccionSet == null))
                {
                    _notificacionAccionSet = CreateObjectSet<NotificacionAccion>("NotificacionAccionSet").Include("Notificacion").Include("Usuario");
                }
                return _notificacionAccionSet;
            }
        }

        #endregion

    }

}

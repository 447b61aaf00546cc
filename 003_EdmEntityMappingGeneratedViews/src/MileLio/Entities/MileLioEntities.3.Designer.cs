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


        private ObjectQuery<FallaMercaderia> _All_fallaMercaderiaSet = null;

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


        private ObjectQuery<FallaMercaderia> _EmptyAll_fallaMercaderiaSet = null;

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


        private ObjectQuery<FidelizacionCliente> _empty_fidelizacionClienteSet = null;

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

        private ObjectQuery<FidelizacionCliente> _fidelizacionClienteSet = null;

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

        private ObjectQuery<FidelizacionCliente> _All_fidelizacionClienteSet = null;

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


        private ObjectQuery<FidelizacionCliente> _EmptyAll_fidelizacionClienteSet = null;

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


        private ObjectQuery<Financiera> _empty_financieraSet = null;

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

        private ObjectQuery<Financiera> _financieraSet = null;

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


        private ObjectQuery<Funcion> _empty_funcionSet = null;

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

        private ObjectQuery<Funcion> _funcionSet = null;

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


        private ObjectQuery<FuncionAgrupador> _empty_funcionAgrupadorSet = null;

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

        private ObjectQuery<FuncionAgrupador> _funcionAgrupadorSet = null;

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


        private ObjectQuery<GadgetUsuario> _empty_gadgetUsuarioSet = null;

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

        private ObjectQuery<GadgetUsuario> _gadgetUsuarioSet = null;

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


        private ObjectQuery<GadgetWindowUsuario> _empty_gadgetWindowUsuarioSet = null;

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

        private ObjectQuery<GadgetWindowUsuario> _gadgetWindowUsuarioSet = null;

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


        private ObjectQuery<GrupoComercial> _empty_grupoComercialSet = null;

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

        private ObjectQuery<GrupoComercial> _grupoComercialSet = null;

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


        private ObjectQuery<GrupoSucursales> _empty_grupoSucursalesSet = null;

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

        private ObjectQuery<GrupoSucursales> _grupoSucursalesSet = null;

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


        private ObjectQuery<Imagen> _empty_imagenSet = null;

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

        private ObjectQuery<Imagen> _imagenSet = null;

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


        private ObjectQuery<FormularioNumerador> _empty_formularioNumeradorSet = null;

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

        private ObjectQuery<FormularioNumerador> _formularioNumeradorSet = null;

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


        private ObjectQuery<Impuesto> _empty_impuestoSet = null;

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

        private ObjectQuery<Impuesto> _impuestoSet = null;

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

        private ObjectQuery<Impuesto> _All_impuestoSet = null;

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


        private ObjectQuery<Impuesto> _EmptyAll_impuestoSet = null;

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


        private ObjectQuery<Indice> _empty_indiceSet = null;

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

        private ObjectQuery<Indice> _indiceSet = null;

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


        private ObjectQuery<IndiceValor> _empty_indiceValorSet = null;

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

        private ObjectQuery<IndiceValor> _indiceValorSet = null;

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


        private ObjectQuery<Inventario> _empty_inventarioSet = null;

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

        private ObjectQuery<Inventario> _inventarioSet = null;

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


        private ObjectQuery<InventarioSKU> _empty_inventarioSKUSet = null;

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

        private ObjectQuery<InventarioSKU> _inventarioSKUSet = null;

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


        private ObjectQuery<InventarioSKUUnidadFisica> _empty_inventarioSKUUnidadFisicaSet = null;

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

        private ObjectQuery<InventarioSKUUnidadFisica> _inventarioSKUUnidadFisicaSet = null;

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


        private ObjectQuery<Liquidacion> _empty_liquidacionSet = null;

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

        private ObjectQuery<Liquidacion> _liquidacionSet = null;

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


        private ObjectQuery<LiquidacionProducto> _empty_liquidacionProductoSet = null;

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

        private ObjectQuery<LiquidacionProducto> _liquidacionProductoSet = null;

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


        private ObjectQuery<LiquidacionSKU> _empty_liquidacionSKUSet = null;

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

        private ObjectQuery<LiquidacionSKU> _liquidacionSKUSet = null;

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


        private ObjectQuery<ListaPrecio> _empty_listaPrecioSet = null;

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

        private ObjectQuery<ListaPrecio> _listaPrecioSet = null;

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

        private ObjectQuery<ListaPrecio> _All_listaPrecioSet = null;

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


        private ObjectQuery<ListaPrecio> _EmptyAll_listaPrecioSet = null;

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


        private ObjectQuery<ListaPrecioBase> _empty_listaPrecioBaseSet = null;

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

        private ObjectQuery<ListaPrecioBase> _listaPrecioBaseSet = null;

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


        private ObjectQuery<ListaPrecioSucursal> _empty_listaPrecioSucursalSet = null;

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

        private ObjectQuery<ListaPrecioSucursal> _listaPrecioSucursalSet = null;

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


        private ObjectQuery<ListaPrecioUsrsAut> _empty_listaPrecioUsrsAutSet = null;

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

        private ObjectQuery<ListaPrecioUsrsAut> _listaPrecioUsrsAutSet = null;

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


        private ObjectQuery<Lote> _empty_loteSet = null;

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

        private ObjectQuery<Lote> _loteSet = null;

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


        private ObjectQuery<LugarExhibicion> _empty_lugarExhibicionSet = null;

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

        private ObjectQuery<LugarExhibicion> _lugarExhibicionSet = null;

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

        private ObjectQuery<LugarExhibicion> _All_lugarExhibicionSet = null;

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


        private ObjectQuery<LugarExhibicion> _EmptyAll_lugarExhibicionSet = null;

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


        private ObjectQuery<Mailing> _empty_mailingSet = null;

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

        private ObjectQuery<Mailing> _mailingSet = null;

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


        private ObjectQuery<ModificacionPrecioSKU> _empty_modificacionPrecioSKUSet = null;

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

        private ObjectQuery<ModificacionPrecioSKU> _modificacionPrecioSKUSet = null;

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


        private ObjectQuery<Moneda> _empty_monedaSet = null;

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

        private ObjectQuery<Moneda> _monedaSet = null;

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

        private ObjectQuery<Moneda> _All_monedaSet = null;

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


        private ObjectQuery<Moneda> _EmptyAll_monedaSet = null;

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


        private ObjectQuery<MonedaCotizacion> _empty_monedaCotizacionSet = null;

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

        private ObjectQuery<MonedaCotizacion> _monedaCotizacionSet = null;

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


        private ObjectQuery<MotivoReimpresionDocumento> _empty_motivoReimpresionDocumentoSet = null;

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

        private ObjectQuery<MotivoReimpresionDocumento> _motivoReimpresionDocumentoSet = null;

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

        private ObjectQuery<MotivoReimpresionDocumento> _All_motivoReimpresionDocumentoSet = null;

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


        private ObjectQuery<MotivoReimpresionDocumento> _EmptyAll_motivoReimpresionDocumentoSet = null;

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


        private ObjectQuery<MovimientoCaja> _empty_movimientoCajaSet = null;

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

        private ObjectQuery<MovimientoCaja> _movimientoCajaSet = null;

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


        private ObjectQuery<MovimientoStock> _empty_movimientoStockSet = null;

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

        private ObjectQuery<MovimientoStock> _movimientoStockSet = null;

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


        private ObjectQuery<MoviminetoStockUF> _empty_moviminetoStockUFSet = null;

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

        private ObjectQuery<MoviminetoStockUF> _moviminetoStockUFSet = null;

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


        private ObjectQuery<Notificacion> _empty_notificacionSet = null;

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

        private ObjectQuery<Notificacion> _notificacionSet = null;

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


        private ObjectQuery<NotificacionAccion> _empty_notificacionAccionSet = null;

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

        private ObjectQuery<NotificacionAccion> _notificacionAccionSet = null;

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

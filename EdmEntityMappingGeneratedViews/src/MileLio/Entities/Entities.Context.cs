/*
 * Builds the queries this context exposes for customer and document subtypes, and wraps database
 * functions as typed calls. Every query property starts from one of two base entity sets,
 * ClienteSet or DocumentoSet, and narrows it with OfType to a single subtype. It then caches the
 * result in a field on first read, so later reads on the same context return the same ObjectQuery.
 * For each subtype there are up to four variants: eager-loaded and filtered on Borrado,
 * eager-loaded and unfiltered, bare, and bare but filtered. The function wrappers turn nullable
 * arguments into ObjectParameters, sending a typed null when an argument has no value. They then
 * either run a function import or compose an Entity SQL call that is executed without tracking.
 */
using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using MileLio.Commons;

namespace MileLio.Entities
{
    public partial class MileLioEntities : ObjectContext, IContext
    {
        /// <summary>
        /// Eager-loads eleven navigation paths and keeps only rows whose Borrado is false. Include
        /// and Where each return a new ObjectQuery, so a caller who composes further operators on
        /// this property gets a new query and leaves the cached instance unchanged for the next
        /// caller.
        /// </summary>
        public ObjectQuery<ClienteMayorista> ClienteMayoristaSet
        {
            // The conditional assigns the field inside the expression, so the chain is built once
            // per context instance and reused afterwards. Paths written as string literals are not
            // checked by the compiler, unlike the nameof ones, so a misspelt literal only shows up
            // when EF resolves the Include. In the Where predicate, "it" is the Entity SQL alias
            // for the current element, and the empty array means the predicate takes no
            // parameters.
            get { return _ClienteMayoristaSet != null ? _ClienteMayoristaSet : _ClienteMayoristaSet = CreateObjectSet<Cliente>("ClienteSet").OfType<ClienteMayorista>().Include("Empresa").Include(nameof(ClienteMayorista.CategoriaCliente)).Include("SucursalCreacion").Include("DatosEmpresa").Include(nameof(ClienteMayorista.Vendedor)).Include(nameof(ClienteMayorista.TerminoPagoDefault)).Include("CreditoMoneda").Include("TipoDocumentoDefault").Include("MonedaFacturacionDefault").Include(nameof(ClienteMayorista.ListaPrecios)).Include("TipoDocRemitoDefault").Where("it.Borrado = false", new ObjectParameter[] { }); }
        }
        /// <summary>
        /// Same eleven Include paths as ClienteMayoristaSet but no Borrado filter, so rows whose
        /// Borrado is true come back as well. When a navigation path is added to one chain, add it
        /// to the other too, or the filtered and unfiltered queries load different graphs.
        /// </summary>
        public ObjectQuery<ClienteMayorista> _ClienteMayorista
        {
            get { return _BorradosClienteMayorista != null ? _BorradosClienteMayorista : _BorradosClienteMayorista = CreateObjectSet<Cliente>("ClienteSet").OfType<ClienteMayorista>().Include("Empresa").Include(nameof(ClienteMayorista.CategoriaCliente)).Include("SucursalCreacion").Include("DatosEmpresa").Include(nameof(ClienteMayorista.Vendedor)).Include(nameof(ClienteMayorista.TerminoPagoDefault)).Include("CreditoMoneda").Include("TipoDocumentoDefault").Include("MonedaFacturacionDefault").Include(nameof(ClienteMayorista.ListaPrecios)).Include("TipoDocRemitoDefault"); }
        }
        /// <summary>
        /// Neither Include nor filter: the query returns every ClienteMayorista row and loads no
        /// related entities. It is the lightest variant, suited to counts, existence checks or
        /// reads of scalar columns only.
        /// </summary>
        public ObjectQuery<ClienteMayorista> _EmptyClienteMayorista
        {
            get { return _EmptyBorradosClienteMayorista != null ? _EmptyBorradosClienteMayorista : _EmptyBorradosClienteMayorista = CreateObjectSet<Cliente>("ClienteSet").OfType<ClienteMayorista>(); }
        }

        /// <summary>
        /// Has the Borrado filter but no Include paths, so it returns the same rows as
        /// ClienteRetailSet without loading related entities. Its cache field is separate from the
        /// one behind _EmptyClienteRetail, which is the unfiltered bare query.
        /// </summary>
        public ObjectQuery<ClienteRetail> EmptyClienteRetailSet
        {
            get { return _emptyClienteRetail != null ? _emptyClienteRetail : _emptyClienteRetail = CreateObjectSet<Cliente>("ClienteSet").OfType<ClienteRetail>().Where("it.Borrado = false", new ObjectParameter[] { }); }
        }

        /// <summary>
        /// Loads four paths, Empresa, CategoriaCliente, SucursalCreacion and TipoDocIdentidad, and
        /// drops rows whose Borrado is true. ClienteRetail and ClienteMayorista both come from
        /// ClienteSet, so OfType is what keeps one subtype out of the other's results.
        /// </summary>
        public ObjectQuery<ClienteRetail> ClienteRetailSet
        {
            get { return _ClienteRetailSet != null ? _ClienteRetailSet : _ClienteRetailSet = CreateObjectSet<Cliente>("ClienteSet").OfType<ClienteRetail>().Include("Empresa").Include(nameof(ClienteRetail.CategoriaCliente)).Include("SucursalCreacion").Include(nameof(ClienteRetail.TipoDocIdentidad)).Where("it.Borrado = false", new ObjectParameter[] { }); }
        }
        /// <summary>
        /// Unfiltered counterpart of ClienteRetailSet, with the same four Include paths, for
        /// lookups that must also reach rows whose Borrado is true.
        /// </summary>
        public ObjectQuery<ClienteRetail> _ClienteRetail
        {
            get { return _BorradosClienteRetail != null ? _BorradosClienteRetail : _BorradosClienteRetail = CreateObjectSet<Cliente>("ClienteSet").OfType<ClienteRetail>().Include("Empresa").Include(nameof(ClienteRetail.CategoriaCliente)).Include("SucursalCreacion").Include(nameof(ClienteRetail.TipoDocIdentidad)); }
        }
        /// <summary>
        /// Bare, unfiltered ClienteRetail query with no eager loading, cached in its own field.
        /// </summary>
        public ObjectQuery<ClienteRetail> _EmptyClienteRetail
        {
            get { return _EmptyBorradosClienteRetail != null ? _EmptyBorradosClienteRetail : _EmptyBorradosClienteRetail = CreateObjectSet<Cliente>("ClienteSet").OfType<ClienteRetail>(); }
        }

        /// <summary>
        /// Filtered on Borrado with no Include paths. Related entities such as TipoEmpleado or User
        /// are not loaded by this query.
        /// </summary>
        public ObjectQuery<Empleado> EmptyEmpleadoSet
        {
            get { return _emptyEmpleado != null ? _emptyEmpleado : _emptyEmpleado = CreateObjectSet<Cliente>("ClienteSet").OfType<Empleado>().Where("it.Borrado = false", new ObjectParameter[] { }); }
        }

        /// <summary>
        /// Empleado rows are read through ClienteSet, so they sit in the same entity set as the
        /// customer subtypes and use the same Borrado predicate. This query adds seven Include
        /// paths, including TipoEmpleado, User and Vendedor.
        /// </summary>
        public ObjectQuery<Empleado> EmpleadoSet
        {
            get { return _EmpleadoSet != null ? _EmpleadoSet : _EmpleadoSet = CreateObjectSet<Cliente>("ClienteSet").OfType<Empleado>().Include("Empresa").Include(nameof(Empleado.CategoriaCliente)).Include("SucursalCreacion").Include(nameof(Empleado.TipoDocIdentidad)).Include(nameof(Empleado.TipoEmpleado)).Include(nameof(Empleado.User)).Include(nameof(Empleado.Vendedor)).Where("it.Borrado = false", new ObjectParameter[] { }); }
        }
        /// <summary>
        /// Same seven paths as EmpleadoSet without the Borrado filter. Keep the two chains in step
        /// when changing them.
        /// </summary>
        public ObjectQuery<Empleado> _Empleado
        {
            get { return _BorradosEmpleado != null ? _BorradosEmpleado : _BorradosEmpleado = CreateObjectSet<Cliente>("ClienteSet").OfType<Empleado>().Include("Empresa").Include(nameof(Empleado.CategoriaCliente)).Include("SucursalCreacion").Include(nameof(Empleado.TipoDocIdentidad)).Include(nameof(Empleado.TipoEmpleado)).Include(nameof(Empleado.User)).Include(nameof(Empleado.Vendedor)); }
        }
        /// <summary>
        /// Bare, unfiltered Empleado query: no Include and no Where.
        /// </summary>
        public ObjectQuery<Empleado> _EmptyEmpleado
        {
            get { return _EmptyBorradosEmpleado != null ? _EmptyBorradosEmpleado : _EmptyBorradosEmpleado = CreateObjectSet<Cliente>("ClienteSet").OfType<Empleado>(); }
        }

        /// <summary>
        /// Documento subtypes follow the same four-variant pattern as the customer subtypes. This
        /// one applies only the Borrado filter, so a Factura comes back without any of the 25
        /// related entities that FacturaSet loads.
        /// </summary>
        public ObjectQuery<Factura> EmptyFacturaSet
        {
            get { return _emptyFactura != null ? _emptyFactura : _emptyFactura = CreateObjectSet<Documento>("DocumentoSet").OfType<Factura>().Where("it.Borrado = false", new ObjectParameter[] { }); }
        }

        /// <summary>
        /// The first nine paths, Empresa through DatosSecundarios, are shared by every Documento
        /// subtype query in this class. The other sixteen are specific to Factura. All 25 Include
        /// paths go into the single SQL statement EF generates for the query, so this is the
        /// heaviest query here; prefer EmptyFacturaSet when only the invoice rows are needed.
        /// </summary>
        public ObjectQuery<Factura> FacturaSet
        {
            get { return _FacturaSet != null ? _FacturaSet : _FacturaSet = CreateObjectSet<Documento>("DocumentoSet").OfType<Factura>().Include("Empresa").Include(nameof(Factura.ImpuestoIVA)).Include(nameof(Factura.Moneda)).Include("POS").Include(nameof(Factura.ProximaHoja)).Include(nameof(Factura.Sucursal)).Include(nameof(Factura.TipoDocumento)).Include(nameof(Factura.CFEData)).Include(nameof(Factura.DatosSecundarios)).Include(nameof(Factura.Cliente)).Include(nameof(Factura.EnvioVenta)).Include(nameof(Factura.FidelizacionCliente)).Include(nameof(Factura.ListaPrecio)).Include(nameof(Factura.Pedido)).Include(nameof(Factura.Cajero)).Include(nameof(Factura.Vendedor)).Include("ValeAutoGenerado").Include("ValeVendido").Include(nameof(Factura.FacturaAnulacion)).Include(nameof(Factura.ArqueoApertura)).Include(nameof(Factura.UsuarioDtoAuditado)).Include(nameof(Factura.TipoEmpleadoVendedor)).Include(nameof(Factura.RecalculoComision)).Include(nameof(Factura.SucursalVenta)).Include(nameof(Factura.CanalVenta)).Where("it.Borrado = false", new ObjectParameter[] { }); }
        }
        /// <summary>
        /// Unfiltered copy of the 25-path FacturaSet chain. Rows whose Borrado is true are
        /// included, which matters when following references from other documents that may point at
        /// such rows.
        /// </summary>
        public ObjectQuery<Factura> _Factura
        {
            get { return _BorradosFactura != null ? _BorradosFactura : _BorradosFactura = CreateObjectSet<Documento>("DocumentoSet").OfType<Factura>().Include("Empresa").Include(nameof(Factura.ImpuestoIVA)).Include(nameof(Factura.Moneda)).Include("POS").Include(nameof(Factura.ProximaHoja)).Include(nameof(Factura.Sucursal)).Include(nameof(Factura.TipoDocumento)).Include(nameof(Factura.CFEData)).Include(nameof(Factura.DatosSecundarios)).Include(nameof(Factura.Cliente)).Include(nameof(Factura.EnvioVenta)).Include(nameof(Factura.FidelizacionCliente)).Include(nameof(Factura.ListaPrecio)).Include(nameof(Factura.Pedido)).Include(nameof(Factura.Cajero)).Include(nameof(Factura.Vendedor)).Include("ValeAutoGenerado").Include("ValeVendido").Include(nameof(Factura.FacturaAnulacion)).Include(nameof(Factura.ArqueoApertura)).Include(nameof(Factura.UsuarioDtoAuditado)).Include(nameof(Factura.TipoEmpleadoVendedor)).Include(nameof(Factura.RecalculoComision)).Include(nameof(Factura.SucursalVenta)).Include(nameof(Factura.CanalVenta)); }
        }
        /// <summary>
        /// Bare, unfiltered Factura query; nothing beyond the Factura entity itself is loaded.
        /// </summary>
        public ObjectQuery<Factura> _EmptyFactura
        {
            get { return _EmptyBorradosFactura != null ? _EmptyBorradosFactura : _EmptyBorradosFactura = CreateObjectSet<Documento>("DocumentoSet").OfType<Factura>(); }
        }

        /// <summary>
        /// Filtered on Borrado and without Include paths, cached apart from the bare unfiltered
        /// _EmptyFacturaCompra.
        /// </summary>
        public ObjectQuery<FacturaCompra> EmptyFacturaCompraSet
        {
            get { return _emptyFacturaCompra != null ? _emptyFacturaCompra : _emptyFacturaCompra = CreateObjectSet<Documento>("DocumentoSet").OfType<FacturaCompra>().Where("it.Borrado = false", new ObjectParameter[] { }); }
        }

        // No Include of FacturaCompra.Documento: it is the invoice's own Documento row (same key, table per type), not a relationship.
        public ObjectQuery<FacturaCompra> FacturaCompraSet
        {
            // Seventeen paths: the nine shared Documento ones plus AperturaCaja, Cliente, Orden,
            // Proveedor, SucursalImputacion, Termino_Pago, Cajero and UsuarioRecepcion. Only rows
            // whose Borrado is false are kept.
            get { return _FacturaCompraSet != null ? _FacturaCompraSet : _FacturaCompraSet = CreateObjectSet<Documento>("DocumentoSet").OfType<FacturaCompra>().Include("Empresa").Include(nameof(FacturaCompra.ImpuestoIVA)).Include(nameof(FacturaCompra.Moneda)).Include("POS").Include(nameof(FacturaCompra.ProximaHoja)).Include(nameof(FacturaCompra.Sucursal)).Include(nameof(FacturaCompra.TipoDocumento)).Include(nameof(FacturaCompra.CFEData)).Include(nameof(FacturaCompra.DatosSecundarios)).Include(nameof(FacturaCompra.AperturaCaja)).Include(nameof(FacturaCompra.Cliente)).Include(nameof(FacturaCompra.Orden)).Include(nameof(FacturaCompra.Proveedor)).Include(nameof(FacturaCompra.SucursalImputacion)).Include(nameof(FacturaCompra.Termino_Pago)).Include(nameof(FacturaCompra.Cajero)).Include(nameof(FacturaCompra.UsuarioRecepcion)).Where("it.Borrado = false", new ObjectParameter[] { }); }
        }
        /// <summary>
        /// Same seventeen paths as FacturaCompraSet with no Borrado filter. The note above
        /// FacturaCompraSet about Documento applies here as well.
        /// </summary>
        public ObjectQuery<FacturaCompra> _FacturaCompra
        {
            get { return _BorradosFacturaCompra != null ? _BorradosFacturaCompra : _BorradosFacturaCompra = CreateObjectSet<Documento>("DocumentoSet").OfType<FacturaCompra>().Include("Empresa").Include(nameof(FacturaCompra.ImpuestoIVA)).Include(nameof(FacturaCompra.Moneda)).Include("POS").Include(nameof(FacturaCompra.ProximaHoja)).Include(nameof(FacturaCompra.Sucursal)).Include(nameof(FacturaCompra.TipoDocumento)).Include(nameof(FacturaCompra.CFEData)).Include(nameof(FacturaCompra.DatosSecundarios)).Include(nameof(FacturaCompra.AperturaCaja)).Include(nameof(FacturaCompra.Cliente)).Include(nameof(FacturaCompra.Orden)).Include(nameof(FacturaCompra.Proveedor)).Include(nameof(FacturaCompra.SucursalImputacion)).Include(nameof(FacturaCompra.Termino_Pago)).Include(nameof(FacturaCompra.Cajero)).Include(nameof(FacturaCompra.UsuarioRecepcion)); }
        }
        /// <summary>
        /// Bare, unfiltered FacturaCompra query.
        /// </summary>
        public ObjectQuery<FacturaCompra> _EmptyFacturaCompra
        {
            get { return _EmptyBorradosFacturaCompra != null ? _EmptyBorradosFacturaCompra : _EmptyBorradosFacturaCompra = CreateObjectSet<Documento>("DocumentoSet").OfType<FacturaCompra>(); }
        }

        /// <summary>
        /// Filtered on Borrado, no eager loading; Transporte is not loaded by this query.
        /// </summary>
        public ObjectQuery<HojaRuta> EmptyHojaRutaSet
        {
            get { return _emptyHojaRuta != null ? _emptyHojaRuta : _emptyHojaRuta = CreateObjectSet<Documento>("DocumentoSet").OfType<HojaRuta>().Where("it.Borrado = false", new ObjectParameter[] { }); }
        }

        /// <summary>
        /// Ten paths, the nine shared Documento paths plus Transporte, restricted to rows whose
        /// Borrado is false.
        /// </summary>
        public ObjectQuery<HojaRuta> HojaRutaSet
        {
            get { return _HojaRutaSet != null ? _HojaRutaSet : _HojaRutaSet = CreateObjectSet<Documento>("DocumentoSet").OfType<HojaRuta>().Include("Empresa").Include(nameof(HojaRuta.ImpuestoIVA)).Include(nameof(HojaRuta.Moneda)).Include("POS").Include(nameof(HojaRuta.ProximaHoja)).Include(nameof(HojaRuta.Sucursal)).Include(nameof(HojaRuta.TipoDocumento)).Include(nameof(HojaRuta.CFEData)).Include(nameof(HojaRuta.DatosSecundarios)).Include("Transporte").Where("it.Borrado = false", new ObjectParameter[] { }); }
        }
        /// <summary>
        /// Unfiltered copy of the HojaRutaSet chain, returning rows whose Borrado is true as well.
        /// </summary>
        public ObjectQuery<HojaRuta> _HojaRuta
        {
            get { return _BorradosHojaRuta != null ? _BorradosHojaRuta : _BorradosHojaRuta = CreateObjectSet<Documento>("DocumentoSet").OfType<HojaRuta>().Include("Empresa").Include(nameof(HojaRuta.ImpuestoIVA)).Include(nameof(HojaRuta.Moneda)).Include("POS").Include(nameof(HojaRuta.ProximaHoja)).Include(nameof(HojaRuta.Sucursal)).Include(nameof(HojaRuta.TipoDocumento)).Include(nameof(HojaRuta.CFEData)).Include(nameof(HojaRuta.DatosSecundarios)).Include("Transporte"); }
        }
        /// <summary>
        /// Bare, unfiltered HojaRuta query.
        /// </summary>
        public ObjectQuery<HojaRuta> _EmptyHojaRuta
        {
            get { return _EmptyBorradosHojaRuta != null ? _EmptyBorradosHojaRuta : _EmptyBorradosHojaRuta = CreateObjectSet<Documento>("DocumentoSet").OfType<HojaRuta>(); }
        }

        /// <summary>
        /// Filtered on Borrado with no Include paths.
        /// </summary>
        public ObjectQuery<Pedido> EmptyPedidoSet
        {
            get { return _emptyPedido != null ? _emptyPedido : _emptyPedido = CreateObjectSet<Documento>("DocumentoSet").OfType<Pedido>().Where("it.Borrado = false", new ObjectParameter[] { }); }
        }

        /// <summary>
        /// Twenty-one paths: the nine shared ones plus twelve Pedido-specific ones, among them both
        /// origin and destination Sucursal and Deposito. Rows whose Borrado is true are excluded.
        /// </summary>
        public ObjectQuery<Pedido> PedidoSet
        {
            get { return _PedidoSet != null ? _PedidoSet : _PedidoSet = CreateObjectSet<Documento>("DocumentoSet").OfType<Pedido>().Include("Empresa").Include(nameof(Pedido.ImpuestoIVA)).Include(nameof(Pedido.Moneda)).Include("POS").Include(nameof(Pedido.ProximaHoja)).Include(nameof(Pedido.Sucursal)).Include(nameof(Pedido.TipoDocumento)).Include(nameof(Pedido.CFEData)).Include(nameof(Pedido.DatosSecundarios)).Include(nameof(Pedido.Cliente)).Include(nameof(Pedido.Direccion)).Include(nameof(Pedido.Proveedor)).Include(nameof(Pedido.SucursalDestino)).Include(nameof(Pedido.SucursalOrigen)).Include(nameof(Pedido.VendedorMayorista)).Include(nameof(Pedido.Temporada)).Include(nameof(Pedido.DepositoDestino)).Include(nameof(Pedido.DepositoOrigen)).Include(nameof(Pedido.UsuarioPicking)).Include(nameof(Pedido.TerminoPago)).Include(nameof(Pedido.TipoDocumentoFactura)).Where("it.Borrado = false", new ObjectParameter[] { }); }
        }
        /// <summary>
        /// Unfiltered copy of the 21-path PedidoSet chain. Keep the two chains identical when a
        /// navigation path is added or removed.
        /// </summary>
        public ObjectQuery<Pedido> _Pedido
        {
            get { return _BorradosPedido != null ? _BorradosPedido : _BorradosPedido = CreateObjectSet<Documento>("DocumentoSet").OfType<Pedido>().Include("Empresa").Include(nameof(Pedido.ImpuestoIVA)).Include(nameof(Pedido.Moneda)).Include("POS").Include(nameof(Pedido.ProximaHoja)).Include(nameof(Pedido.Sucursal)).Include(nameof(Pedido.TipoDocumento)).Include(nameof(Pedido.CFEData)).Include(nameof(Pedido.DatosSecundarios)).Include(nameof(Pedido.Cliente)).Include(nameof(Pedido.Direccion)).Include(nameof(Pedido.Proveedor)).Include(nameof(Pedido.SucursalDestino)).Include(nameof(Pedido.SucursalOrigen)).Include(nameof(Pedido.VendedorMayorista)).Include(nameof(Pedido.Temporada)).Include(nameof(Pedido.DepositoDestino)).Include(nameof(Pedido.DepositoOrigen)).Include(nameof(Pedido.UsuarioPicking)).Include(nameof(Pedido.TerminoPago)).Include(nameof(Pedido.TipoDocumentoFactura)); }
        }
        /// <summary>
        /// Bare, unfiltered Pedido query.
        /// </summary>
        public ObjectQuery<Pedido> _EmptyPedido
        {
            get { return _EmptyBorradosPedido != null ? _EmptyBorradosPedido : _EmptyBorradosPedido = CreateObjectSet<Documento>("DocumentoSet").OfType<Pedido>(); }
        }

        /// <summary>
        /// Filtered on Borrado with no Include paths.
        /// </summary>
        public ObjectQuery<Recibo> EmptyReciboSet
        {
            get { return _emptyRecibo != null ? _emptyRecibo : _emptyRecibo = CreateObjectSet<Documento>("DocumentoSet").OfType<Recibo>().Where("it.Borrado = false", new ObjectParameter[] { }); }
        }

        /// <summary>
        /// Thirteen paths: the nine shared ones plus ArqueoApertura, Cliente, UsuarioCobrador and
        /// Proveedor, limited to rows whose Borrado is false.
        /// </summary>
        public ObjectQuery<Recibo> ReciboSet
        {
            get { return _ReciboSet != null ? _ReciboSet : _ReciboSet = CreateObjectSet<Documento>("DocumentoSet").OfType<Recibo>().Include("Empresa").Include(nameof(Recibo.ImpuestoIVA)).Include(nameof(Recibo.Moneda)).Include("POS").Include(nameof(Recibo.ProximaHoja)).Include(nameof(Recibo.Sucursal)).Include(nameof(Recibo.TipoDocumento)).Include(nameof(Recibo.CFEData)).Include(nameof(Recibo.DatosSecundarios)).Include(nameof(Recibo.ArqueoApertura)).Include(nameof(Recibo.Cliente)).Include(nameof(Recibo.UsuarioCobrador)).Include(nameof(Recibo.Proveedor)).Where("it.Borrado = false", new ObjectParameter[] { }); }
        }
        /// <summary>
        /// Same thirteen paths without the Borrado filter.
        /// </summary>
        public ObjectQuery<Recibo> _Recibo
        {
            get { return _BorradosRecibo != null ? _BorradosRecibo : _BorradosRecibo = CreateObjectSet<Documento>("DocumentoSet").OfType<Recibo>().Include("Empresa").Include(nameof(Recibo.ImpuestoIVA)).Include(nameof(Recibo.Moneda)).Include("POS").Include(nameof(Recibo.ProximaHoja)).Include(nameof(Recibo.Sucursal)).Include(nameof(Recibo.TipoDocumento)).Include(nameof(Recibo.CFEData)).Include(nameof(Recibo.DatosSecundarios)).Include(nameof(Recibo.ArqueoApertura)).Include(nameof(Recibo.Cliente)).Include(nameof(Recibo.UsuarioCobrador)).Include(nameof(Recibo.Proveedor)); }
        }
        /// <summary>
        /// Bare, unfiltered Recibo query.
        /// </summary>
        public ObjectQuery<Recibo> _EmptyRecibo
        {
            get { return _EmptyBorradosRecibo != null ? _EmptyBorradosRecibo : _EmptyBorradosRecibo = CreateObjectSet<Documento>("DocumentoSet").OfType<Recibo>(); }
        }

        /// <summary>
        /// Filtered on Borrado with no Include paths.
        /// </summary>
        public ObjectQuery<Remito> EmptyRemitoSet
        {
            get { return _emptyRemito != null ? _emptyRemito : _emptyRemito = CreateObjectSet<Documento>("DocumentoSet").OfType<Remito>().Where("it.Borrado = false", new ObjectParameter[] { }); }
        }

        /// <summary>
        /// Twenty-three paths: the nine shared ones plus fourteen Remito-specific ones, which link
        /// the Remito to Factura, Pedido, both Deposito ends and the users who confirmed,
        /// dispatched and received it. Only rows whose Borrado is false are kept.
        /// </summary>
        public ObjectQuery<Remito> RemitoSet
        {
            get { return _RemitoSet != null ? _RemitoSet : _RemitoSet = CreateObjectSet<Documento>("DocumentoSet").OfType<Remito>().Include("Empresa").Include(nameof(Remito.ImpuestoIVA)).Include(nameof(Remito.Moneda)).Include("POS").Include(nameof(Remito.ProximaHoja)).Include(nameof(Remito.Sucursal)).Include(nameof(Remito.TipoDocumento)).Include(nameof(Remito.CFEData)).Include(nameof(Remito.DatosSecundarios)).Include(nameof(Remito.Cliente)).Include(nameof(Remito.DepositoDestino)).Include(nameof(Remito.DepositoOrigen)).Include(nameof(Remito.Factura)).Include(nameof(Remito.Pedido)).Include(nameof(Remito.Proveedor)).Include(nameof(Remito.Transporte)).Include(nameof(Remito.UsuarioConfirmacion)).Include(nameof(Remito.UsuarioSalida)).Include(nameof(Remito.DireccionDestino)).Include(nameof(Remito.ArqueoApertura)).Include(nameof(Remito.UsuarioRecepcion)).Include(nameof(Remito.OrdenAnulacion)).Include(nameof(Remito.Orden_Web1)).Where("it.Borrado = false", new ObjectParameter[] { }); }
        }
        /// <summary>
        /// Unfiltered copy of the 23-path RemitoSet chain.
        /// </summary>
        public ObjectQuery<Remito> _Remito
        {
            get { return _BorradosRemito != null ? _BorradosRemito : _BorradosRemito = CreateObjectSet<Documento>("DocumentoSet").OfType<Remito>().Include("Empresa").Include(nameof(Remito.ImpuestoIVA)).Include(nameof(Remito.Moneda)).Include("POS").Include(nameof(Remito.ProximaHoja)).Include(nameof(Remito.Sucursal)).Include(nameof(Remito.TipoDocumento)).Include(nameof(Remito.CFEData)).Include(nameof(Remito.DatosSecundarios)).Include(nameof(Remito.Cliente)).Include(nameof(Remito.DepositoDestino)).Include(nameof(Remito.DepositoOrigen)).Include(nameof(Remito.Factura)).Include(nameof(Remito.Pedido)).Include(nameof(Remito.Proveedor)).Include(nameof(Remito.Transporte)).Include(nameof(Remito.UsuarioConfirmacion)).Include(nameof(Remito.UsuarioSalida)).Include(nameof(Remito.DireccionDestino)).Include(nameof(Remito.ArqueoApertura)).Include(nameof(Remito.UsuarioRecepcion)).Include(nameof(Remito.OrdenAnulacion)).Include(nameof(Remito.Orden_Web1)); }
        }
        /// <summary>
        /// Bare, unfiltered Remito query.
        /// </summary>
        public ObjectQuery<Remito> _EmptyRemito
        {
            get { return _EmptyBorradosRemito != null ? _EmptyBorradosRemito : _EmptyBorradosRemito = CreateObjectSet<Documento>("DocumentoSet").OfType<Remito>(); }
        }

        /// <summary>
        /// Filtered on Borrado with no Include paths.
        /// </summary>
        public ObjectQuery<Vale> EmptyValeSet
        {
            get { return _emptyVale != null ? _emptyVale : _emptyVale = CreateObjectSet<Documento>("DocumentoSet").OfType<Vale>().Where("it.Borrado = false", new ObjectParameter[] { }); }
        }

        /// <summary>
        /// Twelve paths: the nine shared ones plus Cliente, UsuarioCancelacion and
        /// FacturaMedioPagoUso. Rows whose Borrado is true are excluded.
        /// </summary>
        public ObjectQuery<Vale> ValeSet
        {
            get { return _ValeSet != null ? _ValeSet : _ValeSet = CreateObjectSet<Documento>("DocumentoSet").OfType<Vale>().Include("Empresa").Include(nameof(Vale.ImpuestoIVA)).Include(nameof(Vale.Moneda)).Include("POS").Include(nameof(Vale.ProximaHoja)).Include(nameof(Vale.Sucursal)).Include(nameof(Vale.TipoDocumento)).Include(nameof(Vale.CFEData)).Include(nameof(Vale.DatosSecundarios)).Include(nameof(Vale.Cliente)).Include(nameof(Vale.UsuarioCancelacion)).Include(nameof(Vale.FacturaMedioPagoUso)).Where("it.Borrado = false", new ObjectParameter[] { }); }
        }
        /// <summary>
        /// Same twelve paths as ValeSet without the Borrado filter.
        /// </summary>
        public ObjectQuery<Vale> _Vale
        {
            get { return _BorradosVale != null ? _BorradosVale : _BorradosVale = CreateObjectSet<Documento>("DocumentoSet").OfType<Vale>().Include("Empresa").Include(nameof(Vale.ImpuestoIVA)).Include(nameof(Vale.Moneda)).Include("POS").Include(nameof(Vale.ProximaHoja)).Include(nameof(Vale.Sucursal)).Include(nameof(Vale.TipoDocumento)).Include(nameof(Vale.CFEData)).Include(nameof(Vale.DatosSecundarios)).Include(nameof(Vale.Cliente)).Include(nameof(Vale.UsuarioCancelacion)).Include(nameof(Vale.FacturaMedioPagoUso)); }
        }
        /// <summary>
        /// Bare, unfiltered Vale query, the last of the cached query properties.
        /// </summary>
        public ObjectQuery<Vale> _EmptyVale
        {
            get { return _EmptyBorradosVale != null ? _EmptyBorradosVale : _EmptyBorradosVale = CreateObjectSet<Documento>("DocumentoSet").OfType<Vale>(); }
        }

        /// <summary>
        /// Runs the PrepareForPrint function import with eight named parameters and returns its
        /// rows as nullable ints. The returned ObjectResult can be enumerated only once, so call
        /// ToList or similar if the values are needed more than once. Being virtual, the method can
        /// be overridden in a derived context, for example to stub it out in tests.
        /// </summary>
        public virtual ObjectResult<int?> PrepareForPrint(long? iD_Documento, long? iD_POS, DateTime? fecha_Impresion, DateTime? fecha_Documento, long? iD_Impresora, long? iD_Usuario_Creacion, DateTime? fecha_Creacion, int? cant_Lineas_Doc)
        {
            ObjectParameter objectParameter1;
            // Each nullable argument has two outcomes. With a value, the parameter carries it.
            // Without one, ObjectParameter(name, type) creates a parameter that is typed but has
            // no value, so the function still receives the parameter, as a NULL of that type. For
            // example, passing iD_POS as null yields ObjectParameter("ID_POS", typeof(long)) with
            // a null Value rather than omitting ID_POS.
            if (iD_Documento.HasValue)
                objectParameter1 = new ObjectParameter("ID_Documento", iD_Documento);
            else
                objectParameter1 = new ObjectParameter("ID_Documento", typeof(long));
            ObjectParameter objectParameter2;
            if (iD_POS.HasValue)
                objectParameter2 = new ObjectParameter("ID_POS", iD_POS);
            else
                objectParameter2 = new ObjectParameter("ID_POS", typeof(long));
            ObjectParameter objectParameter3;
            if (fecha_Impresion.HasValue)
                objectParameter3 = new ObjectParameter("Fecha_Impresion", fecha_Impresion);
            else
                objectParameter3 = new ObjectParameter("Fecha_Impresion", typeof(DateTime));
            ObjectParameter objectParameter4;
            if (fecha_Documento.HasValue)
                objectParameter4 = new ObjectParameter("Fecha_Documento", fecha_Documento);
            else
                objectParameter4 = new ObjectParameter("Fecha_Documento", typeof(DateTime));
            ObjectParameter objectParameter5;
            if (iD_Impresora.HasValue)
                objectParameter5 = new ObjectParameter("ID_Impresora", iD_Impresora);
            else
                objectParameter5 = new ObjectParameter("ID_Impresora", typeof(long));
            ObjectParameter objectParameter6;
            if (iD_Usuario_Creacion.HasValue)
                objectParameter6 = new ObjectParameter("ID_Usuario_Creacion", iD_Usuario_Creacion);
            else
                objectParameter6 = new ObjectParameter("ID_Usuario_Creacion", typeof(long));
            ObjectParameter objectParameter7;
            if (fecha_Creacion.HasValue)
                objectParameter7 = new ObjectParameter("Fecha_Creacion", fecha_Creacion);
            else
                objectParameter7 = new ObjectParameter("Fecha_Creacion", typeof(DateTime));
            ObjectParameter objectParameter8;
            if (cant_Lineas_Doc.HasValue)
                objectParameter8 = new ObjectParameter("Cant_Lineas_Doc", cant_Lineas_Doc);
            else
                objectParameter8 = new ObjectParameter("Cant_Lineas_Doc", typeof(int));
            // The parameter names passed here must match the parameter names of the
            // PrepareForPrint function import, otherwise the call fails at run time. The array
            // holds exactly the eight parameters built above.
            return ExecuteFunction<int?>("PrepareForPrint", new ObjectParameter[8]
            {
        objectParameter1,
        objectParameter2,
        objectParameter3,
        objectParameter4,
        objectParameter5,
        objectParameter6,
        objectParameter7,
        objectParameter8
            });
        }

        /// <summary>
        /// Unlike the other wrappers, this one takes serie and numero as ObjectParameters created
        /// by the caller and passes them through untouched. The caller chooses their names and
        /// types, which must match the function import. Their Value is read back by the caller
        /// after the call, and EF fills output parameter values once the returned ObjectResult has
        /// been consumed.
        /// </summary>
        public virtual ObjectResult<int?> GetSiguienteNumeroPreimpreso(
          long? iD_Impresora,
          bool? impresion_Rollo,
          bool? do_Update,
          ObjectParameter serie,
          ObjectParameter numero)
        {
            ObjectParameter objectParameter1;
            // Same null handling as in PrepareForPrint: a missing value becomes a typed parameter
            // holding NULL, long for ID_Impresora and bool for the two flags.
            if (iD_Impresora.HasValue)
                objectParameter1 = new ObjectParameter("ID_Impresora", iD_Impresora);
            else
                objectParameter1 = new ObjectParameter("ID_Impresora", typeof(long));
            ObjectParameter objectParameter2;
            if (impresion_Rollo.HasValue)
                objectParameter2 = new ObjectParameter("Impresion_Rollo", impresion_Rollo);
            else
                objectParameter2 = new ObjectParameter("Impresion_Rollo", typeof(bool));
            ObjectParameter objectParameter3;
            if (do_Update.HasValue)
                objectParameter3 = new ObjectParameter("Do_Update", do_Update);
            else
                objectParameter3 = new ObjectParameter("Do_Update", typeof(bool));
            // The three parameters built here and the two caller-supplied ones go to the function
            // import in one call; the int? rows it returns come back unchanged.
            return ExecuteFunction<int?>("GetSiguienteNumeroPreimpreso", objectParameter1, objectParameter2, objectParameter3, serie, numero);
        }

        /// <summary>
        /// Composes an Entity SQL call to a composable function instead of using ExecuteFunction,
        /// then runs it immediately. The result rows are CRM_GET_ASUNTOS_ABIERTOS_Result objects.
        /// </summary>
        public virtual ObjectResult<CRM_GET_ASUNTOS_ABIERTOS_Result> CRM_GET_ASUNTOS_ABIERTOS(DateTime? fECHA_CONSULTA, long? iD_CLIENTE_VENDEDOR_MAYORISTA)
        {
            ObjectParameter objectParameter1;
            // A null fECHA_CONSULTA becomes a DateTime-typed parameter with no value, and a null
            // iD_CLIENTE_VENDEDOR_MAYORISTA becomes a long-typed one, so the function receives a
            // typed NULL for each.
            if (fECHA_CONSULTA.HasValue)
                objectParameter1 = new ObjectParameter("FECHA_CONSULTA", fECHA_CONSULTA);
            else
                objectParameter1 = new ObjectParameter("FECHA_CONSULTA", typeof(DateTime));
            ObjectParameter objectParameter2;
            if (iD_CLIENTE_VENDEDOR_MAYORISTA.HasValue)
                objectParameter2 = new ObjectParameter("ID_CLIENTE_VENDEDOR_MAYORISTA", iD_CLIENTE_VENDEDOR_MAYORISTA);
            else
                objectParameter2 = new ObjectParameter("ID_CLIENTE_VENDEDOR_MAYORISTA", typeof(long));
            // Each @name in the Entity SQL text refers to one of the ObjectParameters passed with
            // it. Execute with MergeOption.NoTracking materializes the rows without attaching them
            // to the context. Edits to them are therefore not saved by SaveChanges, and each call
            // returns fresh objects.
            return CreateQuery<CRM_GET_ASUNTOS_ABIERTOS_Result>("CRM_GET_ASUNTOS_ABIERTOS(@fECHA_CONSULTA, @iD_CLIENTE_VENDEDOR_MAYORISTA)", objectParameter1, objectParameter2).Execute(MergeOption.NoTracking);
        }

        /// <summary>
        /// Same pattern as CRM_GET_ASUNTOS_ABIERTOS: it builds three parameters, composes an Entity
        /// SQL call and executes it without tracking. The result type is
        /// GET_RESUMEN_VENTAS_CLIENTE_Result.
        /// </summary>
        public virtual ObjectResult<GET_RESUMEN_VENTAS_CLIENTE_Result> GET_RESUMEN_VENTAS_CLIENTE(long? iD_CLIENTE, DateTime? dESDE, DateTime? hASTA)
        {
            ObjectParameter objectParameter1;
            // ID_CLIENTE falls back to a long-typed NULL, and DESDE and HASTA each fall back to a
            // DateTime-typed NULL. The function always receives all three parameters.
            if (iD_CLIENTE.HasValue)
                objectParameter1 = new ObjectParameter("ID_CLIENTE", iD_CLIENTE);
            else
                objectParameter1 = new ObjectParameter("ID_CLIENTE", typeof(long));
            ObjectParameter objectParameter2;
            if (dESDE.HasValue)
                objectParameter2 = new ObjectParameter("DESDE", dESDE);
            else
                objectParameter2 = new ObjectParameter("DESDE", typeof(DateTime));
            ObjectParameter objectParameter3;
            if (hASTA.HasValue)
                objectParameter3 = new ObjectParameter("HASTA", hASTA);
            else
                objectParameter3 = new ObjectParameter("HASTA", typeof(DateTime));
            // The query runs as soon as Execute is called, not when the result is enumerated
            // later. Its rows are untracked, like those of the other Entity SQL wrappers.
            return CreateQuery<GET_RESUMEN_VENTAS_CLIENTE_Result>("GET_RESUMEN_VENTAS_CLIENTE(@iD_CLIENTE, @dESDE, @hASTA)", objectParameter1, objectParameter2, objectParameter3).Execute(MergeOption.NoTracking);
        }

        /// <summary>
        /// Two-parameter wrapper returning GET_SALDOS_CLIENTE_Result rows through the same
        /// compose-and-execute path as the two methods above.
        /// </summary>
        public virtual ObjectResult<GET_SALDOS_CLIENTE_Result> GET_SALDOS_CLIENTE(long? iD_CLIENTE, DateTime? fECHA_SALDOS)
        {
            ObjectParameter objectParameter1;
            // Null arguments become typed NULL parameters: long for ID_CLIENTE and DateTime for
            // FECHA_SALDOS.
            if (iD_CLIENTE.HasValue)
                objectParameter1 = new ObjectParameter("ID_CLIENTE", iD_CLIENTE);
            else
                objectParameter1 = new ObjectParameter("ID_CLIENTE", typeof(long));
            ObjectParameter objectParameter2;
            if (fECHA_SALDOS.HasValue)
                objectParameter2 = new ObjectParameter("FECHA_SALDOS", fECHA_SALDOS);
            else
                objectParameter2 = new ObjectParameter("FECHA_SALDOS", typeof(DateTime));
            // Executed with MergeOption.NoTracking, so the rows returned are not attached to the
            // context, and each call queries the database again.
            return CreateQuery<GET_SALDOS_CLIENTE_Result>("GET_SALDOS_CLIENTE(@iD_CLIENTE, @fECHA_SALDOS)", objectParameter1, objectParameter2).Execute(MergeOption.NoTracking);
        }

    }
}

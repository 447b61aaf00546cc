namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Metadata.Edm;
    using System.Data.Mapping;
    using System.Linq;
    
    public sealed partial class ViewsForBaseEntitySets96EBEE3C4CEC0C894FE16289B88E4156A738628894ED2BE5E05F10958CF61884 : EntityViewContainer
    {
        private KeyValuePair<string, string> GetView228()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2840);
            builder.Append(@"
    SELECT VALUE -- Constructing Movimiento_Reserva
        [MileLioModel.Store.Movimiento_Reserva](T1.[Movimiento_Reserva.ID_Movimiento_Reserva], T1.[Movimiento_Reserva.Fecha], T1.[Movimiento_Reserva.ID_SKU_Empresa], T1.[Movimiento_Reserva.Cantidad], T1.[Movimiento_Reserva.ID_SUCURSAL], T1.[Movimiento_Reserva.ID_DEPOSITO], T1.[Movimiento_Reserva.Motivo], T1.[Movimiento_Reserva.Id_Documento], T1.[Movimiento_Reserva.ID_Orden_Web_Linea], T1.[Movimiento_Reserva.ID_Orden_Web], T1.[Movimiento_Reserva.Id_Remito_Linea], T1.[Movimiento_Reserva.Id_Factura_Linea], T1.[Movimiento_Reserva.Reserva_Manual], T1.[Movimiento_Reserva.Id_Vale], T1.[Movimiento_Reserva.Id_Cliente], T1.[Movimiento_Reserva.Usr_Creacion], T1.[Movimiento_Reserva.Fecha_Creacion], T1.[Movimiento_Reserva.Usr_Modificacion], T1.[Movimiento_Reserva.Fecha_Modificacion], T1.[Movimiento_Reserva.Row_Version], T1.[Movimiento_Reserva.Dato1], T1.[Movimiento_Reserva.Dato2], T1.[Movimiento_Reserva.Dato3], T1.[Movimiento_Reserva.Dato4], T1.[Movimiento_Reserva.Dato5], T1.[Movimiento_Reserva.Dato6])
    FROM (
        SELECT 
            T.IDMovimientoReserva AS [Movimiento_Reserva.ID_Movimiento_Reserva], 
            T.Fecha AS [Movimiento_Reserva.Fecha], 
            T.IDSKUEmpresa AS [Movimiento_Reserva.ID_SKU_Empresa], 
            T.Cantidad AS [Movimiento_Reserva.Cantidad], 
            T.IDSucursal AS [Movimiento_Reserva.ID_SUCURSAL], 
            T.IDDeposito AS [Movimiento_Reserva.ID_DEPOSITO], 
            T.Motivo AS [Movimiento_Reserva.Motivo], 
            T.IDDocumento AS [Movimiento_Reserva.Id_Documento], 
            T.IDOrden_WebLinea AS [Movimiento_Reserva.ID_Orden_Web_Linea], 
            T.IDOrdenWeb AS [Movimiento_Reserva.ID_Orden_Web], 
            T.IDRemitoLinea AS [Movimiento_Reserva.Id_Remito_Linea], 
            T.IDFacturaLinea AS [Movimiento_Reserva.Id_Factura_Linea], 
            T.ReservaManual AS [Movimiento_Reserva.Reserva_Manual], 
            T.IDVale AS [Movimiento_Reserva.Id_Vale], 
            T.IDCliente AS [Movimiento_Reserva.Id_Cliente], 
            T.UsrCreacion AS [Movimiento_Reserva.Usr_Creacion], 
            T.FechaCreacion AS [Movimiento_Reserva.Fecha_Creacion], 
            T.UsrModificacion AS [Movimiento_Reserva.Usr_Modificacion], 
            T.FechaModificacion AS [Movimiento_Reserva.Fecha_Modificacion], 
            T.RowVersion AS [Movimiento_Reserva.Row_Version], 
            T.Dato1 AS [Movimiento_Reserva.Dato1], 
            T.Dato2 AS [Movimiento_Reserva.Dato2], 
            T.Dato3 AS [Movimiento_Reserva.Dato3], 
            T.Dato4 AS [Movimiento_Reserva.Dato4], 
            T.Dato5 AS [Movimiento_Reserva.Dato5], 
            T.Dato6 AS [Movimiento_Reserva.Dato6], 
            True AS _from0
        FROM MileLioEntities.MovimientoReservaSet AS T
    ) AS T1");
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Movimiento_Reserva", builder.ToString());
        }
        private KeyValuePair<string, string> GetView229()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Resumen_Stock_Actual_Deposito", @"
    SELECT VALUE -- Constructing Resumen_Stock_Actual_Deposito
        [MileLioModel.Store.Resumen_Stock_Actual_Deposito](T1.[Resumen_Stock_Actual_Deposito.ID_SKU_Empresa], T1.[Resumen_Stock_Actual_Deposito.ID_Sucursal], T1.[Resumen_Stock_Actual_Deposito.ID_Deposito], T1.[Resumen_Stock_Actual_Deposito.Stock_Fisico], T1.[Resumen_Stock_Actual_Deposito.Stock_Reservado], T1.[Resumen_Stock_Actual_Deposito.Stock_Transito_A_Recibir], T1.[Resumen_Stock_Actual_Deposito.Stock_Pedido_A_Recibir], T1.[Resumen_Stock_Actual_Deposito.Stock_Pedido_A_Enviar], T1.[Resumen_Stock_Actual_Deposito.Fecha_Modificacion])
    FROM (
        SELECT 
            T.IDSKUEmpresa AS [Resumen_Stock_Actual_Deposito.ID_SKU_Empresa], 
            T.ID_Sucursal AS [Resumen_Stock_Actual_Deposito.ID_Sucursal], 
            T.IDDeposito AS [Resumen_Stock_Actual_Deposito.ID_Deposito], 
            T.StockFisico AS [Resumen_Stock_Actual_Deposito.Stock_Fisico], 
            T.StockReservado AS [Resumen_Stock_Actual_Deposito.Stock_Reservado], 
            T.StockTransitoARecibir AS [Resumen_Stock_Actual_Deposito.Stock_Transito_A_Recibir], 
            T.StockPedidoARecibir AS [Resumen_Stock_Actual_Deposito.Stock_Pedido_A_Recibir], 
            T.StockPedidoAEnviar AS [Resumen_Stock_Actual_Deposito.Stock_Pedido_A_Enviar], 
            T.FechaModificacion AS [Resumen_Stock_Actual_Deposito.Fecha_Modificacion], 
            True AS _from0
        FROM MileLioEntities.ResumenStockActualDepositoSet AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView230()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Codigo_Articulo_Proveedor", @"
    SELECT VALUE -- Constructing Codigo_Articulo_Proveedor
        [MileLioModel.Store.Codigo_Articulo_Proveedor](T1.[Codigo_Articulo_Proveedor.ID_Codigo_Articulo_Proveedor], T1.[Codigo_Articulo_Proveedor.ID_SKU_Empresa], T1.[Codigo_Articulo_Proveedor.ID_Proveedor], T1.[Codigo_Articulo_Proveedor.Codigo_Articulo], T1.[Codigo_Articulo_Proveedor.Usr_Creacion], T1.[Codigo_Articulo_Proveedor.Fecha_Creacion], T1.[Codigo_Articulo_Proveedor.Usr_Modificacion], T1.[Codigo_Articulo_Proveedor.Fecha_Modificacion], T1.[Codigo_Articulo_Proveedor.Row_Version], T1.[Codigo_Articulo_Proveedor.Dato1], T1.[Codigo_Articulo_Proveedor.Dato2], T1.[Codigo_Articulo_Proveedor.Dato3], T1.[Codigo_Articulo_Proveedor.Dato4], T1.[Codigo_Articulo_Proveedor.Dato5], T1.[Codigo_Articulo_Proveedor.Dato6])
    FROM (
        SELECT 
            T.IDCodigoArticuloProveedor AS [Codigo_Articulo_Proveedor.ID_Codigo_Articulo_Proveedor], 
            T.IDSKUEmpresa AS [Codigo_Articulo_Proveedor.ID_SKU_Empresa], 
            T.IDProveedor AS [Codigo_Articulo_Proveedor.ID_Proveedor], 
            T.CodigoArticulo AS [Codigo_Articulo_Proveedor.Codigo_Articulo], 
            T.UsrCreacion AS [Codigo_Articulo_Proveedor.Usr_Creacion], 
            T.FechaCreacion AS [Codigo_Articulo_Proveedor.Fecha_Creacion], 
            T.UsrModificacion AS [Codigo_Articulo_Proveedor.Usr_Modificacion], 
            T.FechaModificacion AS [Codigo_Articulo_Proveedor.Fecha_Modificacion], 
            T.RowVersion AS [Codigo_Articulo_Proveedor.Row_Version], 
            T.Dato1 AS [Codigo_Articulo_Proveedor.Dato1], 
            T.Dato2 AS [Codigo_Articulo_Proveedor.Dato2], 
            T.Dato3 AS [Codigo_Articulo_Proveedor.Dato3], 
            T.Dato4 AS [Codigo_Articulo_Proveedor.Dato4], 
            T.Dato5 AS [Codigo_Articulo_Proveedor.Dato5], 
            T.Dato6 AS [Codigo_Articulo_Proveedor.Dato6], 
            True AS _from0
        FROM MileLioEntities.CodigoArticuloProveedorSet AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView231()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Encuesta_Producto", @"
    SELECT VALUE -- Constructing Encuesta_Producto
        [MileLioModel.Store.Encuesta_Producto](T1.[Encuesta_Producto.ID_Encuesta], T1.[Encuesta_Producto.ID_Producto])
    FROM (
        SELECT 
            Key(T.Encuesta).IDEncuesta AS [Encuesta_Producto.ID_Encuesta], 
            Key(T.Producto).IDProducto AS [Encuesta_Producto.ID_Producto], 
            True AS _from0
        FROM MileLioEntities.Encuesta_Producto AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView232()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Encuesta_Suc_Dest", @"
    SELECT VALUE -- Constructing Encuesta_Suc_Dest
        [MileLioModel.Store.Encuesta_Suc_Dest](T1.[Encuesta_Suc_Dest.ID_Sucursal], T1.[Encuesta_Suc_Dest.ID_Encuesta])
    FROM (
        SELECT 
            Key(T.Sucursal).IDSucursal AS [Encuesta_Suc_Dest.ID_Sucursal], 
            Key(T.Encuesta).IDEncuesta AS [Encuesta_Suc_Dest.ID_Encuesta], 
            True AS _from0
        FROM MileLioEntities.Encuesta_Suc_Dest AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView233()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Encuesta_Usr_Dest", @"
    SELECT VALUE -- Constructing Encuesta_Usr_Dest
        [MileLioModel.Store.Encuesta_Usr_Dest](T1.[Encuesta_Usr_Dest.ID_Usuario], T1.[Encuesta_Usr_Dest.ID_Encuesta])
    FROM (
        SELECT 
            Key(T.Usuario).IDUsuario AS [Encuesta_Usr_Dest.ID_Usuario], 
            Key(T.Encuesta).IDEncuesta AS [Encuesta_Usr_Dest.ID_Encuesta], 
            True AS _from0
        FROM MileLioEntities.Encuesta_Usr_Dest AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView234()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Estructura_Gestion_Valor", @"
    SELECT VALUE -- Constructing Estructura_Gestion_Valor
        [MileLioModel.Store.Estructura_Gestion_Valor](T1.[Estructura_Gestion_Valor.ID_Estructura_Unidad_Gestion], T1.[Estructura_Gestion_Valor.ID_Valor_Categoria])
    FROM (
        SELECT 
            Key(T.Estructura_Unidad_Gestion).IDEstructuraUnidadGestion AS [Estructura_Gestion_Valor.ID_Estructura_Unidad_Gestion], 
            Key(T.Valor_Categoria).IDValorCategoria AS [Estructura_Gestion_Valor.ID_Valor_Categoria], 
            True AS _from0
        FROM MileLioEntities.Estructura_Gestion_Valor AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView235()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Factura_Linea_UF", @"
    SELECT VALUE -- Constructing Factura_Linea_UF
        [MileLioModel.Store.Factura_Linea_UF](T1.[Factura_Linea_UF.ID_Unidad_Fisica], T1.[Factura_Linea_UF.ID_Factura_Linea])
    FROM (
        SELECT 
            Key(T.Unidad_Fisica).IDUnidadFisica AS [Factura_Linea_UF.ID_Unidad_Fisica], 
            Key(T.Factura_Linea).IDFacturaLinea AS [Factura_Linea_UF.ID_Factura_Linea], 
            True AS _from0
        FROM MileLioEntities.Factura_Linea_UF AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView236()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Grupo_Sucursales_Sucursal", @"
    SELECT VALUE -- Constructing Grupo_Sucursales_Sucursal
        [MileLioModel.Store.Grupo_Sucursales_Sucursal](T1.[Grupo_Sucursales_Sucursal.ID_Sucursal], T1.[Grupo_Sucursales_Sucursal.ID_Grupo_Sucursales])
    FROM (
        SELECT 
            Key(T.Sucursal).IDSucursal AS [Grupo_Sucursales_Sucursal.ID_Sucursal], 
            Key(T.Grupo_Sucursales).IDGrupoSucursales AS [Grupo_Sucursales_Sucursal.ID_Grupo_Sucursales], 
            True AS _from0
        FROM MileLioEntities.Grupo_Sucursales_Sucursal AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView237()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Lista_Precio_Empresa", @"
    SELECT VALUE -- Constructing Lista_Precio_Empresa
        [MileLioModel.Store.Lista_Precio_Empresa](T1.[Lista_Precio_Empresa.ID_Empresa], T1.[Lista_Precio_Empresa.ID_Lista_Precio])
    FROM (
        SELECT 
            Key(T.Empresa).IDEmpresa AS [Lista_Precio_Empresa.ID_Empresa], 
            Key(T.Lista_Precio).IDListaPrecio AS [Lista_Precio_Empresa.ID_Lista_Precio], 
            True AS _from0
        FROM MileLioEntities.Lista_Precio_Empresa AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView238()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Mailing_Destinatarios", @"
    SELECT VALUE -- Constructing Mailing_Destinatarios
        [MileLioModel.Store.Mailing_Destinatarios](T1.[Mailing_Destinatarios.ID_Mailing], T1.[Mailing_Destinatarios.ID_Cliente])
    FROM (
        SELECT 
            Key(T.Mailing).IDMailing AS [Mailing_Destinatarios.ID_Mailing], 
            Key(T.Cliente).IDCliente AS [Mailing_Destinatarios.ID_Cliente], 
            True AS _from0
        FROM MileLioEntities.Mailing_Destinatarios AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView239()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Mailing_Productos", @"
    SELECT VALUE -- Constructing Mailing_Productos
        [MileLioModel.Store.Mailing_Productos](T1.[Mailing_Productos.ID_Producto], T1.[Mailing_Productos.ID_Mailing])
    FROM (
        SELECT 
            Key(T.Producto).IDProducto AS [Mailing_Productos.ID_Producto], 
            Key(T.Mailing).IDMailing AS [Mailing_Productos.ID_Mailing], 
            True AS _from0
        FROM MileLioEntities.Mailing_Productos AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView240()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Orden_Entrega_Parcial_UF", @"
    SELECT VALUE -- Constructing Orden_Entrega_Parcial_UF
        [MileLioModel.Store.Orden_Entrega_Parcial_UF](T1.[Orden_Entrega_Parcial_UF.ID_Orden_Entrega_Parcial_SKU], T1.[Orden_Entrega_Parcial_UF.ID_Unidad_Fisica])
    FROM (
        SELECT 
            Key(T.Orden_Entrega_Parcial_SKU).IDOrdenEntregaParcialSKU AS [Orden_Entrega_Parcial_UF.ID_Orden_Entrega_Parcial_SKU], 
            Key(T.Unidad_Fisica).IDUnidadFisica AS [Orden_Entrega_Parcial_UF.ID_Unidad_Fisica], 
            True AS _from0
        FROM MileLioEntities.Orden_Entrega_Parcial_UF AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView241()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Plan_Pagos_Sucursal", @"
    SELECT VALUE -- Constructing Plan_Pagos_Sucursal
        [MileLioModel.Store.Plan_Pagos_Sucursal](T1.[Plan_Pagos_Sucursal.ID_Sucursal], T1.[Plan_Pagos_Sucursal.ID_Plan_Pagos])
    FROM (
        SELECT 
            Key(T.Sucursal).IDSucursal AS [Plan_Pagos_Sucursal.ID_Sucursal], 
            Key(T.Plan_Pagos).IDPlanPagos AS [Plan_Pagos_Sucursal.ID_Plan_Pagos], 
            True AS _from0
        FROM MileLioEntities.Plan_Pagos_Sucursal AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView242()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Producto_Empresa_Propiedades", @"
    SELECT VALUE -- Constructing Producto_Empresa_Propiedades
        [MileLioModel.Store.Producto_Empresa_Propiedades](T1.[Producto_Empresa_Propiedades.ID_Producto_Empresa], T1.[Producto_Empresa_Propiedades.ID_Propiedad_Producto])
    FROM (
        SELECT 
            Key(T.Producto_Empresa).IDProductoEmpresa AS [Producto_Empresa_Propiedades.ID_Producto_Empresa], 
            Key(T.Propiedad_Producto).IDPropiedadProducto AS [Producto_Empresa_Propiedades.ID_Propiedad_Producto], 
            True AS _from0
        FROM MileLioEntities.Producto_Empresa_Propiedades AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView243()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Producto_Valores_Asignados", @"
    SELECT VALUE -- Constructing Producto_Valores_Asignados
        [MileLioModel.Store.Producto_Valores_Asignados](T1.[Producto_Valores_Asignados.ID_Producto], T1.[Producto_Valores_Asignados.ID_Valor_Categoria])
    FROM (
        SELECT 
            Key(T.Producto).IDProducto AS [Producto_Valores_Asignados.ID_Producto], 
            Key(T.Valor_Categoria).IDValorCategoria AS [Producto_Valores_Asignados.ID_Valor_Categoria], 
            True AS _from0
        FROM MileLioEntities.Producto_Valores_Asignados AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView244()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Rol_Funcion", @"
    SELECT VALUE -- Constructing Rol_Funcion
        [MileLioModel.Store.Rol_Funcion](T1.[Rol_Funcion.ID_Rol], T1.[Rol_Funcion.ID_Funcion])
    FROM (
        SELECT 
            Key(T.Rol).IDRol AS [Rol_Funcion.ID_Rol], 
            Key(T.Funcion).IDFuncion AS [Rol_Funcion.ID_Funcion], 
            True AS _from0
        FROM MileLioEntities.Rol_Funcion AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView245()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.SKU_Empresa_Propiedades", @"
    SELECT VALUE -- Constructing SKU_Empresa_Propiedades
        [MileLioModel.Store.SKU_Empresa_Propiedades](T1.[SKU_Empresa_Propiedades.ID_Propiedad_Producto], T1.[SKU_Empresa_Propiedades.ID_SKU_Empresa])
    FROM (
        SELECT 
            Key(T.Propiedad_Producto).IDPropiedadProducto AS [SKU_Empresa_Propiedades.ID_Propiedad_Producto], 
            Key(T.SKU_Empresa).IDSKUEmpresa AS [SKU_Empresa_Propiedades.ID_SKU_Empresa], 
            True AS _from0
        FROM MileLioEntities.SKU_Empresa_Propiedades AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView246()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.SKU_Imagen", @"
    SELECT VALUE -- Constructing SKU_Imagen
        [MileLioModel.Store.SKU_Imagen](T1.[SKU_Imagen.ID_SKU], T1.[SKU_Imagen.ID_Imagen])
    FROM (
        SELECT 
            Key(T.SKU).IDSKU AS [SKU_Imagen.ID_SKU], 
            Key(T.Imagen).IDImagen AS [SKU_Imagen.ID_Imagen], 
            True AS _from0
        FROM MileLioEntities.SKU_Imagen AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView247()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.SKU_Valores_Asignados", @"
    SELECT VALUE -- Constructing SKU_Valores_Asignados
        [MileLioModel.Store.SKU_Valores_Asignados](T1.[SKU_Valores_Asignados.ID_Valor_Categoria], T1.[SKU_Valores_Asignados.ID_SKU])
    FROM (
        SELECT 
            Key(T.Valor_Categoria).IDValorCategoria AS [SKU_Valores_Asignados.ID_Valor_Categoria], 
            Key(T.SKU).IDSKU AS [SKU_Valores_Asignados.ID_SKU], 
            True AS _from0
        FROM MileLioEntities.SKU_Valores_Asignados AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView248()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Talleria_Producto_Talle", @"
    SELECT VALUE -- Constructing Talleria_Producto_Talle
        [MileLioModel.Store.Talleria_Producto_Talle](T1.[Talleria_Producto_Talle.ID_Talle], T1.[Talleria_Producto_Talle.ID_Talleria])
    FROM (
        SELECT 
            Key(T.Talle).IDTalle AS [Talleria_Producto_Talle.ID_Talle], 
            Key(T.Talleria_Producto).IDTalleria AS [Talleria_Producto_Talle.ID_Talleria], 
            True AS _from0
        FROM MileLioEntities.Talleria_Producto_Talle AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView249()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Medio_Pago_Sucursal", @"
    SELECT VALUE -- Constructing Tipo_Medio_Pago_Sucursal
        [MileLioModel.Store.Tipo_Medio_Pago_Sucursal](T1.[Tipo_Medio_Pago_Sucursal.ID_Tipo_Medio_Pago], T1.[Tipo_Medio_Pago_Sucursal.ID_Sucursal])
    FROM (
        SELECT 
            Key(T.Tipo_Medio_Pago).IDTipoMedioPago AS [Tipo_Medio_Pago_Sucursal.ID_Tipo_Medio_Pago], 
            Key(T.Sucursal).IDSucursal AS [Tipo_Medio_Pago_Sucursal.ID_Sucursal], 
            True AS _from0
        FROM MileLioEntities.Tipo_Medio_Pago_Sucursal AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView250()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Vale_Sucursal_Autorizada", @"
    SELECT VALUE -- Constructing Vale_Sucursal_Autorizada
        [MileLioModel.Store.Vale_Sucursal_Autorizada](T1.[Vale_Sucursal_Autorizada.ID_Sucursal_Origen], T1.[Vale_Sucursal_Autorizada.ID_Sucursal_Autorizada])
    FROM (
        SELECT 
            Key(T.Sucursal).IDSucursal AS [Vale_Sucursal_Autorizada.ID_Sucursal_Origen], 
            Key(T.Sucursal1).IDSucursal AS [Vale_Sucursal_Autorizada.ID_Sucursal_Autorizada], 
            True AS _from0
        FROM MileLioEntities.Vale_Sucursal_Autorizada AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView251()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Cliente_Retail_Direccion", @"
    SELECT VALUE -- Constructing Cliente_Retail_Direccion
        [MileLioModel.Store.Cliente_Retail_Direccion](T1.[Cliente_Retail_Direccion.ID_Cliente], T1.[Cliente_Retail_Direccion.ID_Direccion])
    FROM (
        SELECT 
            Key(T.Cliente_Retail).IDCliente AS [Cliente_Retail_Direccion.ID_Cliente], 
            Key(T.Direccion).IDDireccion AS [Cliente_Retail_Direccion.ID_Direccion], 
            True AS _from0
        FROM MileLioEntities.Cliente_Retail_Direccion AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView252()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Empleado_Area", @"
    SELECT VALUE -- Constructing Empleado_Area
        [MileLioModel.Store.Empleado_Area](T1.[Empleado_Area.ID_Area], T1.[Empleado_Area.ID_Cliente])
    FROM (
        SELECT 
            Key(T.Area).IDArea AS [Empleado_Area.ID_Area], 
            Key(T.Empleado).IDCliente AS [Empleado_Area.ID_Cliente], 
            True AS _from0
        FROM MileLioEntities.Empleado_Area AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView253()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Surtido_Pedido", @"
    SELECT VALUE -- Constructing Surtido_Pedido
        [MileLioModel.Store.Surtido_Pedido](T1.[Surtido_Pedido.ID_Ship_Code], T1.[Surtido_Pedido.ID_Pedido])
    FROM (
        SELECT 
            Key(T.Surtido).IDSurtido AS [Surtido_Pedido.ID_Ship_Code], 
            Key(T.Pedido).IDDocumento AS [Surtido_Pedido.ID_Pedido], 
            True AS _from0
        FROM MileLioEntities.Surtido_Pedido AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView254()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Promocion_Financiera_Sucursal", @"
    SELECT VALUE -- Constructing Promocion_Financiera_Sucursal
        [MileLioModel.Store.Promocion_Financiera_Sucursal](T1.[Promocion_Financiera_Sucursal.ID_Promocion_Financiera], T1.[Promocion_Financiera_Sucursal.ID_Sucursal])
    FROM (
        SELECT 
            Key(T.PromocionFinanciera).IDPromocionFinanciera AS [Promocion_Financiera_Sucursal.ID_Promocion_Financiera], 
            Key(T.Sucursal).IDSucursal AS [Promocion_Financiera_Sucursal.ID_Sucursal], 
            True AS _from0
        FROM MileLioEntities.Promocion_Financiera_Sucursal AS T
    ) AS T1");
        }
        private KeyValuePair<string, string> GetView255()
        {
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Promocion_En_Grupo_Plan_Pago_Deshabilita", @"
    SELECT VALUE -- Constructing Promocion_En_Grupo_Plan_Pago_Deshabilita
        [MileLioModel.Store.Promocion_En_Grupo_Plan_Pago_Deshabilita](T1.[Promocion_En_Grupo_Plan_Pago_Deshabilita.ID_Promocion_En_Grupo], T1.[Promocion_En_Grupo_Plan_Pago_Deshabilita.ID_Plan_Pagos])
    FROM (
        SELECT 
            Key(T.Promocion_En_Grupo).IDPromocionEnGrupo AS [Promocion_En_Grupo_Plan_Pago_Deshabilita.ID_Promocion_En_Grupo], 
            Key(T.PlanPagos).IDPlanPagos AS [Promocion_En_Grupo_Plan_Pago_Deshabilita.ID_Plan_Pagos], 
            True AS _from0
        FROM MileLioEntities.Promocion_En_Grupo_Plan_Pago_Deshabilita AS T
    ) AS T1");
        }
    }
}

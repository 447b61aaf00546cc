namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsF48898B6BDF7693B42EB9F4A5A325DDFD4AEAADB8D7389C69B7FC9EE769AF153 : System.Data.Mapping.EntityViewContainer
    {
        private System.Collections.Generic.KeyValuePair<string, string> GetView373()
        {
            string view =
                "\r\n" +
                "    SELECT VALUE -- Constructing RemitoLineaSet\r\n" +
                "        [MileLioModel.RemitoLinea](T1.RemitoLinea_IDRemitoLinea, T1.RemitoLinea_IDRemito, " +
                "T1.RemitoLinea_IDSKUEmpresa, T1.RemitoLinea_CantidadEnviar, T1.RemitoLinea_CantidadRecibida, " +
                "T1.RemitoLinea_CantidadNoEncontrada, T1.RemitoLinea_IDUsuarioConfirmacion, " +
                "T1.RemitoLinea_IDPedidoSKUAbastece, T1.RemitoLinea_UsrCreacion, T1.RemitoLinea_FechaCreacion, " +
                "T1.RemitoLinea_UsrModificacion, T1.RemitoLinea_FechaModificacion, T1.RemitoLinea_Dato1, " +
                "T1.RemitoLinea_Dato2, T1.RemitoLinea_Dato3, T1.RemitoLinea_Dato4, T1.RemitoLinea_Dato5, " +
                "T1.RemitoLinea_Dato6, T1.RemitoLinea_RowVersion, T1.RemitoLinea_EsSaldo, T1.RemitoLinea_CostoSKU, " +
                "T1.RemitoLinea_PrecioUnitario, T1.RemitoLinea_Impuestos, T1.RemitoLinea_Comentario, " +
                "T1.RemitoLinea_PrecioManual, T1.RemitoLinea_PrecioUnitarioLista, T1.RemitoLinea_TextoLote, " +
                "T1.RemitoLinea_Descuento1, T1.RemitoLinea_Descuento2)\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.ID_REMITO_LINEA AS RemitoLinea_IDRemitoLinea, \r\n" +
                "            T.ID_Documento AS RemitoLinea_IDRemito, \r\n" +
                "            T.ID_SKU_Empresa AS RemitoLinea_IDSKUEmpresa, \r\n" +
                "            T.Cantidad_Enviar AS RemitoLinea_CantidadEnviar, \r\n" +
                "            T.Cantidad_Recibida AS RemitoLinea_CantidadRecibida, \r\n" +
                "            T.Cantidad_No_Encontrada AS RemitoLinea_CantidadNoEncontrada, \r\n" +
                "            T.ID_usuario_confirmacion AS RemitoLinea_IDUsuarioConfirmacion, \r\n" +
                "            T.ID_Pedido_SKU_Abastece AS RemitoLinea_IDPedidoSKUAbastece, \r\n" +
                "            T.Usr_Creacion AS RemitoLinea_UsrCreacion, \r\n" +
                "            T.Fecha_Creacion AS RemitoLinea_FechaCreacion, \r\n" +
                "            T.Usr_Modificacion AS RemitoLinea_UsrModificacion, \r\n" +
                "            T.Fecha_Modificacion AS RemitoLinea_FechaModificacion, \r\n" +
                "            T.Dato1 AS RemitoLinea_Dato1, \r\n" +
                "            T.Dato2 AS RemitoLinea_Dato2, \r\n" +
                "            T.Dato3 AS RemitoLinea_Dato3, \r\n" +
                "            T.Dato4 AS RemitoLinea_Dato4, \r\n" +
                "            T.Dato5 AS RemitoLinea_Dato5, \r\n" +
                "            T.Dato6 AS RemitoLinea_Dato6, \r\n" +
                "            T.Row_Version AS RemitoLinea_RowVersion, \r\n" +
                "            T.Es_Saldo AS RemitoLinea_EsSaldo, \r\n" +
                "            T.Costo_SKU AS RemitoLinea_CostoSKU, \r\n" +
                "            T.Precio_Unitario AS RemitoLinea_PrecioUnitario, \r\n" +
                "            T.Impuestos AS RemitoLinea_Impuestos, \r\n" +
                "            T.Comentario AS RemitoLinea_Comentario, \r\n" +
                "            T.Precio_Manual AS RemitoLinea_PrecioManual, \r\n" +
                "            T.Precio_Unitario_Lista AS RemitoLinea_PrecioUnitarioLista, \r\n" +
                "            T.Texto_Lote AS RemitoLinea_TextoLote, \r\n" +
                "            T.Descuento1 AS RemitoLinea_Descuento1, \r\n" +
                "            T.Descuento2 AS RemitoLinea_Descuento2, \r\n" +
                "            True AS _from0\r\n" +
                "        FROM MileLioModelStoreContainer.Remito_Linea AS T\r\n" +
                "    ) AS T1";
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.RemitoLineaSet", view);
        }

        private System.Collections.Generic.KeyValuePair<string, string> GetView374()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.RemitoLineaUFSet", "\r\n    SELECT VALUE -- Constructing RemitoLineaUFSet\r\n        [MileLioModel.RemitoLineaUF](T1.RemitoLineaUF_IDRemitoLinea, T1.RemitoLineaUF_IDUnidadFisica, T1.RemitoLineaUF_Enviada, T1.RemitoLineaUF_Recibida, T1.RemitoLineaUF_UsrCreacion, T1.RemitoLineaUF_FechaCreacion, T1.RemitoLineaUF_UsrModificacion, T1.RemitoLineaUF_FechaModificacion, T1.RemitoLineaUF_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Remito_Linea AS RemitoLineaUF_IDRemitoLinea, \r\n            T.ID_Unidad_Fisica AS RemitoLineaUF_IDUnidadFisica, \r\n            T.Enviada AS RemitoLineaUF_Enviada, \r\n            T.Recibida AS RemitoLineaUF_Recibida, \r\n            T.Usr_Creacion AS RemitoLineaUF_UsrCreacion, \r\n            T.Fecha_Creacion AS RemitoLineaUF_FechaCreacion, \r\n            T.Usr_Modificacion AS RemitoLineaUF_UsrModificacion, \r\n            T.Fecha_Modificacion AS RemitoLineaUF_FechaModificacion, \r\n            T.Row_Version AS RemitoLineaUF_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Remito_Linea_UF AS T\r\n    ) AS T1");
        }

        private System.Collections.Generic.KeyValuePair<string, string> GetView375()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ReporteLayoutSet", "\r\n    SELECT VALUE -- Constructing ReporteLayoutSet\r\n        [MileLioModel.ReporteLayout](T1.ReporteLayout_IDReporteLayout, T1.ReporteLayout_Nombre, T1.ReporteLayout_tTipo, T1.ReporteLayout_Layout, T1.ReporteLayout_IDUsuario, T1.ReporteLayout_UsrCreacion, T1.ReporteLayout_FechaCreacion, T1.ReporteLayout_UsrModificacion, T1.ReporteLayout_FechaModificacion, T1.ReporteLayout_Dato1, T1.ReporteLayout_Dato2, T1.ReporteLayout_Dato3, T1.ReporteLayout_Dato4, T1.ReporteLayout_Dato5, T1.ReporteLayout_Dato6, T1.ReporteLayout_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Reporte_Layout AS ReporteLayout_IDReporteLayout, \r\n            T.Nombre AS ReporteLayout_Nombre, \r\n            T.Tipo AS ReporteLayout_tTipo, \r\n            T.Layout AS ReporteLayout_Layout, \r\n            T.ID_Usuario AS ReporteLayout_IDUsuario, \r\n            T.Usr_Creacion AS ReporteLayout_UsrCreacion, \r\n            T.Fecha_Creacion AS ReporteLayout_FechaCreacion, \r\n            T.Usr_Modificacion AS ReporteLayout_UsrModificacion, \r\n            T.Fecha_Modificacion AS ReporteLayout_FechaModificacion, \r\n            T.Dato1 AS ReporteLayout_Dato1, \r\n            T.Dato2 AS ReporteLayout_Dato2, \r\n            T.Dato3 AS ReporteLayout_Dato3, \r\n            T.Dato4 AS ReporteLayout_Dato4, \r\n            T.Dato5 AS ReporteLayout_Dato5, \r\n            T.Dato6 AS ReporteLayout_Dato6, \r\n            T.Row_Version AS ReporteLayout_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Reporte_Layout AS T\r\n    ) AS T1");
        }

        private System.Collections.Generic.KeyValuePair<string, string> GetView376()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ReservaMercaderiaSet", "\r\n    SELECT VALUE -- Constructing ReservaMercaderiaSet\r\n        [MileLioModel.ReservaMercaderia](T1.ReservaMercaderia_IDReservaMercaderia, T1.ReservaMercaderia_Fecha, T1.ReservaMercaderia_Comentarios, T1.ReservaMercaderia_Vigente, T1.ReservaMercaderia_IDCliente, T1.ReservaMercaderia_IDSucursalDestino, T1.ReservaMercaderia_IDSucursalOrigen, T1.ReservaMercaderia_IDRemito, T1.ReservaMercaderia_UsrCreacion, T1.ReservaMercaderia_FechaCreacion, T1.ReservaMercaderia_UsrModificacion, T1.ReservaMercaderia_FechaModificacion, T1.ReservaMercaderia_Dato1, T1.ReservaMercaderia_Dato2, T1.ReservaMercaderia_Dato3, T1.ReservaMercaderia_Dato4, T1.ReservaMercaderia_Dato5, T1.ReservaMercaderia_Dato6, T1.ReservaMercaderia_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Reserva_Mercaderia AS ReservaMercaderia_IDReservaMercaderia, \r\n            T.Fecha AS ReservaMercaderia_Fecha, \r\n            T.Comentarios AS ReservaMercaderia_Comentarios, \r\n            T.Vigente AS ReservaMercaderia_Vigente, \r\n            T.ID_Cliente AS ReservaMercaderia_IDCliente, \r\n            T.ID_Sucursal_Destino AS ReservaMercaderia_IDSucursalDestino, \r\n            T.ID_Sucursal_Origen AS ReservaMercaderia_IDSucursalOrigen, \r\n            T.ID_Remito AS ReservaMercaderia_IDRemito, \r\n            T.Usr_Creacion AS ReservaMercaderia_UsrCreacion, \r\n            T.Fecha_Creacion AS ReservaMercaderia_FechaCreacion, \r\n            T.Usr_Modificacion AS ReservaMercaderia_UsrModificacion, \r\n            T.Fecha_Modificacion AS ReservaMercaderia_FechaModificacion, \r\n            T.Dato1 AS ReservaMercaderia_Dato1, \r\n            T.Dato2 AS ReservaMercaderia_Dato2, \r\n            T.Dato3 AS ReservaMercaderia_Dato3, \r\n            T.Dato4 AS ReservaMercaderia_Dato4, \r\n            T.Dato5 AS ReservaMercaderia_Dato5, \r\n            T.Dato6 AS ReservaMercaderia_Dato6, \r\n            T.Row_Version AS ReservaMercaderia_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Reserva_Mercaderia AS T\r\n    ) AS T1");
        }

        private System.Collections.Generic.KeyValuePair<string, string> GetView377()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ReservaMercaderiaSKUSet", "\r\n    SELECT VALUE -- Constructing ReservaMercaderiaSKUSet\r\n        [MileLioModel.ReservaMercaderiaSKU](T1.ReservaMercaderiaSKU_IDReservaMercaderiaSKU, T1.ReservaMercaderiaSKU_IDReservaMercaderia, T1.ReservaMercaderiaSKU_Cantidad, T1.ReservaMercaderiaSKU_IDSKUEmpresa, T1.ReservaMercaderiaSKU_IDUnidadFisica, T1.ReservaMercaderiaSKU_IDRemitoLinea, T1.ReservaMercaderiaSKU_UsrCreacion, T1.ReservaMercaderiaSKU_FechaCreacion, T1.ReservaMercaderiaSKU_UsrModificacion, T1.ReservaMercaderiaSKU_FechaModificacion, T1.ReservaMercaderiaSKU_Dato1, T1.ReservaMercaderiaSKU_Dato2, T1.ReservaMercaderiaSKU_Dato3, T1.ReservaMercaderiaSKU_Dato4, T1.ReservaMercaderiaSKU_Dato5, T1.ReservaMercaderiaSKU_Dato6, T1.ReservaMercaderiaSKU_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Reserva_Mercaderia_SKU AS ReservaMercaderiaSKU_IDReservaMercaderiaSKU, \r\n            T.ID_Reserva_Mercaderia AS ReservaMercaderiaSKU_IDReservaMercaderia, \r\n            T.Cantidad AS ReservaMercaderiaSKU_Cantidad, \r\n            T.ID_SKU_Empresa AS ReservaMercaderiaSKU_IDSKUEmpresa, \r\n            T.ID_Unidad_Fisica AS ReservaMercaderiaSKU_IDUnidadFisica, \r\n            T.ID_Remito_Linea AS ReservaMercaderiaSKU_IDRemitoLinea, \r\n            T.Usr_Creacion AS ReservaMercaderiaSKU_UsrCreacion, \r\n            T.Fecha_Creacion AS ReservaMercaderiaSKU_FechaCreacion, \r\n            T.Usr_Modificacion AS ReservaMercaderiaSKU_UsrModificacion, \r\n            T.Fecha_Modificacion AS ReservaMercaderiaSKU_FechaModificacion, \r\n            T.Dato1 AS ReservaMercaderiaSKU_Dato1, \r\n            T.Dato2 AS ReservaMercaderiaSKU_Dato2, \r\n            T.Dato3 AS ReservaMercaderiaSKU_Dato3, \r\n            T.Dato4 AS ReservaMercaderiaSKU_Dato4, \r\n            T.Dato5 AS ReservaMercaderiaSKU_Dato5, \r\n            T.Dato6 AS ReservaMercaderiaSKU_Dato6, \r\n            T.Row_Version AS ReservaMercaderiaSKU_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Reserva_Mercaderia_SKU AS T\r\n    ) AS T1");
        }

        private System.Collections.Generic.KeyValuePair<string, string> GetView378()
        {
            string view =
                "\r\n" +
                "    SELECT VALUE -- Constructing RestriccionAccesoUsuarioSet\r\n" +
                "        [MileLioModel.RestriccionAccesoUsuario](T1.RestriccionAccesoUsuario_IDRestriccionAccesoUsuario, " +
                "T1.RestriccionAccesoUsuario_tDia, T1.RestriccionAccesoUsuario_Habilitado, " +
                "T1.RestriccionAccesoUsuario_HoraEntrada, T1.RestriccionAccesoUsuario_HoraSalida, " +
                "T1.RestriccionAccesoUsuario_IDUsuario, T1.RestriccionAccesoUsuario_UsrCreacion, " +
                "T1.RestriccionAccesoUsuario_FechaCreacion, T1.RestriccionAccesoUsuario_UsrModificacion, " +
                "T1.RestriccionAccesoUsuario_FechaModificacion, T1.RestriccionAccesoUsuario_Dato1, " +
                "T1.RestriccionAccesoUsuario_Dato2, T1.RestriccionAccesoUsuario_Dato3, " +
                "T1.RestriccionAccesoUsuario_Dato4, T1.RestriccionAccesoUsuario_Dato5, " +
                "T1.RestriccionAccesoUsuario_Dato6, T1.RestriccionAccesoUsuario_RowVersion)\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.ID_Restriccion_Acceso_Usuario AS RestriccionAccesoUsuario_IDRestriccionAccesoUsuario, \r\n" +
                "            T.Dia AS RestriccionAccesoUsuario_tDia, \r\n" +
                "            T.Habilitado AS RestriccionAccesoUsuario_Habilitado, \r\n" +
                "            T.Hora_Entrada AS RestriccionAccesoUsuario_HoraEntrada, \r\n" +
                "            T.Hora_Salida AS RestriccionAccesoUsuario_HoraSalida, \r\n" +
                "            T.ID_Usuario AS RestriccionAccesoUsuario_IDUsuario, \r\n" +
                "            T.Usr_Creacion AS RestriccionAccesoUsuario_UsrCreacion, \r\n" +
                "            T.Fecha_Creacion AS RestriccionAccesoUsuario_FechaCreacion, \r\n" +
                "            T.Usr_Modificacion AS RestriccionAccesoUsuario_UsrModificacion, \r\n" +
                "            T.Fecha_Modificacion AS RestriccionAccesoUsuario_FechaModificacion, \r\n" +
                "            T.Dato1 AS RestriccionAccesoUsuario_Dato1, \r\n" +
                "            T.Dato2 AS RestriccionAccesoUsuario_Dato2, \r\n" +
                "            T.Dato3 AS RestriccionAccesoUsuario_Dato3, \r\n" +
                "            T.Dato4 AS RestriccionAccesoUsuario_Dato4, \r\n" +
                "            T.Dato5 AS RestriccionAccesoUsuario_Dato5, \r\n" +
                "            T.Dato6 AS RestriccionAccesoUsuario_Dato6, \r\n" +
                "            T.Row_Version AS RestriccionAccesoUsuario_RowVersion, \r\n" +
                "            True AS _from0\r\n" +
                "        FROM MileLioModelStoreContainer.Restriccion_Acceso_Usuario AS T\r\n" +
                "    ) AS T1";
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.RestriccionAccesoUsuarioSet", view);
        }

        private System.Collections.Generic.KeyValuePair<string, string> GetView379()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ResumenStockActualSet", "\r\n    SELECT VALUE -- Constructing ResumenStockActualSet\r\n        [MileLioModel.ResumenStockActual](T1.ResumenStockActual_IDSKUEmpresa, T1.ResumenStockActual_CantActual, T1.ResumenStockActual_IDSucursal)\r\n    FROM (\r\n        SELECT \r\n            T.ID_SKU_Empresa AS ResumenStockActual_IDSKUEmpresa, \r\n            T.Cant_Actual AS ResumenStockActual_CantActual, \r\n            T.ID_Sucursal AS ResumenStockActual_IDSucursal, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Resumen_Stock_Actual AS T\r\n    ) AS T1");
        }

        private System.Collections.Generic.KeyValuePair<string, string> GetView380()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.RolSet", "\r\n    SELECT VALUE -- Constructing RolSet\r\n        [MileLioModel.Rol](T1.Rol_IDRol, T1.Rol_Nombre, T1.Rol_Descripcion, T1.Rol_UsrCreacion, T1.Rol_FechaCreacion, T1.Rol_UsrModificacion, T1.Rol_FechaModificacion, T1.Rol_Dato1, T1.Rol_Dato2, T1.Rol_Dato3, T1.Rol_Dato4, T1.Rol_Dato5, T1.Rol_Dato6, T1.Rol_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Rol AS Rol_IDRol, \r\n            T.Nombre AS Rol_Nombre, \r\n            T.Descripcion AS Rol_Descripcion, \r\n            T.Usr_Creacion AS Rol_UsrCreacion, \r\n            T.Fecha_Creacion AS Rol_FechaCreacion, \r\n            T.Usr_Modificacion AS Rol_UsrModificacion, \r\n            T.Fecha_Modificacion AS Rol_FechaModificacion, \r\n            T.Dato1 AS Rol_Dato1, \r\n            T.Dato2 AS Rol_Dato2, \r\n            T.Dato3 AS Rol_Dato3, \r\n            T.Dato4 AS Rol_Dato4, \r\n            T.Dato5 AS Rol_Dato5, \r\n            T.Dato6 AS Rol_Dato6, \r\n            T.Row_Version AS Rol_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Rol AS T\r\n    ) AS T1");
        }

        private System.Collections.Generic.KeyValuePair<string, string> GetView381()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SKUSet", "\r\n    SELECT VALUE -- Constructing SKUSet\r\n        [MileLioModel.SKU](T1.SKU_IDSKU, T1.SKU_ContabilizaStock, T1.SKU_IDTalle, T1.SKU_IDProducto, T1.SKU_UsrCreacion, T1.SKU_FechaCreacion, T1.SKU_UsrModificacion, T1.SKU_FechaModificacion, T1.SKU_Dato1, T1.SKU_Dato2, T1.SKU_Dato3, T1.SKU_Dato4, T1.SKU_Dato5, T1.SKU_Dato6, T1.SKU_RowVersion, T1.SKU_Borrado, T1.SKU_IDTemporada, T1.SKU_Comentarios)\r\n    FROM (\r\n        SELECT \r\n            T.ID_SKU AS SKU_IDSKU, \r\n            T.Contabiliza_Stock AS SKU_ContabilizaStock, \r\n            T.ID_Talle AS SKU_IDTalle, \r\n            T.ID_Producto AS SKU_IDProducto, \r\n            T.Usr_Creacion AS SKU_UsrCreacion, \r\n            T.Fecha_Creacion AS SKU_FechaCreacion, \r\n            T.Usr_Modificacion AS SKU_UsrModificacion, \r\n            T.Fecha_Modificacion AS SKU_FechaModificacion, \r\n            T.Dato1 AS SKU_Dato1, \r\n            T.Dato2 AS SKU_Dato2, \r\n            T.Dato3 AS SKU_Dato3, \r\n            T.Dato4 AS SKU_Dato4, \r\n            T.Dato5 AS SKU_Dato5, \r\n            T.Dato6 AS SKU_Dato6, \r\n            T.Row_Version AS SKU_RowVersion, \r\n            T.Borrado AS SKU_Borrado, \r\n            T.ID_Temporada AS SKU_IDTemporada, \r\n            T.Comentarios AS SKU_Comentarios, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.SKU AS T\r\n    ) AS T1");
        }

        private System.Collections.Generic.KeyValuePair<string, string> GetView382()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SKUComponenteSet", "\r\n    SELECT VALUE -- Constructing SKUComponenteSet\r\n        [MileLioModel.SKUComponente](T1.SKUComponente_IDSKUEmpresaComponente, T1.SKUComponente_IDCompuesto, T1.SKUComponente_IDComponente, T1.SKUComponente_Cantidad, T1.SKUComponente_UsrCreacion, T1.SKUComponente_FechaCreacion, T1.SKUComponente_UsrModificacion, T1.SKUComponente_FechaModificacion, T1.SKUComponente_Dato1, T1.SKUComponente_Dato2, T1.SKUComponente_Dato3, T1.SKUComponente_Dato4, T1.SKUComponente_Dato5, T1.SKUComponente_Dato6, T1.SKUComponente_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_SKU_Empresa_Componente AS SKUComponente_IDSKUEmpresaComponente, \r\n            T.ID_Compuesto AS SKUComponente_IDCompuesto, \r\n            T.ID_Componente AS SKUComponente_IDComponente, \r\n            T.Cantidad AS SKUComponente_Cantidad, \r\n            T.Usr_Creacion AS SKUComponente_UsrCreacion, \r\n            T.Fecha_Creacion AS SKUComponente_FechaCreacion, \r\n            T.Usr_Modificacion AS SKUComponente_UsrModificacion, \r\n            T.Fecha_Modificacion AS SKUComponente_FechaModificacion, \r\n            T.Dato1 AS SKUComponente_Dato1, \r\n            T.Dato2 AS SKUComponente_Dato2, \r\n            T.Dato3 AS SKUComponente_Dato3, \r\n            T.Dato4 AS SKUComponente_Dato4, \r\n            T.Dato5 AS SKUComponente_Dato5, \r\n            T.Dato6 AS SKUComponente_Dato6, \r\n            T.Row_Version AS SKUComponente_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.SKU_Componente AS T\r\n    ) AS T1");
        }

        private System.Collections.Generic.KeyValuePair<string, string> GetView383()
        {
            string view =
                "\r\n" +
                "    SELECT VALUE -- Constructing SKUEmpresaSet\r\n" +
                "        [MileLioModel.SKUEmpresa](T1.SKUEmpresa_IDSKUEmpresa, T1.SKUEmpresa_IDSKU, " +
                "T1.SKUEmpresa_EsSaldo, T1.SKUEmpresa_tEstado, T1.SKUEmpresa_IDEmpresa, " +
                "T1.SKUEmpresa_IDUnidadStock, T1.SKUEmpresa_IDUnidadVentas, T1.SKUEmpresa_IDCosto, " +
                "T1.SKUEmpresa_IDCalidad, T1.SKUEmpresa_IDLote, T1.SKUEmpresa_UsrCreacion, " +
                "T1.SKUEmpresa_FechaCreacion, T1.SKUEmpresa_UsrModificacion, T1.SKUEmpresa_FechaModificacion, " +
                "T1.SKUEmpresa_Dato1, T1.SKUEmpresa_Dato2, T1.SKUEmpresa_Dato3, T1.SKUEmpresa_Dato4, " +
                "T1.SKUEmpresa_Dato5, T1.SKUEmpresa_Dato6, T1.SKUEmpresa_RowVersion, T1.SKUEmpresa_Borrado, " +
                "T1.SKUEmpresa_IDProductoEmpresa, T1.SKUEmpresa_ActiveForReplication, " +
                "T1.SKUEmpresa_UltimaFechaPasajeASaldo, T1.SKUEmpresa_MotivoCambioEstado, " +
                "T1.SKUEmpresa_PacksMayorista)\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.ID_SKU_Empresa AS SKUEmpresa_IDSKUEmpresa, \r\n" +
                "            T.ID_SKU AS SKUEmpresa_IDSKU, \r\n" +
                "            T.Es_Saldo AS SKUEmpresa_EsSaldo, \r\n" +
                "            T.Estado AS SKUEmpresa_tEstado, \r\n" +
                "            T.ID_Empresa AS SKUEmpresa_IDEmpresa, \r\n" +
                "            T.ID_Unidad_Stock AS SKUEmpresa_IDUnidadStock, \r\n" +
                "            T.ID_Unidad_Venta AS SKUEmpresa_IDUnidadVentas, \r\n" +
                "            T.ID_Costo_SKU AS SKUEmpresa_IDCosto, \r\n" +
                "            T.ID_Calidad AS SKUEmpresa_IDCalidad, \r\n" +
                "            T.ID_Lote AS SKUEmpresa_IDLote, \r\n" +
                "            T.Usr_Creacion AS SKUEmpresa_UsrCreacion, \r\n" +
                "            T.Fecha_Creacion AS SKUEmpresa_FechaCreacion, \r\n" +
                "            T.Usr_Modificacion AS SKUEmpresa_UsrModificacion, \r\n" +
                "            T.Fecha_Modificacion AS SKUEmpresa_FechaModificacion, \r\n" +
                "            T.Dato1 AS SKUEmpresa_Dato1, \r\n" +
                "            T.Dato2 AS SKUEmpresa_Dato2, \r\n" +
                "            T.Dato3 AS SKUEmpresa_Dato3, \r\n" +
                "            T.Dato4 AS SKUEmpresa_Dato4, \r\n" +
                "            T.Dato5 AS SKUEmpresa_Dato5, \r\n" +
                "            T.Dato6 AS SKUEmpresa_Dato6, \r\n" +
                "            T.Row_Version AS SKUEmpresa_RowVersion, \r\n" +
                "            T.Borrado AS SKUEmpresa_Borrado, \r\n" +
                "            T.ID_Producto_Empresa AS SKUEmpresa_IDProductoEmpresa, \r\n" +
                "            T.ACTIVE_FOR_REPLICATION AS SKUEmpresa_ActiveForReplication, \r\n" +
                "            T.ULTIMA_FECHA_PASAJE_SALDO AS SKUEmpresa_UltimaFechaPasajeASaldo, \r\n" +
                "            T.MOTIVO_CAMBIO_ESTADO AS SKUEmpresa_MotivoCambioEstado, \r\n" +
                "            T.Packs_Mayorista AS SKUEmpresa_PacksMayorista, \r\n" +
                "            True AS _from0\r\n" +
                "        FROM MileLioModelStoreContainer.SKU_Empresa AS T\r\n" +
                "    ) AS T1";
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.SKUEmpresaSet", view);
        }
    }
}

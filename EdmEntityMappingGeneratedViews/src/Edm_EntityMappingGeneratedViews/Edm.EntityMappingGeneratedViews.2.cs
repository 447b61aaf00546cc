/*
 * Supplies mapping views for Entity Framework (System.Data.Mapping). Each private method pairs the
 * name of one store entity set with an Entity SQL query that rebuilds that set's rows from
 * conceptual entities in the MileLioEntities container. Three of the queries read the shared
 * DocumentoSet: they filter it to one exact derived type and cast each entity to read that type's
 * own properties. The other three read their own sets directly, with no cast. The methods share no
 * state, and each builds its text fresh on every call, so they can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the store Remito table. It reads DocumentoSet, keeps only entities
        /// whose exact type is MileLioModel.Remito, and projects every Remito property under an
        /// alias. The outer SELECT VALUE then passes those aliases, in order, to the
        /// MileLioModel.Store.Remito constructor.
        /// </summary>
        private KeyValuePair<string,string> GetView45()
        {
            // The capacity is only a starting size for the builder. If the query text is longer,
            // the builder grows, so a stale number after an edit changes allocation but never the
            // returned text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4340);
            // Entity SQL type constructors take their arguments by position. The alias order in
            // the outer constructor list must therefore follow the declared property order of the
            // store Remito type, not the order of the inner SELECT. Aliases that contain a dot,
            // such as [Remito.ID_Documento], need brackets; plain ones such as Remito_Estado do
            // not. IDDocumento is read from T without TREAT because it belongs to the base type.
            // The other properties need TREAT(T AS [MileLioModel.Remito]) because T is typed as
            // the set's element type. IS OF (ONLY ...) leaves out any subtypes of Remito, so each
            // row comes from exactly one entity type. _from0 is a constant True column that the
            // outer constructor never reads.
            builder.Append("\r\n    SELECT VALUE -- Constructing Remito\r\n        [MileLioModel.Store.Remito](T1" +
                ".[Remito.ID_Documento], T1.Remito_Estado, T1.Remito_Descripcion, T1.[Remito.Impo" +
                "rte_Agencia], T1.[Remito.Importe_Flete], T1.[Remito.ID_Transporte], T1.[Remito.I" +
                "D_Pedido], T1.[Remito.ID_Deposito_Origen], T1.[Remito.ID_Deposito_Destino], T1.[" +
                "Remito.ID_Cliente], T1.[Remito.ID_Proveedor], T1.[Remito.Hubo_Diferencias_SKU], " +
                "T1.[Remito.Hubo_Diferencias_UF], T1.[Remito.ID_Usuario_Confirmacion], T1.[Remito" +
                ".ID_Usuario_Salida], T1.[Remito.ID_Usuario_Recepcion], T1.[Remito.Costos_Adicion" +
                "ales], T1.[Remito.Desc_Costos_Adicionales], T1.[Remito.Requiere_Seguro], T1.[Rem" +
                "ito.Revisado_auditoria], T1.[Remito.Orden_Entrega_Transporte], T1.[Remito.ID_Fac" +
                "tura], T1.[Remito.Fecha_Enviar], T1.[Remito.Fecha_Confirmado], T1.[Remito.Mail_N" +
                "otificaciones], T1.[Remito.Fecha_Estimada_Arribo], T1.[Remito.Creado_En_Destino]" +
                ", T1.[Remito.ID_Direccion_Destino], T1.[Remito.ID_ARQUEO_APERTURA], T1.[Remito.F" +
                "ECHA_ENTREGADO], T1.[Remito.FECHA_RECIBIDO], T1.Remito_Bultos, T1.[Remito.ID_ORD" +
                "EN_ANULACION], T1.[Remito.ID_Orden_Web])\r\n    FROM (\r\n        SELECT \r\n         " +
                "   T.IDDocumento AS [Remito.ID_Documento], \r\n            TREAT(T AS [MileLioModel" +
                ".Remito]).tEstado AS Remito_Estado, \r\n            TREAT(T AS [MileLioModel.Remito" +
                "]).Descripcion AS Remito_Descripcion, \r\n            TREAT(T AS [MileLioModel.Remi" +
                "to]).ImporteAgencia AS [Remito.Importe_Agencia], \r\n            TREAT(T AS [MileLio" +
                "Model.Remito]).ImporteFlete AS [Remito.Importe_Flete], \r\n            TREAT(T AS" +
                " [MileLioModel.Remito]).IDTransporte AS [Remito.ID_Transporte], \r\n            TRE" +
                "AT(T AS [MileLioModel.Remito]).IDPedido AS [Remito.ID_Pedido], \r\n            TREA" +
                "T(T AS [MileLioModel.Remito]).IDDepositoOrigen AS [Remito.ID_Deposito_Origen], \r\n" +
                "            TREAT(T AS [MileLioModel.Remito]).IDDepositoDestino AS [Remito.ID_Dep" +
                "osito_Destino], \r\n            TREAT(T AS [MileLioModel.Remito]).IDCliente AS [Rem" +
                "ito.ID_Cliente], \r\n            TREAT(T AS [MileLioModel.Remito]).IDProveedor AS [" +
                "Remito.ID_Proveedor], \r\n            TREAT(T AS [MileLioModel.Remito]).HuboDiferen" +
                "ciasSKU AS [Remito.Hubo_Diferencias_SKU], \r\n            TREAT(T AS [MileLioModel." +
                "Remito]).HuboDiferenciasUF AS [Remito.Hubo_Diferencias_UF], \r\n            TREAT(" +
                "T AS [MileLioModel.Remito]).IDUsuarioConfirmacion AS [Remito.ID_Usuario_Confirmac" +
                "ion], \r\n            TREAT(T AS [MileLioModel.Remito]).IDUsuarioSalida AS [Remito." +
                "ID_Usuario_Salida], \r\n            TREAT(T AS [MileLioModel.Remito]).IDUsuarioRece" +
                "pcion AS [Remito.ID_Usuario_Recepcion], \r\n            TREAT(T AS [MileLioModel.Re" +
                "mito]).CostosAdicionales AS [Remito.Costos_Adicionales], \r\n            TREAT(T A" +
                "S [MileLioModel.Remito]).DescCostosAdicionales AS [Remito.Desc_Costos_Adicionales" +
                "], \r\n            TREAT(T AS [MileLioModel.Remito]).RequiereSeguro AS [Remito.Requ" +
                "iere_Seguro], \r\n            TREAT(T AS [MileLioModel.Remito]).Revisadoauditoria A" +
                "S [Remito.Revisado_auditoria], \r\n            TREAT(T AS [MileLioModel.Remito]).Or" +
                "denEntregaTransporte AS [Remito.Orden_Entrega_Transporte], \r\n            TREAT(T" +
                " AS [MileLioModel.Remito]).IDFactura AS [Remito.ID_Factura], \r\n            TREAT(" +
                "T AS [MileLioModel.Remito]).FechaEnviar AS [Remito.Fecha_Enviar], \r\n            T" +
                "REAT(T AS [MileLioModel.Remito]).FechaConfirmado AS [Remito.Fecha_Confirmado], \r\n" +
                "            TREAT(T AS [MileLioModel.Remito]).MailNotificaciones AS [Remito.Mail_" +
                "Notificaciones], \r\n            TREAT(T AS [MileLioModel.Remito]).FechaEstimadaArr" +
                "ibo AS [Remito.Fecha_Estimada_Arribo], \r\n            TREAT(T AS [MileLioModel.Rem" +
                "ito]).CreadoEnDestino AS [Remito.Creado_En_Destino], \r\n            TREAT(T AS [MileLio" +
                "Model.Remito]).IDDireccionDestino AS [Remito.ID_Direccion_Destino], \r\n     " +
                "       TREAT(T AS [MileLioModel.Remito]).IDArqueoApertura AS [Remito.ID_ARQUEO_AP" +
                "ERTURA], \r\n            TREAT(T AS [MileLioModel.Remito]).FechaEntregado AS [Remit" +
                "o.FECHA_ENTREGADO], \r\n            TREAT(T AS [MileLioModel.Remito]).FechaRecibido" +
                " AS [Remito.FECHA_RECIBIDO], \r\n            TREAT(T AS [MileLioModel.Remito]).Bult" +
                "os AS Remito_Bultos, \r\n            TREAT(T AS [MileLioModel.Remito]).IDOrdenAnula" +
                "cion AS [Remito.ID_ORDEN_ANULACION], \r\n            TREAT(T AS [MileLioModel.Remit" +
                "o]).IDOrdenWeb AS [Remito.ID_Orden_Web], \r\n            True AS _from0\r\n        F" +
                "ROM MileLioEntities.DocumentoSet AS T\r\n        WHERE T IS OF (ONLY [MileLioModel.R" +
                "emito])\r\n    ) AS T1");
            // The key names the store entity set that the query fills. The value is the finished
            // query. A mismatch between this key and the constructor's store type, or a typo in
            // either, breaks only this view's pairing; the text itself stays well formed.
            return new KeyValuePair<string, string>(@"MileLioModelStoreContainer.Remito", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for the store RECIBO table from DocumentoSet entities whose exact type
        /// is MileLioModel.Recibo. The casing differs on purpose: the store names (RECIBO,
        /// ID_DOCUMENTO) are upper case, while the conceptual type is Recibo. Each must be kept as
        /// written for its own side.
        /// </summary>
        private KeyValuePair<string,string> GetView46()
        {
            // The whole query is one concatenated string literal, so no builder is involved. The
            // eleven constructor arguments map one-to-one onto the eleven inner aliases. For
            // example, TREAT(T AS [MileLioModel.Recibo]).MontoTotal becomes [RECIBO.Monto_Total],
            // which is the fourth argument to [MileLioModel.Store.RECIBO]. Adding a property means
            // adding it in both the inner SELECT and the constructor list, in the store type's
            // property order.
            return new KeyValuePair<string, string>(@"MileLioModelStoreContainer.RECIBO", "\r\n    SELECT VALUE -- Constructing RECIBO\r\n        [MileLioModel.Store.RECIBO](T1.[RECIBO.ID_DOCU" +
                "MENTO], T1.[RECIBO.ID_CLIENTE], T1.[RECIBO.ID_ARQUEO_APERTURA], T1.[RECIBO.Monto_T" +
                "otal], T1.[RECIBO.Monto_Pendiente_Asignar], T1.[RECIBO.Importe_Descuento_Total], " +
                "T1.RECIBO_Observaciones, T1.[RECIBO.ID_Usuario_Cobrador], T1.[RECIBO.ACTIVE_FOR_R" +
                "EPLICATION], T1.[RECIBO.ID_Sucursal_Recibo], T1.[RECIBO.ID_PROVEEDOR])\r\n    FROM (" +
                "\r\n        SELECT \r\n            T.IDDocumento AS [RECIBO.ID_DOCUMENTO], \r\n          " +
                "  TREAT(T AS [MileLioModel.Recibo]).IDCliente AS [RECIBO.ID_CLIENTE], \r\n            " +
                "TREAT(T AS [MileLioModel.Recibo]).IDArqueoApertura AS [RECIBO.ID_ARQUEO_APERTURA], " +
                "\r\n            TREAT(T AS [MileLioModel.Recibo]).MontoTotal AS [RECIBO.Monto_Total" +
                "], \r\n            TREAT(T AS [MileLioModel.Recibo]).MontoPendienteAsignar AS [RECIBO" +
                ".Monto_Pendiente_Asignar], \r\n            TREAT(T AS [MileLioModel.Recibo]).ImporteDe" +
                "scuentoTotal AS [RECIBO.Importe_Descuento_Total], \r\n            TREAT(T AS [MileLioM" +
                "odel.Recibo]).Observaciones AS RECIBO_Observaciones, \r\n            TREAT(T AS [MileLio" +
                "Model.Recibo]).IDUsuarioCobrador AS [RECIBO.ID_Usuario_Cobrador], \r\n            TR" +
                "EAT(T AS [MileLioModel.Recibo]).ActiveForReplication AS [RECIBO.ACTIVE_FOR_REPLICATION]" +
                ", \r\n            TREAT(T AS [MileLioModel.Recibo]).IDSucursalRecibo AS [RECIBO.ID_Sucur" +
                "sal_Recibo], \r\n            TREAT(T AS [MileLioModel.Recibo]).IDProveedor AS [RECIBO.ID" +
                "_PROVEEDOR], \r\n            True AS _from0\r\n        FROM MileLioEntities.DocumentoSet " +
                "AS T\r\n        WHERE T IS OF (ONLY [MileLioModel.Recibo])\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for the store C_Factura_Compra table from DocumentoSet entities whose
        /// exact type is MileLioModel.FacturaCompra. This is the widest projection here, with
        /// thirty-six constructor arguments. Its text is assembled by two Append calls that must
        /// run in this order.
        /// </summary>
        private KeyValuePair<string,string> GetView47()
        {
            // The starting capacity is larger here because the query is the longest in the file.
            // As with the other builders, it affects only allocation, not the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5364);
            // Several conceptual names are rearranged in the store aliases. For example,
            // FacturaAnulacionSerie maps to [C_Factura_Compra.Serie_Factura_Anulacion] and
            // FacturaAnulacionNumero maps to Numero_Factura_Anulacion. Searching for a column by
            // its conceptual name alone can therefore miss it. The fragment ends mid-expression,
            // right after TREAT(...)., and continues in the next Append.
            builder.Append("\r\n    SELECT VALUE -- Constructing C_Factura_Compra\r\n        [MileLioModel.Store." +
                "C_Factura_Compra](T1.[C_Factura_Compra.ID_Documento], T1.[C_Factura_Compra.Monto" +
                "], T1.[C_Factura_Compra.Total_Impuestos], T1.[C_Factura_Compra.Total_Descuentos]" +
                ", T1.[C_Factura_Compra.Total_Final_Iva_Incl], T1.[C_Factura_Compra.Importe_Pendi" +
                "ente], T1.[C_Factura_Compra.Redondeo], T1.[C_Factura_Compra.Recargo], T1.[C_Fact" +
                "ura_Compra.Descuento1], T1.[C_Factura_Compra.Descuento2], T1.[C_Factura_Compra.D" +
                "escuento3], T1.[C_Factura_Compra.Ptaje_Total_Dto], T1.[C_Factura_Compra.ID_Sucur" +
                "sal_Imputacion], T1.[C_Factura_Compra.ID_Proveedor], T1.[C_Factura_Compra.ID_Cli" +
                "ente], T1.[C_Factura_Compra.Aprobada], T1.[C_Factura_Compra.Emisor_Num_Reg_Impos" +
                "itivo], T1.[C_Factura_Compra.Emisor_Empresa], T1.[C_Factura_Compra.Emisor_Direcc" +
                "ion], T1.[C_Factura_Compra.Observaciones], T1.[C_Factura_Compra.Fecha_Vencimient" +
                "o], T1.[C_Factura_Compra.ID_Usuario_Cajero], T1.[C_Factura_Compra.ID_Usuario_Rec" +
                "epcion], T1.[C_Factura_Compra.ID_Orden_Compra], T1.[C_Factura_Compra.Valor_Cotiz" +
                "acion], T1.[C_Factura_Compra.Cotizacion_USD], T1.[C_Factura_Compra.ID_ARQUEO_APE" +
                "RTURA], T1.[C_Factura_Compra.Serie_Factura_Anulacion], T1.[C_Factura_Compra.Nume" +
                "ro_Factura_Anulacion], T1.[C_Factura_Compra.ID_TERMINO_PAGO], T1.[C_Factura_Comp" +
                "ra.ACTIVE_FOR_REPLICATION], T1.[C_Factura_Compra.RATIO_COSTO_PLAZA], T1.[C_Factu" +
                "ra_Compra.External_ID_1], T1.[C_Factura_Compra.External_ID_2], T1.[C_Factura_Com" +
                "pra.External_Total])\r\n    FROM (\r\n        SELECT \r\n            T.IDDocumento AS " +
                "[C_Factura_Compra.ID_Documento], \r\n            TREAT(T AS [MileLioModel.FacturaCo" +
                "mpra]).Monto AS [C_Factura_Compra.Monto], \r\n            TREAT(T AS [MileLioModel." +
                "FacturaCompra]).TotalImpuestos AS [C_Factura_Compra.Total_Impuestos], \r\n        " +
                "    TREAT(T AS [MileLioModel.FacturaCompra]).TotalDescuentos AS [C_Factura_Compra" +
                ".Total_Descuentos], \r\n            TREAT(T AS [MileLioModel.FacturaCompra]).TotalF" +
                "inalIvaIncl AS [C_Factura_Compra.Total_Final_Iva_Incl], \r\n            TREAT(T AS" +
                " [MileLioModel.FacturaCompra]).ImportePendiente AS [C_Factura_Compra.Importe_Pend" +
                "iente], \r\n            TREAT(T AS [MileLioModel.FacturaCompra]).Redondeo AS [C_Fac" +
                "tura_Compra.Redondeo], \r\n            TREAT(T AS [MileLioModel.FacturaCompra]).Rec" +
                "argo AS [C_Factura_Compra.Recargo], \r\n            TREAT(T AS [MileLioModel.Factur" +
                "aCompra]).Descuento1 AS [C_Factura_Compra.Descuento1], \r\n            TREAT(T AS " +
                "[MileLioModel.FacturaCompra]).Descuento2 AS [C_Factura_Compra.Descuento2], \r\n    " +
                "        TREAT(T AS [MileLioModel.FacturaCompra]).Descuento3 AS [C_Factura_Compra." +
                "Descuento3], \r\n            TREAT(T AS [MileLioModel.FacturaCompra]).PtajeTotalDto" +
                " AS [C_Factura_Compra.Ptaje_Total_Dto], \r\n            TREAT(T AS [MileLioModel.Fa" +
                "cturaCompra]).IDSucursalImputacion AS [C_Factura_Compra.ID_Sucursal_Imputacion]," +
                " \r\n            TREAT(T AS [MileLioModel.FacturaCompra]).IDProveedor AS [C_Factura" +
                "_Compra.ID_Proveedor], \r\n            TREAT(T AS [MileLioModel.FacturaCompra]).IDC" +
                "liente AS [C_Factura_Compra.ID_Cliente], \r\n            TREAT(T AS [MileLioModel.F" +
                "acturaCompra]).Aprobada AS [C_Factura_Compra.Aprobada], \r\n            TREAT(T AS" +
                " [MileLioModel.FacturaCompra]).EmisorNumRegImpositivo AS [C_Factura_Compra.Emisor" +
                "_Num_Reg_Impositivo], \r\n            TREAT(T AS [MileLioModel.FacturaCompra]).Emis" +
                "orEmpresa AS [C_Factura_Compra.Emisor_Empresa], \r\n            TREAT(T AS [MileLio" +
                "Model.FacturaCompra]).EmisorDireccion AS [C_Factura_Compra.Emisor_Direccion], \r\n" +
                "            TREAT(T AS [MileLioModel.FacturaCompra]).Observaciones AS [C_Factura_" +
                "Compra.Observaciones], \r\n            TREAT(T AS [MileLioModel.FacturaCompra]).Fec" +
                "haVencimiento AS [C_Factura_Compra.Fecha_Vencimiento], \r\n            TREAT(T AS " +
                "[MileLioModel.FacturaCompra]).IDUsuarioCajero AS [C_Factura_Compra.ID_Usuario_Caj" +
                "ero], \r\n            TREAT(T AS [MileLioModel.FacturaCompra]).IDUsuarioRecepcion A" +
                "S [C_Factura_Compra.ID_Usuario_Recepcion], \r\n            TREAT(T AS [MileLioModel" +
                ".FacturaCompra]).IDOrdenCompra AS [C_Factura_Compra.ID_Orden_Compra], \r\n        " +
                "    TREAT(T AS [MileLioModel.FacturaCompra]).ValorCotizacion AS [C_Factura_Compra" +
                ".Valor_Cotizacion], \r\n            TREAT(T AS [MileLioModel.FacturaCompra]).Cotiza" +
                "cionUSD AS [C_Factura_Compra.Cotizacion_USD], \r\n            TREAT(T AS [MileLioMo" +
                "del.FacturaCompra]).IDArqueoApertura AS [C_Factura_Compra.ID_ARQUEO_APERTURA], \r" +
                "\n            TREAT(T AS [MileLioModel.FacturaCompra]).FacturaAnulacionSerie AS [C" +
                "_Factura_Compra.Serie_Factura_Anulacion], \r\n            TREAT(T AS [MileLioModel." +
                "FacturaCompra]).FacturaAnulacionNumero AS [C_Factura_Compra.Numero_Factura_Anula" +
                "cion], \r\n            TREAT(T AS [MileLioModel.FacturaCompra]).IDTerminoPago AS [C" +
                "_Factura_Compra.ID_TERMINO_PAGO], \r\n            TREAT(T AS [MileLioModel.FacturaC" +
                "ompra]).ActiveForReplication AS [C_Factura_Compra.ACTIVE_FOR_REPLICATION], \r\n   " +
                "         TREAT(T AS [MileLioModel.FacturaCompra]).RatioCostoPlaza AS [C_Factura_C" +
                "ompra.RATIO_COSTO_PLAZA], \r\n            TREAT(T AS [MileLioModel.FacturaCompra]).");
            // This Append completes the expression left open by the previous call:
            // "...FacturaCompra])." plus "ExternalID1 AS ..." reads as one property access. The
            // split must fall where plain concatenation rejoins the text. Swapping the two calls,
            // or adding text between them, would produce an invalid query. The tail adds the last
            // three properties, the _from0 constant, and the exact-type filter on FacturaCompra.
            builder.Append("ExternalID1 AS [C_Factura_Compra.External_ID_1], \r\n            TREAT(T AS [MileLio" +
                    "Model.FacturaCompra]).ExternalID2 AS [C_Factura_Compra.External_ID_2], \r\n      " +
                    "      TREAT(T AS [MileLioModel.FacturaCompra]).ExternalTotal AS [C_Factura_Compra" +
                    ".External_Total], \r\n            True AS _from0\r\n        FROM MileLioEntities.Docu" +
                    "mentoSet AS T\r\n        WHERE T IS OF (ONLY [MileLioModel.FacturaCompra])\r\n    ) A" +
                    "S T1");
            // Pairs the finished text with the store entity set name C_Factura_Compra. ToString is
            // called once, after both Append calls, so the value always holds the complete query.
            return new KeyValuePair<string, string>(@"MileLioModelStoreContainer.C_Factura_Compra", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for the store Documento_Formulario table from DocumentoFormularioSet.
        /// That set is read as is, so there is no TREAT and no IS OF filter: every entity in the
        /// set yields one row.
        /// </summary>
        private KeyValuePair<string,string> GetView48()
        {
            // The starting capacity covers the twenty-column query. A shorter or longer final text
            // is still returned correctly.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2313);
            // Each inner column is read directly as T.Property, since no derived type is involved.
            // Aliases are passed in the same order to the MileLioModel.Store.Documento_Formulario
            // constructor. For example, T.NroVia becomes [Documento_Formulario.Nro_Via], the third
            // argument. The conceptual property IDFormulario is aliased as
            // [Documento_Formulario.ID_Impresora]. Store and conceptual names therefore do not
            // always match, and renaming either side means editing this pairing by hand.
            // RowVersion is carried through like any other column.
            builder.Append("\r\n    SELECT VALUE -- Constructing Documento_Formulario\r\n        [MileLioModel.St" +
                "ore.Documento_Formulario](T1.[Documento_Formulario.ID_Documento_Formulario], T1." +
                "[Documento_Formulario.ID_Documento], T1.[Documento_Formulario.Nro_Via], T1.[Docu" +
                "mento_Formulario.Nro_Hoja], T1.[Documento_Formulario.Total_Monto], T1.[Documento" +
                "_Formulario.Serie_Pre_Imp], T1.[Documento_Formulario.Numero_Pre_Imp], T1.[Docume" +
                "nto_Formulario.Usr_Creacion], T1.[Documento_Formulario.Fecha_Creacion], T1.[Docu" +
                "mento_Formulario.Usr_Modificacion], T1.[Documento_Formulario.Fecha_Modificacion]" +
                ", T1.[Documento_Formulario.ID_Impresora], T1.[Documento_Formulario.Renumerando]," +
                " T1.[Documento_Formulario.Dato1], T1.[Documento_Formulario.Dato2], T1.[Documento" +
                "_Formulario.Dato3], T1.[Documento_Formulario.Dato4], T1.[Documento_Formulario.Da" +
                "to5], T1.[Documento_Formulario.Dato6], T1.[Documento_Formulario.Row_Version])\r\n " +
                "   FROM (\r\n        SELECT \r\n            T.IDDocumentoFormulario AS [Documento_Fo" +
                "rmulario.ID_Documento_Formulario], \r\n            T.IDDocumento AS [Documento_For" +
                "mulario.ID_Documento], \r\n            T.NroVia AS [Documento_Formulario.Nro_Via]," +
                " \r\n            T.NroHoja AS [Documento_Formulario.Nro_Hoja], \r\n            T.Tot" +
                "alMonto AS [Documento_Formulario.Total_Monto], \r\n            T.SeriePreImp AS [D" +
                "ocumento_Formulario.Serie_Pre_Imp], \r\n            T.NumeroPreImp AS [Documento_F" +
                "ormulario.Numero_Pre_Imp], \r\n            T.UsrCreacion AS [Documento_Formulario." +
                "Usr_Creacion], \r\n            T.FechaCreacion AS [Documento_Formulario.Fecha_Crea" +
                "cion], \r\n            T.UsrModificacion AS [Documento_Formulario.Usr_Modificacion" +
                "], \r\n            T.FechaModificacion AS [Documento_Formulario.Fecha_Modificacion" +
                "], \r\n            T.IDFormulario AS [Documento_Formulario.ID_Impresora], \r\n      " +
                "      T.Renumerando AS [Documento_Formulario.Renumerando], \r\n            T.Dato1" +
                " AS [Documento_Formulario.Dato1], \r\n            T.Dato2 AS [Documento_Formulario" +
                ".Dato2], \r\n            T.Dato3 AS [Documento_Formulario.Dato3], \r\n            T." +
                "Dato4 AS [Documento_Formulario.Dato4], \r\n            T.Dato5 AS [Documento_Formu" +
                "lario.Dato5], \r\n            T.Dato6 AS [Documento_Formulario.Dato6], \r\n         " +
                "   T.RowVersion AS [Documento_Formulario.Row_Version], \r\n            True AS _fr" +
                "om0\r\n        FROM MileLioEntities.DocumentoFormularioSet AS T\r\n    ) AS T1");
            // The key ties this query to the store entity set Documento_Formulario in
            // MileLioModelStoreContainer.
            return new KeyValuePair<string, string>(@"MileLioModelStoreContainer.Documento_Formulario", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for the store Empresa table from every entity in EmpresaSet, with no
        /// type filter. The projection covers thirty-three columns, including audit fields
        /// (creation and modification user and date), RowVersion, the six DatoN columns and
        /// Borrado.
        /// </summary>
        private KeyValuePair<string,string> GetView49()
        {
            // The starting capacity is only a starting size for this builder. Exceeding it costs a
            // reallocation, not correctness.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3166);
            // Aliases follow two patterns, and both must match the names the outer constructor
            // uses. Multi-word store columns get bracketed dotted aliases, such as T.RazonSocial
            // AS [Empresa.Razon_Social]. Single-word ones get underscore aliases, such as T.Codigo
            // AS Empresa_Codigo. Several conceptual names also differ from the store names. For
            // example, CodigoValidacionTC becomes [Empresa.Cod_Valid_TC], and
            // IDTipoDocumentoIdentidadDefault becomes [Empresa.ID_Tipo_Documento_Id_Default]. Each
            // pair must be kept in step when either side changes. Borrado is read like any other
            // column, and the WHERE-free inner query returns deleted and live rows alike.
            builder.Append("\r\n    SELECT VALUE -- Constructing Empresa\r\n        [MileLioModel.Store.Empresa](" +
                "T1.[Empresa.ID_Empresa], T1.Empresa_Codigo, T1.Empresa_Nombre, T1.[Empresa.Razon" +
                "_Social], T1.[Empresa.Nro_Reg_Impositivo], T1.Empresa_Descripcion, T1.[Empresa.E" +
                "s_Franquicia], T1.[Empresa.Usa_Presupuesto_Liquidacion], T1.[Empresa.Tipo_Calcul" +
                "o_Cuota_Vendedores], T1.[Empresa.ID_Direccion], T1.[Empresa.ID_Lista_Precio_Val_" +
                "Saldos], T1.[Empresa.ID_Grupo_Comercial], T1.[Empresa.ID_Imagen], T1.[Empresa.ID" +
                "_Moneda_Local], T1.[Empresa.ID_ImpuestoIVA], T1.[Empresa.Impl_Gadget_Cotizacione" +
                "s], T1.[Empresa.Cod_Valid_TC], T1.[Empresa.ID_Pais], T1.[Empresa.MARKUP_OBJETIVO" +
                "], T1.[Empresa.Usr_Creacion], T1.[Empresa.Fecha_Creacion], T1.[Empresa.Usr_Modif" +
                "icacion], T1.[Empresa.Fecha_Modificacion], T1.[Empresa.Row_Version], T1.Empresa_" +
                "Dato1, T1.Empresa_Dato2, T1.Empresa_Dato3, T1.Empresa_Dato4, T1.Empresa_Dato5, T" +
                "1.Empresa_Dato6, T1.Empresa_Borrado, T1.[Empresa.Tipo_Documento_Reg_Impositivo_D" +
                "efault], T1.[Empresa.ID_Tipo_Documento_Id_Default], T1.[Empresa.ID_Termino_Pago_" +
                "Default])\r\n    FROM (\r\n        SELECT \r\n            T.IDEmpresa AS [Empresa.ID_E" +
                "mpresa], \r\n            T.Codigo AS Empresa_Codigo, \r\n            T.Nombre AS Emp" +
                "resa_Nombre, \r\n            T.RazonSocial AS [Empresa.Razon_Social], \r\n          " +
                "  T.NroRegImpositivo AS [Empresa.Nro_Reg_Impositivo], \r\n            T.Descripcio" +
                "n AS Empresa_Descripcion, \r\n            T.EsFranquicia AS [Empresa.Es_Franquicia" +
                "], \r\n            T.UsaPresupuestoLiquidacion AS [Empresa.Usa_Presupuesto_Liquida" +
                "cion], \r\n            T.tTipoCalculoCuotaVendedores AS [Empresa.Tipo_Calculo_Cuot" +
                "a_Vendedores], \r\n            T.IDDireccion AS [Empresa.ID_Direccion], \r\n        " +
                "    T.IDListaPrecioValSaldos AS [Empresa.ID_Lista_Precio_Val_Saldos], \r\n        " +
                "    T.IDGrupoComercial AS [Empresa.ID_Grupo_Comercial], \r\n            T.IDImagen" +
                " AS [Empresa.ID_Imagen], \r\n            T.IDMonedaLocal AS [Empresa.ID_Moneda_Loc" +
                "al], \r\n            T.IDImpuestoIVA AS [Empresa.ID_ImpuestoIVA], \r\n            T." +
                "ImplGadgetCotizaciones AS [Empresa.Impl_Gadget_Cotizaciones], \r\n            T.Co" +
                "digoValidacionTC AS [Empresa.Cod_Valid_TC], \r\n            T.IDPais AS [Empresa.I" +
                "D_Pais], \r\n            T.MarkupObjetivo AS [Empresa.MARKUP_OBJETIVO], \r\n        " +
                "    T.UsrCreacion AS [Empresa.Usr_Creacion], \r\n            T.FechaCreacion AS [E" +
                "mpresa.Fecha_Creacion], \r\n            T.UsrModificacion AS [Empresa.Usr_Modifica" +
                "cion], \r\n            T.FechaModificacion AS [Empresa.Fecha_Modificacion], \r\n    " +
                "        T.RowVersion AS [Empresa.Row_Version], \r\n            T.Dato1 AS Empresa_" +
                "Dato1, \r\n            T.Dato2 AS Empresa_Dato2, \r\n            T.Dato3 AS Empresa_" +
                "Dato3, \r\n            T.Dato4 AS Empresa_Dato4, \r\n            T.Dato5 AS Empresa_" +
                "Dato5, \r\n            T.Dato6 AS Empresa_Dato6, \r\n            T.Borrado AS Empres" +
                "a_Borrado, \r\n            T.tTipoDocumentoRegImpositivoDefault AS [Empresa.Tipo_D" +
                "ocumento_Reg_Impositivo_Default], \r\n            T.IDTipoDocumentoIdentidadDefaul" +
                "t AS [Empresa.ID_Tipo_Documento_Id_Default], \r\n            T.IDTerminoPagoDefaul" +
                "t AS [Empresa.ID_Termino_Pago_Default], \r\n            True AS _from0\r\n        FR" +
                "OM MileLioEntities.EmpresaSet AS T\r\n    ) AS T1");
            // Returns the pair for the store entity set Empresa. The text comes from the single
            // builder call above.
            return new KeyValuePair<string, string>(@"MileLioModelStoreContainer.Empresa", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for the store Encuesta table from every entity in EncuestaSet. It has
        /// ten columns and no type filter or cast.
        /// </summary>
        private KeyValuePair<string,string> GetView50()
        {
            // The query is returned as one literal, so no builder is used. The constructor list
            // follows the store Encuesta property order: ID_Encuesta, Por_Producto, Nombre,
            // Descripcion, Fecha, then the four audit columns and Row_Version. For example,
            // T.PorProducto is aliased to [Encuesta.Por_Producto] and becomes the second argument.
            // As elsewhere in the file, _from0 is projected as a constant True that the
            // constructor never reads. The \r\n sequences and indentation only lay out the text,
            // since Entity SQL ignores whitespace between tokens. The -- Constructing line is an
            // Entity SQL comment.
            return new KeyValuePair<string, string>(@"MileLioModelStoreContainer.Encuesta", "\r\n    SELECT VALUE -- Constructing Encuesta\r\n        [MileLioModel.Store.Encuesta" +
                "](T1.[Encuesta.ID_Encuesta], T1.[Encuesta.Por_Producto], T1.Encuesta_Nombre, T1.Encuesta_Descripcion, T1.Encuesta_Fecha, T1.[Encuesta.Usr_Creacion], T1.[Encuesta.Fecha_Creacion], T1.[Encuesta.Usr_Modificacion], T1.[Encuesta.Fecha_Modificacion], T1.[Encuesta.Row_Version])\r\n    FROM (\r\n       " +
                " SELECT \r\n            T.IDEncuesta AS [Encuesta.ID_Encuesta], \r\n            T.PorP" +
                "roducto AS [Encuesta.Por_Producto], \r\n            T.Nombre AS Encuesta_Nombre, \r" +
                "\n            T.Descripcion AS Encuesta_Descripcion, \r\n            T.Fecha AS Encues" +
                "ta_Fecha, \r\n            T.UsrCreacion AS [Encuesta.Usr_Creacion], \r\n            T.F" +
                "echaCreacion AS [Encuesta.Fecha_Creacion], \r\n            T.UsrModificacion AS [En" +
                "cuesta.Usr_Modificacion], \r\n            T.FechaModificacion AS [Encuesta.Fecha_Modi" +
                "ficacion], \r\n            T.RowVersion AS [Encuesta.Row_Version], \r\n            Tr" +
                "ue AS _from0\r\n        FROM MileLioEntities.EncuestaSet AS T\r\n    ) AS T1");
        }
    }
}

/*
 * Holds Entity SQL mapping views for five storage tables of the MileLio model: daily sales plans,
 * their configuration, issued cheques, company accounting settings and receipt payment methods.
 * Each private method builds one query that reads every entity of a conceptual set in
 * MileLioEntities and rebuilds a row of the matching MileLioModel.Store type from it, renaming each
 * entity property to its column name on the way. Each method returns that query paired with the
 * name of the storage extent it describes. The class derives from Entity Framework's
 * EntityViewContainer. None of the methods reads or writes a field, so they share no state and can
 * run in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;

    /// <summary>
    /// A class representing mapping views
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : EntityViewContainer
    {
        /// <summary>
        /// A method which returns a pair whose key represents a name of an extent in the storage metadata for which this view is defined; 
        /// the item represents a textual representation of the view which is used by the Entity Framework to interact with the database
        /// </summary>
		private KeyValuePair<string, string> GetView207()
        {
            // The capacity is only an initial buffer size for the appends that follow, so they can
            // run without the buffer growing. If the query text is edited and gets longer, the
            // builder simply grows, and the result stays the same.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2722);
    // The outer SELECT VALUE calls the store type's constructor with arguments matched by
    // position, not by name. The order of the T1 columns listed here therefore has to follow the
    // property order of the PLAN_VENTA_DIARIA store type. Swapping two entries would put values
    // into the wrong columns, or fail where the types differ.
    builder.Append("\r\n    SELECT VALUE -- Constructing PLAN_VENTA_DIARIA\r\n        [MileLioModel.Store.PLAN_VENTA");
    // The pieces are split at fixed widths, often in the middle of an identifier, as with
    // PLAN_VENTA and _DIARIA here. Only the joined text matters. An edit must keep the
    // concatenation exact, including the brackets, commas and the \r\n sequences that lay out the
    // query.
    builder.Append("_DIARIA](T1.[PLAN_VENTA_DIARIA.ID_OBJETIVO_VENTA_DIARIA], T1.[PLAN_VENTA_DIARIA.ID_SUCUR");
    builder.Append("SAL], T1.[PLAN_VENTA_DIARIA.FECHA], T1.[PLAN_VENTA_DIARIA.VENTA_IVA_INC], T1.[PLAN_VENTA_");
    builder.Append("DIARIA.ID_CAT_PLAN_1], T1.[PLAN_VENTA_DIARIA.ID_CAT_PLAN_2], T1.[PLAN_VENTA_DIARIA.ID_CAT_");
    builder.Append("PLAN_3], T1.[PLAN_VENTA_DIARIA.ID_CAT_PLAN_4], T1.[PLAN_VENTA_DIARIA.ID_CAT_PLAN_5], T1.[P");
    builder.Append("LAN_VENTA_DIARIA.ID_CAT_PLAN_6], T1.[PLAN_VENTA_DIARIA.ID_CAT_PLAN_7], T1.[PLAN_VENTA_DIARI");
    // The trailing group of creation and modification user and date, Row_Version and Dato1 to
    // Dato6 recurs in the cheque, accounting and payment views as well. A change to these shared
    // columns usually has to be repeated in each of those views.
    builder.Append("A.ID_CAT_PLAN_8], T1.[PLAN_VENTA_DIARIA.ID_CAT_PLAN_9], T1.[PLAN_VENTA_DIARIA.Usr_Creacion");
    builder.Append("], T1.[PLAN_VENTA_DIARIA.Fecha_Creacion], T1.[PLAN_VENTA_DIARIA.Usr_Modificacion], T1.[PLAN");
    builder.Append("_VENTA_DIARIA.Fecha_Modificacion], T1.[PLAN_VENTA_DIARIA.Row_Version], T1.[PLAN_VENTA_DIARI");
    builder.Append("A.Dato1], T1.[PLAN_VENTA_DIARIA.Dato2], T1.[PLAN_VENTA_DIARIA.Dato3], T1.[PLAN_VENTA_DIARIA.");
    builder.Append("Dato4], T1.[PLAN_VENTA_DIARIA.Dato5], T1.[PLAN_VENTA_DIARIA.Dato6], T1.[PLAN_VENTA_DIARIA.GA");
    // The inner SELECT reads the conceptual set and gives each property an alias in the form
    // [PLAN_VENTA_DIARIA.column], and the outer constructor picks those aliases up again through
    // T1. For example, T.VentaIVAInc becomes [PLAN_VENTA_DIARIA.VENTA_IVA_INC] and is passed as
    // the fourth constructor argument, so it fills VENTA_IVA_INC. IDObjetivoVentaDiara is spelled
    // here exactly as the entity property is named. The alias must match that property name, not a
    // corrected form of it. The constant _from0 column is projected but never read by the outer
    // constructor. The query has no WHERE clause and no join, so every entity in
    // PlanVentaDiariaSet yields exactly one table row.
    builder.Append("NANCIA])\r\n    FROM (\r\n        SELECT \r\n            T.IDObjetivoVentaDiara AS [PLAN_VENTA_DIARIA.ID_OBJETI" +
                    "VO_VENTA_DIARIA], \r\n            T.IDSucursal AS [PLAN_VENTA_DIARIA.ID_SUCURSAL], \r\n " +
                    "           T.FECHA AS [PLAN_VENTA_DIARIA.FECHA], \r\n            T.VentaIVAInc AS [PL" +
                    "AN_VENTA_DIARIA.VENTA_IVA_INC], \r\n            T.ID_CAT_PLAN_1 AS [PLAN_VENTA_DIARIA.ID_C" +
                    "AT_PLAN_1], \r\n            T.ID_CAT_PLAN_2 AS [PLAN_VENTA_DIARIA.ID_CAT_PLAN_2], \r\n  " +
                    "          T.ID_CAT_PLAN_3 AS [PLAN_VENTA_DIARIA.ID_CAT_PLAN_3], \r\n            T.ID_C" +
                    "AT_PLAN_4 AS [PLAN_VENTA_DIARIA.ID_CAT_PLAN_4], \r\n            T.ID_CAT_PLAN_5 AS [PL" +
                    "AN_VENTA_DIARIA.ID_CAT_PLAN_5], \r\n            T.ID_CAT_PLAN_6 AS [PLAN_VENTA_DIARIA.ID" +
                    "_CAT_PLAN_6], \r\n            T.ID_CAT_PLAN_7 AS [PLAN_VENTA_DIARIA.ID_CAT_PLAN_7], \r\n" +
                    "            T.ID_CAT_PLAN_8 AS [PLAN_VENTA_DIARIA.ID_CAT_PLAN_8], \r\n            T.ID" +
                    "_CAT_PLAN_9 AS [PLAN_VENTA_DIARIA.ID_CAT_PLAN_9], \r\n            T.UsrCreacion AS [PLAN" +
                    "_VENTA_DIARIA.Usr_Creacion], \r\n            T.FechaCreacion AS [PLAN_VENTA_DIARIA.Fech" +
                    "a_Creacion], \r\n            T.UsrModificacion AS [PLAN_VENTA_DIARIA.Usr_Modificacion" +
                    "], \r\n            T.FechaModificacion AS [PLAN_VENTA_DIARIA.Fecha_Modificacion], \r\n" +
                    "            T.RowVersion AS [PLAN_VENTA_DIARIA.Row_Version], \r\n            T.Dato1 A" +
                    "S [PLAN_VENTA_DIARIA.Dato1], \r\n            T.Dato2 AS [PLAN_VENTA_DIARIA.Dato2], \r\n " +
                    "           T.Dato3 AS [PLAN_VENTA_DIARIA.Dato3], \r\n            T.Dato4 AS [PLAN_VENT" +
                    "A_DIARIA.Dato4], \r\n            T.Dato5 AS [PLAN_VENTA_DIARIA.Dato5], \r\n            T.D" +
                    "ato6 AS [PLAN_VENTA_DIARIA.Dato6], \r\n            T.GANANCIA AS [PLAN_VENTA_DIARIA.GANANCIA]" +
                    ", \r\n            True AS _from0\r\n        FROM MileLioEntities.PlanVentaDiariaSet AS T" +
                    "\r\n    ) AS T1");
            // The key names the storage extent inside MileLioModelStoreContainer that this query
            // defines. It must match the extent name in the store model exactly, and it is the
            // only link between the query and its table.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.PLAN_VENTA_DIARIA", builder.ToString());
        }
        
        /// <summary>
        /// A method which returns a pair whose key represents a name of an extent in the storage metadata for which this view is defined; 
        /// the item represents a textual representation of the view which is used by the Entity Framework to interact with the database
        /// </summary>
		private KeyValuePair<string, string> GetView208()
        {
            // This view is short enough to be returned as one constant string with no builder,
            // because the language joins adjacent literals with + into a single value. It carries
            // only two columns. The entity property IDCategoriaProducto feeds the store column
            // ID_CAT_PLAN, a rename that does not follow the usual underscore pattern. A change to
            // either name has to be made on the matching side of the AS. Orden comes first both in
            // the constructor list and in the inner projection, because the constructor arguments
            // are matched by position.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.PLAN_VENTA_DIARIA_CONFIG", "\r\n    SELECT VALUE -- Constructing PLAN_VENTA_DIARIA_CONFIG\r\n        [MileLioM" +
                    "odel.Store.PLAN_VENTA_DIARIA_CONFIG](T1.[PLAN_VENTA_DIARIA_CONFIG.Orden], T1.[PLAN" +
                    "_VENTA_DIARIA_CONFIG.ID_CAT_PLAN])\r\n    FROM (\r\n        SELECT \r\n            T.Orden AS [PLAN_VENTA_D" +
                    "IARIA_CONFIG.Orden], \r\n            T.IDCategoriaProducto AS [PLAN_VENTA_DIARIA_CONFI" +
                    "G.ID_CAT_PLAN], \r\n            True AS _from0\r\n        FROM MileLioEntities.PlanVentaD" +
                    "iariaConfigSet AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// A method which returns a pair whose key represents a name of an extent in the storage metadata for which this view is defined; 
        /// the item represents a textual representation of the view which is used by the Entity Framework to interact with the database
        /// </summary>
		private KeyValuePair<string, string> GetView209()
        {
            // Initial buffer size for the cheque query. Appends beyond it only enlarge the buffer
            // and leave the resulting text unchanged.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2602);
    // The whole cheque query is added in a single Append, because all the pieces joined with +
    // form one constant string. Most entity properties map to columns by inserting underscores,
    // such as FechaPagoDiferido becoming FECHA_PAGO_DIFERIDO. The exception is T.tEstado, which
    // feeds the column Estado, so the leading t exists only on the entity side. The constructor
    // list and the inner aliases both run from ID_C_Cheque_Emitido to Dato6 in the same order. Any
    // added column must be inserted at the same position in both lists and in the store type. As
    // in the other views, no filter is applied, so each ChequeEmitidoSet entity corresponds to one
    // C_Cheque_Emitido row.
    builder.Append("\r\n    SELECT VALUE -- Constructing C_Cheque_Emitido\r\n        [MileLioModel.Store.C_Cheque_E" +
                    "mitido](T1.[C_Cheque_Emitido.ID_C_Cheque_Emitido], T1.[C_Cheque_Emitido.INGRESO_MANU" +
                    "AL], T1.[C_Cheque_Emitido.FECHA_EMISION], T1.[C_Cheque_Emitido.IMPORTE], T1.[C_Chequ" +
                    "e_Emitido.DIAS_VENCIMIENTO], T1.[C_Cheque_Emitido.ID_MONEDA], T1.[C_Cheque_Emitido.Es" +
                    "tado], T1.[C_Cheque_Emitido.Serie], T1.[C_Cheque_Emitido.Numero], T1.[C_Cheque_Emitido" +
                    ".ID_PROVEEDOR], T1.[C_Cheque_Emitido.Paguese_A], T1.[C_Cheque_Emitido.FECHA_PAGO_DIFERI" +
                    "DO], T1.[C_Cheque_Emitido.FECHA_Impresion], T1.[C_Cheque_Emitido.ID_BANCO], T1.[C_Cheq" +
                    "ue_Emitido.Usr_Creacion], T1.[C_Cheque_Emitido.Fecha_Creacion], T1.[C_Cheque_Emitido.U" +
                    "sr_Modificacion], T1.[C_Cheque_Emitido.Fecha_Modificacion], T1.[C_Cheque_Emitido.Row_V" +
                    "ersion], T1.[C_Cheque_Emitido.Dato1], T1.[C_Cheque_Emitido.Dato2], T1.[C_Cheque_Emitido" +
                    ".Dato3], T1.[C_Cheque_Emitido.Dato4], T1.[C_Cheque_Emitido.Dato5], T1.[C_Cheque_Emitido" +
                    ".Dato6])\r\n    FROM (\r\n        SELECT \r\n            T.IDChequeEmitido AS [C_Cheque_Emitido.ID_C_Cheque_Emitido" +
                    "], \r\n            T.IngresoManual AS [C_Cheque_Emitido.INGRESO_MANUAL], \r\n          " +
                    "  T.FechaEmision AS [C_Cheque_Emitido.FECHA_EMISION], \r\n            T.Importe AS [C" +
                    "_Cheque_Emitido.IMPORTE], \r\n            T.DiasVencimiento AS [C_Cheque_Emitido.DIAS_VEN" +
                    "CIMIENTO], \r\n            T.IDMoneda AS [C_Cheque_Emitido.ID_MONEDA], \r\n            T.t" +
                    "Estado AS [C_Cheque_Emitido.Estado], \r\n            T.Serie AS [C_Cheque_Emitido.Serie" +
                    "], \r\n            T.Numero AS [C_Cheque_Emitido.Numero], \r\n            T.IDProveedor A" +
                    "S [C_Cheque_Emitido.ID_PROVEEDOR], \r\n            T.PagueseA AS [C_Cheque_Emitido.Paguese_" +
                    "A], \r\n            T.FechaPagoDiferido AS [C_Cheque_Emitido.FECHA_PAGO_DIFERIDO], \r\n  " +
                    "          T.FechaImpresion AS [C_Cheque_Emitido.FECHA_Impresion], \r\n            T.IDB" +
                    "anco AS [C_Cheque_Emitido.ID_BANCO], \r\n            T.UsrCreacion AS [C_Cheque_Emitido" +
                    ".Usr_Creacion], \r\n            T.FechaCreacion AS [C_Cheque_Emitido.Fecha_Creacion], " +
                    "\r\n            T.UsrModificacion AS [C_Cheque_Emitido.Usr_Modificacion], \r\n           " +
                    " T.FechaModificacion AS [C_Cheque_Emitido.Fecha_Modificacion], \r\n            T.RowVe" +
                    "rsion AS [C_Cheque_Emitido.Row_Version], \r\n            T.Dato1 AS [C_Cheque_Emitido.Da" +
                    "to1], \r\n            T.Dato2 AS [C_Cheque_Emitido.Dato2], \r\n            T.Dato3 AS [C_" +
                    "Cheque_Emitido.Dato3], \r\n            T.Dato4 AS [C_Cheque_Emitido.Dato4], \r\n          " +
                    "  T.Dato5 AS [C_Cheque_Emitido.Dato5], \r\n            T.Dato6 AS [C_Cheque_Emitido.Dato" +
                    "6], \r\n            True AS _from0\r\n        FROM MileLioEntities.ChequeEmitidoSet AS T\r\n " +
                    "   ) AS T1");
            // The extent name paired here must be C_Cheque_Emitido exactly as the storage
            // container spells it, including its mixed case.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.C_Cheque_Emitido", builder.ToString());
        }
        
        /// <summary>
        /// A method which returns a pair whose key represents a name of an extent in the storage metadata for which this view is defined; 
        /// the item represents a textual representation of the view which is used by the Entity Framework to interact with the database
        /// </summary>
		private KeyValuePair<string, string> GetView210()
        {
            // Initial buffer size for the accounting-settings query. It is only a starting
            // allocation, and the builder grows past it if needed.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2091);
    // Maps ConfContableEmpresaGenSet onto Conf_Contable_Empresa_Gen, one row per entity, with no
    // filter. The column ID_Conf_Contable_Empresa_Gen takes IDConfContableEmpresaGen. TIPO_CUENTA
    // is fed from the entity property tTipoCuenta, whose leading t has no counterpart in the
    // column name. After the five identifying and account columns, the same audit and Dato1 to
    // Dato6 group used by the other views follows in the same order. The positional constructor
    // depends on that order matching the store type.
    builder.Append("\r\n    SELECT VALUE -- Constructing Conf_Contable_Empresa_Gen\r\n        [MileLioModel" +
                    ".Store.Conf_Contable_Empresa_Gen](T1.[Conf_Contable_Empresa_Gen.ID_Conf_Contable_Empr" +
                    "esa_Gen], T1.[Conf_Contable_Empresa_Gen.ID_EMPRESA], T1.[Conf_Contable_Empresa_Gen.TIP" +
                    "O_CUENTA], T1.[Conf_Contable_Empresa_Gen.ID_MONEDA], T1.[Conf_Contable_Empresa_Gen.ID_C" +
                    "UENTA_CONTABLE], T1.[Conf_Contable_Empresa_Gen.Usr_Creacion], T1.[Conf_Contable_Empres" +
                    "a_Gen.Fecha_Creacion], T1.[Conf_Contable_Empresa_Gen.Usr_Modificacion], T1.[Conf_Contab" +
                    "le_Empresa_Gen.Fecha_Modificacion], T1.[Conf_Contable_Empresa_Gen.Row_Version], T1.[Conf" +
                    "_Contable_Empresa_Gen.Dato1], T1.[Conf_Contable_Empresa_Gen.Dato2], T1.[Conf_Contable_Em" +
                    "presa_Gen.Dato3], T1.[Conf_Contable_Empresa_Gen.Dato4], T1.[Conf_Contable_Empresa_Gen.Da" +
                    "to5], T1.[Conf_Contable_Empresa_Gen.Dato6])\r\n    FROM (\r\n        SELECT \r\n            T.IDConfContableE" +
                    "mpresaGen AS [Conf_Contable_Empresa_Gen.ID_Conf_Contable_Empresa_Gen], \r\n            T.I" +
                    "DEmpresa AS [Conf_Contable_Empresa_Gen.ID_EMPRESA], \r\n            T.tTipoCuenta AS [Co" +
                    "nf_Contable_Empresa_Gen.TIPO_CUENTA], \r\n            T.IDMoneda AS [Conf_Contable_Empres" +
                    "a_Gen.ID_MONEDA], \r\n            T.IDCuentaContable AS [Conf_Contable_Empresa_Gen.ID_CUENTA" +
                    "_CONTABLE], \r\n            T.UsrCreacion AS [Conf_Contable_Empresa_Gen.Usr_Creacion], \r" +
                    "\n            T.FechaCreacion AS [Conf_Contable_Empresa_Gen.Fecha_Creacion], \r\n         " +
                    "   T.UsrModificacion AS [Conf_Contable_Empresa_Gen.Usr_Modificacion], \r\n            T.Fe" +
                    "chaModificacion AS [Conf_Contable_Empresa_Gen.Fecha_Modificacion], \r\n            T.RowVe" +
                    "rsion AS [Conf_Contable_Empresa_Gen.Row_Version], \r\n            T.Dato1 AS [Conf_Contabl" +
                    "e_Empresa_Gen.Dato1], \r\n            T.Dato2 AS [Conf_Contable_Empresa_Gen.Dato2], \r\n  " +
                    "          T.Dato3 AS [Conf_Contable_Empresa_Gen.Dato3], \r\n            T.Dato4 AS [Conf_C" +
                    "ontable_Empresa_Gen.Dato4], \r\n            T.Dato5 AS [Conf_Contable_Empresa_Gen.Dato5], \r" +
                    "\n            T.Dato6 AS [Conf_Contable_Empresa_Gen.Dato6], \r\n            True AS _from0" +
                    "\r\n        FROM MileLioEntities.ConfContableEmpresaGenSet AS T\r\n    ) AS T1");
            // This key ties the accounting-settings query to the Conf_Contable_Empresa_Gen extent
            // of MileLioModelStoreContainer. Renaming that table in the store model requires
            // changing this string to match.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Conf_Contable_Empresa_Gen", builder.ToString());
        }
        
        /// <summary>
        /// A method which returns a pair whose key represents a name of an extent in the storage metadata for which this view is defined; 
        /// the item represents a textual representation of the view which is used by the Entity Framework to interact with the database
        /// </summary>
		private KeyValuePair<string, string> GetView211()
        {
            // This is the largest buffer in the class, sized for the payment-method query, which
            // has far more columns than the others. The builder still grows if the text exceeds
            // it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8269);
    // Maps every ReciboMedioPagoSet entity to one Recibo_Medio_Pago row. It covers the general
    // amount, currency and exchange-rate columns, then the cheque, cash, external, credit card,
    // loyalty card and voucher groups, and finally the shared audit and Dato columns. Several
    // properties do not follow the underscore pattern: IDChequeBanco feeds Cheque_ID_Banco,
    // TarjetaCreditoIDDocDevolucionIVAPromo feeds Tarjeta_Credito_Doc_Dev_IVA, and
    // tTarjetaCreditoTipoTarjeta feeds Tarjeta_Credito_Tipo_Tarjeta. The key column is spelled
    // ID_Recibo_Medio_pago with a lowercase p, and the alias must keep that spelling to line up
    // with the outer T1 reference. With this many positional arguments, inserting or removing one
    // column means editing both lists at the same index.
    builder.Append("\r\n    SELECT VALUE -- Constructing Recibo_Medio_Pago\r\n        [MileLioModel.Store.Reci" +
                    "bo_Medio_Pago](T1.[Recibo_Medio_Pago.ID_Recibo_Medio_pago], T1.[Recibo_Medio_Pago.Mon" +
                    "to], T1.[Recibo_Medio_Pago.ID_Recibo], T1.[Recibo_Medio_Pago.ID_Moneda], T1.[Recibo_Me" +
                    "dio_Pago.Valor_Cotizacion], T1.[Recibo_Medio_Pago.ID_Tipo_Medio_Pago], T1.[Recibo_Medi" +
                    "o_Pago.Descripcion], T1.[Recibo_Medio_Pago.Cheque_Titular], T1.[Recibo_Medio_Pago.Chequ" +
                    "e_Numero], T1.[Recibo_Medio_Pago.Cheque_Serie], T1.[Recibo_Medio_Pago.Cheque_ID_Banco]," +
                    " T1.[Recibo_Medio_Pago.Cheque_Fecha], T1.[Recibo_Medio_Pago.Cheque_Codigo_Autorizacion" +
                    "], T1.[Recibo_Medio_Pago.Efectivo_Comentarios], T1.[Recibo_Medio_Pago.Externo_Numero], " +
                    "T1.[Recibo_Medio_Pago.Externo_Vencimiento], T1.[Recibo_Medio_Pago.Externo_Comentarios]," +
                    " T1.[Recibo_Medio_Pago.Tarjeta_Credito_ID_Plan_Pagos], T1.[Recibo_Medio_Pago.Tarjeta_Cr" +
                    "edito_ID_Banco], T1.[Recibo_Medio_Pago.Tarjeta_Credito_Autorizacion], T1.[Recibo_Medio_" +
                    "Pago.Tarjeta_Credito_Autorizacion_Externa], T1.[Recibo_Medio_Pago.Tarjeta_Credito_Fecha" +
                    "_Cobro], T1.[Recibo_Medio_Pago.Tarjeta_Credito_Numero], T1.[Recibo_Medio_Pago.Tarjeta_C" +
                    "redito_BIN], T1.[Recibo_Medio_Pago.Tarjeta_Credito_ID_Promocion], T1.[Recibo_Medio_Pago" +
                    ".Tarjeta_Credito_Monto_Interes], T1.[Recibo_Medio_Pago.Tarjeta_Credito_Monto_Abs_Intere" +
                    "s_Empresa], T1.[Recibo_Medio_Pago.Tarjeta_Credito_Monto_Abs_Interes_Banco], T1.[Recibo_" +
                    "Medio_Pago.Tarjeta_Credito_Monto_Dto_Factura], T1.[Recibo_Medio_Pago.Tarjeta_Credito_Mo" +
                    "nto_Dto_Estado_Cta], T1.[Recibo_Medio_Pago.Tarjeta_Credito_Monto_Arancel], T1.[Recibo_M" +
                    "edio_Pago.Tarjeta_Credito_Lote], T1.[Recibo_Medio_Pago.Tarjeta_Credito_Titular], T1.[Re" +
                    "cibo_Medio_Pago.Tarjeta_Credito_Doc_Identidad], T1.[Recibo_Medio_Pago.Tarjeta_Credito_N" +
                    "ro_Ticket], T1.[Recibo_Medio_Pago.Tarjeta_Credito_Fecha_Devuelto], T1.[Recibo_Medio_Pag" +
                    "o.Tarjeta_Credito_Tipo_Tarjeta], T1.[Recibo_Medio_Pago.Tarjeta_Credito_Autorizacion_Man" +
                    "ual], T1.[Recibo_Medio_Pago.Tarjeta_Credito_Lectura_Manual], T1.[Recibo_Medio_Pago.Tarj" +
                    "eta_Credito_Vencimiento], T1.[Recibo_Medio_Pago.Tarjeta_Credito_ID_Terminal], T1.[Recib" +
                    "o_Medio_Pago.Tarjeta_Credito_Es_Devolucion], T1.[Recibo_Medio_Pago.Tarjeta_Credito_CodC" +
                    "omercio], T1.[Recibo_Medio_Pago.Tarjeta_Credito_Doc_Transact], T1.[Recibo_Medio_Pago.Ta" +
                    "rjeta_Credito_Doc_Dev_IVA], T1.[Recibo_Medio_Pago.Tarjeta_Credito_Monto_Reintegro_Imp]," +
                    " T1.[Recibo_Medio_Pago.Tarjeta_Credito_Texto_Reintegro_Imp], T1.[Recibo_Medio_Pago.Tarje" +
                    "ta_Credito_Dev_IVA_Texto], T1.[Recibo_Medio_Pago.Tarjeta_Credito_Tipo_Cuenta], T1.[Reci" +
                    "bo_Medio_Pago.Tarjeta_Fid_ID_Fidelizacion_Cliente], T1.[Recibo_Medio_Pago.Vale_ID_Docum" +
                    "ento], T1.[Recibo_Medio_Pago.Usr_Creacion], T1.[Recibo_Medio_Pago.Fecha_Creacion], T1.[" +
                    "Recibo_Medio_Pago.Usr_Modificacion], T1.[Recibo_Medio_Pago.Fecha_Modificacion], T1.[Rec" +
                    "ibo_Medio_Pago.Row_Version], T1.[Recibo_Medio_Pago.Dato1], T1.[Recibo_Medio_Pago.Dato2]" +
                    ", T1.[Recibo_Medio_Pago.Dato3], T1.[Recibo_Medio_Pago.Dato4], T1.[Recibo_Medio_Pago.Dato" +
                    "5], T1.[Recibo_Medio_Pago.Dato6])\r\n    FROM (\r\n        SELECT \r\n            T.IDReciboMedioPago AS [Reci" +
                    "bo_Medio_Pago.ID_Recibo_Medio_pago], \r\n            T.Monto AS [Recibo_Medio_Pago.Mont" +
                    "o], \r\n            T.IDRecibo AS [Recibo_Medio_Pago.ID_Recibo], \r\n            T.IDMo" +
                    "neda AS [Recibo_Medio_Pago.ID_Moneda], \r\n            T.ValorCotizacion AS [Recibo_Med" +
                    "io_Pago.Valor_Cotizacion], \r\n            T.IDTipoMedioPago AS [Recibo_Medio_Pago.ID_Ti" +
                    "po_Medio_Pago], \r\n            T.Descripcion AS [Recibo_Medio_Pago.Descripcion], \r\n   " +
                    "         T.ChequeTitular AS [Recibo_Medio_Pago.Cheque_Titular], \r\n            T.Chequ" +
                    "eNumero AS [Recibo_Medio_Pago.Cheque_Numero], \r\n            T.ChequeSerie AS [Recibo_Me" +
                    "dio_Pago.Cheque_Serie], \r\n            T.IDChequeBanco AS [Recibo_Medio_Pago.Cheque_ID_" +
                    "Banco], \r\n            T.ChequeFecha AS [Recibo_Medio_Pago.Cheque_Fecha], \r\n            T." +
                    "ChequeCodigoAutorizacion AS [Recibo_Medio_Pago.Cheque_Codigo_Autorizacion], \r\n           " +
                    " T.EfectivoComentarios AS [Recibo_Medio_Pago.Efectivo_Comentarios], \r\n            T.Extern" +
                    "oNumero AS [Recibo_Medio_Pago.Externo_Numero], \r\n            T.ExternoVencimiento AS [Rec" +
                    "ibo_Medio_Pago.Externo_Vencimiento], \r\n            T.ExternoComentarios AS [Recibo_Medio" +
                    "_Pago.Externo_Comentarios], \r\n            T.TarjetaCreditoIDPlanPagos AS [Recibo_Medio" +
                    "_Pago.Tarjeta_Credito_ID_Plan_Pagos], \r\n            T.TarjetaCreditoIDBanco AS [Recibo_M" +
                    "edio_Pago.Tarjeta_Credito_ID_Banco], \r\n            T.TarjetaCreditoAutorizacion AS [Rec" +
                    "ibo_Medio_Pago.Tarjeta_Credito_Autorizacion], \r\n            T.TarjetaCreditoAutorizacion" +
                    "Externa AS [Recibo_Medio_Pago.Tarjeta_Credito_Autorizacion_Externa], \r\n            T.Tar" +
                    "jetaCreditoFechaCobro AS [Recibo_Medio_Pago.Tarjeta_Credito_Fecha_Cobro], \r\n            " +
                    "T.TarjetaCreditoNumero AS [Recibo_Medio_Pago.Tarjeta_Credito_Numero], \r\n            T.Tar" +
                    "jetaCreditoBIN AS [Recibo_Medio_Pago.Tarjeta_Credito_BIN], \r\n            T.TarjetaCreditoID" +
                    "Promocion AS [Recibo_Medio_Pago.Tarjeta_Credito_ID_Promocion], \r\n            T.TarjetaCr" +
                    "editoMontoInteres AS [Recibo_Medio_Pago.Tarjeta_Credito_Monto_Interes], \r\n            T." +
                    "TarjetaCreditoMontoAbsInteresEmpresa AS [Recibo_Medio_Pago.Tarjeta_Credito_Monto_Abs_Inter" +
                    "es_Empresa], \r\n            T.TarjetaCreditoMontoAbsInteresBanco AS [Recibo_Medio_Pago.Tar" +
                    "jeta_Credito_Monto_Abs_Interes_Banco], \r\n            T.TarjetaCreditoMontoDtoFactura AS" +
                    " [Recibo_Medio_Pago.Tarjeta_Credito_Monto_Dto_Factura], \r\n            T.TarjetaCreditoMonto" +
                    "DtoEstadoCta AS [Recibo_Medio_Pago.Tarjeta_Credito_Monto_Dto_Estado_Cta], \r\n            T.Tar" +
                    "jetaCreditoMontoArancel AS [Recibo_Medio_Pago.Tarjeta_Credito_Monto_Arancel], \r\n          " +
                    "  T.TarjetaCreditoLote AS [Recibo_Medio_Pago.Tarjeta_Credito_Lote], \r\n            T.Tarjet" +
                    "aCreditoTitular AS [Recibo_Medio_Pago.Tarjeta_Credito_Titular], \r\n            T.TarjetaCred" +
                    "itoDocIdentidad AS [Recibo_Medio_Pago.Tarjeta_Credito_Doc_Identidad], \r\n            T.Tarje" +
                    "taCreditoNroTicket AS [Recibo_Medio_Pago.Tarjeta_Credito_Nro_Ticket], \r\n            T.Ta" +
                    "rjetaCreditoFechaDevuelto AS [Recibo_Medio_Pago.Tarjeta_Credito_Fecha_Devuelto], \r\n       " +
                    "     T.tTarjetaCreditoTipoTarjeta AS [Recibo_Medio_Pago.Tarjeta_Credito_Tipo_Tarjeta], \r" +
                    "\n            T.TarjetaCreditoAutorizacionManual AS [Recibo_Medio_Pago.Tarjeta_Credito_Auto" +
                    "rizacion_Manual], \r\n            T.TarjetaCreditoLecturaManual AS [Recibo_Medio_Pago.Tarjeta" +
                    "_Credito_Lectura_Manual], \r\n            T.TarjetaCreditoVencimiento AS [Recibo_Medio_Pago" +
                    ".Tarjeta_Credito_Vencimiento], \r\n            T.TarjetaCreditoIDTerminal AS [Recibo_Medi" +
                    "o_Pago.Tarjeta_Credito_ID_Terminal], \r\n            T.TarjetaCreditoEsDevolucion AS [Reci" +
                    "bo_Medio_Pago.Tarjeta_Credito_Es_Devolucion], \r\n            T.TarjetaCreditoCodComercio" +
                    " AS [Recibo_Medio_Pago.Tarjeta_Credito_CodComercio], \r\n            T.TarjetaCreditoDocT" +
                    "ransact AS [Recibo_Medio_Pago.Tarjeta_Credito_Doc_Transact], \r\n            T.TarjetaCred" +
                    "itoIDDocDevolucionIVAPromo AS [Recibo_Medio_Pago.Tarjeta_Credito_Doc_Dev_IVA], \r\n         " +
                    "   T.TarjetaCreditoMontoReintegroImp AS [Recibo_Medio_Pago.Tarjeta_Credito_Monto_Reintegro_" +
                    "Imp], \r\n            T.TarjetaCreditoTextoReintegroImp AS [Recibo_Medio_Pago.Tarjeta_Cre" +
                    "dito_Texto_Reintegro_Imp], \r\n            T.TarjetaCreditoDevIVATexto AS [Recibo_Medio_P" +
                    "ago.Tarjeta_Credito_Dev_IVA_Texto], \r\n            T.TarjetaCreditoTipoCuenta AS [Recibo" +
                    "_Medio_Pago.Tarjeta_Credito_Tipo_Cuenta], \r\n            T.TarjetaFidIDFidelizacionClien" +
                    "te AS [Recibo_Medio_Pago.Tarjeta_Fid_ID_Fidelizacion_Cliente], \r\n            T.ValeIDDocum" +
                    "ento AS [Recibo_Medio_Pago.Vale_ID_Documento], \r\n            T.UsrCreacion AS [Recibo_" +
                    "Medio_Pago.Usr_Creacion], \r\n            T.FechaCreacion AS [Recibo_Medio_Pago.Fecha_Creac" +
                    "ion], \r\n            T.UsrModificacion AS [Recibo_Medio_Pago.Usr_Modificacion], \r\n       " +
                    "     T.FechaModificacion AS [Recibo_Medio_Pago.Fecha_Modificacion], \r\n            T.R" +
                    "owVersion AS [Recibo_Medio_Pago.Row_Version], \r\n            T.Dato1 AS [Recibo_Medio_Pa" +
                    "go.Dato1], \r\n            T.Dato2 AS [Recibo_Medio_Pago.Dato2], \r\n            T.Dato3 " +
                    "AS [Recibo_Medio_Pago.Dato3], \r\n            T.Dato4 AS [Recibo_Medio_Pago.Dato4], \r\n   " +
                    "         T.Dato5 AS [Recibo_Medio_Pago.Dato5], \r\n            T.Dato6 AS [Recibo_Medio" +
                    "_Pago.Dato6], \r\n            True AS _from0\r\n        FROM MileLioEntities.ReciboMedioP" +
                    "agoSet AS T\r\n    ) AS T1");
            // The key ties this query to the Recibo_Medio_Pago extent. Like the other keys, it has
            // to match the store container's extent name exactly for the view to describe that
            // table.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Recibo_Medio_Pago", builder.ToString());
        }
    }
}

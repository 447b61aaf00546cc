/*
 * Maps each conceptual entity set of MileLioEntities onto its store table by returning Entity SQL
 * query views. Every private GetView method returns a pair. The key is the store set name
 * qualified by MileLioModelStoreContainer. The value is a query that reads one entity set, renames
 * each property to a store column alias in an inner SELECT, and then builds the store row type
 * from those aliases in an outer SELECT VALUE. The methods share no state, can run in any order
 * and build a new string on each call. No view joins or filters, so every entity in a set yields
 * exactly one row.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the invoice payment method view, the longest query here. It is assembled in a
        /// StringBuilder with a single Append and returned with the same kind of key as the other
        /// views.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView60()
        {
            // The capacity of 8516 only sets the starting buffer size. If the text grows past it
            // the builder expands, so editing the query never requires changing this number,
            // though keeping the two close avoids a reallocation.
            System.Text.StringBuilder result = new System.Text.StringBuilder(8516);
            // The store type constructor in the outer SELECT VALUE takes its arguments by
            // position. The T1 list must therefore follow the member order of
            // MileLioModel.Store.Factura_Medio_Pago. Inserting a column in only one place shifts
            // every later value into the wrong column. Several aliases do not mirror their
            // property names: IDCotizacion feeds ID_Moneda_Cotizacion, tTarjetaCreditoTipoTarjeta
            // feeds Tarjeta_Credito_Tipo_Tarjeta, and TarjetaCreditoIDDocDevIVAPromo feeds
            // Tarjeta_Credito_Doc_Dev_IVA. The cheque, cash, external, card, loyalty card and
            // voucher columns all sit in one row, and the view never branches on
            // ID_Tipo_Medio_Pago.
            result.Append(@"
    SELECT VALUE -- Constructing Factura_Medio_Pago
        [MileLioModel.Store.Factura_Medio_Pago](T1.[Factura_Medio_Pago.ID_Factura_Medio_pago], T1.[Factura_Medio_Pago.Monto], T1.[Factura_Medio_Pago.ID_Factura], T1.[Factura_Medio_Pago.ID_Moneda_Cotizacion], T1.[Factura_Medio_Pago.ID_Moneda], T1.[Factura_Medio_Pago.Usr_Creacion], T1.[Factura_Medio_Pago.Fecha_Creacion], T1.[Factura_Medio_Pago.Usr_Modificacion], T1.[Factura_Medio_Pago.Fecha_Modificacion], T1.[Factura_Medio_Pago.Row_Version], T1.[Factura_Medio_Pago.Dato1], T1.[Factura_Medio_Pago.Dato2], T1.[Factura_Medio_Pago.Dato3], T1.[Factura_Medio_Pago.Dato4], T1.[Factura_Medio_Pago.Dato5], T1.[Factura_Medio_Pago.Dato6], T1.[Factura_Medio_Pago.Valor_Cotizacion], T1.[Factura_Medio_Pago.ID_Tipo_Medio_Pago], T1.[Factura_Medio_Pago.Descripcion], T1.[Factura_Medio_Pago.Cheque_Titular], T1.[Factura_Medio_Pago.Cheque_Numero], T1.[Factura_Medio_Pago.Cheque_Serie], T1.[Factura_Medio_Pago.Cheque_ID_Banco], T1.[Factura_Medio_Pago.Cheque_Fecha], T1.[Factura_Medio_Pago.Cheque_Codigo_Autorizacion], T1.[Factura_Medio_Pago.Efectivo_Comentarios], T1.[Factura_Medio_Pago.Externo_Numero], T1.[Factura_Medio_Pago.Externo_Vencimiento], T1.[Factura_Medio_Pago.Externo_Comentarios], T1.[Factura_Medio_Pago.Tarjeta_Credito_ID_Plan_Pagos], T1.[Factura_Medio_Pago.Tarjeta_Credito_ID_Banco], T1.[Factura_Medio_Pago.Tarjeta_Credito_Autorizacion], T1.[Factura_Medio_Pago.Tarjeta_Credito_Autorizacion_Externa], T1.[Factura_Medio_Pago.Tarjeta_Credito_Fecha_Cobro], T1.[Factura_Medio_Pago.Tarjeta_Credito_Numero], T1.[Factura_Medio_Pago.Tarjeta_Credito_BIN], T1.[Factura_Medio_Pago.Tarjeta_Credito_ID_Promocion], T1.[Factura_Medio_Pago.Tarjeta_Credito_Monto_Interes], T1.[Factura_Medio_Pago.Tarjeta_Credito_Monto_Abs_Interes_Empresa], T1.[Factura_Medio_Pago.Tarjeta_Credito_Monto_Abs_Interes_Banco], T1.[Factura_Medio_Pago.Tarjeta_Credito_Monto_Dto_Factura], T1.[Factura_Medio_Pago.Tarjeta_Credito_Monto_Arancel], T1.[Factura_Medio_Pago.Tarjeta_Credito_Lote], T1.[Factura_Medio_Pago.Tarjeta_Credito_Titular], T1.[Factura_Medio_Pago.Tarjeta_Credito_Doc_Identidad], T1.[Factura_Medio_Pago.Tarjeta_Credito_Nro_Ticket], T1.[Factura_Medio_Pago.Tarjeta_Credito_Fecha_Devuelto], T1.[Factura_Medio_Pago.Tarjeta_Credito_Tipo_Tarjeta], T1.[Factura_Medio_Pago.Tarjeta_Credito_Autorizacion_Manual], T1.[Factura_Medio_Pago.Tarjeta_Credito_Lectura_Manual], T1.[Factura_Medio_Pago.Tarjeta_Credito_Vencimiento], T1.[Factura_Medio_Pago.Tarjeta_Credito_ID_Terminal], T1.[Factura_Medio_Pago.Tarjeta_Credito_Es_Devolucion], T1.[Factura_Medio_Pago.Tarjeta_Credito_CodComercio], T1.[Factura_Medio_Pago.Tarjeta_Credito_Doc_Transact], T1.[Factura_Medio_Pago.Tarjeta_Credito_Doc_Dev_IVA], T1.[Factura_Medio_Pago.Tarjeta_Fid_ID_Fidelizacion_Cliente], T1.[Factura_Medio_Pago.Vale_ID_Documento], T1.[Factura_Medio_Pago.Tarjeta_Credito_Monto_Dto_Estado_Cta], T1.[Factura_Medio_Pago.Tarjeta_Credito_Monto_Reintegro_Imp], T1.[Factura_Medio_Pago.Tarjeta_Credito_Texto_Reintegro_Imp], T1.[Factura_Medio_Pago.Tarjeta_Credito_Dev_IVA_Texto], T1.[Factura_Medio_Pago.Tarjeta_Credito_Tipo_Cuenta])
    FROM (
        SELECT 
            T.IDFacturaMediopago AS [Factura_Medio_Pago.ID_Factura_Medio_pago], 
            T.Monto AS [Factura_Medio_Pago.Monto], 
            T.IDFactura AS [Factura_Medio_Pago.ID_Factura], 
            T.IDCotizacion AS [Factura_Medio_Pago.ID_Moneda_Cotizacion], 
            T.IDMoneda AS [Factura_Medio_Pago.ID_Moneda], 
            T.UsrCreacion AS [Factura_Medio_Pago.Usr_Creacion], 
            T.FechaCreacion AS [Factura_Medio_Pago.Fecha_Creacion], 
            T.UsrModificacion AS [Factura_Medio_Pago.Usr_Modificacion], 
            T.FechaModificacion AS [Factura_Medio_Pago.Fecha_Modificacion], 
            T.RowVersion AS [Factura_Medio_Pago.Row_Version], 
            T.Dato1 AS [Factura_Medio_Pago.Dato1], 
            T.Dato2 AS [Factura_Medio_Pago.Dato2], 
            T.Dato3 AS [Factura_Medio_Pago.Dato3], 
            T.Dato4 AS [Factura_Medio_Pago.Dato4], 
            T.Dato5 AS [Factura_Medio_Pago.Dato5], 
            T.Dato6 AS [Factura_Medio_Pago.Dato6], 
            T.ValorCotizacion AS [Factura_Medio_Pago.Valor_Cotizacion], 
            T.IDTipoMedioPago AS [Factura_Medio_Pago.ID_Tipo_Medio_Pago], 
            T.Descripcion AS [Factura_Medio_Pago.Descripcion], 
            T.ChequeTitular AS [Factura_Medio_Pago.Cheque_Titular], 
            T.ChequeNumero AS [Factura_Medio_Pago.Cheque_Numero], 
            T.ChequeSerie AS [Factura_Medio_Pago.Cheque_Serie], 
            T.IDChequeBanco AS [Factura_Medio_Pago.Cheque_ID_Banco], 
            T.ChequeFecha AS [Factura_Medio_Pago.Cheque_Fecha], 
            T.ChequeCodigoAutorizacion AS [Factura_Medio_Pago.Cheque_Codigo_Autorizacion], 
            T.EfectivoComentarios AS [Factura_Medio_Pago.Efectivo_Comentarios], 
            T.ExternoNumero AS [Factura_Medio_Pago.Externo_Numero], 
            T.ExternoVencimiento AS [Factura_Medio_Pago.Externo_Vencimiento], 
            T.ExternoComentarios AS [Factura_Medio_Pago.Externo_Comentarios], 
            T.IDTarjetaCreditoPlanPagos AS [Factura_Medio_Pago.Tarjeta_Credito_ID_Plan_Pagos], 
            T.IDTarjetaCreditoBanco AS [Factura_Medio_Pago.Tarjeta_Credito_ID_Banco], 
            T.TarjetaCreditoAutorizacion AS [Factura_Medio_Pago.Tarjeta_Credito_Autorizacion], 
            T.TarjetaCreditoAutorizacionExterna AS [Factura_Medio_Pago.Tarjeta_Credito_Autorizacion_Externa], 
            T.TarjetaCreditoFechaCobro AS [Factura_Medio_Pago.Tarjeta_Credito_Fecha_Cobro], 
            T.TarjetaCreditoNumero AS [Factura_Medio_Pago.Tarjeta_Credito_Numero], 
            T.TarjetaCreditoBIN AS [Factura_Medio_Pago.Tarjeta_Credito_BIN], 
            T.IDTarjetaCreditoPromocion AS [Factura_Medio_Pago.Tarjeta_Credito_ID_Promocion], 
            T.TarjetaCreditoMontoInteres AS [Factura_Medio_Pago.Tarjeta_Credito_Monto_Interes], 
            T.TarjetaCreditoMontoAbsInteresEmpresa AS [Factura_Medio_Pago.Tarjeta_Credito_Monto_Abs_Interes_Empresa], 
            T.TarjetaCreditoMontoAbsInteresBanco AS [Factura_Medio_Pago.Tarjeta_Credito_Monto_Abs_Interes_Banco], 
            T.TarjetaCreditoMontoDtoFactura AS [Factura_Medio_Pago.Tarjeta_Credito_Monto_Dto_Factura], 
            T.TarjetaCreditoMontoArancel AS [Factura_Medio_Pago.Tarjeta_Credito_Monto_Arancel], 
            T.TarjetaCreditoLote AS [Factura_Medio_Pago.Tarjeta_Credito_Lote], 
            T.TarjetaCreditoTitular AS [Factura_Medio_Pago.Tarjeta_Credito_Titular], 
            T.TarjetaCreditoDocIdentidad AS [Factura_Medio_Pago.Tarjeta_Credito_Doc_Identidad], 
            T.TarjetaCreditoNroTicket AS [Factura_Medio_Pago.Tarjeta_Credito_Nro_Ticket], 
            T.TarjetaCreditoFechaDevuelto AS [Factura_Medio_Pago.Tarjeta_Credito_Fecha_Devuelto], 
            T.tTarjetaCreditoTipoTarjeta AS [Factura_Medio_Pago.Tarjeta_Credito_Tipo_Tarjeta], 
            T.TarjetaCreditoAutorizacionManual AS [Factura_Medio_Pago.Tarjeta_Credito_Autorizacion_Manual], 
            T.TarjetaCreditoLecturaManual AS [Factura_Medio_Pago.Tarjeta_Credito_Lectura_Manual], 
            T.TarjetaCreditoVencimiento AS [Factura_Medio_Pago.Tarjeta_Credito_Vencimiento], 
            T.TarjetaCreditoIDTerminal AS [Factura_Medio_Pago.Tarjeta_Credito_ID_Terminal], 
            T.TarjetaCreditoEsDevolucion AS [Factura_Medio_Pago.Tarjeta_Credito_Es_Devolucion], 
            T.TarjetaCreditoCodComercio AS [Factura_Medio_Pago.Tarjeta_Credito_CodComercio], 
            T.TarjetaCreditoDocTransact AS [Factura_Medio_Pago.Tarjeta_Credito_Doc_Transact], 
            T.TarjetaCreditoIDDocDevIVAPromo AS [Factura_Medio_Pago.Tarjeta_Credito_Doc_Dev_IVA], 
            T.TarjetaFidIDFidelizacionCliente AS [Factura_Medio_Pago.Tarjeta_Fid_ID_Fidelizacion_Cliente], 
            T.ValeIDDocumento AS [Factura_Medio_Pago.Vale_ID_Documento], 
            T.TarjetaCreditoMontoDtoEstadoCta AS [Factura_Medio_Pago.Tarjeta_Credito_Monto_Dto_Estado_Cta], 
            T.TarjetaCreditoMontoReintegroImp AS [Factura_Medio_Pago.Tarjeta_Credito_Monto_Reintegro_Imp], 
            T.TarjetaCreditoTextoReintegroImp AS [Factura_Medio_Pago.Tarjeta_Credito_Texto_Reintegro_Imp], 
            T.TarjetaCreditoDevIVATexto AS [Factura_Medio_Pago.Tarjeta_Credito_Dev_IVA_Texto], 
            T.TarjetaCreditoTipoCuenta AS [Factura_Medio_Pago.Tarjeta_Credito_Tipo_Cuenta], 
            True AS _from0
        FROM MileLioEntities.FacturaMedioPagoSet AS T
    ) AS T1");
            // The key must match the store extent name exactly, or the query is paired with the
            // wrong table. ToString returns the one appended block unchanged.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Factura_Medio_Pago", result.ToString());
        }
        /// <summary>
        /// Returns the merchandise defect view as a verbatim literal passed straight into the pair,
        /// with no builder. The text is returned exactly as written, leading line break included.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView61()
        {
            // IDTipoFalla is aliased to the upper-case ID_TIPO_FALLA, so a search for the
            // mixed-case form will miss this column. Borrado is copied like any other value and no
            // WHERE clause tests it, so defects marked as deleted still produce rows. The constant
            // True AS _from0 appears in every inner SELECT, but no outer constructor reads it, so
            // it has no effect on the row values.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Falla_Mercaderia", @"
    SELECT VALUE -- Constructing Falla_Mercaderia
        [MileLioModel.Store.Falla_Mercaderia](T1.[Falla_Mercaderia.ID_Falla_SKU], T1.[Falla_Mercaderia.Falla], T1.[Falla_Mercaderia.Descripcion], T1.[Falla_Mercaderia.ID_TIPO_FALLA], T1.[Falla_Mercaderia.Usr_Creacion], T1.[Falla_Mercaderia.Fecha_Creacion], T1.[Falla_Mercaderia.Usr_Modificacion], T1.[Falla_Mercaderia.Fecha_Modificacion], T1.[Falla_Mercaderia.Row_Version], T1.[Falla_Mercaderia.Dato1], T1.[Falla_Mercaderia.Dato2], T1.[Falla_Mercaderia.Dato3], T1.[Falla_Mercaderia.Dato4], T1.[Falla_Mercaderia.Dato5], T1.[Falla_Mercaderia.Dato6], T1.[Falla_Mercaderia.Borrado])
    FROM (
        SELECT 
            T.IDFallaSKU AS [Falla_Mercaderia.ID_Falla_SKU], 
            T.Falla AS [Falla_Mercaderia.Falla], 
            T.Descripcion AS [Falla_Mercaderia.Descripcion], 
            T.IDTipoFalla AS [Falla_Mercaderia.ID_TIPO_FALLA], 
            T.UsrCreacion AS [Falla_Mercaderia.Usr_Creacion], 
            T.FechaCreacion AS [Falla_Mercaderia.Fecha_Creacion], 
            T.UsrModificacion AS [Falla_Mercaderia.Usr_Modificacion], 
            T.FechaModificacion AS [Falla_Mercaderia.Fecha_Modificacion], 
            T.RowVersion AS [Falla_Mercaderia.Row_Version], 
            T.Dato1 AS [Falla_Mercaderia.Dato1], 
            T.Dato2 AS [Falla_Mercaderia.Dato2], 
            T.Dato3 AS [Falla_Mercaderia.Dato3], 
            T.Dato4 AS [Falla_Mercaderia.Dato4], 
            T.Dato5 AS [Falla_Mercaderia.Dato5], 
            T.Dato6 AS [Falla_Mercaderia.Dato6], 
            T.Borrado AS [Falla_Mercaderia.Borrado], 
            True AS _from0
        FROM MileLioEntities.FallaMercaderiaSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the customer loyalty card view through a StringBuilder, following the same
        /// pattern as the payment method view. The content is a single verbatim block.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView62()
        {
            // The capacity of 2103 is only a starting size for the buffer. A longer query still
            // works because the builder grows on demand.
            System.Text.StringBuilder result = new System.Text.StringBuilder(2103);
            // IDClienteRetail is the one property whose name differs from its column: it feeds
            // ID_Cliente. Puntos and Vencimiento pass through with no arithmetic or date handling.
            // Borrado is copied, not filtered, so cards marked as deleted stay in the view.
            result.Append(@"
    SELECT VALUE -- Constructing Fidelizacion_Cliente
        [MileLioModel.Store.Fidelizacion_Cliente](T1.[Fidelizacion_Cliente.ID_Fidelizacion_Cliente], T1.[Fidelizacion_Cliente.Numero], T1.[Fidelizacion_Cliente.Puntos], T1.[Fidelizacion_Cliente.ID_Cliente], T1.[Fidelizacion_Cliente.ID_Tarjeta_Fidelizacion], T1.[Fidelizacion_Cliente.Usr_Creacion], T1.[Fidelizacion_Cliente.Fecha_Creacion], T1.[Fidelizacion_Cliente.Usr_Modificacion], T1.[Fidelizacion_Cliente.Fecha_Modificacion], T1.[Fidelizacion_Cliente.Row_Version], T1.[Fidelizacion_Cliente.Dato1], T1.[Fidelizacion_Cliente.Dato2], T1.[Fidelizacion_Cliente.Dato3], T1.[Fidelizacion_Cliente.Dato4], T1.[Fidelizacion_Cliente.Dato5], T1.[Fidelizacion_Cliente.Dato6], T1.[Fidelizacion_Cliente.Borrado], T1.[Fidelizacion_Cliente.Vencimiento])
    FROM (
        SELECT 
            T.IDFidelizacionCliente AS [Fidelizacion_Cliente.ID_Fidelizacion_Cliente], 
            T.Numero AS [Fidelizacion_Cliente.Numero], 
            T.Puntos AS [Fidelizacion_Cliente.Puntos], 
            T.IDClienteRetail AS [Fidelizacion_Cliente.ID_Cliente], 
            T.IDTarjetaFidelizacion AS [Fidelizacion_Cliente.ID_Tarjeta_Fidelizacion], 
            T.UsrCreacion AS [Fidelizacion_Cliente.Usr_Creacion], 
            T.FechaCreacion AS [Fidelizacion_Cliente.Fecha_Creacion], 
            T.UsrModificacion AS [Fidelizacion_Cliente.Usr_Modificacion], 
            T.FechaModificacion AS [Fidelizacion_Cliente.Fecha_Modificacion], 
            T.RowVersion AS [Fidelizacion_Cliente.Row_Version], 
            T.Dato1 AS [Fidelizacion_Cliente.Dato1], 
            T.Dato2 AS [Fidelizacion_Cliente.Dato2], 
            T.Dato3 AS [Fidelizacion_Cliente.Dato3], 
            T.Dato4 AS [Fidelizacion_Cliente.Dato4], 
            T.Dato5 AS [Fidelizacion_Cliente.Dato5], 
            T.Dato6 AS [Fidelizacion_Cliente.Dato6], 
            T.Borrado AS [Fidelizacion_Cliente.Borrado], 
            T.Vencimiento AS [Fidelizacion_Cliente.Vencimiento], 
            True AS _from0
        FROM MileLioEntities.FidelizacionClienteSet AS T
    ) AS T1");
            // The key names the Fidelizacion_Cliente store extent. It has to stay in step with the
            // SELECT VALUE type name above, because both refer to the same table.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Fidelizacion_Cliente", result.ToString());
        }
        /// <summary>
        /// Returns the finance company view directly as a literal. It is a plain mapping:
        /// identifier, code, name, audit columns and six free data columns.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView63()
        {
            // Aliases that contain a dot, such as [Financiera.ID_Financiera], need brackets so the
            // dot is not read as member access. Aliases like Financiera_Codigo or Financiera_Dato1
            // have no dot and appear unbracketed. The outer T1 reference must use exactly the same
            // spelling, so renaming an alias means editing both places.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Financiera", @"
    SELECT VALUE -- Constructing Financiera
        [MileLioModel.Store.Financiera](T1.[Financiera.ID_Financiera], T1.Financiera_Codigo, T1.Financiera_Nombre, T1.[Financiera.Usr_Creacion], T1.[Financiera.Fecha_Creacion], T1.[Financiera.Usr_Modificacion], T1.[Financiera.Fecha_Modificacion], T1.[Financiera.Row_Version], T1.Financiera_Dato1, T1.Financiera_Dato2, T1.Financiera_Dato3, T1.Financiera_Dato4, T1.Financiera_Dato5, T1.Financiera_Dato6)
    FROM (
        SELECT 
            T.IDFinanciera AS [Financiera.ID_Financiera], 
            T.Codigo AS Financiera_Codigo, 
            T.Nombre AS Financiera_Nombre, 
            T.UsrCreacion AS [Financiera.Usr_Creacion], 
            T.FechaCreacion AS [Financiera.Fecha_Creacion], 
            T.UsrModificacion AS [Financiera.Usr_Modificacion], 
            T.FechaModificacion AS [Financiera.Fecha_Modificacion], 
            T.RowVersion AS [Financiera.Row_Version], 
            T.Dato1 AS Financiera_Dato1, 
            T.Dato2 AS Financiera_Dato2, 
            T.Dato3 AS Financiera_Dato3, 
            T.Dato4 AS Financiera_Dato4, 
            T.Dato5 AS Financiera_Dato5, 
            T.Dato6 AS Financiera_Dato6, 
            True AS _from0
        FROM MileLioEntities.FinancieraSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the user function view. Each function carries its type and the identifier of the
        /// group it belongs to. That identifier is copied as a plain column, and the group row
        /// itself is never read here.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView64()
        {
            // Trace: an entity with IDFuncion 7, Nombre "Ventas" and tTipoFuncion 2 becomes an
            // inner row with [Funcion.ID_Funcion] 7, Funcion_Nombre "Ventas" and
            // [Funcion.Tipo_Funcion] 2. The constructor then places these at positions one, two
            // and four of the store row. The leading t of tTipoFuncion is dropped in the column
            // name.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Funcion", @"
    SELECT VALUE -- Constructing Funcion
        [MileLioModel.Store.Funcion](T1.[Funcion.ID_Funcion], T1.Funcion_Nombre, T1.Funcion_Descripcion, T1.[Funcion.Tipo_Funcion], T1.[Funcion.ID_Funcion_Agrupador], T1.[Funcion.Usr_Creacion], T1.[Funcion.Fecha_Creacion], T1.[Funcion.Usr_Modificacion], T1.[Funcion.Fecha_Modificacion], T1.[Funcion.Row_Version], T1.Funcion_Dato1, T1.Funcion_Dato2, T1.Funcion_Dato3, T1.Funcion_Dato4, T1.Funcion_Dato5, T1.Funcion_Dato6)
    FROM (
        SELECT 
            T.IDFuncion AS [Funcion.ID_Funcion], 
            T.Nombre AS Funcion_Nombre, 
            T.Descripcion AS Funcion_Descripcion, 
            T.tTipoFuncion AS [Funcion.Tipo_Funcion], 
            T.IDFuncionAgrupador AS [Funcion.ID_Funcion_Agrupador], 
            T.UsrCreacion AS [Funcion.Usr_Creacion], 
            T.FechaCreacion AS [Funcion.Fecha_Creacion], 
            T.UsrModificacion AS [Funcion.Usr_Modificacion], 
            T.FechaModificacion AS [Funcion.Fecha_Modificacion], 
            T.RowVersion AS [Funcion.Row_Version], 
            T.Dato1 AS Funcion_Dato1, 
            T.Dato2 AS Funcion_Dato2, 
            T.Dato3 AS Funcion_Dato3, 
            T.Dato4 AS Funcion_Dato4, 
            T.Dato5 AS Funcion_Dato5, 
            T.Dato6 AS Funcion_Dato6, 
            True AS _from0
        FROM MileLioEntities.FuncionSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the function group view, the smallest here: identifier, name and parent group,
        /// with no audit or free data columns. The parent reference is copied as is, including a
        /// null where the property allows one. The view never walks the hierarchy.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView65()
        {
            // IDFuncionAgrupadorPadre is shortened to ID_Func_Agrup_Padre. Matching the property
            // to the column by name alone would fail, so this alias must be kept when either side
            // is renamed.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Funcion_Agrupador", @"
    SELECT VALUE -- Constructing Funcion_Agrupador
        [MileLioModel.Store.Funcion_Agrupador](T1.[Funcion_Agrupador.ID_Funcion_Agrupador], T1.[Funcion_Agrupador.Nombre], T1.[Funcion_Agrupador.ID_Func_Agrup_Padre])
    FROM (
        SELECT 
            T.IDFuncionAgrupador AS [Funcion_Agrupador.ID_Funcion_Agrupador], 
            T.Nombre AS [Funcion_Agrupador.Nombre], 
            T.IDFuncionAgrupadorPadre AS [Funcion_Agrupador.ID_Func_Agrup_Padre], 
            True AS _from0
        FROM MileLioEntities.FuncionAgrupadorSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view of each user's dashboard gadgets. A gadget's placement is stored as
        /// window identifier, page, X and Y position, and width and height. The user,
        /// implementation, serialized settings and gadget type are stored beside that placement.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView66()
        {
            // Width and Height sit between Impl_Gadget and Settings in both the constructor list
            // and the inner SELECT. Because construction is positional, swapping PosicionX and
            // PosicionY in only one list would silently transpose every gadget's coordinates.
            // tGadgetType loses its leading t and becomes Gadget_Type. This view has no Dato
            // columns.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Gadget_Usuario", @"
    SELECT VALUE -- Constructing Gadget_Usuario
        [MileLioModel.Store.Gadget_Usuario](T1.[Gadget_Usuario.ID_Gadget_Usuario], T1.[Gadget_Usuario.ID_Gadget_Window], T1.[Gadget_Usuario.Posicion_X], T1.[Gadget_Usuario.Posicion_Y], T1.[Gadget_Usuario.ID_Usuario], T1.[Gadget_Usuario.Impl_Gadget], T1.[Gadget_Usuario.Width], T1.[Gadget_Usuario.Height], T1.[Gadget_Usuario.Settings], T1.[Gadget_Usuario.Gadget_Type], T1.[Gadget_Usuario.Pagina], T1.[Gadget_Usuario.Usr_Creacion], T1.[Gadget_Usuario.Fecha_Creacion], T1.[Gadget_Usuario.Usr_Modificacion], T1.[Gadget_Usuario.Fecha_Modificacion], T1.[Gadget_Usuario.Row_Version])
    FROM (
        SELECT 
            T.IDGadgetUsuario AS [Gadget_Usuario.ID_Gadget_Usuario], 
            T.IDGadgetWindow AS [Gadget_Usuario.ID_Gadget_Window], 
            T.PosicionX AS [Gadget_Usuario.Posicion_X], 
            T.PosicionY AS [Gadget_Usuario.Posicion_Y], 
            T.IDUsuario AS [Gadget_Usuario.ID_Usuario], 
            T.ImplGadget AS [Gadget_Usuario.Impl_Gadget], 
            T.Width AS [Gadget_Usuario.Width], 
            T.Height AS [Gadget_Usuario.Height], 
            T.Settings AS [Gadget_Usuario.Settings], 
            T.tGadgetType AS [Gadget_Usuario.Gadget_Type], 
            T.Pagina AS [Gadget_Usuario.Pagina], 
            T.UsrCreacion AS [Gadget_Usuario.Usr_Creacion], 
            T.FechaCreacion AS [Gadget_Usuario.Fecha_Creacion], 
            T.UsrModificacion AS [Gadget_Usuario.Usr_Modificacion], 
            T.FechaModificacion AS [Gadget_Usuario.Fecha_Modificacion], 
            T.RowVersion AS [Gadget_Usuario.Row_Version], 
            True AS _from0
        FROM MileLioEntities.GadgetUsuarioSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view of each user's gadget windows. A window has a name, number, layout,
        /// owning user and menu image. Gadget rows point to a window through ID_Gadget_Window, but
        /// this view reads only the window set itself.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView67()
        {
            // The six store columns come first, then the four audit columns and Row_Version, in
            // the same order in the constructor list and the inner SELECT. Row_Version is copied
            // like any other value. Like the other views, this query has no filter, so every
            // window of every user appears.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Gadget_Window_Usuario", @"
    SELECT VALUE -- Constructing Gadget_Window_Usuario
        [MileLioModel.Store.Gadget_Window_Usuario](T1.[Gadget_Window_Usuario.ID_Gadget_Window_Usuario], T1.[Gadget_Window_Usuario.Nombre], T1.[Gadget_Window_Usuario.Numero], T1.[Gadget_Window_Usuario.Layout], T1.[Gadget_Window_Usuario.ID_Usuario], T1.[Gadget_Window_Usuario.ID_Imagen_Menu], T1.[Gadget_Window_Usuario.Usr_Creacion], T1.[Gadget_Window_Usuario.Fecha_Creacion], T1.[Gadget_Window_Usuario.Usr_Modificacion], T1.[Gadget_Window_Usuario.Fecha_Modificacion], T1.[Gadget_Window_Usuario.Row_Version])
    FROM (
        SELECT 
            T.IDGadgetWindowUsuario AS [Gadget_Window_Usuario.ID_Gadget_Window_Usuario], 
            T.Nombre AS [Gadget_Window_Usuario.Nombre], 
            T.Numero AS [Gadget_Window_Usuario.Numero], 
            T.Layout AS [Gadget_Window_Usuario.Layout], 
            T.IDUsuario AS [Gadget_Window_Usuario.ID_Usuario], 
            T.IDImagenMenu AS [Gadget_Window_Usuario.ID_Imagen_Menu], 
            T.UsrCreacion AS [Gadget_Window_Usuario.Usr_Creacion], 
            T.FechaCreacion AS [Gadget_Window_Usuario.Fecha_Creacion], 
            T.UsrModificacion AS [Gadget_Window_Usuario.Usr_Modificacion], 
            T.FechaModificacion AS [Gadget_Window_Usuario.Fecha_Modificacion], 
            T.RowVersion AS [Gadget_Window_Usuario.Row_Version], 
            True AS _from0
        FROM MileLioEntities.GadgetWindowUsuarioSet AS T
    ) AS T1");
        }
    }
}

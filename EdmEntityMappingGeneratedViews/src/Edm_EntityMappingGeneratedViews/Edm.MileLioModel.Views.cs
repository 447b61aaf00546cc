/*
 * Supplies Entity Framework with fixed mapping views, each an Entity SQL query that rebuilds one
 * store-side row type from the matching conceptual entity set. Each private method pairs a store
 * entity set name, qualified by MileLioModelStoreContainer, with query text that reads the whole
 * MileLioEntities set. An inner SELECT renames every property to an aliased column, and the outer
 * SELECT VALUE passes those columns by position to the MileLioModel.Store type constructor. The
 * methods share no state, can run in any order and build a fresh pair on every call. Some build
 * the text through a StringBuilder and others return the literal directly, with the same resulting
 * pair.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : EntityViewContainer
    {

        /// <summary>
        /// Builds the view for store set Conf_Contable_UG from
        /// ConfiguracionContableUnidadGestionSet, 24 columns in all. Most properties only change
        /// naming style, but IDImpuestoIVA lands in the store column ID_IMPUESTO, so renaming
        /// either side means changing that alias too. No WHERE clause is applied, so every entity
        /// in the set becomes a store row.
        /// </summary>
        private KeyValuePair<string, string> GetView175()
        {
            // 2732 is only the builder's starting capacity; a longer query just makes the builder
            // grow, so editing the query text never requires touching this number for correctness.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2732);

            // The constructor reads T1 columns by position, so their order must match the member
            // order of MileLioModel.Store.Conf_Contable_UG; adding or moving a column in only the
            // inner SELECT or only the argument list misaligns every value after it. The dotted
            // aliases need brackets to be read as one identifier.
            builder.Append(@"
    SELECT VALUE -- Constructing Conf_Contable_UG
        [MileLioModel.Store.Conf_Contable_UG](T1.[Conf_Contable_UG.ID_Conf_Contable_UG], T1.[Conf_Contable_UG.ID_EMPRESA], T1.[Conf_Contable_UG.ID_UNIDAD_GESTION], T1.[Conf_Contable_UG.ID_CALIDAD], T1.[Conf_Contable_UG.ID_MONEDA], T1.[Conf_Contable_UG.MARKUP_OBJETIVO], T1.[Conf_Contable_UG.ID_CUENTA_CONTABLE], T1.[Conf_Contable_UG.Usr_Creacion], T1.[Conf_Contable_UG.Fecha_Creacion], T1.[Conf_Contable_UG.Usr_Modificacion], T1.[Conf_Contable_UG.Fecha_Modificacion], T1.[Conf_Contable_UG.Row_Version], T1.[Conf_Contable_UG.Dato1], T1.[Conf_Contable_UG.Dato2], T1.[Conf_Contable_UG.Dato3], T1.[Conf_Contable_UG.Dato4], T1.[Conf_Contable_UG.Dato5], T1.[Conf_Contable_UG.Dato6], T1.[Conf_Contable_UG.Es_Saldo], T1.[Conf_Contable_UG.ID_IMPUESTO], T1.[Conf_Contable_UG.ID_CUENTA_DESCUENTOS], T1.[Conf_Contable_UG.ID_CUENTA_CONTABLE_COMPRAS], T1.[Conf_Contable_UG.ID_CUENTA_DESCUENTOS_COMPRAS], T1.[Conf_Contable_UG.ID_CUENTA_COSTO_VENTA])
    FROM (
        SELECT 
            T.IDConfiguracionContableUnidadGestion AS [Conf_Contable_UG.ID_Conf_Contable_UG], 
            T.IDEmpresa AS [Conf_Contable_UG.ID_EMPRESA], 
            T.IDUnidadGestion AS [Conf_Contable_UG.ID_UNIDAD_GESTION], 
            T.IDCalidad AS [Conf_Contable_UG.ID_CALIDAD], 
            T.IDMoneda AS [Conf_Contable_UG.ID_MONEDA], 
            T.MarkupObjetivo AS [Conf_Contable_UG.MARKUP_OBJETIVO], 
            T.IDCuentaContable AS [Conf_Contable_UG.ID_CUENTA_CONTABLE], 
            T.UsrCreacion AS [Conf_Contable_UG.Usr_Creacion], 
            T.FechaCreacion AS [Conf_Contable_UG.Fecha_Creacion], 
            T.UsrModificacion AS [Conf_Contable_UG.Usr_Modificacion], 
            T.FechaModificacion AS [Conf_Contable_UG.Fecha_Modificacion], 
            T.RowVersion AS [Conf_Contable_UG.Row_Version], 
            T.Dato1 AS [Conf_Contable_UG.Dato1], 
            T.Dato2 AS [Conf_Contable_UG.Dato2], 
            T.Dato3 AS [Conf_Contable_UG.Dato3], 
            T.Dato4 AS [Conf_Contable_UG.Dato4], 
            T.Dato5 AS [Conf_Contable_UG.Dato5], 
            T.Dato6 AS [Conf_Contable_UG.Dato6], 
            T.EsSaldo AS [Conf_Contable_UG.Es_Saldo], 
            T.IDImpuestoIVA AS [Conf_Contable_UG.ID_IMPUESTO], 
            T.IDCuentaDescuentos AS [Conf_Contable_UG.ID_CUENTA_DESCUENTOS], 
            T.IDCuentaContableCompras AS [Conf_Contable_UG.ID_CUENTA_CONTABLE_COMPRAS], 
            T.IDCuentaDescuentosCompras AS [Conf_Contable_UG.ID_CUENTA_DESCUENTOS_COMPRAS], 
            T.IDCuentaCostoVenta AS [Conf_Contable_UG.ID_CUENTA_COSTO_VENTA], 
            True AS _from0
        FROM MileLioEntities.ConfiguracionContableUnidadGestionSet AS T
    ) AS T1");

            // The key must spell the store entity set name exactly as its container declares it,
            // container prefix included; the value is the finished query text.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Conf_Contable_UG", builder.ToString());
        }

        /// <summary>
        /// View for store set Impuesto_Empresa from ImpuestoEmpresaSet: 17 columns, each copied
        /// across with only its name restyled, for example IDCuentaContableCompra into
        /// ID_Cuenta_Contable_Compra, which sits last in both the inner SELECT and the constructor
        /// call.
        /// </summary>
        private KeyValuePair<string, string> GetView176()
        {
            // Returning the verbatim literal directly yields the same pair as the builder form;
            // the text is a constant, so no query string is assembled per call.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Impuesto_Empresa", @"
    SELECT VALUE -- Constructing Impuesto_Empresa
        [MileLioModel.Store.Impuesto_Empresa](T1.[Impuesto_Empresa.ID_Impuesto_Empresa], T1.[Impuesto_Empresa.ID_Impuesto], T1.[Impuesto_Empresa.ID_Empresa], T1.[Impuesto_Empresa.ID_Moneda], T1.[Impuesto_Empresa.ID_Cuenta_Contable], T1.[Impuesto_Empresa.Usr_Creacion], T1.[Impuesto_Empresa.Fecha_Creacion], T1.[Impuesto_Empresa.Usr_Modificacion], T1.[Impuesto_Empresa.Fecha_Modificacion], T1.[Impuesto_Empresa.Row_Version], T1.[Impuesto_Empresa.Dato1], T1.[Impuesto_Empresa.Dato2], T1.[Impuesto_Empresa.Dato3], T1.[Impuesto_Empresa.Dato4], T1.[Impuesto_Empresa.Dato5], T1.[Impuesto_Empresa.Dato6], T1.[Impuesto_Empresa.ID_Cuenta_Contable_Compra])
    FROM (
        SELECT 
            T.IDImpuestoEmpresa AS [Impuesto_Empresa.ID_Impuesto_Empresa], 
            T.IDImpuesto AS [Impuesto_Empresa.ID_Impuesto], 
            T.IDEmpresa AS [Impuesto_Empresa.ID_Empresa], 
            T.IDMoneda AS [Impuesto_Empresa.ID_Moneda], 
            T.IDCuentaContable AS [Impuesto_Empresa.ID_Cuenta_Contable], 
            T.UsrCreacion AS [Impuesto_Empresa.Usr_Creacion], 
            T.FechaCreacion AS [Impuesto_Empresa.Fecha_Creacion], 
            T.UsrModificacion AS [Impuesto_Empresa.Usr_Modificacion], 
            T.FechaModificacion AS [Impuesto_Empresa.Fecha_Modificacion], 
            T.RowVersion AS [Impuesto_Empresa.Row_Version], 
            T.Dato1 AS [Impuesto_Empresa.Dato1], 
            T.Dato2 AS [Impuesto_Empresa.Dato2], 
            T.Dato3 AS [Impuesto_Empresa.Dato3], 
            T.Dato4 AS [Impuesto_Empresa.Dato4], 
            T.Dato5 AS [Impuesto_Empresa.Dato5], 
            T.Dato6 AS [Impuesto_Empresa.Dato6], 
            T.IDCuentaContableCompra AS [Impuesto_Empresa.ID_Cuenta_Contable_Compra], 
            True AS _from0
        FROM MileLioEntities.ImpuestoEmpresaSet AS T
    ) AS T1");
        }

        /// <summary>
        /// View for store set Tipo_Medio_Pago_Empresa from TipoMedioPagoEmpresaSet, 18 columns.
        /// MensajeCobranza sits sixth, between the account reference and the audit block, and
        /// RemesaAutomatica comes last; both positions have to match the store type's member order.
        /// </summary>
        private KeyValuePair<string, string> GetView177()
        {
            // Initial capacity only; the builder grows if the appended text is longer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2288);

            // Argument count check: key, four references, MensajeCobranza, four audit columns,
            // Row_Version, Dato1 to Dato6 and RemesaAutomatica give 1+4+1+4+1+6+1 = 18, the same
            // as the inner SELECT.
            builder.Append(@"
    SELECT VALUE -- Constructing Tipo_Medio_Pago_Empresa
        [MileLioModel.Store.Tipo_Medio_Pago_Empresa](T1.[Tipo_Medio_Pago_Empresa.ID_Tipo_Medio_Pago_Empresa], T1.[Tipo_Medio_Pago_Empresa.ID_Tipo_Medio_Pago], T1.[Tipo_Medio_Pago_Empresa.ID_Empresa], T1.[Tipo_Medio_Pago_Empresa.ID_Moneda], T1.[Tipo_Medio_Pago_Empresa.ID_Cuenta_Contable], T1.[Tipo_Medio_Pago_Empresa.Mensaje_Cobranza], T1.[Tipo_Medio_Pago_Empresa.Usr_Creacion], T1.[Tipo_Medio_Pago_Empresa.Fecha_Creacion], T1.[Tipo_Medio_Pago_Empresa.Usr_Modificacion], T1.[Tipo_Medio_Pago_Empresa.Fecha_Modificacion], T1.[Tipo_Medio_Pago_Empresa.Row_Version], T1.[Tipo_Medio_Pago_Empresa.Dato1], T1.[Tipo_Medio_Pago_Empresa.Dato2], T1.[Tipo_Medio_Pago_Empresa.Dato3], T1.[Tipo_Medio_Pago_Empresa.Dato4], T1.[Tipo_Medio_Pago_Empresa.Dato5], T1.[Tipo_Medio_Pago_Empresa.Dato6], T1.[Tipo_Medio_Pago_Empresa.Remesa_Automatica])
    FROM (
        SELECT 
            T.IDTipoMedioPagoEmpresa AS [Tipo_Medio_Pago_Empresa.ID_Tipo_Medio_Pago_Empresa], 
            T.IDTipoMedioPago AS [Tipo_Medio_Pago_Empresa.ID_Tipo_Medio_Pago], 
            T.IDEmpresa AS [Tipo_Medio_Pago_Empresa.ID_Empresa], 
            T.IDMoneda AS [Tipo_Medio_Pago_Empresa.ID_Moneda], 
            T.IDCuentaContable AS [Tipo_Medio_Pago_Empresa.ID_Cuenta_Contable], 
            T.MensajeCobranza AS [Tipo_Medio_Pago_Empresa.Mensaje_Cobranza], 
            T.UsrCreacion AS [Tipo_Medio_Pago_Empresa.Usr_Creacion], 
            T.FechaCreacion AS [Tipo_Medio_Pago_Empresa.Fecha_Creacion], 
            T.UsrModificacion AS [Tipo_Medio_Pago_Empresa.Usr_Modificacion], 
            T.FechaModificacion AS [Tipo_Medio_Pago_Empresa.Fecha_Modificacion], 
            T.RowVersion AS [Tipo_Medio_Pago_Empresa.Row_Version], 
            T.Dato1 AS [Tipo_Medio_Pago_Empresa.Dato1], 
            T.Dato2 AS [Tipo_Medio_Pago_Empresa.Dato2], 
            T.Dato3 AS [Tipo_Medio_Pago_Empresa.Dato3], 
            T.Dato4 AS [Tipo_Medio_Pago_Empresa.Dato4], 
            T.Dato5 AS [Tipo_Medio_Pago_Empresa.Dato5], 
            T.Dato6 AS [Tipo_Medio_Pago_Empresa.Dato6], 
            T.RemesaAutomatica AS [Tipo_Medio_Pago_Empresa.Remesa_Automatica], 
            True AS _from0
        FROM MileLioEntities.TipoMedioPagoEmpresaSet AS T
    ) AS T1");

            // Key names the store set this view populates; it has to match the set's declared
            // name.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Medio_Pago_Empresa", builder.ToString());
        }

        /// <summary>
        /// View for store set Tipo_Movimiento_Caja_Empresa from TipoMovimientoCajaEmpresaSet: 16
        /// columns, the key and four references followed by the audit columns, Row_Version and
        /// Dato1 to Dato6 block that appears in every view of this class.
        /// </summary>
        private KeyValuePair<string, string> GetView178()
        {
            // Starting capacity hint for the builder, not a limit on the query length.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2238);

            // Like the other views, this one reads the entire set with no filter, so the store set
            // holds one row per entity.
            builder.Append(@"
    SELECT VALUE -- Constructing Tipo_Movimiento_Caja_Empresa
        [MileLioModel.Store.Tipo_Movimiento_Caja_Empresa](T1.[Tipo_Movimiento_Caja_Empresa.ID_Tipo_Movimiento_Caja_Empresa], T1.[Tipo_Movimiento_Caja_Empresa.ID_Tipo_Movimiento_Caja], T1.[Tipo_Movimiento_Caja_Empresa.ID_Empresa], T1.[Tipo_Movimiento_Caja_Empresa.ID_Moneda], T1.[Tipo_Movimiento_Caja_Empresa.ID_Cuenta_Contable], T1.[Tipo_Movimiento_Caja_Empresa.Usr_Creacion], T1.[Tipo_Movimiento_Caja_Empresa.Fecha_Creacion], T1.[Tipo_Movimiento_Caja_Empresa.Usr_Modificacion], T1.[Tipo_Movimiento_Caja_Empresa.Fecha_Modificacion], T1.[Tipo_Movimiento_Caja_Empresa.Row_Version], T1.[Tipo_Movimiento_Caja_Empresa.Dato1], T1.[Tipo_Movimiento_Caja_Empresa.Dato2], T1.[Tipo_Movimiento_Caja_Empresa.Dato3], T1.[Tipo_Movimiento_Caja_Empresa.Dato4], T1.[Tipo_Movimiento_Caja_Empresa.Dato5], T1.[Tipo_Movimiento_Caja_Empresa.Dato6])
    FROM (
        SELECT 
            T.IDTipoMovimientoCajaEmpresa AS [Tipo_Movimiento_Caja_Empresa.ID_Tipo_Movimiento_Caja_Empresa], 
            T.IDTipoMovimientoCaja AS [Tipo_Movimiento_Caja_Empresa.ID_Tipo_Movimiento_Caja], 
            T.IDEmpresa AS [Tipo_Movimiento_Caja_Empresa.ID_Empresa], 
            T.IDMoneda AS [Tipo_Movimiento_Caja_Empresa.ID_Moneda], 
            T.IDCuentaContable AS [Tipo_Movimiento_Caja_Empresa.ID_Cuenta_Contable], 
            T.UsrCreacion AS [Tipo_Movimiento_Caja_Empresa.Usr_Creacion], 
            T.FechaCreacion AS [Tipo_Movimiento_Caja_Empresa.Fecha_Creacion], 
            T.UsrModificacion AS [Tipo_Movimiento_Caja_Empresa.Usr_Modificacion], 
            T.FechaModificacion AS [Tipo_Movimiento_Caja_Empresa.Fecha_Modificacion], 
            T.RowVersion AS [Tipo_Movimiento_Caja_Empresa.Row_Version], 
            T.Dato1 AS [Tipo_Movimiento_Caja_Empresa.Dato1], 
            T.Dato2 AS [Tipo_Movimiento_Caja_Empresa.Dato2], 
            T.Dato3 AS [Tipo_Movimiento_Caja_Empresa.Dato3], 
            T.Dato4 AS [Tipo_Movimiento_Caja_Empresa.Dato4], 
            T.Dato5 AS [Tipo_Movimiento_Caja_Empresa.Dato5], 
            T.Dato6 AS [Tipo_Movimiento_Caja_Empresa.Dato6], 
            True AS _from0
        FROM MileLioEntities.TipoMovimientoCajaEmpresaSet AS T
    ) AS T1");

            // Pair key is the container-qualified store set name; a mismatch would leave that set
            // without this view.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Tipo_Movimiento_Caja_Empresa", builder.ToString());
        }

        /// <summary>
        /// View for store set Pais from PaisSet. Here Nombre and Dato1 to Dato6 use plain aliases
        /// such as Pais_Nombre and Pais_Dato1 instead of bracketed dotted ones; an alias is only a
        /// name inside this query, so the constructor reads them the same way as the bracketed
        /// columns.
        /// </summary>
        private KeyValuePair<string, string> GetView179()
        {
            // 13 arguments in all: ID_Pais, Nombre, four audit columns and Row_Version, then Dato1
            // to Dato6, in the order the store type declares its members.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Pais", @"
    SELECT VALUE -- Constructing Pais
        [MileLioModel.Store.Pais](T1.[Pais.ID_Pais], T1.Pais_Nombre, T1.[Pais.Usr_Creacion], T1.[Pais.Fecha_Creacion], T1.[Pais.Usr_Modificacion], T1.[Pais.Fecha_Modificacion], T1.[Pais.Row_Version], T1.Pais_Dato1, T1.Pais_Dato2, T1.Pais_Dato3, T1.Pais_Dato4, T1.Pais_Dato5, T1.Pais_Dato6)
    FROM (
        SELECT 
            T.IDPais AS [Pais.ID_Pais], 
            T.Nombre AS Pais_Nombre, 
            T.UsrCreacion AS [Pais.Usr_Creacion], 
            T.FechaCreacion AS [Pais.Fecha_Creacion], 
            T.UsrModificacion AS [Pais.Usr_Modificacion], 
            T.FechaModificacion AS [Pais.Fecha_Modificacion], 
            T.RowVersion AS [Pais.Row_Version], 
            T.Dato1 AS Pais_Dato1, 
            T.Dato2 AS Pais_Dato2, 
            T.Dato3 AS Pais_Dato3, 
            T.Dato4 AS Pais_Dato4, 
            T.Dato5 AS Pais_Dato5, 
            T.Dato6 AS Pais_Dato6, 
            True AS _from0
        FROM MileLioEntities.PaisSet AS T
    ) AS T1");
        }

        /// <summary>
        /// View for store set Identificacion_Tarjeta_Banco from IdentificacionTarjetaBancoSet, 17
        /// columns. BINTarjeta and LargoNumero pass through unchanged in value, and the property
        /// IDTarjetaCredito feeds the store column ID_Tarjeta, so a rename on either side has to be
        /// carried into this alias.
        /// </summary>
        private KeyValuePair<string, string> GetView180()
        {
            // Initial capacity of the builder; longer text still fits because the builder expands.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2302);

            // Six business columns (key, BIN, length, card, bank and country references) precede
            // the shared audit and Dato block: 6+5+6 = 17 arguments, matching the inner SELECT one
            // for one.
            builder.Append(@"
    SELECT VALUE -- Constructing Identificacion_Tarjeta_Banco
        [MileLioModel.Store.Identificacion_Tarjeta_Banco](T1.[Identificacion_Tarjeta_Banco.ID_Identificacion_Tarjeta_Banco], T1.[Identificacion_Tarjeta_Banco.BIN_Tarjeta], T1.[Identificacion_Tarjeta_Banco.Largo_Numero], T1.[Identificacion_Tarjeta_Banco.ID_Tarjeta], T1.[Identificacion_Tarjeta_Banco.ID_Banco], T1.[Identificacion_Tarjeta_Banco.ID_Pais], T1.[Identificacion_Tarjeta_Banco.Usr_Creacion], T1.[Identificacion_Tarjeta_Banco.Fecha_Creacion], T1.[Identificacion_Tarjeta_Banco.Usr_Modificacion], T1.[Identificacion_Tarjeta_Banco.Fecha_Modificacion], T1.[Identificacion_Tarjeta_Banco.Row_Version], T1.[Identificacion_Tarjeta_Banco.Dato1], T1.[Identificacion_Tarjeta_Banco.Dato2], T1.[Identificacion_Tarjeta_Banco.Dato3], T1.[Identificacion_Tarjeta_Banco.Dato4], T1.[Identificacion_Tarjeta_Banco.Dato5], T1.[Identificacion_Tarjeta_Banco.Dato6])
    FROM (
        SELECT 
            T.IDIdentificacionTarjetaBanco AS [Identificacion_Tarjeta_Banco.ID_Identificacion_Tarjeta_Banco], 
            T.BINTarjeta AS [Identificacion_Tarjeta_Banco.BIN_Tarjeta], 
            T.LargoNumero AS [Identificacion_Tarjeta_Banco.Largo_Numero], 
            T.IDTarjetaCredito AS [Identificacion_Tarjeta_Banco.ID_Tarjeta], 
            T.IDBanco AS [Identificacion_Tarjeta_Banco.ID_Banco], 
            T.IDPais AS [Identificacion_Tarjeta_Banco.ID_Pais], 
            T.UsrCreacion AS [Identificacion_Tarjeta_Banco.Usr_Creacion], 
            T.FechaCreacion AS [Identificacion_Tarjeta_Banco.Fecha_Creacion], 
            T.UsrModificacion AS [Identificacion_Tarjeta_Banco.Usr_Modificacion], 
            T.FechaModificacion AS [Identificacion_Tarjeta_Banco.Fecha_Modificacion], 
            T.RowVersion AS [Identificacion_Tarjeta_Banco.Row_Version], 
            T.Dato1 AS [Identificacion_Tarjeta_Banco.Dato1], 
            T.Dato2 AS [Identificacion_Tarjeta_Banco.Dato2], 
            T.Dato3 AS [Identificacion_Tarjeta_Banco.Dato3], 
            T.Dato4 AS [Identificacion_Tarjeta_Banco.Dato4], 
            T.Dato5 AS [Identificacion_Tarjeta_Banco.Dato5], 
            T.Dato6 AS [Identificacion_Tarjeta_Banco.Dato6], 
            True AS _from0
        FROM MileLioEntities.IdentificacionTarjetaBancoSet AS T
    ) AS T1");

            // Returns the store set name with the query; both parts are needed for the pair to be
            // used for that set.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Identificacion_Tarjeta_Banco", builder.ToString());
        }

        /// <summary>
        /// View for store set Anulacion_Formulario from AnulacionFormularioSet, 20 columns. Some
        /// names differ by more than underscores: IDMotivoReimpresionDocumento goes to
        /// ID_Motivo_Reimp_Doc, Comentario to the lower-case comentario, and IDFormulario to the
        /// store column ID_Impresora. The mapping follows these aliases, not how alike the names
        /// look.
        /// </summary>
        private KeyValuePair<string, string> GetView181()
        {
            // Capacity hint only; changing the query text does not require changing this number.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2416);

            // ID_ARQUEO_APERTURA and ID_Impresora come after Dato6 in both lists; moving them in
            // one list but not the other would shift values into the wrong store members.
            builder.Append(@"
    SELECT VALUE -- Constructing Anulacion_Formulario
        [MileLioModel.Store.Anulacion_Formulario](T1.[Anulacion_Formulario.ID_Anulacion_Formulario], T1.[Anulacion_Formulario.Fecha_Hora], T1.[Anulacion_Formulario.Serie_Pre_Imp_Original], T1.[Anulacion_Formulario.Numero_Pre_Imp_Original], T1.[Anulacion_Formulario.ID_Motivo_Reimp_Doc], T1.[Anulacion_Formulario.ID_POS], T1.[Anulacion_Formulario.comentario], T1.[Anulacion_Formulario.Usr_Creacion], T1.[Anulacion_Formulario.Fecha_Creacion], T1.[Anulacion_Formulario.Usr_Modificacion], T1.[Anulacion_Formulario.Fecha_Modificacion], T1.[Anulacion_Formulario.Row_Version], T1.[Anulacion_Formulario.Dato1], T1.[Anulacion_Formulario.Dato2], T1.[Anulacion_Formulario.Dato3], T1.[Anulacion_Formulario.Dato4], T1.[Anulacion_Formulario.Dato5], T1.[Anulacion_Formulario.Dato6], T1.[Anulacion_Formulario.ID_ARQUEO_APERTURA], T1.[Anulacion_Formulario.ID_Impresora])
    FROM (
        SELECT 
            T.IDAnulacionFormulario AS [Anulacion_Formulario.ID_Anulacion_Formulario], 
            T.FechaHora AS [Anulacion_Formulario.Fecha_Hora], 
            T.SeriePreImpOriginal AS [Anulacion_Formulario.Serie_Pre_Imp_Original], 
            T.NumeroPreImpOriginal AS [Anulacion_Formulario.Numero_Pre_Imp_Original], 
            T.IDMotivoReimpresionDocumento AS [Anulacion_Formulario.ID_Motivo_Reimp_Doc], 
            T.IDPOS AS [Anulacion_Formulario.ID_POS], 
            T.Comentario AS [Anulacion_Formulario.comentario], 
            T.UsrCreacion AS [Anulacion_Formulario.Usr_Creacion], 
            T.FechaCreacion AS [Anulacion_Formulario.Fecha_Creacion], 
            T.UsrModificacion AS [Anulacion_Formulario.Usr_Modificacion], 
            T.FechaModificacion AS [Anulacion_Formulario.Fecha_Modificacion], 
            T.RowVersion AS [Anulacion_Formulario.Row_Version], 
            T.Dato1 AS [Anulacion_Formulario.Dato1], 
            T.Dato2 AS [Anulacion_Formulario.Dato2], 
            T.Dato3 AS [Anulacion_Formulario.Dato3], 
            T.Dato4 AS [Anulacion_Formulario.Dato4], 
            T.Dato5 AS [Anulacion_Formulario.Dato5], 
            T.Dato6 AS [Anulacion_Formulario.Dato6], 
            T.IDArqueoApertura AS [Anulacion_Formulario.ID_ARQUEO_APERTURA], 
            T.IDFormulario AS [Anulacion_Formulario.ID_Impresora], 
            True AS _from0
        FROM MileLioEntities.AnulacionFormularioSet AS T
    ) AS T1");

            // Key is the container-qualified store set name this query feeds.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Anulacion_Formulario", builder.ToString());
        }

        /// <summary>
        /// View for store set Caja_Fondo_Fijo from CajaFondoFijoSet, 16 columns: key, Monto,
        /// IDCaja, IDMoneda, four audit columns, Row_Version, Dato1 to Dato6 and finally Borrado,
        /// giving 4+5+6+1 = 16.
        /// </summary>
        private KeyValuePair<string, string> GetView182()
        {
            // Borrado is copied straight from the entity property and the query has no WHERE
            // clause, so rows with any Borrado value appear in the store set.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Caja_Fondo_Fijo", @"
    SELECT VALUE -- Constructing Caja_Fondo_Fijo
        [MileLioModel.Store.Caja_Fondo_Fijo](T1.[Caja_Fondo_Fijo.ID_Caja_Fondo_Fijo], T1.[Caja_Fondo_Fijo.Monto], T1.[Caja_Fondo_Fijo.ID_Caja], T1.[Caja_Fondo_Fijo.ID_Moneda], T1.[Caja_Fondo_Fijo.Usr_Creacion], T1.[Caja_Fondo_Fijo.Fecha_Creacion], T1.[Caja_Fondo_Fijo.Usr_Modificacion], T1.[Caja_Fondo_Fijo.Fecha_Modificacion], T1.[Caja_Fondo_Fijo.Row_Version], T1.[Caja_Fondo_Fijo.Dato1], T1.[Caja_Fondo_Fijo.Dato2], T1.[Caja_Fondo_Fijo.Dato3], T1.[Caja_Fondo_Fijo.Dato4], T1.[Caja_Fondo_Fijo.Dato5], T1.[Caja_Fondo_Fijo.Dato6], T1.[Caja_Fondo_Fijo.Borrado])
    FROM (
        SELECT 
            T.IDCajaFondoFijo AS [Caja_Fondo_Fijo.ID_Caja_Fondo_Fijo], 
            T.Monto AS [Caja_Fondo_Fijo.Monto], 
            T.IDCaja AS [Caja_Fondo_Fijo.ID_Caja], 
            T.IDMoneda AS [Caja_Fondo_Fijo.ID_Moneda], 
            T.UsrCreacion AS [Caja_Fondo_Fijo.Usr_Creacion], 
            T.FechaCreacion AS [Caja_Fondo_Fijo.Fecha_Creacion], 
            T.UsrModificacion AS [Caja_Fondo_Fijo.Usr_Modificacion], 
            T.FechaModificacion AS [Caja_Fondo_Fijo.Fecha_Modificacion], 
            T.RowVersion AS [Caja_Fondo_Fijo.Row_Version], 
            T.Dato1 AS [Caja_Fondo_Fijo.Dato1], 
            T.Dato2 AS [Caja_Fondo_Fijo.Dato2], 
            T.Dato3 AS [Caja_Fondo_Fijo.Dato3], 
            T.Dato4 AS [Caja_Fondo_Fijo.Dato4], 
            T.Dato5 AS [Caja_Fondo_Fijo.Dato5], 
            T.Dato6 AS [Caja_Fondo_Fijo.Dato6], 
            T.Borrado AS [Caja_Fondo_Fijo.Borrado], 
            True AS _from0
        FROM MileLioEntities.CajaFondoFijoSet AS T
    ) AS T1");
        }
    }
}

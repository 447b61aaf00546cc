/*
 * Supplies Entity Framework with fixed query views that map nine store tables onto their entity
 * sets. Each private method returns a pair: the key is the container-qualified entity set name and
 * the value is an Entity SQL query over the matching store table. Every query has two layers. An
 * inner SELECT renames each store column to an alias built from the entity type and property name.
 * An outer SELECT VALUE passes those aliases, in order, to the entity type's constructor. The
 * methods share no state and depend on no call order; each call returns a new pair built from its
 * own text.
 */
namespace Edm_EntityMappingGeneratedViews
{
using System.Data.Mapping;
using System.Data.Metadata.Edm;

/// <summary>
/// The EntityFramework will attempt to use an instance of this class instead of generating
/// view metadata. You should not regenerate this file unless your model changes.
/// </summary>
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the season set. The key and the constructor name in the query must
        /// both keep naming the same entity set and type, or the view is attached to the wrong set
        /// or fails to build the entity.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView403()
        {
            // The constructor arguments are positional, so their order must follow the property
            // order of the Temporada type in the conceptual model. For example, Codigo is the
            // third argument and so fills the third property. This type carries an Activo column
            // where most of the other sets carry Borrado, so the two flags are not interchangeable
            // between views.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.TemporadaSet", @"
    SELECT VALUE -- Constructing TemporadaSet
        [MileLioModel.Temporada](T1.Temporada_IDTemporada, T1.Temporada_Nombre, T1.Temporada_Codigo, T1.Temporada_UsrCreacion, T1.Temporada_FechaCreacion, T1.Temporada_UsrModificacion, T1.Temporada_FechaModificacion, T1.Temporada_Dato1, T1.Temporada_Dato2, T1.Temporada_Dato3, T1.Temporada_Dato4, T1.Temporada_Dato5, T1.Temporada_Dato6, T1.Temporada_RowVersion, T1.Temporada_Activo)
    FROM (
        SELECT 
            T.ID_Temporada AS Temporada_IDTemporada, 
            T.Nombre AS Temporada_Nombre, 
            T.Codigo AS Temporada_Codigo, 
            T.Usr_Creacion AS Temporada_UsrCreacion, 
            T.Fecha_Creacion AS Temporada_FechaCreacion, 
            T.Usr_Modificacion AS Temporada_UsrModificacion, 
            T.Fecha_Modificacion AS Temporada_FechaModificacion, 
            T.Dato1 AS Temporada_Dato1, 
            T.Dato2 AS Temporada_Dato2, 
            T.Dato3 AS Temporada_Dato3, 
            T.Dato4 AS Temporada_Dato4, 
            T.Dato5 AS Temporada_Dato5, 
            T.Dato6 AS Temporada_Dato6, 
            T.Row_Version AS Temporada_RowVersion, 
            T.Activo AS Temporada_Activo, 
            True AS _from0
        FROM MileLioModelStoreContainer.Temporada AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for the customer issue type set, built the same way as the season view:
        /// one rename per store column, then positional construction.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView404()
        {
            // Adds Descripcion between Nombre and the audit columns, and ends with Borrado instead
            // of Activo. Fifteen aliases feed fifteen constructor arguments; adding or removing a
            // column means changing both the inner projection and the argument list together.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.TipoAsuntoClienteSet", @"
    SELECT VALUE -- Constructing TipoAsuntoClienteSet
        [MileLioModel.TipoAsuntoCliente](T1.TipoAsuntoCliente_IDTipoAsuntoCliente, T1.TipoAsuntoCliente_Nombre, T1.TipoAsuntoCliente_Descripcion, T1.TipoAsuntoCliente_UsrCreacion, T1.TipoAsuntoCliente_FechaCreacion, T1.TipoAsuntoCliente_UsrModificacion, T1.TipoAsuntoCliente_FechaModificacion, T1.TipoAsuntoCliente_Dato1, T1.TipoAsuntoCliente_Dato2, T1.TipoAsuntoCliente_Dato3, T1.TipoAsuntoCliente_Dato4, T1.TipoAsuntoCliente_Dato5, T1.TipoAsuntoCliente_Dato6, T1.TipoAsuntoCliente_RowVersion, T1.TipoAsuntoCliente_Borrado)
    FROM (
        SELECT 
            T.ID_Tipo_Asunto_Cliente AS TipoAsuntoCliente_IDTipoAsuntoCliente, 
            T.Nombre AS TipoAsuntoCliente_Nombre, 
            T.Descripcion AS TipoAsuntoCliente_Descripcion, 
            T.Usr_Creacion AS TipoAsuntoCliente_UsrCreacion, 
            T.Fecha_Creacion AS TipoAsuntoCliente_FechaCreacion, 
            T.Usr_Modificacion AS TipoAsuntoCliente_UsrModificacion, 
            T.Fecha_Modificacion AS TipoAsuntoCliente_FechaModificacion, 
            T.Dato1 AS TipoAsuntoCliente_Dato1, 
            T.Dato2 AS TipoAsuntoCliente_Dato2, 
            T.Dato3 AS TipoAsuntoCliente_Dato3, 
            T.Dato4 AS TipoAsuntoCliente_Dato4, 
            T.Dato5 AS TipoAsuntoCliente_Dato5, 
            T.Dato6 AS TipoAsuntoCliente_Dato6, 
            T.Row_Version AS TipoAsuntoCliente_RowVersion, 
            T.Borrado AS TipoAsuntoCliente_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Tipo_Asunto_Cliente AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for the carton type set, whose rows add physical dimensions and an
        /// empty weight to the usual name, audit and Dato columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView405()
        {
            // Largo, Ancho, Altura and Peso_Carton_Vacio sit between Descripcion and Usr_Creacion,
            // so they are constructor arguments four to seven. For example, Peso_Carton_Vacio
            // becomes TipoCarton_PesoCartonVacio and fills the seventh property. Moving a
            // dimension in the inner SELECT alone would not change what it maps to, because the
            // outer list picks columns by alias.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.TipoCartonSet", @"
    SELECT VALUE -- Constructing TipoCartonSet
        [MileLioModel.TipoCarton](T1.TipoCarton_IDTipoCarton, T1.TipoCarton_Nombre, T1.TipoCarton_Descripcion, T1.TipoCarton_Largo, T1.TipoCarton_Ancho, T1.TipoCarton_Altura, T1.TipoCarton_PesoCartonVacio, T1.TipoCarton_UsrCreacion, T1.TipoCarton_FechaCreacion, T1.TipoCarton_UsrModificacion, T1.TipoCarton_FechaModificacion, T1.TipoCarton_Dato1, T1.TipoCarton_Dato2, T1.TipoCarton_Dato3, T1.TipoCarton_Dato4, T1.TipoCarton_Dato5, T1.TipoCarton_Dato6, T1.TipoCarton_RowVersion, T1.TipoCarton_Borrado)
    FROM (
        SELECT 
            T.ID_Tipo_Carton AS TipoCarton_IDTipoCarton, 
            T.Nombre AS TipoCarton_Nombre, 
            T.Descripcion AS TipoCarton_Descripcion, 
            T.Largo AS TipoCarton_Largo, 
            T.Ancho AS TipoCarton_Ancho, 
            T.Altura AS TipoCarton_Altura, 
            T.Peso_Carton_Vacio AS TipoCarton_PesoCartonVacio, 
            T.Usr_Creacion AS TipoCarton_UsrCreacion, 
            T.Fecha_Creacion AS TipoCarton_FechaCreacion, 
            T.Usr_Modificacion AS TipoCarton_UsrModificacion, 
            T.Fecha_Modificacion AS TipoCarton_FechaModificacion, 
            T.Dato1 AS TipoCarton_Dato1, 
            T.Dato2 AS TipoCarton_Dato2, 
            T.Dato3 AS TipoCarton_Dato3, 
            T.Dato4 AS TipoCarton_Dato4, 
            T.Dato5 AS TipoCarton_Dato5, 
            T.Dato6 AS TipoCarton_Dato6, 
            T.Row_Version AS TipoCarton_RowVersion, 
            T.Borrado AS TipoCarton_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Tipo_Carton AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for the document type set. Unlike most views here, it builds its text
        /// in a StringBuilder before returning it, but the resulting pair has the same shape as the
        /// others.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView406()
        {
            // The argument sets only the builder's starting capacity in characters. If the text is
            // longer the builder grows, so this number affects allocation and never the returned
            // query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4141);
            // Two store columns with nearly equal names map to different properties.
            // ID_Tipo_Movimiento_Stock becomes IDTipoMovimientoStockSalida, and
            // ID_Tipo_Movimiento_Stock1 becomes IDTipoMovimientoStockEntrada, so swapping them
            // would swap outgoing and incoming stock movement types. The layout alias is written
            // in brackets because it contains a period; it is referenced as
            // T1.[TipoDocumento.ID_Reporte_Layout] in the constructor. Several columns lose their
            // store names: Tipo, Modo, Modo_Impresion, Condicion_IVA and Tipo_Doc_Destino become
            // properties prefixed with t.
            builder.Append(@"
    SELECT VALUE -- Constructing TipoDocumentoSet
        [MileLioModel.TipoDocumento](T1.TipoDocumento_IDTipoDocumento, T1.TipoDocumento_tTipo, T1.TipoDocumento_Codigo, T1.TipoDocumento_Nombre, T1.TipoDocumento_InternoSistema, T1.TipoDocumento_AdmiteCancelacion, T1.TipoDocumento_CalculaImpuestos, T1.TipoDocumento_GeneraAsiento, T1.TipoDocumento_MueveStock, T1.TipoDocumento_Ventas, T1.TipoDocumento_Prefijo, T1.TipoDocumento_EsContado, T1.TipoDocumento_CantViasImprimir, T1.TipoDocumento_CantLineasFormulario, T1.TipoDocumento_DiasVencimiento, T1.TipoDocumento_IDTipoMovimientoStockSalida, T1.TipoDocumento_IDTipoMovimientoStockEntrada, T1.TipoDocumento_IDTipoMovimientoCaja, T1.TipoDocumento_IDImagenMenu, T1.TipoDocumento_UsrCreacion, T1.TipoDocumento_FechaCreacion, T1.TipoDocumento_UsrModificacion, T1.TipoDocumento_FechaModificacion, T1.TipoDocumento_Dato1, T1.TipoDocumento_Dato2, T1.TipoDocumento_Dato3, T1.TipoDocumento_Dato4, T1.TipoDocumento_Dato5, T1.TipoDocumento_Dato6, T1.TipoDocumento_RowVersion, T1.TipoDocumento_Borrado, T1.TipoDocumento_PreImpresoCorrelativo, T1.TipoDocumento_RequiereFactura, T1.TipoDocumento_EsDevolucion, T1.TipoDocumento_IDTipoDocContraDoc, T1.TipoDocumento_IDTipoDocGeneracionVale, T1.TipoDocumento_TextoVias, T1.TipoDocumento_tModoImpresion, T1.TipoDocumento_tModo, T1.TipoDocumento_tCondicionIVA, T1.[TipoDocumento.ID_Reporte_Layout], T1.TipoDocumento_tTipoDocDestino)
    FROM (
        SELECT 
            T.ID_Tipo_Documento AS TipoDocumento_IDTipoDocumento, 
            T.Tipo AS TipoDocumento_tTipo, 
            T.Codigo AS TipoDocumento_Codigo, 
            T.Nombre AS TipoDocumento_Nombre, 
            T.Interno_Sistema AS TipoDocumento_InternoSistema, 
            T.Admite_Cancelacion AS TipoDocumento_AdmiteCancelacion, 
            T.Calcula_Impuestos AS TipoDocumento_CalculaImpuestos, 
            T.Genera_Asiento AS TipoDocumento_GeneraAsiento, 
            T.Mueve_Stock AS TipoDocumento_MueveStock, 
            T.Ventas AS TipoDocumento_Ventas, 
            T.Prefijo AS TipoDocumento_Prefijo, 
            T.Es_Contado AS TipoDocumento_EsContado, 
            T.Cant_Vias_Imprimir AS TipoDocumento_CantViasImprimir, 
            T.Cant_Lineas_Formulario AS TipoDocumento_CantLineasFormulario, 
            T.Dias_Vencimiento AS TipoDocumento_DiasVencimiento, 
            T.ID_Tipo_Movimiento_Stock AS TipoDocumento_IDTipoMovimientoStockSalida, 
            T.ID_Tipo_Movimiento_Stock1 AS TipoDocumento_IDTipoMovimientoStockEntrada, 
            T.ID_Tipo_Movimiento_Caja AS TipoDocumento_IDTipoMovimientoCaja, 
            T.ID_Imagen_Menu AS TipoDocumento_IDImagenMenu, 
            T.Usr_Creacion AS TipoDocumento_UsrCreacion, 
            T.Fecha_Creacion AS TipoDocumento_FechaCreacion, 
            T.Usr_Modificacion AS TipoDocumento_UsrModificacion, 
            T.Fecha_Modificacion AS TipoDocumento_FechaModificacion, 
            T.Dato1 AS TipoDocumento_Dato1, 
            T.Dato2 AS TipoDocumento_Dato2, 
            T.Dato3 AS TipoDocumento_Dato3, 
            T.Dato4 AS TipoDocumento_Dato4, 
            T.Dato5 AS TipoDocumento_Dato5, 
            T.Dato6 AS TipoDocumento_Dato6, 
            T.Row_Version AS TipoDocumento_RowVersion, 
            T.Borrado AS TipoDocumento_Borrado, 
            T.PreImpreso_Correlativo AS TipoDocumento_PreImpresoCorrelativo, 
            T.Requiere_Factura AS TipoDocumento_RequiereFactura, 
            T.Es_Devolucion AS TipoDocumento_EsDevolucion, 
            T.ID_Tipo_Doc_Contra_Doc AS TipoDocumento_IDTipoDocContraDoc, 
            T.ID_Tipo_Doc_Generacion_Vale AS TipoDocumento_IDTipoDocGeneracionVale, 
            T.Texto_Vias AS TipoDocumento_TextoVias, 
            T.Modo_Impresion AS TipoDocumento_tModoImpresion, 
            T.Modo AS TipoDocumento_tModo, 
            T.Condicion_IVA AS TipoDocumento_tCondicionIVA, 
            T.ID_Reporte_Layout AS [TipoDocumento.ID_Reporte_Layout], 
            T.Tipo_Doc_Destino AS TipoDocumento_tTipoDocDestino, 
            True AS _from0
        FROM MileLioModelStoreContainer.Tipo_Documento AS T
    ) AS T1");
            // ToString copies out the single appended text; the key names the document type set
            // that this query is the view for.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.TipoDocumentoSet", builder.ToString());
        }
        /// <summary>
        /// Returns the view for the identity document type set, following the common name, audit,
        /// Dato, row version and Borrado layout.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView407()
        {
            // Mascara is the only column beyond that common layout. It sits third, directly after
            // Nombre, so it fills the third constructor argument.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.TipoDocumentoIdentidadSet", @"
    SELECT VALUE -- Constructing TipoDocumentoIdentidadSet
        [MileLioModel.TipoDocumentoIdentidad](T1.TipoDocumentoIdentidad_IDTipoDocumentoIdentidad, T1.TipoDocumentoIdentidad_Nombre, T1.TipoDocumentoIdentidad_Mascara, T1.TipoDocumentoIdentidad_UsrCreacion, T1.TipoDocumentoIdentidad_FechaCreacion, T1.TipoDocumentoIdentidad_UsrModificacion, T1.TipoDocumentoIdentidad_FechaModificacion, T1.TipoDocumentoIdentidad_Dato1, T1.TipoDocumentoIdentidad_Dato2, T1.TipoDocumentoIdentidad_Dato3, T1.TipoDocumentoIdentidad_Dato4, T1.TipoDocumentoIdentidad_Dato5, T1.TipoDocumentoIdentidad_Dato6, T1.TipoDocumentoIdentidad_RowVersion, T1.TipoDocumentoIdentidad_Borrado)
    FROM (
        SELECT 
            T.ID_Tipo_Documento_Identidad AS TipoDocumentoIdentidad_IDTipoDocumentoIdentidad, 
            T.Nombre AS TipoDocumentoIdentidad_Nombre, 
            T.Mascara AS TipoDocumentoIdentidad_Mascara, 
            T.Usr_Creacion AS TipoDocumentoIdentidad_UsrCreacion, 
            T.Fecha_Creacion AS TipoDocumentoIdentidad_FechaCreacion, 
            T.Usr_Modificacion AS TipoDocumentoIdentidad_UsrModificacion, 
            T.Fecha_Modificacion AS TipoDocumentoIdentidad_FechaModificacion, 
            T.Dato1 AS TipoDocumentoIdentidad_Dato1, 
            T.Dato2 AS TipoDocumentoIdentidad_Dato2, 
            T.Dato3 AS TipoDocumentoIdentidad_Dato3, 
            T.Dato4 AS TipoDocumentoIdentidad_Dato4, 
            T.Dato5 AS TipoDocumentoIdentidad_Dato5, 
            T.Dato6 AS TipoDocumentoIdentidad_Dato6, 
            T.Row_Version AS TipoDocumentoIdentidad_RowVersion, 
            T.Borrado AS TipoDocumentoIdentidad_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Tipo_Documento_Identidad AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for the POS menu settings set. Its store table carries a different name
        /// from the entity set, which makes this mapping easy to miss when searching by table name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView408()
        {
            // The set reads from the Tipo_Documento_Usuario table, and that table's key,
            // ID_Tipo_Documento_Usuario, becomes IDConfiguracionMenuPOS. There are no Dato or
            // Borrado columns here, only links to a POS, a document type and a currency, audit
            // fields, a row version and an Orden value, which makes ten constructor arguments.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ConfiguracionMenuPOSSet", @"
    SELECT VALUE -- Constructing ConfiguracionMenuPOSSet
        [MileLioModel.ConfiguracionMenuPOS](T1.ConfiguracionMenuPOS_IDConfiguracionMenuPOS, T1.ConfiguracionMenuPOS_IDPOS, T1.ConfiguracionMenuPOS_IDTipoDocumento, T1.ConfiguracionMenuPOS_IDMoneda, T1.ConfiguracionMenuPOS_UsrCreacion, T1.ConfiguracionMenuPOS_FechaCreacion, T1.ConfiguracionMenuPOS_UsrModificacion, T1.ConfiguracionMenuPOS_FechaModificacion, T1.ConfiguracionMenuPOS_RowVersion, T1.ConfiguracionMenuPOS_Orden)
    FROM (
        SELECT 
            T.ID_Tipo_Documento_Usuario AS ConfiguracionMenuPOS_IDConfiguracionMenuPOS, 
            T.ID_POS AS ConfiguracionMenuPOS_IDPOS, 
            T.ID_Tipo_Documento AS ConfiguracionMenuPOS_IDTipoDocumento, 
            T.ID_Moneda AS ConfiguracionMenuPOS_IDMoneda, 
            T.Usr_Creacion AS ConfiguracionMenuPOS_UsrCreacion, 
            T.Fecha_Creacion AS ConfiguracionMenuPOS_FechaCreacion, 
            T.Usr_Modificacion AS ConfiguracionMenuPOS_UsrModificacion, 
            T.Fecha_Modificacion AS ConfiguracionMenuPOS_FechaModificacion, 
            T.Row_Version AS ConfiguracionMenuPOS_RowVersion, 
            T.Orden AS ConfiguracionMenuPOS_Orden, 
            True AS _from0
        FROM MileLioModelStoreContainer.Tipo_Documento_Usuario AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for the employee type set, which extends the common layout with two
        /// flags.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView409()
        {
            // The upper-case store columns get new property names: CONTROL_HORARIO becomes
            // HabilitadoControlHorario and VENDEDOR_FACTURA becomes PuedeSerVendedorFactura. Both
            // come after Borrado and are the sixteenth and seventeenth constructor arguments.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.TipoEmpleadoSet", @"
    SELECT VALUE -- Constructing TipoEmpleadoSet
        [MileLioModel.TipoEmpleado](T1.TipoEmpleado_IDTipoEmpleado, T1.TipoEmpleado_Nombre, T1.TipoEmpleado_Descripcion, T1.TipoEmpleado_UsrCreacion, T1.TipoEmpleado_FechaCreacion, T1.TipoEmpleado_UsrModificacion, T1.TipoEmpleado_FechaModificacion, T1.TipoEmpleado_Dato1, T1.TipoEmpleado_Dato2, T1.TipoEmpleado_Dato3, T1.TipoEmpleado_Dato4, T1.TipoEmpleado_Dato5, T1.TipoEmpleado_Dato6, T1.TipoEmpleado_RowVersion, T1.TipoEmpleado_Borrado, T1.TipoEmpleado_HabilitadoControlHorario, T1.TipoEmpleado_PuedeSerVendedorFactura)
    FROM (
        SELECT 
            T.ID_Tipo_Empleado AS TipoEmpleado_IDTipoEmpleado, 
            T.Nombre AS TipoEmpleado_Nombre, 
            T.Descripcion AS TipoEmpleado_Descripcion, 
            T.Usr_Creacion AS TipoEmpleado_UsrCreacion, 
            T.Fecha_Creacion AS TipoEmpleado_FechaCreacion, 
            T.Usr_Modificacion AS TipoEmpleado_UsrModificacion, 
            T.Fecha_Modificacion AS TipoEmpleado_FechaModificacion, 
            T.Dato1 AS TipoEmpleado_Dato1, 
            T.Dato2 AS TipoEmpleado_Dato2, 
            T.Dato3 AS TipoEmpleado_Dato3, 
            T.Dato4 AS TipoEmpleado_Dato4, 
            T.Dato5 AS TipoEmpleado_Dato5, 
            T.Dato6 AS TipoEmpleado_Dato6, 
            T.Row_Version AS TipoEmpleado_RowVersion, 
            T.Borrado AS TipoEmpleado_Borrado, 
            T.CONTROL_HORARIO AS TipoEmpleado_HabilitadoControlHorario, 
            T.VENDEDOR_FACTURA AS TipoEmpleado_PuedeSerVendedorFactura, 
            True AS _from0
        FROM MileLioModelStoreContainer.Tipo_Empleado AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for the failure type set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView410()
        {
            // Its column list matches the customer issue type view one for one apart from the type
            // prefix, so changes to the shared columns usually need to be made in both.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.TipoFallaSet", @"
    SELECT VALUE -- Constructing TipoFallaSet
        [MileLioModel.TipoFalla](T1.TipoFalla_IDTipoFalla, T1.TipoFalla_Nombre, T1.TipoFalla_Descripcion, T1.TipoFalla_UsrCreacion, T1.TipoFalla_FechaCreacion, T1.TipoFalla_UsrModificacion, T1.TipoFalla_FechaModificacion, T1.TipoFalla_Dato1, T1.TipoFalla_Dato2, T1.TipoFalla_Dato3, T1.TipoFalla_Dato4, T1.TipoFalla_Dato5, T1.TipoFalla_Dato6, T1.TipoFalla_RowVersion, T1.TipoFalla_Borrado)
    FROM (
        SELECT 
            T.ID_Tipo_Falla AS TipoFalla_IDTipoFalla, 
            T.Nombre AS TipoFalla_Nombre, 
            T.Descripcion AS TipoFalla_Descripcion, 
            T.Usr_Creacion AS TipoFalla_UsrCreacion, 
            T.Fecha_Creacion AS TipoFalla_FechaCreacion, 
            T.Usr_Modificacion AS TipoFalla_UsrModificacion, 
            T.Fecha_Modificacion AS TipoFalla_FechaModificacion, 
            T.Dato1 AS TipoFalla_Dato1, 
            T.Dato2 AS TipoFalla_Dato2, 
            T.Dato3 AS TipoFalla_Dato3, 
            T.Dato4 AS TipoFalla_Dato4, 
            T.Dato5 AS TipoFalla_Dato5, 
            T.Dato6 AS TipoFalla_Dato6, 
            T.Row_Version AS TipoFalla_RowVersion, 
            T.Borrado AS TipoFalla_Borrado, 
            True AS _from0
        FROM MileLioModelStoreContainer.Tipo_Falla AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for the payment method type set, again built through a StringBuilder
        /// like the document type view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView411()
        {
            // This is the builder's initial character capacity only; the query text does not
            // depend on it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2403);
            // Medio_Pago becomes the t-prefixed property tMedioPago, and ID_TIPO_MEDIO_PAGO_REMESA
            // becomes IDTipoMedioDePagoRemesa, which adds De to the name. The seven columns after
            // Borrado, from Habilitado_Cobranza to Dias_Para_Cobro, are constructor arguments
            // eighteen to twenty-four. They must keep that order to line up with the entity's
            // properties.
            builder.Append(@"
    SELECT VALUE -- Constructing TipoMedioPagoSet
        [MileLioModel.TipoMedioPago](T1.TipoMedioPago_IDTipoMedioPago, T1.TipoMedioPago_Nombre, T1.TipoMedioPago_tMedioPago, T1.TipoMedioPago_Codigo, T1.TipoMedioPago_Descripcion, T1.TipoMedioPago_UsrCreacion, T1.TipoMedioPago_FechaCreacion, T1.TipoMedioPago_UsrModificacion, T1.TipoMedioPago_FechaModificacion, T1.TipoMedioPago_Dato1, T1.TipoMedioPago_Dato2, T1.TipoMedioPago_Dato3, T1.TipoMedioPago_Dato4, T1.TipoMedioPago_Dato5, T1.TipoMedioPago_Dato6, T1.TipoMedioPago_RowVersion, T1.TipoMedioPago_Borrado, T1.TipoMedioPago_HabilitadoCobranza, T1.TipoMedioPago_EsDepositable, T1.TipoMedioPago_CierreCajaNegativo, T1.TipoMedioPago_SolicitarEnArqueo, T1.TipoMedioPago_IDTipoMedioDePagoRemesa, T1.TipoMedioPago_ModificarCobranzaCajaCerrada, T1.TipoMedioPago_DiasParaCobro)
    FROM (
        SELECT 
            T.ID_Tipo_Medio_Pago AS TipoMedioPago_IDTipoMedioPago, 
            T.Nombre AS TipoMedioPago_Nombre, 
            T.Medio_Pago AS TipoMedioPago_tMedioPago, 
            T.Codigo AS TipoMedioPago_Codigo, 
            T.Descripcion AS TipoMedioPago_Descripcion, 
            T.Usr_Creacion AS TipoMedioPago_UsrCreacion, 
            T.Fecha_Creacion AS TipoMedioPago_FechaCreacion, 
            T.Usr_Modificacion AS TipoMedioPago_UsrModificacion, 
            T.Fecha_Modificacion AS TipoMedioPago_FechaModificacion, 
            T.Dato1 AS TipoMedioPago_Dato1, 
            T.Dato2 AS TipoMedioPago_Dato2, 
            T.Dato3 AS TipoMedioPago_Dato3, 
            T.Dato4 AS TipoMedioPago_Dato4, 
            T.Dato5 AS TipoMedioPago_Dato5, 
            T.Dato6 AS TipoMedioPago_Dato6, 
            T.Row_Version AS TipoMedioPago_RowVersion, 
            T.Borrado AS TipoMedioPago_Borrado, 
            T.Habilitado_Cobranza AS TipoMedioPago_HabilitadoCobranza, 
            T.Es_Depositable AS TipoMedioPago_EsDepositable, 
            T.Cierre_Caja_Negativo AS TipoMedioPago_CierreCajaNegativo, 
            T.Solicitar_En_Arqueo AS TipoMedioPago_SolicitarEnArqueo, 
            T.ID_TIPO_MEDIO_PAGO_REMESA AS TipoMedioPago_IDTipoMedioDePagoRemesa, 
            T.Modificar_Cobranza_Caja_Cerrada AS TipoMedioPago_ModificarCobranzaCajaCerrada, 
            T.Dias_Para_Cobro AS TipoMedioPago_DiasParaCobro, 
            True AS _from0
        FROM MileLioModelStoreContainer.Tipo_Medio_Pago AS T
    ) AS T1");
            // The returned key must name the payment method type set, matching the type
            // constructed in the query above.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.TipoMedioPagoSet", builder.ToString());
        }
    }
}

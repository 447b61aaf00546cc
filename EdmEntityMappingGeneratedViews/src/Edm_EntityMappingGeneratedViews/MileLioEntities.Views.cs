/*
 * Holds fixed Entity SQL views for eleven entity sets of the MileLioEntities container, each
 * building that set's entities from a single table in MileLioModelStoreContainer. Each private
 * method takes no input, shares no state with the others and returns a new key/value pair on every
 * call. The key is the qualified entity set name and the value is the query text. Every query has
 * the same two-level shape: an inner SELECT renames each store column to an
 * EntityTypeName_PropertyName alias, and the outer SELECT VALUE passes those aliases to the
 * MileLioModel type constructor. The class derives from the Entity Framework EntityViewContainer
 * in System.Data.Mapping, which holds such precomputed mapping views.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsF48898B6BDF7693B42EB9F4A5A325DDFD4AEAADB8D7389C69B7FC9EE769AF153 : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the TipoDocumentoIdentidad entity set. The key must match the
        /// entity set name in the MileLioEntities container exactly. The value must name
        /// MileLioModel.TipoDocumentoIdentidad and the Tipo_Documento_Identidad store table as the
        /// model and the storage schema spell them. If either side is renamed, this string has to
        /// change with it, because nothing here reads the model.
        /// </summary>
        private KeyValuePair<string, string> GetView405()
        {
            // Entity SQL type constructors take their arguments by position, so the fifteen T1
            // columns must follow the property order of TipoDocumentoIdentidad: seven identity and
            // audit fields, Dato1 to Dato6, then RowVersion and Borrado. If Nombre and Mascara
            // were swapped in this list, each value would be offered to the other property. The
            // \r\n after the "--" comment ends that comment; without it the constructor and FROM
            // clause would be commented out too. The query has no WHERE clause, so every table row
            // becomes an entity, and Borrado is carried as a property rather than used as a
            // filter.
            return new KeyValuePair<string, string>("MileLioEntities.TipoDocumentoIdentidadSet",
                "\r\n    SELECT VALUE -- Constructing TipoDocumentoIdentidadSet\r\n" +
                "        [MileLioModel.TipoDocumentoIdentidad](T1.TipoDocumentoIdentidad_IDTipoDocumentoIdentidad, T1.TipoDocumentoIdentidad_Nombre, T1.TipoDocumentoIdentidad_Mascara, T1.TipoDocumentoIdentidad_UsrCreacion, T1.TipoDocumentoIdentidad_FechaCreacion, T1.TipoDocumentoIdentidad_UsrModificacion, T1.TipoDocumentoIdentidad_FechaModificacion, T1.TipoDocumentoIdentidad_Dato1, T1.TipoDocumentoIdentidad_Dato2, T1.TipoDocumentoIdentidad_Dato3, T1.TipoDocumentoIdentidad_Dato4, T1.TipoDocumentoIdentidad_Dato5, T1.TipoDocumentoIdentidad_Dato6, T1.TipoDocumentoIdentidad_RowVersion, T1.TipoDocumentoIdentidad_Borrado)\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.ID_Tipo_Documento_Identidad AS TipoDocumentoIdentidad_IDTipoDocumentoIdentidad, \r\n" +
                "            T.Nombre AS TipoDocumentoIdentidad_Nombre, \r\n" +
                "            T.Mascara AS TipoDocumentoIdentidad_Mascara, \r\n" +
                "            T.Usr_Creacion AS TipoDocumentoIdentidad_UsrCreacion, \r\n" +
                "            T.Fecha_Creacion AS TipoDocumentoIdentidad_FechaCreacion, \r\n" +
                "            T.Usr_Modificacion AS TipoDocumentoIdentidad_UsrModificacion, \r\n" +
                "            T.Fecha_Modificacion AS TipoDocumentoIdentidad_FechaModificacion, \r\n" +
                "            T.Dato1 AS TipoDocumentoIdentidad_Dato1, \r\n" +
                "            T.Dato2 AS TipoDocumentoIdentidad_Dato2, \r\n" +
                "            T.Dato3 AS TipoDocumentoIdentidad_Dato3, \r\n" +
                "            T.Dato4 AS TipoDocumentoIdentidad_Dato4, \r\n" +
                "            T.Dato5 AS TipoDocumentoIdentidad_Dato5, \r\n" +
                "            T.Dato6 AS TipoDocumentoIdentidad_Dato6, \r\n" +
                "            T.Row_Version AS TipoDocumentoIdentidad_RowVersion, \r\n" +
                "            T.Borrado AS TipoDocumentoIdentidad_Borrado, \r\n" +
                "            True AS _from0\r\n" +
                "        FROM MileLioModelStoreContainer.Tipo_Documento_Identidad AS T\r\n" +
                "    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for ConfiguracionMenuPOSSet. The entity and store names differ here:
        /// the rows come from the Tipo_Documento_Usuario table, and its ID_Tipo_Documento_Usuario
        /// column becomes the entity's IDConfiguracionMenuPOS. Anyone searching by table name or by
        /// entity name will only find one side of this mapping.
        /// </summary>
        private KeyValuePair<string, string> GetView406()
        {
            // Ten constructor arguments in property order: the key, the three foreign key columns
            // IDPOS, IDTipoDocumento and IDMoneda, the four audit columns, RowVersion and finally
            // Orden. Unlike most views in this class, this type has no Dato1 to Dato6 or Borrado
            // columns, so the shared column block is shorter. A column added to the type must be
            // inserted at its property position in both the SELECT list and the constructor list.
            return new KeyValuePair<string, string>("MileLioEntities.ConfiguracionMenuPOSSet",
                "\r\n    SELECT VALUE -- Constructing ConfiguracionMenuPOSSet\r\n" +
                "        [MileLioModel.ConfiguracionMenuPOS](T1.ConfiguracionMenuPOS_IDConfiguracionMenuPOS, T1.ConfiguracionMenuPOS_IDPOS, T1.ConfiguracionMenuPOS_IDTipoDocumento, T1.ConfiguracionMenuPOS_IDMoneda, T1.ConfiguracionMenuPOS_UsrCreacion, T1.ConfiguracionMenuPOS_FechaCreacion, T1.ConfiguracionMenuPOS_UsrModificacion, T1.ConfiguracionMenuPOS_FechaModificacion, T1.ConfiguracionMenuPOS_RowVersion, T1.ConfiguracionMenuPOS_Orden)\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.ID_Tipo_Documento_Usuario AS ConfiguracionMenuPOS_IDConfiguracionMenuPOS, \r\n" +
                "            T.ID_POS AS ConfiguracionMenuPOS_IDPOS, \r\n" +
                "            T.ID_Tipo_Documento AS ConfiguracionMenuPOS_IDTipoDocumento, \r\n" +
                "            T.ID_Moneda AS ConfiguracionMenuPOS_IDMoneda, \r\n" +
                "            T.Usr_Creacion AS ConfiguracionMenuPOS_UsrCreacion, \r\n" +
                "            T.Fecha_Creacion AS ConfiguracionMenuPOS_FechaCreacion, \r\n" +
                "            T.Usr_Modificacion AS ConfiguracionMenuPOS_UsrModificacion, \r\n" +
                "            T.Fecha_Modificacion AS ConfiguracionMenuPOS_FechaModificacion, \r\n" +
                "            T.Row_Version AS ConfiguracionMenuPOS_RowVersion, \r\n" +
                "            T.Orden AS ConfiguracionMenuPOS_Orden, \r\n" +
                "            True AS _from0\r\n" +
                "        FROM MileLioModelStoreContainer.Tipo_Documento_Usuario AS T\r\n" +
                "    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for TipoEmpleadoSet from the Tipo_Empleado table. It extends the common
        /// layout with two flags whose store columns are upper case. CONTROL_HORARIO maps to
        /// HabilitadoControlHorario and VENDEDOR_FACTURA maps to PuedeSerVendedorFactura. A search
        /// for the property name will not find the store column.
        /// </summary>
        private KeyValuePair<string, string> GetView407()
        {
            // Seventeen arguments: ID, Nombre, Descripcion, the four audit fields, Dato1 to Dato6,
            // RowVersion and Borrado, then the two extra flags. Trace one value:
            // Tipo_Empleado.VENDEDOR_FACTURA is aliased TipoEmpleado_PuedeSerVendedorFactura in
            // the inner SELECT. It is then read as the seventeenth and last constructor argument.
            // Each alias must appear exactly once in both lists, or the outer query refers to a
            // column the inner one does not produce.
            return new KeyValuePair<string, string>("MileLioEntities.TipoEmpleadoSet",
                "\r\n    SELECT VALUE -- Constructing TipoEmpleadoSet\r\n" +
                "        [MileLioModel.TipoEmpleado](T1.TipoEmpleado_IDTipoEmpleado, T1.TipoEmpleado_Nombre, T1.TipoEmpleado_Descripcion, T1.TipoEmpleado_UsrCreacion, T1.TipoEmpleado_FechaCreacion, T1.TipoEmpleado_UsrModificacion, T1.TipoEmpleado_FechaModificacion, T1.TipoEmpleado_Dato1, T1.TipoEmpleado_Dato2, T1.TipoEmpleado_Dato3, T1.TipoEmpleado_Dato4, T1.TipoEmpleado_Dato5, T1.TipoEmpleado_Dato6, T1.TipoEmpleado_RowVersion, T1.TipoEmpleado_Borrado, T1.TipoEmpleado_HabilitadoControlHorario, T1.TipoEmpleado_PuedeSerVendedorFactura)\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.ID_Tipo_Empleado AS TipoEmpleado_IDTipoEmpleado, \r\n" +
                "            T.Nombre AS TipoEmpleado_Nombre, \r\n" +
                "            T.Descripcion AS TipoEmpleado_Descripcion, \r\n" +
                "            T.Usr_Creacion AS TipoEmpleado_UsrCreacion, \r\n" +
                "            T.Fecha_Creacion AS TipoEmpleado_FechaCreacion, \r\n" +
                "            T.Usr_Modificacion AS TipoEmpleado_UsrModificacion, \r\n" +
                "            T.Fecha_Modificacion AS TipoEmpleado_FechaModificacion, \r\n" +
                "            T.Dato1 AS TipoEmpleado_Dato1, \r\n" +
                "            T.Dato2 AS TipoEmpleado_Dato2, \r\n" +
                "            T.Dato3 AS TipoEmpleado_Dato3, \r\n" +
                "            T.Dato4 AS TipoEmpleado_Dato4, \r\n" +
                "            T.Dato5 AS TipoEmpleado_Dato5, \r\n" +
                "            T.Dato6 AS TipoEmpleado_Dato6, \r\n" +
                "            T.Row_Version AS TipoEmpleado_RowVersion, \r\n" +
                "            T.Borrado AS TipoEmpleado_Borrado, \r\n" +
                "            T.CONTROL_HORARIO AS TipoEmpleado_HabilitadoControlHorario, \r\n" +
                "            T.VENDEDOR_FACTURA AS TipoEmpleado_PuedeSerVendedorFactura, \r\n" +
                "            True AS _from0\r\n" +
                "        FROM MileLioModelStoreContainer.Tipo_Empleado AS T\r\n" +
                "    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for TipoFallaSet from the Tipo_Falla table. It has the same
        /// fifteen-column shape as the TipoDocumentoIdentidad view, with Descripcion in place of
        /// Mascara as the third property. The two methods can be compared line by line when one of
        /// them changes.
        /// </summary>
        private KeyValuePair<string, string> GetView408()
        {
            // Store and property names differ only in underscores, for example Usr_Creacion to
            // UsrCreacion. The inner SELECT's aliases are the only link between the two lists.
            // With no WHERE clause, rows whose Borrado is set are returned like any other.
            return new KeyValuePair<string, string>("MileLioEntities.TipoFallaSet",
                "\r\n    SELECT VALUE -- Constructing TipoFallaSet\r\n" +
                "        [MileLioModel.TipoFalla](T1.TipoFalla_IDTipoFalla, T1.TipoFalla_Nombre, T1.TipoFalla_Descripcion, T1.TipoFalla_UsrCreacion, T1.TipoFalla_FechaCreacion, T1.TipoFalla_UsrModificacion, T1.TipoFalla_FechaModificacion, T1.TipoFalla_Dato1, T1.TipoFalla_Dato2, T1.TipoFalla_Dato3, T1.TipoFalla_Dato4, T1.TipoFalla_Dato5, T1.TipoFalla_Dato6, T1.TipoFalla_RowVersion, T1.TipoFalla_Borrado)\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.ID_Tipo_Falla AS TipoFalla_IDTipoFalla, \r\n" +
                "            T.Nombre AS TipoFalla_Nombre, \r\n" +
                "            T.Descripcion AS TipoFalla_Descripcion, \r\n" +
                "            T.Usr_Creacion AS TipoFalla_UsrCreacion, \r\n" +
                "            T.Fecha_Creacion AS TipoFalla_FechaCreacion, \r\n" +
                "            T.Usr_Modificacion AS TipoFalla_UsrModificacion, \r\n" +
                "            T.Fecha_Modificacion AS TipoFalla_FechaModificacion, \r\n" +
                "            T.Dato1 AS TipoFalla_Dato1, \r\n" +
                "            T.Dato2 AS TipoFalla_Dato2, \r\n" +
                "            T.Dato3 AS TipoFalla_Dato3, \r\n" +
                "            T.Dato4 AS TipoFalla_Dato4, \r\n" +
                "            T.Dato5 AS TipoFalla_Dato5, \r\n" +
                "            T.Dato6 AS TipoFalla_Dato6, \r\n" +
                "            T.Row_Version AS TipoFalla_RowVersion, \r\n" +
                "            T.Borrado AS TipoFalla_Borrado, \r\n" +
                "            True AS _from0\r\n" +
                "        FROM MileLioModelStoreContainer.Tipo_Falla AS T\r\n" +
                "    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for TipoMedioPagoSet, the widest view in this class. Two store columns
        /// are renamed beyond removing underscores. Medio_Pago becomes tMedioPago, and the
        /// upper-case ID_TIPO_MEDIO_PAGO_REMESA becomes IDTipoMedioDePagoRemesa, which adds "De" to
        /// the name.
        /// </summary>
        private KeyValuePair<string, string> GetView409()
        {
            // Twenty-four arguments: ID, Nombre, tMedioPago, Codigo, Descripcion, four audit
            // fields, Dato1 to Dato6, RowVersion and Borrado. Then come seven type-specific
            // columns, from HabilitadoCobranza through DiasParaCobro. Count the positions
            // carefully when editing: inserting a column between EsDepositable and
            // CierreCajaNegativo shifts every later argument by one, so it must go at the matching
            // spot in the type's property order.
            return new KeyValuePair<string, string>("MileLioEntities.TipoMedioPagoSet",
                "\r\n    SELECT VALUE -- Constructing TipoMedioPagoSet\r\n" +
                "        [MileLioModel.TipoMedioPago](T1.TipoMedioPago_IDTipoMedioPago, T1.TipoMedioPago_Nombre, T1.TipoMedioPago_tMedioPago, T1.TipoMedioPago_Codigo, T1.TipoMedioPago_Descripcion, T1.TipoMedioPago_UsrCreacion, T1.TipoMedioPago_FechaCreacion, T1.TipoMedioPago_UsrModificacion, T1.TipoMedioPago_FechaModificacion, T1.TipoMedioPago_Dato1, T1.TipoMedioPago_Dato2, T1.TipoMedioPago_Dato3, T1.TipoMedioPago_Dato4, T1.TipoMedioPago_Dato5, T1.TipoMedioPago_Dato6, T1.TipoMedioPago_RowVersion, T1.TipoMedioPago_Borrado, T1.TipoMedioPago_HabilitadoCobranza, T1.TipoMedioPago_EsDepositable, T1.TipoMedioPago_CierreCajaNegativo, T1.TipoMedioPago_SolicitarEnArqueo, T1.TipoMedioPago_IDTipoMedioDePagoRemesa, T1.TipoMedioPago_ModificarCobranzaCajaCerrada, T1.TipoMedioPago_DiasParaCobro)\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.ID_Tipo_Medio_Pago AS TipoMedioPago_IDTipoMedioPago, \r\n" +
                "            T.Nombre AS TipoMedioPago_Nombre, \r\n" +
                "            T.Medio_Pago AS TipoMedioPago_tMedioPago, \r\n" +
                "            T.Codigo AS TipoMedioPago_Codigo, \r\n" +
                "            T.Descripcion AS TipoMedioPago_Descripcion, \r\n" +
                "            T.Usr_Creacion AS TipoMedioPago_UsrCreacion, \r\n" +
                "            T.Fecha_Creacion AS TipoMedioPago_FechaCreacion, \r\n" +
                "            T.Usr_Modificacion AS TipoMedioPago_UsrModificacion, \r\n" +
                "            T.Fecha_Modificacion AS TipoMedioPago_FechaModificacion, \r\n" +
                "            T.Dato1 AS TipoMedioPago_Dato1, \r\n" +
                "            T.Dato2 AS TipoMedioPago_Dato2, \r\n" +
                "            T.Dato3 AS TipoMedioPago_Dato3, \r\n" +
                "            T.Dato4 AS TipoMedioPago_Dato4, \r\n" +
                "            T.Dato5 AS TipoMedioPago_Dato5, \r\n" +
                "            T.Dato6 AS TipoMedioPago_Dato6, \r\n" +
                "            T.Row_Version AS TipoMedioPago_RowVersion, \r\n" +
                "            T.Borrado AS TipoMedioPago_Borrado, \r\n" +
                "            T.Habilitado_Cobranza AS TipoMedioPago_HabilitadoCobranza, \r\n" +
                "            T.Es_Depositable AS TipoMedioPago_EsDepositable, \r\n" +
                "            T.Cierre_Caja_Negativo AS TipoMedioPago_CierreCajaNegativo, \r\n" +
                "            T.Solicitar_En_Arqueo AS TipoMedioPago_SolicitarEnArqueo, \r\n" +
                "            T.ID_TIPO_MEDIO_PAGO_REMESA AS TipoMedioPago_IDTipoMedioDePagoRemesa, \r\n" +
                "            T.Modificar_Cobranza_Caja_Cerrada AS TipoMedioPago_ModificarCobranzaCajaCerrada, \r\n" +
                "            T.Dias_Para_Cobro AS TipoMedioPago_DiasParaCobro, \r\n" +
                "            True AS _from0\r\n" +
                "        FROM MileLioModelStoreContainer.Tipo_Medio_Pago AS T\r\n" +
                "    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for TipoMovimientoCajaSet from Tipo_Movimiento_Caja. The store column
        /// Signo is exposed as tSigno, and Habilitado_Mov_Manual is expanded to
        /// HabilitadoMovimientoManual. IDUsuarioAutoriza and IDRolAutoriza are passed through as
        /// plain key values; this view joins no other table.
        /// </summary>
        private KeyValuePair<string, string> GetView410()
        {
            // Twenty-three arguments. InternoSistema precedes tSigno here, while the
            // TipoMovimientoStock view below puts tSigno first. Each list follows its own entity
            // type's property order, so copying a block from one view to the other would misplace
            // values. The three flags HabilitadoMovimientoManual, EsDeposito and
            // RequiereAutorizacion sit after Borrado, at the end of the list.
            return new KeyValuePair<string, string>("MileLioEntities.TipoMovimientoCajaSet",
                "\r\n    SELECT VALUE -- Constructing TipoMovimientoCajaSet\r\n" +
                "        [MileLioModel.TipoMovimientoCaja](T1.TipoMovimientoCaja_IDTipoMovimientoCaja, T1.TipoMovimientoCaja_Codigo, T1.TipoMovimientoCaja_Nombre, T1.TipoMovimientoCaja_InternoSistema, T1.TipoMovimientoCaja_RequiereDescripcion, T1.TipoMovimientoCaja_tSigno, T1.TipoMovimientoCaja_IDUsuarioAutoriza, T1.TipoMovimientoCaja_IDRolAutoriza, T1.TipoMovimientoCaja_UsrCreacion, T1.TipoMovimientoCaja_FechaCreacion, T1.TipoMovimientoCaja_UsrModificacion, T1.TipoMovimientoCaja_FechaModificacion, T1.TipoMovimientoCaja_Dato1, T1.TipoMovimientoCaja_Dato2, T1.TipoMovimientoCaja_Dato3, T1.TipoMovimientoCaja_Dato4, T1.TipoMovimientoCaja_Dato5, T1.TipoMovimientoCaja_Dato6, T1.TipoMovimientoCaja_RowVersion, T1.TipoMovimientoCaja_Borrado, T1.TipoMovimientoCaja_HabilitadoMovimientoManual, T1.TipoMovimientoCaja_EsDeposito, T1.TipoMovimientoCaja_RequiereAutorizacion)\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.ID_Tipo_Movimiento_Caja AS TipoMovimientoCaja_IDTipoMovimientoCaja, \r\n" +
                "            T.Codigo AS TipoMovimientoCaja_Codigo, \r\n" +
                "            T.Nombre AS TipoMovimientoCaja_Nombre, \r\n" +
                "            T.Interno_Sistema AS TipoMovimientoCaja_InternoSistema, \r\n" +
                "            T.Requiere_Descripcion AS TipoMovimientoCaja_RequiereDescripcion, \r\n" +
                "            T.Signo AS TipoMovimientoCaja_tSigno, \r\n" +
                "            T.ID_Usuario_Autoriza AS TipoMovimientoCaja_IDUsuarioAutoriza, \r\n" +
                "            T.ID_Rol_Autoriza AS TipoMovimientoCaja_IDRolAutoriza, \r\n" +
                "            T.Usr_Creacion AS TipoMovimientoCaja_UsrCreacion, \r\n" +
                "            T.Fecha_Creacion AS TipoMovimientoCaja_FechaCreacion, \r\n" +
                "            T.Usr_Modificacion AS TipoMovimientoCaja_UsrModificacion, \r\n" +
                "            T.Fecha_Modificacion AS TipoMovimientoCaja_FechaModificacion, \r\n" +
                "            T.Dato1 AS TipoMovimientoCaja_Dato1, \r\n" +
                "            T.Dato2 AS TipoMovimientoCaja_Dato2, \r\n" +
                "            T.Dato3 AS TipoMovimientoCaja_Dato3, \r\n" +
                "            T.Dato4 AS TipoMovimientoCaja_Dato4, \r\n" +
                "            T.Dato5 AS TipoMovimientoCaja_Dato5, \r\n" +
                "            T.Dato6 AS TipoMovimientoCaja_Dato6, \r\n" +
                "            T.Row_Version AS TipoMovimientoCaja_RowVersion, \r\n" +
                "            T.Borrado AS TipoMovimientoCaja_Borrado, \r\n" +
                "            T.Habilitado_Mov_Manual AS TipoMovimientoCaja_HabilitadoMovimientoManual, \r\n" +
                "            T.Es_Deposito AS TipoMovimientoCaja_EsDeposito, \r\n" +
                "            T.Requiere_Autorizacion AS TipoMovimientoCaja_RequiereAutorizacion, \r\n" +
                "            True AS _from0\r\n" +
                "        FROM MileLioModelStoreContainer.Tipo_Movimiento_Caja AS T\r\n" +
                "    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for TipoMovimientoStockSet from Tipo_Movimiento_Stock. Like the
        /// cash-movement view, it renames Signo to tSigno and keeps Interno_Sistema as
        /// InternoSistema. It adds RequiereDocumento in place of the cash-specific authorisation
        /// columns.
        /// </summary>
        private KeyValuePair<string, string> GetView411()
        {
            // Eighteen arguments in this order: ID, Codigo, Nombre, tSigno, InternoSistema,
            // RequiereDocumento, four audit fields, Dato1 to Dato6, RowVersion and Borrado.
            // Nothing here checks what values Signo holds; the query only copies the column into
            // tSigno.
            return new KeyValuePair<string, string>("MileLioEntities.TipoMovimientoStockSet",
                "\r\n    SELECT VALUE -- Constructing TipoMovimientoStockSet\r\n" +
                "        [MileLioModel.TipoMovimientoStock](T1.TipoMovimientoStock_IDTipoMovimientoStock, T1.TipoMovimientoStock_Codigo, T1.TipoMovimientoStock_Nombre, T1.TipoMovimientoStock_tSigno, T1.TipoMovimientoStock_InternoSistema, T1.TipoMovimientoStock_RequiereDocumento, T1.TipoMovimientoStock_UsrCreacion, T1.TipoMovimientoStock_FechaCreacion, T1.TipoMovimientoStock_UsrModificacion, T1.TipoMovimientoStock_FechaModificacion, T1.TipoMovimientoStock_Dato1, T1.TipoMovimientoStock_Dato2, T1.TipoMovimientoStock_Dato3, T1.TipoMovimientoStock_Dato4, T1.TipoMovimientoStock_Dato5, T1.TipoMovimientoStock_Dato6, T1.TipoMovimientoStock_RowVersion, T1.TipoMovimientoStock_Borrado)\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.ID_Tipo_Movimiento_Stock AS TipoMovimientoStock_IDTipoMovimientoStock, \r\n" +
                "            T.Codigo AS TipoMovimientoStock_Codigo, \r\n" +
                "            T.Nombre AS TipoMovimientoStock_Nombre, \r\n" +
                "            T.Signo AS TipoMovimientoStock_tSigno, \r\n" +
                "            T.Interno_Sistema AS TipoMovimientoStock_InternoSistema, \r\n" +
                "            T.Requiere_Documento AS TipoMovimientoStock_RequiereDocumento, \r\n" +
                "            T.Usr_Creacion AS TipoMovimientoStock_UsrCreacion, \r\n" +
                "            T.Fecha_Creacion AS TipoMovimientoStock_FechaCreacion, \r\n" +
                "            T.Usr_Modificacion AS TipoMovimientoStock_UsrModificacion, \r\n" +
                "            T.Fecha_Modificacion AS TipoMovimientoStock_FechaModificacion, \r\n" +
                "            T.Dato1 AS TipoMovimientoStock_Dato1, \r\n" +
                "            T.Dato2 AS TipoMovimientoStock_Dato2, \r\n" +
                "            T.Dato3 AS TipoMovimientoStock_Dato3, \r\n" +
                "            T.Dato4 AS TipoMovimientoStock_Dato4, \r\n" +
                "            T.Dato5 AS TipoMovimientoStock_Dato5, \r\n" +
                "            T.Dato6 AS TipoMovimientoStock_Dato6, \r\n" +
                "            T.Row_Version AS TipoMovimientoStock_RowVersion, \r\n" +
                "            T.Borrado AS TipoMovimientoStock_Borrado, \r\n" +
                "            True AS _from0\r\n" +
                "        FROM MileLioModelStoreContainer.Tipo_Movimiento_Stock AS T\r\n" +
                "    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for TipoProductoSet from the Tipo_Producto table. It has the plain
        /// fifteen-column layout, with Codigo as the third property.
        /// </summary>
        private KeyValuePair<string, string> GetView412()
        {
            // Position matters again. Nombre comes before Codigo here, while the Unidad view below
            // puts Codigo before Nombre, so the two lists are not interchangeable even though they
            // hold the same kinds of columns.
            return new KeyValuePair<string, string>("MileLioEntities.TipoProductoSet",
                "\r\n    SELECT VALUE -- Constructing TipoProductoSet\r\n" +
                "        [MileLioModel.TipoProducto](T1.TipoProducto_IDTipoProducto, T1.TipoProducto_Nombre, T1.TipoProducto_Codigo, T1.TipoProducto_UsrCreacion, T1.TipoProducto_FechaCreacion, T1.TipoProducto_UsrModificacion, T1.TipoProducto_FechaModificacion, T1.TipoProducto_Dato1, T1.TipoProducto_Dato2, T1.TipoProducto_Dato3, T1.TipoProducto_Dato4, T1.TipoProducto_Dato5, T1.TipoProducto_Dato6, T1.TipoProducto_RowVersion, T1.TipoProducto_Borrado)\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.ID_Tipo_Producto AS TipoProducto_IDTipoProducto, \r\n" +
                "            T.Nombre AS TipoProducto_Nombre, \r\n" +
                "            T.Codigo AS TipoProducto_Codigo, \r\n" +
                "            T.Usr_Creacion AS TipoProducto_UsrCreacion, \r\n" +
                "            T.Fecha_Creacion AS TipoProducto_FechaCreacion, \r\n" +
                "            T.Usr_Modificacion AS TipoProducto_UsrModificacion, \r\n" +
                "            T.Fecha_Modificacion AS TipoProducto_FechaModificacion, \r\n" +
                "            T.Dato1 AS TipoProducto_Dato1, \r\n" +
                "            T.Dato2 AS TipoProducto_Dato2, \r\n" +
                "            T.Dato3 AS TipoProducto_Dato3, \r\n" +
                "            T.Dato4 AS TipoProducto_Dato4, \r\n" +
                "            T.Dato5 AS TipoProducto_Dato5, \r\n" +
                "            T.Dato6 AS TipoProducto_Dato6, \r\n" +
                "            T.Row_Version AS TipoProducto_RowVersion, \r\n" +
                "            T.Borrado AS TipoProducto_Borrado, \r\n" +
                "            True AS _from0\r\n" +
                "        FROM MileLioModelStoreContainer.Tipo_Producto AS T\r\n" +
                "    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for TransporteSet. This is one of the few views where the store table
        /// name, Transporte, equals the entity name; the columns still gain the Transporte_ prefix
        /// in the inner SELECT. IDProveedor is copied as a plain value, and no supplier table is
        /// joined.
        /// </summary>
        private KeyValuePair<string, string> GetView413()
        {
            // Nineteen arguments: ID, Capacidad, Conductor, Matricula, Tipo, IDProveedor and
            // ImporteMaxAutorizado, followed by the four audit fields, Dato1 to Dato6, RowVersion
            // and Borrado. Transporte_Tipo is an ordinary column alias; it does not choose an
            // entity subtype, because the constructor always builds MileLioModel.Transporte.
            return new KeyValuePair<string, string>("MileLioEntities.TransporteSet",
                "\r\n    SELECT VALUE -- Constructing TransporteSet\r\n" +
                "        [MileLioModel.Transporte](T1.Transporte_IDTransporte, T1.Transporte_Capacidad, T1.Transporte_Conductor, T1.Transporte_Matricula, T1.Transporte_Tipo, T1.Transporte_IDProveedor, T1.Transporte_ImporteMaxAutorizado, T1.Transporte_UsrCreacion, T1.Transporte_FechaCreacion, T1.Transporte_UsrModificacion, T1.Transporte_FechaModificacion, T1.Transporte_Dato1, T1.Transporte_Dato2, T1.Transporte_Dato3, T1.Transporte_Dato4, T1.Transporte_Dato5, T1.Transporte_Dato6, T1.Transporte_RowVersion, T1.Transporte_Borrado)\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.ID_Transporte AS Transporte_IDTransporte, \r\n" +
                "            T.Capacidad AS Transporte_Capacidad, \r\n" +
                "            T.Conductor AS Transporte_Conductor, \r\n" +
                "            T.Matricula AS Transporte_Matricula, \r\n" +
                "            T.Tipo AS Transporte_Tipo, \r\n" +
                "            T.ID_Proveedor AS Transporte_IDProveedor, \r\n" +
                "            T.Importe_Max_Autorizado AS Transporte_ImporteMaxAutorizado, \r\n" +
                "            T.Usr_Creacion AS Transporte_UsrCreacion, \r\n" +
                "            T.Fecha_Creacion AS Transporte_FechaCreacion, \r\n" +
                "            T.Usr_Modificacion AS Transporte_UsrModificacion, \r\n" +
                "            T.Fecha_Modificacion AS Transporte_FechaModificacion, \r\n" +
                "            T.Dato1 AS Transporte_Dato1, \r\n" +
                "            T.Dato2 AS Transporte_Dato2, \r\n" +
                "            T.Dato3 AS Transporte_Dato3, \r\n" +
                "            T.Dato4 AS Transporte_Dato4, \r\n" +
                "            T.Dato5 AS Transporte_Dato5, \r\n" +
                "            T.Dato6 AS Transporte_Dato6, \r\n" +
                "            T.Row_Version AS Transporte_RowVersion, \r\n" +
                "            T.Borrado AS Transporte_Borrado, \r\n" +
                "            True AS _from0\r\n" +
                "        FROM MileLioModelStoreContainer.Transporte AS T\r\n" +
                "    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for UnidadSet from the Unidad table. This type has no Borrado property,
        /// so its entities carry no deleted flag. Without a WHERE clause, every stored row becomes
        /// an entity.
        /// </summary>
        private KeyValuePair<string, string> GetView414()
        {
            // Fifteen arguments, with CantDecimales last, after RowVersion, where the other views
            // in this class put Borrado. A maintainer adding Borrado to this type would have to
            // place it at the type's property position in both lists. Also note Codigo precedes
            // Nombre here.
            return new KeyValuePair<string, string>("MileLioEntities.UnidadSet",
                "\r\n    SELECT VALUE -- Constructing UnidadSet\r\n" +
                "        [MileLioModel.Unidad](T1.Unidad_IDUnidad, T1.Unidad_Codigo, T1.Unidad_Nombre, T1.Unidad_UsrCreacion, T1.Unidad_FechaCreacion, T1.Unidad_UsrModificacion, T1.Unidad_FechaModificacion, T1.Unidad_Dato1, T1.Unidad_Dato2, T1.Unidad_Dato3, T1.Unidad_Dato4, T1.Unidad_Dato5, T1.Unidad_Dato6, T1.Unidad_RowVersion, T1.Unidad_CantDecimales)\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.ID_Unidad AS Unidad_IDUnidad, \r\n" +
                "            T.Codigo AS Unidad_Codigo, \r\n" +
                "            T.Nombre AS Unidad_Nombre, \r\n" +
                "            T.Usr_Creacion AS Unidad_UsrCreacion, \r\n" +
                "            T.Fecha_Creacion AS Unidad_FechaCreacion, \r\n" +
                "            T.Usr_Modificacion AS Unidad_UsrModificacion, \r\n" +
                "            T.Fecha_Modificacion AS Unidad_FechaModificacion, \r\n" +
                "            T.Dato1 AS Unidad_Dato1, \r\n" +
                "            T.Dato2 AS Unidad_Dato2, \r\n" +
                "            T.Dato3 AS Unidad_Dato3, \r\n" +
                "            T.Dato4 AS Unidad_Dato4, \r\n" +
                "            T.Dato5 AS Unidad_Dato5, \r\n" +
                "            T.Dato6 AS Unidad_Dato6, \r\n" +
                "            T.Row_Version AS Unidad_RowVersion, \r\n" +
                "            T.Cant_Decimales AS Unidad_CantDecimales, \r\n" +
                "            True AS _from0\r\n" +
                "        FROM MileLioModelStoreContainer.Unidad AS T\r\n" +
                "    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for UnidadFisicaSet from Unidad_Fisica. Four foreign key columns are
        /// copied as plain values: ID_SKU_Empresa, ID_Proveedor, ID_Deposito_Ubicacion and ID_Lote.
        /// Each becomes an ID property, and no related table is joined.
        /// </summary>
        private KeyValuePair<string, string> GetView415()
        {
            // Twenty-one arguments. StockRestante comes before StockInicial, matching the entity's
            // property order rather than any logical order. The query copies both stock values
            // unchanged and computes nothing between them. Trace one value: Unidad_Fisica.ID_Lote
            // is aliased UnidadFisica_IDLote and becomes the ninth constructor argument, just
            // before the audit fields.
            return new KeyValuePair<string, string>("MileLioEntities.UnidadFisicaSet",
                "\r\n    SELECT VALUE -- Constructing UnidadFisicaSet\r\n" +
                "        [MileLioModel.UnidadFisica](T1.UnidadFisica_IDUnidadFisica, T1.UnidadFisica_NumeroSerie, T1.UnidadFisica_RFID, T1.UnidadFisica_StockRestante, T1.UnidadFisica_StockInicial, T1.UnidadFisica_IDSKUEmpresa, T1.UnidadFisica_IDProveedor, T1.UnidadFisica_IDDepositoUbicacion, T1.UnidadFisica_IDLote, T1.UnidadFisica_UsrCreacion, T1.UnidadFisica_FechaCreacion, T1.UnidadFisica_UsrModificacion, T1.UnidadFisica_FechaModificacion, T1.UnidadFisica_Dato1, T1.UnidadFisica_Dato2, T1.UnidadFisica_Dato3, T1.UnidadFisica_Dato4, T1.UnidadFisica_Dato5, T1.UnidadFisica_Dato6, T1.UnidadFisica_RowVersion, T1.UnidadFisica_Borrado)\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.ID_Unidad_Fisica AS UnidadFisica_IDUnidadFisica, \r\n" +
                "            T.Numero_Serie AS UnidadFisica_NumeroSerie, \r\n" +
                "            T.RFID AS UnidadFisica_RFID, \r\n" +
                "            T.Stock_Restante AS UnidadFisica_StockRestante, \r\n" +
                "            T.Stock_Inicial AS UnidadFisica_StockInicial, \r\n" +
                "            T.ID_SKU_Empresa AS UnidadFisica_IDSKUEmpresa, \r\n" +
                "            T.ID_Proveedor AS UnidadFisica_IDProveedor, \r\n" +
                "            T.ID_Deposito_Ubicacion AS UnidadFisica_IDDepositoUbicacion, \r\n" +
                "            T.ID_Lote AS UnidadFisica_IDLote, \r\n" +
                "            T.Usr_Creacion AS UnidadFisica_UsrCreacion, \r\n" +
                "            T.Fecha_Creacion AS UnidadFisica_FechaCreacion, \r\n" +
                "            T.Usr_Modificacion AS UnidadFisica_UsrModificacion, \r\n" +
                "            T.Fecha_Modificacion AS UnidadFisica_FechaModificacion, \r\n" +
                "            T.Dato1 AS UnidadFisica_Dato1, \r\n" +
                "            T.Dato2 AS UnidadFisica_Dato2, \r\n" +
                "            T.Dato3 AS UnidadFisica_Dato3, \r\n" +
                "            T.Dato4 AS UnidadFisica_Dato4, \r\n" +
                "            T.Dato5 AS UnidadFisica_Dato5, \r\n" +
                "            T.Dato6 AS UnidadFisica_Dato6, \r\n" +
                "            T.Row_Version AS UnidadFisica_RowVersion, \r\n" +
                "            T.Borrado AS UnidadFisica_Borrado, \r\n" +
                "            True AS _from0\r\n" +
                "        FROM MileLioModelStoreContainer.Unidad_Fisica AS T\r\n" +
                "    ) AS T1");
        }
    }
}

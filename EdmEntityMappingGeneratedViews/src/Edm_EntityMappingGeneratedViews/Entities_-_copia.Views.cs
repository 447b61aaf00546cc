/*
 * Holds precompiled Entity SQL views that Entity Framework's mapping layer can use in place of
 * views it would otherwise build from the mapping at runtime. Each private method returns one
 * pair: the key names an entity set as container-dot-set, and the value is the Entity SQL text
 * that defines that set from sets on the other side of the mapping. Keys under MileLioEntities
 * are built by reading store sets, and keys under MileLioModelStoreContainer are built from
 * conceptual sets, so the import-format and notification mappings each appear here in both
 * directions. The methods share no fields and can be called in any order, and each call builds its
 * string afresh.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the read-side view for the conceptual set VW_Movimientos_Caja. It selects every
        /// row of the store view of the same name, with no filter, and turns each row into one
        /// entity carrying 35 values. Because the method is private, it is reached only from other
        /// members of this partial class.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView530()
        {
            // The number is only the builder's starting capacity, sized for the text appended
            // next. If that text grows, the builder enlarges itself, so a stale number changes
            // allocation but never the returned string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4312);
            // The inner SELECT gives each store column a bracketed, dotted alias, and the outer
            // constructor reads those aliases back in a fixed order. The constructor takes its
            // arguments by position, so their order must follow the entity type's property order,
            // not the alias names. Adding, removing or moving a property means changing both the
            // argument list and the alias list. A store column may carry a different name from the
            // property it fills, because only the alias ties the two together. The constant column
            // _from0 is projected by the inner query but never passed to the constructor.
            builder.Append("\r\n    SELECT VALUE -- Constructing VW_Movimientos_Caja\r\n        [MileLio" +
                    "Model.VW_Movimientos_Caja](T1.[VW_Movimientos_Caja.ID_Caja], T1.[VW_Mo" +
                    "vimientos_Caja.ID_Tipo_Movimiento_Caja], T1.[VW_Movimientos_Caja.Descripci" +
                    "on], T1.[VW_Movimientos_Caja.Fecha_Hora], T1.[VW_Movimientos_Caja.Monto], " +
                    "T1.[VW_Movimientos_Caja.ID_Tipo_Medio_Pago], T1.[VW_Movimientos_Caja.ID_Mon" +
                    "eda], T1.[VW_Movimientos_Caja.ID_Documento], T1.[VW_Movimientos_Caja.Tipo_M" +
                    "ov_Caja_Codigo], T1.[VW_Movimientos_Caja.Tipo_Mov_Caja_Nombre], T1.[VW_Movi" +
                    "mientos_Caja.Tipo_Mov_Caja_Signo], T1.[VW_Movimientos_Caja.Documento_Serie]" +
                    ", T1.[VW_Movimientos_Caja.Documento_Numero], T1.[VW_Movimientos_Caja.Manual" +
                    "], T1.[VW_Movimientos_Caja.Tipo_Medio_Pago_Medio_Pago], T1.[VW_Movimientos_C" +
                    "aja.Tipo_Medio_Pago_Nombre], T1.[VW_Movimientos_Caja.Moneda], T1.[VW_Movimi" +
                    "entos_Caja.Moneda_Simbolo], T1.[VW_Movimientos_Caja.Tipo_Documento_Nombre], " +
                    "T1.[VW_Movimientos_Caja.Tipo_Documento_Prefijo], T1.[VW_Movimientos_Caja.ID_" +
                    "Movimiento_Caja], T1.[VW_Movimientos_Caja.Cotizacion], T1.[VW_Movimientos_Ca" +
                    "ja.Extornado], T1.[VW_Movimientos_Caja.Serie_Pre_Imp], T1.[VW_Movimientos_Ca" +
                    "ja.Numero_Pre_Imp], T1.[VW_Movimientos_Caja.Tipo_Documento_Manual], T1.[VW_M" +
                    "ovimientos_Caja.ID_Arqueo_Apertura], T1.[VW_Movimientos_Caja.ID_Plan_Pagos]," +
                    " T1.[VW_Movimientos_Caja.ID_Tipo_Documento_Vale], T1.[VW_Movimientos_Caja.Pl" +
                    "an_Pagos_Nombre], T1.[VW_Movimientos_Caja.Batch_ID], T1.[VW_Movimientos_Caja" +
                    ".Nro_Comprobante], T1.[VW_Movimientos_Caja.ID_Factura_Medio_Pago], T1.[VW_Mo" +
                    "vimientos_Caja.Tarjeta_Credito], T1.[VW_Movimientos_Caja.UsuarioCreacion])\r" +
                    "\n    FROM (\r\n        SELECT \r\n            T.ID_Caja AS [VW_Movimientos_Caj" +
                    "a.ID_Caja], \r\n            T.ID_Tipo_Movimiento_Caja AS [VW_Movimientos_Caja.I" +
                    "D_Tipo_Movimiento_Caja], \r\n            T.Descripcion AS [VW_Movimientos_Caja.Des" +
                    "cripcion], \r\n            T.Fecha_Hora AS [VW_Movimientos_Caja.Fecha_Hora], \r\n  " +
                    "          T.Monto AS [VW_Movimientos_Caja.Monto], \r\n            T.ID_Tipo_Medio" +
                    "_Pago AS [VW_Movimientos_Caja.ID_Tipo_Medio_Pago], \r\n            T.ID_Moneda AS [" +
                    "VW_Movimientos_Caja.ID_Moneda], \r\n            T.ID_Documento AS [VW_Movimientos_C" +
                    "aja.ID_Documento], \r\n            T.Timpo_Mov_Caja_Codigo AS [VW_Movimientos_Caja" +
                    ".Tipo_Mov_Caja_Codigo], \r\n            T.Timpo_Mov_Caja_Nombre AS [VW_Movimientos_Ca" +
                    "ja.Tipo_Mov_Caja_Nombre], \r\n            T.Timpo_Mov_Caja_Signo AS [VW_Movimientos_C" +
                    "aja.Tipo_Mov_Caja_Signo], \r\n            T.Documento_Serie AS [VW_Movimientos_Caja.D" +
                    "ocumento_Serie], \r\n            T.Documento_Numero AS [VW_Movimientos_Caja.Documen" +
                    "to_Numero], \r\n            T.Manual AS [VW_Movimientos_Caja.Manual], \r\n            " +
                    "T.Tipo_Medio_Pago_Medio_Pago AS [VW_Movimientos_Caja.Tipo_Medio_Pago_Medio_Pago]" +
                    ", \r\n            T.Tipo_Medio_Pago_Nombre AS [VW_Movimientos_Caja.Tipo_Medio_Pago_" +
                    "Nombre], \r\n            T.Moneda AS [VW_Movimientos_Caja.Moneda], \r\n            T.M" +
                    "oneda_Simbolo AS [VW_Movimientos_Caja.Moneda_Simbolo], \r\n            T.Tipo_Docume" +
                    "nto_Nombre AS [VW_Movimientos_Caja.Tipo_Documento_Nombre], \r\n            T.Tipo_D" +
                    "ocumento_Prefijo AS [VW_Movimientos_Caja.Tipo_Documento_Prefijo], \r\n            T" +
                    ".ID_Movimiento_Caja AS [VW_Movimientos_Caja.ID_Movimiento_Caja], \r\n            T.C" +
                    "otizacion AS [VW_Movimientos_Caja.Cotizacion], \r\n            T.Extornado AS [VW_M" +
                    "ovimientos_Caja.Extornado], \r\n            T.Serie_Pre_Imp AS [VW_Movimientos_Caja.Serie_P" +
                    "re_Imp], \r\n            T.Numero_Pre_Imp AS [VW_Movimientos_Caja.Numero_Pre_Imp], \r\n " +
                    "           T.Tipo_Documento_Manual AS [VW_Movimientos_Caja.Tipo_Documento_Manual]" +
                    ", \r\n            T.ID_Arqueo_Apertura AS [VW_Movimientos_Caja.ID_Arqueo_Apertura], \r\n" +
                    "            T.ID_Plan_Pagos AS [VW_Movimientos_Caja.ID_Plan_Pagos], \r\n            " +
                    "T.ID_Tipo_Documento_Vale AS [VW_Movimientos_Caja.ID_Tipo_Documento_Vale], \r\n " +
                    "           T.Plan_Pagos_Nombre AS [VW_Movimientos_Caja.Plan_Pagos_Nombre], \r\n     " +
                    "       T.Bach_ID AS [VW_Movimientos_Caja.Batch_ID], \r\n            T.Nro_Comproba" +
                    "nte AS [VW_Movimientos_Caja.Nro_Comprobante], \r\n            T.ID_Factura_Medio_Pa" +
                    "go AS [VW_Movimientos_Caja.ID_Factura_Medio_Pago], \r\n            T.Tarjeta_Credit" +
                    "o AS [VW_Movimientos_Caja.Tarjeta_Credito], \r\n            T.UsuarioCreacion AS [V" +
                    "W_Movimientos_Caja.UsuarioCreacion], \r\n            True AS _from0\r\n        FRO" +
                    "M MileLioModelStoreContainer.VW_Movimientos_Caja AS T\r\n    ) AS T1");
            // The key is the conceptual set this view fills, and the value is the builder's full
            // text. A key that does not match the set's container and name exactly would leave
            // this view unattached to that set.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.VW_Movimientos_Caja", builder.ToString());
        }

        /// <summary>
        /// Builds the write-side view for the store table Data_Import_Format. It reads the
        /// conceptual set DataImportFormatSet and describes each entity as a table row, giving the
        /// mapping layer the column values it writes for that set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView531()
        {
            // The value is a single string made only of literals joined with plus, which C# folds
            // into one constant at compile time, so no builder is needed here. Trace one value:
            // entity property IDDataImportFormat is aliased as
            // Data_Import_Format.ID_Data_Import_Format and fills the first column. Property tType
            // fills column Type in the same way. Row_Version sits tenth in this constructor
            // because it follows the store row type's column order, which puts it before Dato1
            // through Dato6. All 16 columns are carried across with no filtering.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Data_Import_Format", "\r\n    SELECT VALUE -- Constructing Data_Import_Format\r\n        [MileLioM" +
                    "odel.Store.Data_Import_Format](T1.[Data_Import_Format.ID_Data_Import_Format]" +
                    ", T1.[Data_Import_Format.Type], T1.[Data_Import_Format.Name], T1.[Data_Import" +
                    "_Format.Fields], T1.[Data_Import_Format.Field_Separator], T1.[Data_Import_Fo" +
                    "rmat.Usr_Creacion], T1.[Data_Import_Format.Fecha_Creacion], T1.[Data_Import_F" +
                    "ormat.Usr_Modificacion], T1.[Data_Import_Format.Fecha_Modificacion], T1.[Data" +
                    "_Import_Format.Row_Version], T1.[Data_Import_Format.Dato1], T1.[Data_Import_" +
                    "Format.Dato2], T1.[Data_Import_Format.Dato3], T1.[Data_Import_Format.Dato4], " +
                    "T1.[Data_Import_Format.Dato5], T1.[Data_Import_Format.Dato6])\r\n    FROM (\r\n  " +
                    "      SELECT \r\n            T.IDDataImportFormat AS [Data_Import_Format.ID_Dat" +
                    "a_Import_Format], \r\n            T.tType AS [Data_Import_Format.Type], \r\n        " +
                    "    T.Name AS [Data_Import_Format.Name], \r\n            T.Fields AS [Data_Import" +
                    "_Format.Fields], \r\n            T.FieldSeparator AS [Data_Import_Format.Field_Sep" +
                    "arator], \r\n            T.UsrCreacion AS [Data_Import_Format.Usr_Creacion], \r\n   " +
                    "         T.FechaCreacion AS [Data_Import_Format.Fecha_Creacion], \r\n            T.Us" +
                    "rModificacion AS [Data_Import_Format.Usr_Modificacion], \r\n            T.FechaMod" +
                    "ificacion AS [Data_Import_Format.Fecha_Modificacion], \r\n            T.RowVersion " +
                    "AS [Data_Import_Format.Row_Version], \r\n            T.Dato1 AS [Data_Import_Format" +
                    ".Dato1], \r\n            T.Dato2 AS [Data_Import_Format.Dato2], \r\n            T.Dato" +
                    "3 AS [Data_Import_Format.Dato3], \r\n            T.Dato4 AS [Data_Import_Format.Dat" +
                    "o4], \r\n            T.Dato5 AS [Data_Import_Format.Dato5], \r\n            T.Dato6 A" +
                    "S [Data_Import_Format.Dato6], \r\n            True AS _from0\r\n        FROM MileLioE" +
                    "ntities.DataImportFormatSet AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the read-side view for DataImportFormatSet, the reverse of the write-side view
        /// above. It reads the store table Data_Import_Format and makes one DataImportFormat entity
        /// from each row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView532()
        {
            // The aliases here are flat names such as DataImportFormat_Name rather than bracketed
            // dotted names. Both forms only have to match between the inner SELECT and the outer
            // constructor. RowVersion is passed last here but tenth in the write-side view,
            // because each constructor follows the member order of its own type. The two argument
            // lists therefore cannot be copied from one view to the other. A column added to this
            // mapping has to be added to both views, each at the position its own type expects.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.DataImportFormatSet", "\r\n    SELECT VALUE -- Constructing DataImportFormatSet\r\n        [MileLioMo" +
                    "del.DataImportFormat](T1.DataImportFormat_IDDataImportFormat, T1.DataImportF" +
                    "ormat_tType, T1.DataImportFormat_Name, T1.DataImportFormat_Fields, T1.DataIm" +
                    "portFormat_FieldSeparator, T1.DataImportFormat_UsrCreacion, T1.DataImportFor" +
                    "mat_FechaCreacion, T1.DataImportFormat_UsrModificacion, T1.DataImportFormat_" +
                    "FechaModificacion, T1.DataImportFormat_Dato1, T1.DataImportFormat_Dato2, T1.D" +
                    "ataImportFormat_Dato3, T1.DataImportFormat_Dato4, T1.DataImportFormat_Dato5, " +
                    "T1.DataImportFormat_Dato6, T1.DataImportFormat_RowVersion)\r\n    FROM (\r\n     " +
                    "   SELECT \r\n            T.ID_Data_Import_Format AS DataImportFormat_IDDataImport" +
                    "Format, \r\n            T.Type AS DataImportFormat_tType, \r\n            T.Name AS" +
                    " DataImportFormat_Name, \r\n            T.Fields AS DataImportFormat_Fields, \r\n      " +
                    "      T.Field_Separator AS DataImportFormat_FieldSeparator, \r\n            T.Usr_Cr" +
                    "eacion AS DataImportFormat_UsrCreacion, \r\n            T.Fecha_Creacion AS DataImpor" +
                    "tFormat_FechaCreacion, \r\n            T.Usr_Modificacion AS DataImportFormat_UsrModific" +
                    "acion, \r\n            T.Fecha_Modificacion AS DataImportFormat_FechaModificacion, \r\n          " +
                    "  T.Dato1 AS DataImportFormat_Dato1, \r\n            T.Dato2 AS DataImportFormat_D" +
                    "ato2, \r\n            T.Dato3 AS DataImportFormat_Dato3, \r\n            T.Dato4 AS Da" +
                    "taImportFormat_Dato4, \r\n            T.Dato5 AS DataImportFormat_Dato5, \r\n         " +
                    "   T.Dato6 AS DataImportFormat_Dato6, \r\n            T.Row_Version AS DataImportFo" +
                    "rmat_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContain" +
                    "er.Data_Import_Format AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the write-side view for the store set VW_Notificaciones. It reads the conceptual
        /// set VWNotificacionesSet and describes each entity as a row of the store type, so values
        /// flow from entity properties to store columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView533()
        {
            // Starting capacity only, as in the first view. It affects how often the builder
            // reallocates, never what the method returns.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2766);
            // The constructor takes 24 arguments in the store type's column order. Trace one
            // value: entity property tTipoNotificacion is aliased as
            // VW_Notificaciones.Tipo_Notificacion and becomes the fourth argument. Likewise
            // tEntidad fills Entidad and tEstado fills Estado. The last five values, from
            // SucursalDestinoNombre through UsuarioAsignado, keep the same name on both sides.
            // _from0 is again projected and left unused.
            builder.Append("\r\n    SELECT VALUE -- Constructing VW_Notificaciones\r\n        [MileLioMode" +
                    "l.Store.VW_Notificaciones](T1.[VW_Notificaciones.ID_Notificacion], T1.[VW_Not" +
                    "ificaciones.Titulo], T1.[VW_Notificaciones.Mensaje], T1.[VW_Notificaciones.Tipo" +
                    "_Notificacion], T1.[VW_Notificaciones.Fecha_Limite], T1.[VW_Notificaciones.Fecha_Cer" +
                    "rado], T1.[VW_Notificaciones.ID_Empresa], T1.[VW_Notificaciones.ID_Sucursal_Destino]" +
                    ", T1.[VW_Notificaciones.ID_Sucursal_Origen], T1.[VW_Notificaciones.Entidad], T1.[VW" +
                    "_Notificaciones.ID_Entidad], T1.[VW_Notificaciones.ID_Usuario_Asignado], T1.[VW_" +
                    "Notificaciones.ID_Area], T1.[VW_Notificaciones.Estado], T1.[VW_Notificaciones.Fe" +
                    "cha_Notificacion], T1.[VW_Notificaciones.ID_Notificacion_Relacionada], T1.[VW_No" +
                    "tificaciones.Usr_Creacion], T1.[VW_Notificaciones.Usr_Modificacion], T1.[VW_Noti" +
                    "ficaciones.Row_Version], T1.[VW_Notificaciones.SucursalDestinoNombre], T1.[VW_No" +
                    "tificaciones.SucursalOrigenNombre], T1.[VW_Notificaciones.Empresa], T1.[VW_Notif" +
                    "icaciones.Area], T1.[VW_Notificaciones.UsuarioAsignado])\r\n    FROM (\r\n        SE" +
                    "LECT \r\n            T.IDNotificacion AS [VW_Notificaciones.ID_Notificacion], \r\n  " +
                    "          T.Titulo AS [VW_Notificaciones.Titulo], \r\n            T.Mensaje AS [VW" +
                    "_Notificaciones.Mensaje], \r\n            T.tTipoNotificacion AS [VW_Notificacione" +
                    "s.Tipo_Notificacion], \r\n            T.FechaLimite AS [VW_Notificaciones.Fecha_Li" +
                    "mite], \r\n            T.FechaCerrado AS [VW_Notificaciones.Fecha_Cerrado], \r\n    " +
                    "        T.IDEmpresa AS [VW_Notificaciones.ID_Empresa], \r\n            T.IDSucursa" +
                    "lDestino AS [VW_Notificaciones.ID_Sucursal_Destino], \r\n            T.IDSucursalO" +
                    "rigen AS [VW_Notificaciones.ID_Sucursal_Origen], \r\n            T.tEntidad AS [VW" +
                    "_Notificaciones.Entidad], \r\n            T.IDEntidad AS [VW_Notificaciones.ID_Ent" +
                    "idad], \r\n            T.IDUsuarioAsignado AS [VW_Notificaciones.ID_Usuario_Asigna" +
                    "do], \r\n            T.IDArea AS [VW_Notificaciones.ID_Area], \r\n            T.tEst" +
                    "ado AS [VW_Notificaciones.Estado], \r\n            T.FechaNotificacion AS [VW_Noti" +
                    "ficaciones.Fecha_Notificacion], \r\n            T.IDNotificacionRelacionada AS [VW" +
                    "_Notificaciones.ID_Notificacion_Relacionada], \r\n            T.UsrCreacion AS [VW" +
                    "_Notificaciones.Usr_Creacion], \r\n            T.UsrModificacion AS [VW_Notificaci" +
                    "ones.Usr_Modificacion], \r\n            T.RowVersion AS [VW_Notificaciones.Row_Ver" +
                    "sion], \r\n            T.SucursalDestinoNombre AS [VW_Notificaciones.SucursalDesti" +
                    "noNombre], \r\n            T.SucursalOrigenNombre AS [VW_Notificaciones.SucursalOr" +
                    "igenNombre], \r\n            T.Empresa AS [VW_Notificaciones.Empresa], \r\n         " +
                    "   T.Area AS [VW_Notificaciones.Area], \r\n            T.UsuarioAsignado AS [VW_No" +
                    "tificaciones.UsuarioAsignado], \r\n            True AS _from0\r\n        FROM MileLio" +
                    "Entities.VWNotificacionesSet AS T\r\n    ) AS T1");
            // The key is the store-side set, matching the write direction of this view. The value
            // is the text assembled by the builder.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.VW_Notificaciones", builder.ToString());
        }

        /// <summary>
        /// Builds the read-side view for VWNotificacionesSet, the reverse of the previous method.
        /// It makes one VWNotificaciones entity from each row of the store set VW_Notificaciones,
        /// with no filter.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView534()
        {
            // Starting capacity for the builder. Text longer than this still comes out whole,
            // because the builder grows as needed.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2610);
            // The flat aliases, such as VWNotificaciones_tEstado, link each store column to a
            // constructor argument. Trace one value: store column Estado becomes alias
            // VWNotificaciones_tEstado and is passed fourteenth. Here it fills the entity's
            // tEstado property, so the t-prefixed names on the entity side line up with the
            // unprefixed store columns. All 24 store columns are read, in the same order as the
            // write-side view uses. Changing the order on one side without the other would place
            // values in the wrong properties or columns.
            builder.Append("\r\n    SELECT VALUE -- Constructing VWNotificacionesSet\r\n        [MileLioMode" +
                    "l.VWNotificaciones](T1.VWNotificaciones_IDNotificacion, T1.VWNotificaciones_T" +
                    "itulo, T1.VWNotificaciones_Mensaje, T1.VWNotificaciones_tTipoNotificacion, T1." +
                    "VWNotificaciones_FechaLimite, T1.VWNotificaciones_FechaCerrado, T1.VWNotificac" +
                    "iones_IDEmpresa, T1.VWNotificaciones_IDSucursalDestino, T1.VWNotificaciones_ID" +
                    "SucursalOrigen, T1.VWNotificaciones_tEntidad, T1.VWNotificaciones_IDEntidad, T" +
                    "1.VWNotificaciones_IDUsuarioAsignado, T1.VWNotificaciones_IDArea, T1.VWNotific" +
                    "aciones_tEstado, T1.VWNotificaciones_FechaNotificacion, T1.VWNotificaciones_ID" +
                    "NotificacionRelacionada, T1.VWNotificaciones_UsrCreacion, T1.VWNotificaciones_U" +
                    "srModificacion, T1.VWNotificaciones_RowVersion, T1.VWNotificaciones_Sucursal" +
                    "DestinoNombre, T1.VWNotificaciones_SucursalOrigenNombre, T1.VWNotificaciones_Empre" +
                    "sa, T1.VWNotificaciones_Area, T1.VWNotificaciones_UsuarioAsignado)\r\n    FROM (" +
                    "\r\n        SELECT \r\n            T.ID_Notificacion AS VWNotificaciones_IDNotifica" +
                    "cion, \r\n            T.Titulo AS VWNotificaciones_Titulo, \r\n            T.Mensaj" +
                    "e AS VWNotificaciones_Mensaje, \r\n            T.Tipo_Notificacion AS VWNotificacio" +
                    "nes_tTipoNotificacion, \r\n            T.Fecha_Limite AS VWNotificaciones_FechaLimite, \r" +
                    "\n            T.Fecha_Cerrado AS VWNotificaciones_FechaCerrado, \r\n            T.ID" +
                    "_Empresa AS VWNotificaciones_IDEmpresa, \r\n            T.ID_Sucursal_Destino AS VWN" +
                    "otificaciones_IDSucursalDestino, \r\n            T.ID_Sucursal_Origen AS VWNotificaci" +
                    "ones_IDSucursalOrigen, \r\n            T.Entidad AS VWNotificaciones_tEntidad, \r\n     " +
                    "       T.ID_Entidad AS VWNotificaciones_IDEntidad, \r\n            T.ID_Usuario_Asig" +
                    "nado AS VWNotificaciones_IDUsuarioAsignado, \r\n            T.ID_Area AS VWNotificaci" +
                    "ones_IDArea, \r\n            T.Estado AS VWNotificaciones_tEstado, \r\n            T.Fecha_" +
                    "Notificacion AS VWNotificaciones_FechaNotificacion, \r\n            T.ID_Notificacion_" +
                    "Relacionada AS VWNotificaciones_IDNotificacionRelacionada, \r\n            T.Usr_Cre" +
                    "acion AS VWNotificaciones_UsrCreacion, \r\n            T.Usr_Modificacion AS VWNotif" +
                    "icaciones_UsrModificacion, \r\n            T.Row_Version AS VWNotificaciones_RowVersio" +
                    "n, \r\n            T.SucursalDestinoNombre AS VWNotificaciones_SucursalDestinoNombre, \r" +
                    "\n            T.SucursalOrigenNombre AS VWNotificaciones_SucursalOrigenNombre, \r\n      " +
                    "      T.Empresa AS VWNotificaciones_Empresa, \r\n            T.Area AS VWNotifica" +
                    "ciones_Area, \r\n            T.UsuarioAsignado AS VWNotificaciones_UsuarioAsignado," +
                    " \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.VW_Notifica" +
                    "ciones AS T\r\n    ) AS T1");
            // The key is the conceptual set this view fills. Together with the write-side view
            // keyed on MileLioModelStoreContainer.VW_Notificaciones, it covers both directions of
            // this mapping.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.VWNotificacionesSet", builder.ToString());
        }
    }
}

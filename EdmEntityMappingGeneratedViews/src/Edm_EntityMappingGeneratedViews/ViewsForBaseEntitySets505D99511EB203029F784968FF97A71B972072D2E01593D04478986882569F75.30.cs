/*
 * Holds Entity Framework mapping views as Entity SQL text, and each method returns a pair made of
 * an extent's full name and the query that produces that extent's rows. The methods come in pairs
 * over the same mapping. GetView537, GetView539 and GetView541 build a store-side set in
 * MileLioModelStoreContainer from a conceptual set in MileLioEntities, and GetView538, GetView540
 * and GetView542 build that conceptual set back from the store set. Within each pair the column
 * renames mirror each other, so a property or column changed on one side needs the same change in
 * the other view. The methods read no fields and take no arguments, so the order in which they are
 * called does not matter.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : EntityViewContainer
    {
        /// <summary>
        /// Returns the store view for VW_CONTROL_FORMULARIOS. Each row of the conceptual
        /// VWControlFormulariosSet is first projected under dotted, bracketed aliases and then
        /// passed to the store type's constructor. For example, the store's ID is filled from the
        /// conceptual IDDocFormularioOAnulacion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView537()
        {
            // The capacity only presizes the buffer for the appends that follow. If the text grows
            // past it after an edit, the builder expands, so the number does not have to match the
            // final length.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2896);
            // Fragments are cut at a fixed width, often in the middle of an identifier; here
            // "MileLioModel." continues as "Store.VW_CONTROL_FORMULARIOS". When editing, check the
            // joined text rather than each fragment. The leading -- starts an Entity SQL comment
            // that runs to the next \r\n.
            builder.Append("\r\n    SELECT VALUE -- Constructing VW_CONTROL_FORMULARIOS\r\n        [MileLioModel.");
            builder.Append("Store.VW_CONTROL_FORMULARIOS](T1.[VW_CONTROL_FORMULARIOS.ID], T1.[VW_CONTROL_FOR");
            builder.Append("MULARIOS.ID_Sucursal], T1.[VW_CONTROL_FORMULARIOS.Sucursal_Nombre], T1.[VW_CONTR");
            builder.Append("OL_FORMULARIOS.ID_POS], T1.[VW_CONTROL_FORMULARIOS.POS_Numero], T1.[VW_CONTROL_F");
            builder.Append("ORMULARIOS.POS_Descripcion], T1.[VW_CONTROL_FORMULARIOS.id_Tipo_Documento], T1.[");
            builder.Append("VW_CONTROL_FORMULARIOS.Tipo_Documento_Nombre], T1.[VW_CONTROL_FORMULARIOS.Serie_");
            builder.Append("Interna], T1.[VW_CONTROL_FORMULARIOS.Numero_Interno], T1.[VW_CONTROL_FORMULARIOS");
            builder.Append(".Serie_Pre_Imp], T1.[VW_CONTROL_FORMULARIOS.Numero_Pre_Imp], T1.[VW_CONTROL_FORM");
            builder.Append("ULARIOS.Nro_Via], T1.[VW_CONTROL_FORMULARIOS.Fecha_Impresion], T1.[VW_CONTROL_FO");
            builder.Append("RMULARIOS.Fecha_Documento], T1.[VW_CONTROL_FORMULARIOS.ID_motivo_Reimp_Doc], T1.");
            builder.Append("[VW_CONTROL_FORMULARIOS.Motivo], T1.[VW_CONTROL_FORMULARIOS.Comentario], T1.[VW_");
            builder.Append("CONTROL_FORMULARIOS.Tipo_Registro], T1.[VW_CONTROL_FORMULARIOS.ID_Documento], T1");
            builder.Append(".[VW_CONTROL_FORMULARIOS.ID_Apertura_Caja], T1.[VW_CONTROL_FORMULARIOS.ID_Impres");
            // Constructor arguments bind by position, so this list must stay in the store type's
            // member order. The inner SELECT aliases are read back by name, so their own order
            // does not matter.
            builder.Append("ora], T1.[VW_CONTROL_FORMULARIOS.Impresora_Nombre])\r\n    FROM (\r\n        SELECT ");
            // Each alias is the store type name, a dot and the store column name. Because the
            // alias contains a dot it must be bracketed, both here and where T1 reads it above.
            builder.Append("\r\n            T.IDDocFormularioOAnulacion AS [VW_CONTROL_FORMULARIOS.ID], \r\n    ");
            builder.Append("        T.IDSucursal AS [VW_CONTROL_FORMULARIOS.ID_Sucursal], \r\n            T.Su");
            builder.Append("cursalNombre AS [VW_CONTROL_FORMULARIOS.Sucursal_Nombre], \r\n            T.IDPOS ");
            builder.Append("AS [VW_CONTROL_FORMULARIOS.ID_POS], \r\n            T.POSNumero AS [VW_CONTROL_FOR");
            builder.Append("MULARIOS.POS_Numero], \r\n            T.POSDescripcion AS [VW_CONTROL_FORMULARIOS.");
            builder.Append("POS_Descripcion], \r\n            T.IDTipoDocumento AS [VW_CONTROL_FORMULARIOS.id_");
            builder.Append("Tipo_Documento], \r\n            T.TipoDocumentoNombre AS [VW_CONTROL_FORMULARIOS.");
            builder.Append("Tipo_Documento_Nombre], \r\n            T.SerieInterna AS [VW_CONTROL_FORMULARIOS.");
            builder.Append("Serie_Interna], \r\n            T.NumeroInterno AS [VW_CONTROL_FORMULARIOS.Numero_");
            builder.Append("Interno], \r\n            T.SeriePreImpresa AS [VW_CONTROL_FORMULARIOS.Serie_Pre_I");
            builder.Append("mp], \r\n            T.NumeroPreImpreso AS [VW_CONTROL_FORMULARIOS.Numero_Pre_Imp]");
            builder.Append(", \r\n            T.NumeroVia AS [VW_CONTROL_FORMULARIOS.Nro_Via], \r\n            T");
            builder.Append(".FechaImpresion AS [VW_CONTROL_FORMULARIOS.Fecha_Impresion], \r\n            T.Fec");
            builder.Append("haDocumento AS [VW_CONTROL_FORMULARIOS.Fecha_Documento], \r\n            T.IDMotiv");
            builder.Append("oReimpDoc AS [VW_CONTROL_FORMULARIOS.ID_motivo_Reimp_Doc], \r\n            T.Motiv");
            builder.Append("o AS [VW_CONTROL_FORMULARIOS.Motivo], \r\n            T.Comentario AS [VW_CONTROL_");
            builder.Append("FORMULARIOS.Comentario], \r\n            T.tTipoRegistro AS [VW_CONTROL_FORMULARIO");
            builder.Append("S.Tipo_Registro], \r\n            T.IDDocumento AS [VW_CONTROL_FORMULARIOS.ID_Docu");
            builder.Append("mento], \r\n            T.ID_Apertura_Caja AS [VW_CONTROL_FORMULARIOS.ID_Apertura_");
            // Two columns are renamed across the sides here: IDFormulario feeds ID_Impresora and
            // FormularioNombre feeds Impresora_Nombre. GetView538 maps them back the other way, so
            // both views must change together.
            builder.Append("Caja], \r\n            T.IDFormulario AS [VW_CONTROL_FORMULARIOS.ID_Impresora], \r\n");
            builder.Append("            T.FormularioNombre AS [VW_CONTROL_FORMULARIOS.Impresora_Nombre], \r\n ");
            // The source is the conceptual entity set, so this view needs that set and every
            // property read above to exist in the conceptual model.
            builder.Append("           True AS _from0\r\n        FROM MileLioEntities.VWControlFormulariosSet A");
            builder.Append("S T\r\n    ) AS T1");
            // The key names the store extent that this text defines. GetView538 reads from the
            // same name, which is what ties the two views of this pair together.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.VW_CONTROL_FORMULARIOS", builder.ToString());
        }
        
        /// <summary>
        /// Inverse of GetView537: reads the store extent VW_CONTROL_FORMULARIOS and constructs
        /// MileLioModel.VWControlFormularios entities. The store's ID becomes
        /// IDDocFormularioOAnulacion and is passed last, while the store constructor takes the same
        /// value first, because each constructor follows its own type's member order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView538()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2731);
            builder.Append("\r\n    SELECT VALUE -- Constructing VWControlFormulariosSet\r\n        [MileLioModel");
            builder.Append(".VWControlFormularios](T1.VWControlFormularios_IDSucursal, T1.VWControlFormulari");
            builder.Append("os_SucursalNombre, T1.VWControlFormularios_IDPOS, T1.VWControlFormularios_POSNum");
            builder.Append("ero, T1.VWControlFormularios_POSDescripcion, T1.VWControlFormularios_IDTipoDocum");
            builder.Append("ento, T1.VWControlFormularios_TipoDocumentoNombre, T1.VWControlFormularios_Serie");
            builder.Append("Interna, T1.VWControlFormularios_NumeroInterno, T1.VWControlFormularios_SeriePre");
            builder.Append("Impresa, T1.VWControlFormularios_NumeroPreImpreso, T1.VWControlFormularios_Numer");
            builder.Append("oVia, T1.VWControlFormularios_FechaImpresion, T1.VWControlFormularios_FechaDocum");
            builder.Append("ento, T1.VWControlFormularios_IDMotivoReimpDoc, T1.VWControlFormularios_Motivo, ");
            builder.Append("T1.VWControlFormularios_Comentario, T1.VWControlFormularios_tTipoRegistro, T1.VW");
            // Unlike the other arguments, this one reads a dotted, bracketed alias. This reference
            // and the alias defined in the inner SELECT must stay spelled identically or the query
            // will not bind.
            builder.Append("ControlFormularios_IDDocumento, T1.[VWControlFormularios.ID_Apertura_Caja], T1.V");
            builder.Append("WControlFormularios_IDFormulario, T1.VWControlFormularios_FormularioNombre, T1.V");
            builder.Append("WControlFormularios_IDDocFormularioOAnulacion)\r\n    FROM (\r\n        SELECT \r\n   ");
            builder.Append("         T.ID_Sucursal AS VWControlFormularios_IDSucursal, \r\n            T.Sucur");
            builder.Append("sal_Nombre AS VWControlFormularios_SucursalNombre, \r\n            T.ID_POS AS VWC");
            builder.Append("ontrolFormularios_IDPOS, \r\n            T.POS_Numero AS VWControlFormularios_POSN");
            builder.Append("umero, \r\n            T.POS_Descripcion AS VWControlFormularios_POSDescripcion, \r");
            builder.Append("\n            T.id_Tipo_Documento AS VWControlFormularios_IDTipoDocumento, \r\n    ");
            builder.Append("        T.Tipo_Documento_Nombre AS VWControlFormularios_TipoDocumentoNombre, \r\n ");
            builder.Append("           T.Serie_Interna AS VWControlFormularios_SerieInterna, \r\n            T");
            builder.Append(".Numero_Interno AS VWControlFormularios_NumeroInterno, \r\n            T.Serie_Pre");
            builder.Append("_Imp AS VWControlFormularios_SeriePreImpresa, \r\n            T.Numero_Pre_Imp AS ");
            builder.Append("VWControlFormularios_NumeroPreImpreso, \r\n            T.Nro_Via AS VWControlFormu");
            builder.Append("larios_NumeroVia, \r\n            T.Fecha_Impresion AS VWControlFormularios_FechaI");
            builder.Append("mpresion, \r\n            T.Fecha_Documento AS VWControlFormularios_FechaDocumento");
            builder.Append(", \r\n            T.ID_motivo_Reimp_Doc AS VWControlFormularios_IDMotivoReimpDoc, ");
            builder.Append("\r\n            T.Motivo AS VWControlFormularios_Motivo, \r\n            T.Comentari");
            // The store column Tipo_Registro maps to the conceptual property tTipoRegistro, which
            // reverses the rename made in GetView537.
            builder.Append("o AS VWControlFormularios_Comentario, \r\n            T.Tipo_Registro AS VWControl");
            builder.Append("Formularios_tTipoRegistro, \r\n            T.ID_Documento AS VWControlFormularios_");
            builder.Append("IDDocumento, \r\n            T.ID_Apertura_Caja AS [VWControlFormularios.ID_Apertu");
            // ID_Impresora and Impresora_Nombre go back to IDFormulario and FormularioNombre,
            // which undoes the renames in GetView537.
            builder.Append("ra_Caja], \r\n            T.ID_Impresora AS VWControlFormularios_IDFormulario, \r\n ");
            builder.Append("           T.Impresora_Nombre AS VWControlFormularios_FormularioNombre, \r\n      ");
            builder.Append("      T.ID AS VWControlFormularios_IDDocFormularioOAnulacion, \r\n            True");
            // Reads the store extent under the exact key that GetView537 returns, so renaming that
            // extent means changing both methods.
            builder.Append(" AS _from0\r\n        FROM MileLioModelStoreContainer.VW_CONTROL_FORMULARIOS AS T\r\n");
            builder.Append("    ) AS T1");
            // The key is the conceptual entity set, the same set GetView537 reads from.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.VWControlFormulariosSet", builder.ToString());
        }
        
        /// <summary>
        /// Store view for CasoUsoGrid_View, built from the conceptual CasoUsoGridViewSet. Here the
        /// text is a single expression of concatenated string literals, which the C# compiler joins
        /// into one constant, so no builder is used.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView539()
        {
            // Only the names differ between the sides: for example, IDCasoUsoGridView becomes
            // ID_CasoUsoGrid_View and RowVersion becomes Row_Version. Publica, Layout and Dato1 to
            // Dato6 keep the same names on both sides.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.CasoUsoGrid_View", "\r\n    SELECT VALUE -- Constructing CasoUsoGrid_View\r\n        [MileLioModel.Store.CasoUsoGrid_View](T1.[CasoUsoGrid_View.ID" +
                    "_CasoUsoGrid_View], T1.[CasoUsoGrid_View.Nombre_Pantalla_Grilla], T1.[CasoUsoGrid_" +
                    "View.Nombre_Vista], T1.[CasoUsoGrid_View.Publica], T1.[CasoUsoGrid_View.Layout], " +
                    "T1.[CasoUsoGrid_View.Usr_Creacion], T1.[CasoUsoGrid_View.Fecha_Creacion], T1.[Cas" +
                    "oUsoGrid_View.Usr_Modificacion], T1.[CasoUsoGrid_View.Fecha_Modificacion], T1.[Cas" +
                    "oUsoGrid_View.Row_Version], T1.[CasoUsoGrid_View.Dato1], T1.[CasoUsoGrid_View.Dato" +
                    "2], T1.[CasoUsoGrid_View.Dato3], T1.[CasoUsoGrid_View.Dato4], T1.[CasoUsoGrid_View" +
                    ".Dato5], T1.[CasoUsoGrid_View.Dato6])\r\n    FROM (\r\n        SELECT \r\n            T" +
                    ".IDCasoUsoGridView AS [CasoUsoGrid_View.ID_CasoUsoGrid_View], \r\n            T.No" +
                    "mbrePantallaGrilla AS [CasoUsoGrid_View.Nombre_Pantalla_Grilla], \r\n            T.N" +
                    "ombreVista AS [CasoUsoGrid_View.Nombre_Vista], \r\n            T.Publica AS [CasoUs" +
                    "oGrid_View.Publica], \r\n            T.Layout AS [CasoUsoGrid_View.Layout], \r\n      " +
                    "      T.UsrCreacion AS [CasoUsoGrid_View.Usr_Creacion], \r\n            T.FechaCrea" +
                    "cion AS [CasoUsoGrid_View.Fecha_Creacion], \r\n            T.UsrModificacion AS [C" +
                    "asoUsoGrid_View.Usr_Modificacion], \r\n            T.FechaModificacion AS [CasoUso" +
                    "Grid_View.Fecha_Modificacion], \r\n            T.RowVersion AS [CasoUsoGrid_View.Row_" +
                    "Version], \r\n            T.Dato1 AS [CasoUsoGrid_View.Dato1], \r\n            T.Dato2" +
                    " AS [CasoUsoGrid_View.Dato2], \r\n            T.Dato3 AS [CasoUsoGrid_View.Dato3], \r\n " +
                    "           T.Dato4 AS [CasoUsoGrid_View.Dato4], \r\n            T.Dato5 AS [CasoUso" +
                    "Grid_View.Dato5], \r\n            T.Dato6 AS [CasoUsoGrid_View.Dato6], \r\n           " +
                    " True AS _from0\r\n        FROM MileLioEntities.CasoUsoGridViewSet AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Inverse of GetView539: builds MileLioModel.CasoUsoGridView from the store extent. Its
        /// constructor takes the members in the same order as the store constructor, field for
        /// field.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView540()
        {
            // Each store column is read under its underscore name and re-aliased as
            // TypeName_Property. Those aliases contain no dot, so they need no brackets, unlike
            // the aliases in GetView539.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.CasoUsoGridViewSet", "\r\n    SELECT VALUE -- Constructing CasoUsoGridViewSet\r\n        [MileLioModel.CasoUsoGridView](" +
                    "T1.CasoUsoGridView_IDCasoUsoGridView, T1.CasoUsoGridView_NombrePantallaGrilla, T1." +
                    "CasoUsoGridView_NombreVista, T1.CasoUsoGridView_Publica, T1.CasoUsoGridView_Layout" +
                    ", T1.CasoUsoGridView_UsrCreacion, T1.CasoUsoGridView_FechaCreacion, T1.CasoUsoGrid" +
                    "View_UsrModificacion, T1.CasoUsoGridView_FechaModificacion, T1.CasoUsoGridView_Row" +
                    "Version, T1.CasoUsoGridView_Dato1, T1.CasoUsoGridView_Dato2, T1.CasoUsoGridView_Da" +
                    "to3, T1.CasoUsoGridView_Dato4, T1.CasoUsoGridView_Dato5, T1.CasoUsoGridView_Dato6)" +
                    "\r\n    FROM (\r\n        SELECT \r\n            T.ID_CasoUsoGrid_View AS CasoUsoGridV" +
                    "iew_IDCasoUsoGridView, \r\n            T.Nombre_Pantalla_Grilla AS CasoUsoGridView_No" +
                    "mbrePantallaGrilla, \r\n            T.Nombre_Vista AS CasoUsoGridView_NombreVista, \r" +
                    "\n            T.Publica AS CasoUsoGridView_Publica, \r\n            T.Layout AS Caso" +
                    "UsoGridView_Layout, \r\n            T.Usr_Creacion AS CasoUsoGridView_UsrCreacion, \r\n  " +
                    "          T.Fecha_Creacion AS CasoUsoGridView_FechaCreacion, \r\n            T.Usr_" +
                    "Modificacion AS CasoUsoGridView_UsrModificacion, \r\n            T.Fecha_Modificacion" +
                    " AS CasoUsoGridView_FechaModificacion, \r\n            T.Row_Version AS CasoUsoGridV" +
                    "iew_RowVersion, \r\n            T.Dato1 AS CasoUsoGridView_Dato1, \r\n            T.Dato" +
                    "2 AS CasoUsoGridView_Dato2, \r\n            T.Dato3 AS CasoUsoGridView_Dato3, \r\n      " +
                    "      T.Dato4 AS CasoUsoGridView_Dato4, \r\n            T.Dato5 AS CasoUsoGridView_Dat" +
                    "o5, \r\n            T.Dato6 AS CasoUsoGridView_Dato6, \r\n            True AS _from0\r\n  " +
                    "      FROM MileLioModelStoreContainer.CasoUsoGrid_View AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Store view for CALENDARIO_COMERCIAL, built from the conceptual set of the same name.
        /// Both extents share the set name, so only the container prefix, MileLioEntities or
        /// MileLioModelStoreContainer, tells the two keys apart.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView541()
        {
            // PrimerLunesMes comes last in the store constructor and feeds Fecha_Primer_Lunes_Mes,
            // while GetView542 passes the matching value fourth. Reordering arguments here without
            // changing the store type's member order would bind values to the wrong members or
            // fail.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.CALENDARIO_COMERCIAL", "\r\n    SELECT VALUE -- Constructing CALENDARIO_COMERCIAL\r\n        [MileLioModel.Store.CALENDARIO_" +
                    "COMERCIAL](T1.[CALENDARIO_COMERCIAL.ID_CALENDARIO_COMERCIAL], T1.[CALENDARIO_COMERC" +
                    "IAL.ANO], T1.[CALENDARIO_COMERCIAL.MES], T1.[CALENDARIO_COMERCIAL.Usr_Creacion], T1" +
                    ".[CALENDARIO_COMERCIAL.Fecha_Creacion], T1.[CALENDARIO_COMERCIAL.Usr_Modificacion]," +
                    " T1.[CALENDARIO_COMERCIAL.Fecha_Modificacion], T1.[CALENDARIO_COMERCIAL.Row_Version]" +
                    ", T1.[CALENDARIO_COMERCIAL.Dato1], T1.[CALENDARIO_COMERCIAL.Dato2], T1.[CALENDARIO_C" +
                    "OMERCIAL.Dato3], T1.[CALENDARIO_COMERCIAL.Dato4], T1.[CALENDARIO_COMERCIAL.Dato5], T" +
                    "1.[CALENDARIO_COMERCIAL.Dato6], T1.[CALENDARIO_COMERCIAL.Fecha_Primer_Lunes_Mes])\r\n " +
                    "   FROM (\r\n        SELECT \r\n            T.IDCalendarioComercial AS [CALENDARIO" +
                    "_COMERCIAL.ID_CALENDARIO_COMERCIAL], \r\n            T.Ano AS [CALENDARIO_COMERCIAL." +
                    "ANO], \r\n            T.Mes AS [CALENDARIO_COMERCIAL.MES], \r\n            T.UsrCrea" +
                    "cion AS [CALENDARIO_COMERCIAL.Usr_Creacion], \r\n            T.FechaCreacion AS [CA" +
                    "LENDARIO_COMERCIAL.Fecha_Creacion], \r\n            T.UsrModificacion AS [CALENDARIO" +
                    "_COMERCIAL.Usr_Modificacion], \r\n            T.FechaModificacion AS [CALENDARIO_COMER" +
                    "CIAL.Fecha_Modificacion], \r\n            T.RowVersion AS [CALENDARIO_COMERCIAL.Row_V" +
                    "ersion], \r\n            T.Dato1 AS [CALENDARIO_COMERCIAL.Dato1], \r\n            T.Dato" +
                    "2 AS [CALENDARIO_COMERCIAL.Dato2], \r\n            T.Dato3 AS [CALENDARIO_COMERCIAL.Dat" +
                    "o3], \r\n            T.Dato4 AS [CALENDARIO_COMERCIAL.Dato4], \r\n            T.Dato5 AS" +
                    " [CALENDARIO_COMERCIAL.Dato5], \r\n            T.Dato6 AS [CALENDARIO_COMERCIAL.Dato6]," +
                    " \r\n            T.PrimerLunesMes AS [CALENDARIO_COMERCIAL.Fecha_Primer_Lunes_Mes]," +
                    " \r\n            True AS _from0\r\n        FROM MileLioEntities.CALENDARIO_COMERCIAL AS" +
                    " T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Inverse of GetView541: reads the store extent and constructs
        /// MileLioModel.CalendarioComercial. ANO and MES become Ano and Mes, and the ID_ prefix
        /// form becomes IDCalendarioComercial.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView542()
        {
            // Fecha_Primer_Lunes_Mes is passed fourth, right after Mes, because the conceptual
            // type places PrimerLunesMes there. The inner SELECT lists it in the same position,
            // but only the constructor order decides how values bind.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.CALENDARIO_COMERCIAL", "\r\n    SELECT VALUE -- Constructing CALENDARIO_COMERCIAL\r\n        [MileLioModel.CalendarioCome" +
                    "rcial](T1.CalendarioComercial_IDCalendarioComercial, T1.CalendarioComercial_Ano, T" +
                    "1.CalendarioComercial_Mes, T1.CalendarioComercial_PrimerLunesMes, T1.CalendarioCom" +
                    "ercial_UsrCreacion, T1.CalendarioComercial_FechaCreacion, T1.CalendarioComercial_U" +
                    "srModificacion, T1.CalendarioComercial_FechaModificacion, T1.CalendarioComercial_Ro" +
                    "wVersion, T1.CalendarioComercial_Dato1, T1.CalendarioComercial_Dato2, T1.Calendario" +
                    "Comercial_Dato3, T1.CalendarioComercial_Dato4, T1.CalendarioComercial_Dato5, T1.Cal" +
                    "endarioComercial_Dato6)\r\n    FROM (\r\n        SELECT \r\n            T.ID_CALENDARI" +
                    "O_COMERCIAL AS CalendarioComercial_IDCalendarioComercial, \r\n            T.ANO AS " +
                    "CalendarioComercial_Ano, \r\n            T.MES AS CalendarioComercial_Mes, \r\n       " +
                    "     T.Fecha_Primer_Lunes_Mes AS CalendarioComercial_PrimerLunesMes, \r\n            T" +
                    ".Usr_Creacion AS CalendarioComercial_UsrCreacion, \r\n            T.Fecha_Creacion AS " +
                    "CalendarioComercial_FechaCreacion, \r\n            T.Usr_Modificacion AS CalendarioC" +
                    "omercial_UsrModificacion, \r\n            T.Fecha_Modificacion AS CalendarioComercial" +
                    "_FechaModificacion, \r\n            T.Row_Version AS CalendarioComercial_RowVersion, " +
                    "\r\n            T.Dato1 AS CalendarioComercial_Dato1, \r\n            T.Dato2 AS Cal" +
                    "endarioComercial_Dato2, \r\n            T.Dato3 AS CalendarioComercial_Dato3, \r\n     " +
                    "       T.Dato4 AS CalendarioComercial_Dato4, \r\n            T.Dato5 AS CalendarioCom" +
                    "ercial_Dato5, \r\n            T.Dato6 AS CalendarioComercial_Dato6, \r\n            Tr" +
                    "ue AS _from0\r\n        FROM MileLioModelStoreContainer.CALENDARIO_COMERCIAL AS T\r\n    ) AS" +
                    " T1");
        }
    }
}

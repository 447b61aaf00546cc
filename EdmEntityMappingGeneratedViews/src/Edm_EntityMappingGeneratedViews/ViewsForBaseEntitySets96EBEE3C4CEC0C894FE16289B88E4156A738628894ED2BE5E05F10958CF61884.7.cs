#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// A class representing mapping views for the Edm model.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets96EBEE3C4CEC0C894FE16289B88E4156A738628894ED2BE5E05F10958CF61884 : global::System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the store set VW_CONTROL_FORMULARIOS by reading each conceptual
        /// VWControlFormulariosSet entity and renaming its properties to store column names. For
        /// example, IDDocFormularioOAnulacion becomes ID, IDFormulario becomes ID_Impresora and
        /// FormularioNombre becomes Impresora_Nombre. The text is assembled piece by piece in a
        /// StringBuilder, giving the same kind of string that the later methods write as one
        /// verbatim literal.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView531()
        {
            // The capacity is only an initial size hint: if the appended text grows longer, the
            // builder enlarges itself, so editing the query needs no change here to stay correct.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2896);
             builder.Append("\r\n");
             // The -- comment runs to the end of its line, so the trailing \r\n is required.
             // Without it, the constructor appended next would fall inside the comment and the
             // query would lose its projection.
             builder.Append("    SELECT VALUE -- Constructing VW_CONTROL_FORMULARIOS\r\n");
             // Type constructor arguments are matched by position, not by alias, so this list must
             // stay in the store type's member order. Each alias contains a dot, so it is
             // bracketed to be read as one identifier. The literal is split into pieces, sometimes
             // mid-identifier, which is harmless because they join into one string before Append.
             builder.Append("        [MileLioModel.Store.VW_CONTROL_FORMULARIOS](T1.[VW_CONTROL_FORMULARIOS.ID], T1." +
                    "[VW_CONTROL_FORMULARIOS.ID_Sucursal], T1.[VW_CONTROL_FORMULARIOS.Sucursal_Nombre" +
                    "], T1.[VW_CONTROL_FORMULARIOS.ID_POS], T1.[VW_CONTROL_FORMULARIOS.POS_Numero], T1" +
                    ".[VW_CONTROL_FORMULARIOS.POS_Descripcion], T1.[VW_CONTROL_FORMULARIOS.id_Tipo_Doc" +
                    "umento], T1.[VW_CONTROL_FORMULARIOS.Tipo_Documento_Nombre], T1.[VW_CONTROL_FORMUL" +
                    "ARIOS.Serie_Interna], T1.[VW_CONTROL_FORMULARIOS.Numero_Interno], T1.[VW_CONTROL_" +
                    "FORMULARIOS.Serie_Pre_Imp], T1.[VW_CONTROL_FORMULARIOS.Numero_Pre_Imp], T1.[VW_CON" +
                    "TROL_FORMULARIOS.Nro_Via], T1.[VW_CONTROL_FORMULARIOS.Fecha_Impresion], T1.[VW_CON" +
                    "TROL_FORMULARIOS.Fecha_Documento], T1.[VW_CONTROL_FORMULARIOS.ID_motivo_Reimp_Doc" +
                    "], T1.[VW_CONTROL_FORMULARIOS.Motivo], T1.[VW_CONTROL_FORMULARIOS.Comentario], T1.[" +
                    "VW_CONTROL_FORMULARIOS.Tipo_Registro], T1.[VW_CONTROL_FORMULARIOS.ID_Documento], " +
                    "T1.[VW_CONTROL_FORMULARIOS.ID_Apertura_Caja], T1.[VW_CONTROL_FORMULARIOS.ID_Impres" +
                    "ora], T1.[VW_CONTROL_FORMULARIOS.Impresora_Nombre])\r\n");
             builder.Append("    FROM (\r\n");
             builder.Append("        SELECT \r\n");
             // Each alias must match, character for character, a reference in the constructor list
             // above; renaming only one side breaks the query.
             builder.Append("            T.IDDocFormularioOAnulacion AS [VW_CONTROL_FORMULARIOS.ID], \r\n");
             builder.Append("            T.IDSucursal AS [VW_CONTROL_FORMULARIOS.ID_Sucursal], \r\n");
             builder.Append("            T.SucursalNombre AS [VW_CONTROL_FORMULARIOS.Sucursal_Nombre], \r\n");
             builder.Append("            T.IDPOS AS [VW_CONTROL_FORMULARIOS.ID_POS], \r\n");
             builder.Append("            T.POSNumero AS [VW_CONTROL_FORMULARIOS.POS_Numero], \r\n");
             builder.Append("            T.POSDescripcion AS [VW_CONTROL_FORMULARIOS.POS_Descripcion], \r\n");
             builder.Append("            T.IDTipoDocumento AS [VW_CONTROL_FORMULARIOS.id_Tipo_Documento], \r\n");
             builder.Append("            T.TipoDocumentoNombre AS [VW_CONTROL_FORMULARIOS.Tipo_Documento_Nombre], \r\n");
             builder.Append("            T.SerieInterna AS [VW_CONTROL_FORMULARIOS.Serie_Interna], \r\n");
             builder.Append("            T.NumeroInterno AS [VW_CONTROL_FORMULARIOS.Numero_Interno], \r\n");
             builder.Append("            T.SeriePreImpresa AS [VW_CONTROL_FORMULARIOS.Serie_Pre_Imp], \r\n");
             builder.Append("            T.NumeroPreImpreso AS [VW_CONTROL_FORMULARIOS.Numero_Pre_Imp], \r\n");
             builder.Append("            T.NumeroVia AS [VW_CONTROL_FORMULARIOS.Nro_Via], \r\n");
             builder.Append("            T.FechaImpresion AS [VW_CONTROL_FORMULARIOS.Fecha_Impresion], \r\n");
             builder.Append("            T.FechaDocumento AS [VW_CONTROL_FORMULARIOS.Fecha_Documento], \r\n");
             builder.Append("            T.IDMotivoReimpDoc AS [VW_CONTROL_FORMULARIOS.ID_motivo_Reimp_Doc], \r\n");
             builder.Append("            T.Motivo AS [VW_CONTROL_FORMULARIOS.Motivo], \r\n");
             builder.Append("            T.Comentario AS [VW_CONTROL_FORMULARIOS.Comentario], \r\n");
             builder.Append("            T.tTipoRegistro AS [VW_CONTROL_FORMULARIOS.Tipo_Registro], \r\n");
             builder.Append("            T.IDDocumento AS [VW_CONTROL_FORMULARIOS.ID_Documento], \r\n");
             builder.Append("            T.ID_Apertura_Caja AS [VW_CONTROL_FORMULARIOS.ID_Apertura_Caja], \r\n");
             // The conceptual IDFormulario and FormularioNombre feed the store columns
             // ID_Impresora and Impresora_Nombre, and GetView532 maps them back, so a change to
             // either pairing has to be mirrored there.
             builder.Append("            T.IDFormulario AS [VW_CONTROL_FORMULARIOS.ID_Impresora], \r\n");
             builder.Append("            T.FormularioNombre AS [VW_CONTROL_FORMULARIOS.Impresora_Nombre], \r\n");
             builder.Append("            True AS _from0\r\n");
             builder.Append("        FROM MileLioEntities.VWControlFormulariosSet AS T\r\n");
             // The final fragment ends without a line break, so the returned text closes right
             // after the alias T1.
             builder.Append("    ) AS T1");
            // The key names the store extent this query defines; GetView532 reads this same extent
            // in its FROM clause, so the two names must agree.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioModelStoreContainer.VW_CONTROL_FORMULARIOS", builder.ToString());
        }
        /// <summary>
        /// Inverse of GetView531, rebuilding each conceptual VWControlFormularios entity from a
        /// VW_CONTROL_FORMULARIOS store row. The key column comes last here, as
        /// VWControlFormularios_IDDocFormularioOAnulacion, whereas GetView531 passes ID first,
        /// because each constructor follows its own type's member order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView532()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2731);
             builder.Append("\r\n");
             builder.Append("    SELECT VALUE -- Constructing VWControlFormulariosSet\r\n");
             // Most aliases here are flat underscore names, but ID_Apertura_Caja keeps a dotted,
             // bracketed alias; either form works as long as the inner SELECT uses exactly the
             // same spelling.
             builder.Append("        [MileLioModel.VWControlFormularios](T1.VWControlFormularios_IDSucursal, T1.VWCon" +
                    "trolFormularios_SucursalNombre, T1.VWControlFormularios_IDPOS, T1.VWControlFormu" +
                    "larios_POSNumero, T1.VWControlFormularios_POSDescripcion, T1.VWControlFormulario" +
                    "s_IDTipoDocumento, T1.VWControlFormularios_TipoDocumentoNombre, T1.VWControlFormu" +
                    "larios_SerieInterna, T1.VWControlFormularios_NumeroInterno, T1.VWControlFormulari" +
                    "os_SeriePreImpresa, T1.VWControlFormularios_NumeroPreImpreso, T1.VWControlFormula" +
                    "rios_NumeroVia, T1.VWControlFormularios_FechaImpresion, T1.VWControlFormularios_F" +
                    "echaDocumento, T1.VWControlFormularios_IDMotivoReimpDoc, T1.VWControlFormularios_" +
                    "Motivo, T1.VWControlFormularios_Comentario, T1.VWControlFormularios_tTipoRegistro" +
                    ", T1.VWControlFormularios_IDDocumento, T1.[VWControlFormularios.ID_Apertura_Caja]" +
                    ", T1.VWControlFormularios_IDFormulario, T1.VWControlFormularios_FormularioNombre" +
                    ", T1.VWControlFormularios_IDDocFormularioOAnulacion)" +
                    "\r\n");
             builder.Append("    FROM (\r\n");
             builder.Append("        SELECT \r\n");
             builder.Append("            T.ID_Sucursal AS VWControlFormularios_IDSucursal, \r\n");
             builder.Append("            T.Sucursal_Nombre AS VWControlFormularios_SucursalNombre, \r\n");
             builder.Append("            T.ID_POS AS VWControlFormularios_IDPOS, \r\n");
             builder.Append("            T.POS_Numero AS VWControlFormularios_POSNumero, \r\n");
             builder.Append("            T.POS_Descripcion AS VWControlFormularios_POSDescripcion, \r\n");
             builder.Append("            T.id_Tipo_Documento AS VWControlFormularios_IDTipoDocumento, \r\n");
             builder.Append("            T.Tipo_Documento_Nombre AS VWControlFormularios_TipoDocumentoNombre, \r\n");
             builder.Append("            T.Serie_Interna AS VWControlFormularios_SerieInterna, \r\n");
             builder.Append("            T.Numero_Interno AS VWControlFormularios_NumeroInterno, \r\n");
             builder.Append("            T.Serie_Pre_Imp AS VWControlFormularios_SeriePreImpresa, \r\n");
             builder.Append("            T.Numero_Pre_Imp AS VWControlFormularios_NumeroPreImpreso, \r\n");
             builder.Append("            T.Nro_Via AS VWControlFormularios_NumeroVia, \r\n");
             builder.Append("            T.Fecha_Impresion AS VWControlFormularios_FechaImpresion, \r\n");
             builder.Append("            T.Fecha_Documento AS VWControlFormularios_FechaDocumento, \r\n");
             builder.Append("            T.ID_motivo_Reimp_Doc AS VWControlFormularios_IDMotivoReimpDoc, \r\n");
             builder.Append("            T.Motivo AS VWControlFormularios_Motivo, \r\n");
             builder.Append("            T.Comentario AS VWControlFormularios_Comentario, \r\n");
             builder.Append("            T.Tipo_Registro AS VWControlFormularios_tTipoRegistro, \r\n");
             builder.Append("            T.ID_Documento AS VWControlFormularios_IDDocumento, \r\n");
             // This alias is bracketed because it contains a dot, matching the bracketed reference
             // in the constructor list.
             builder.Append("            T.ID_Apertura_Caja AS [VWControlFormularios.ID_Apertura_Caja], \r\n");
             builder.Append("            T.ID_Impresora AS VWControlFormularios_IDFormulario, \r\n");
             builder.Append("            T.Impresora_Nombre AS VWControlFormularios_FormularioNombre, \r\n");
             builder.Append("            T.ID AS VWControlFormularios_IDDocFormularioOAnulacion, \r\n");
             builder.Append("            True AS _from0\r\n");
             // Reads the store extent that GetView531 defines, which closes the round trip between
             // the two sets.
             builder.Append("        FROM MileLioModelStoreContainer.VW_CONTROL_FORMULARIOS AS T\r\n");
             builder.Append("    ) AS T1");
            // The key names the conceptual extent, which is the same extent GetView531 reads from,
            // so both views describe one mapping from opposite sides.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.VWControlFormulariosSet", builder.ToString());
        }
        /// <summary>
        /// Builds the store set CasoUsoGrid_View from the conceptual CasoUsoGridViewSet, mapping
        /// each property to the same words with underscores, such as RowVersion to Row_Version. The
        /// query is a verbatim literal, so its line breaks and indentation are part of the returned
        /// text. The newline right after the opening quote plays the role of the \r\n appended
        /// first in the builder-based methods.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView533()
        {
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioModelStoreContainer.CasoUsoGrid_View", @"
    SELECT VALUE -- Constructing CasoUsoGrid_View
        [MileLioModel.Store.CasoUsoGrid_View](T1.[CasoUsoGrid_View.ID_CasoUsoGrid_View], T1.[CasoUsoGrid_View.Nombre_Pantalla_Grilla], T1.[CasoUsoGrid_View.Nombre_Vista], T1.[CasoUsoGrid_View.Publica], T1.[CasoUsoGrid_View.Layout], T1.[CasoUsoGrid_View.Usr_Creacion], T1.[CasoUsoGrid_View.Fecha_Creacion], T1.[CasoUsoGrid_View.Usr_Modificacion], T1.[CasoUsoGrid_View.Fecha_Modificacion], T1.[CasoUsoGrid_View.Row_Version], T1.[CasoUsoGrid_View.Dato1], T1.[CasoUsoGrid_View.Dato2], T1.[CasoUsoGrid_View.Dato3], T1.[CasoUsoGrid_View.Dato4], T1.[CasoUsoGrid_View.Dato5], T1.[CasoUsoGrid_View.Dato6])
    FROM (
        SELECT 
            T.IDCasoUsoGridView AS [CasoUsoGrid_View.ID_CasoUsoGrid_View], 
            T.NombrePantallaGrilla AS [CasoUsoGrid_View.Nombre_Pantalla_Grilla], 
            T.NombreVista AS [CasoUsoGrid_View.Nombre_Vista], 
            T.Publica AS [CasoUsoGrid_View.Publica], 
            T.Layout AS [CasoUsoGrid_View.Layout], 
            T.UsrCreacion AS [CasoUsoGrid_View.Usr_Creacion], 
            T.FechaCreacion AS [CasoUsoGrid_View.Fecha_Creacion], 
            T.UsrModificacion AS [CasoUsoGrid_View.Usr_Modificacion], 
            T.FechaModificacion AS [CasoUsoGrid_View.Fecha_Modificacion], 
            T.RowVersion AS [CasoUsoGrid_View.Row_Version], 
            T.Dato1 AS [CasoUsoGrid_View.Dato1], 
            T.Dato2 AS [CasoUsoGrid_View.Dato2], 
            T.Dato3 AS [CasoUsoGrid_View.Dato3], 
            T.Dato4 AS [CasoUsoGrid_View.Dato4], 
            T.Dato5 AS [CasoUsoGrid_View.Dato5], 
            T.Dato6 AS [CasoUsoGrid_View.Dato6], 
            True AS _from0
        FROM MileLioEntities.CasoUsoGridViewSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Inverse of GetView533, rebuilding each conceptual CasoUsoGridView entity from a
        /// CasoUsoGrid_View store row. Its sixteen constructor arguments run in the same relative
        /// order as in GetView533, so both types list their members alike.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView534()
        {
            // The key names the conceptual extent, while the FROM clause reads the store extent
            // that GetView533 defines.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.CasoUsoGridViewSet", @"
    SELECT VALUE -- Constructing CasoUsoGridViewSet
        [MileLioModel.CasoUsoGridView](T1.CasoUsoGridView_IDCasoUsoGridView, T1.CasoUsoGridView_NombrePantallaGrilla, T1.CasoUsoGridView_NombreVista, T1.CasoUsoGridView_Publica, T1.CasoUsoGridView_Layout, T1.CasoUsoGridView_UsrCreacion, T1.CasoUsoGridView_FechaCreacion, T1.CasoUsoGridView_UsrModificacion, T1.CasoUsoGridView_FechaModificacion, T1.CasoUsoGridView_RowVersion, T1.CasoUsoGridView_Dato1, T1.CasoUsoGridView_Dato2, T1.CasoUsoGridView_Dato3, T1.CasoUsoGridView_Dato4, T1.CasoUsoGridView_Dato5, T1.CasoUsoGridView_Dato6)
    FROM (
        SELECT 
            T.ID_CasoUsoGrid_View AS CasoUsoGridView_IDCasoUsoGridView, 
            T.Nombre_Pantalla_Grilla AS CasoUsoGridView_NombrePantallaGrilla, 
            T.Nombre_Vista AS CasoUsoGridView_NombreVista, 
            T.Publica AS CasoUsoGridView_Publica, 
            T.Layout AS CasoUsoGridView_Layout, 
            T.Usr_Creacion AS CasoUsoGridView_UsrCreacion, 
            T.Fecha_Creacion AS CasoUsoGridView_FechaCreacion, 
            T.Usr_Modificacion AS CasoUsoGridView_UsrModificacion, 
            T.Fecha_Modificacion AS CasoUsoGridView_FechaModificacion, 
            T.Row_Version AS CasoUsoGridView_RowVersion, 
            T.Dato1 AS CasoUsoGridView_Dato1, 
            T.Dato2 AS CasoUsoGridView_Dato2, 
            T.Dato3 AS CasoUsoGridView_Dato3, 
            T.Dato4 AS CasoUsoGridView_Dato4, 
            T.Dato5 AS CasoUsoGridView_Dato5, 
            T.Dato6 AS CasoUsoGridView_Dato6, 
            True AS _from0
        FROM MileLioModelStoreContainer.CasoUsoGrid_View AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the store set CALENDARIO_COMERCIAL from a conceptual extent with the same short
        /// name; only the container prefix in the key and the FROM clause tells the two apart.
        /// PrimerLunesMes is renamed to Fecha_Primer_Lunes_Mes and is the last constructor argument
        /// here, while GetView536 passes it fourth.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView535()
        {
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioModelStoreContainer.CALENDARIO_COMERCIAL", @"
    SELECT VALUE -- Constructing CALENDARIO_COMERCIAL
        [MileLioModel.Store.CALENDARIO_COMERCIAL](T1.[CALENDARIO_COMERCIAL.ID_CALENDARIO_COMERCIAL], T1.[CALENDARIO_COMERCIAL.ANO], T1.[CALENDARIO_COMERCIAL.MES], T1.[CALENDARIO_COMERCIAL.Usr_Creacion], T1.[CALENDARIO_COMERCIAL.Fecha_Creacion], T1.[CALENDARIO_COMERCIAL.Usr_Modificacion], T1.[CALENDARIO_COMERCIAL.Fecha_Modificacion], T1.[CALENDARIO_COMERCIAL.Row_Version], T1.[CALENDARIO_COMERCIAL.Dato1], T1.[CALENDARIO_COMERCIAL.Dato2], T1.[CALENDARIO_COMERCIAL.Dato3], T1.[CALENDARIO_COMERCIAL.Dato4], T1.[CALENDARIO_COMERCIAL.Dato5], T1.[CALENDARIO_COMERCIAL.Dato6], T1.[CALENDARIO_COMERCIAL.Fecha_Primer_Lunes_Mes])
    FROM (
        SELECT 
            T.IDCalendarioComercial AS [CALENDARIO_COMERCIAL.ID_CALENDARIO_COMERCIAL], 
            T.Ano AS [CALENDARIO_COMERCIAL.ANO], 
            T.Mes AS [CALENDARIO_COMERCIAL.MES], 
            T.UsrCreacion AS [CALENDARIO_COMERCIAL.Usr_Creacion], 
            T.FechaCreacion AS [CALENDARIO_COMERCIAL.Fecha_Creacion], 
            T.UsrModificacion AS [CALENDARIO_COMERCIAL.Usr_Modificacion], 
            T.FechaModificacion AS [CALENDARIO_COMERCIAL.Fecha_Modificacion], 
            T.RowVersion AS [CALENDARIO_COMERCIAL.Row_Version], 
            T.Dato1 AS [CALENDARIO_COMERCIAL.Dato1], 
            T.Dato2 AS [CALENDARIO_COMERCIAL.Dato2], 
            T.Dato3 AS [CALENDARIO_COMERCIAL.Dato3], 
            T.Dato4 AS [CALENDARIO_COMERCIAL.Dato4], 
            T.Dato5 AS [CALENDARIO_COMERCIAL.Dato5], 
            T.Dato6 AS [CALENDARIO_COMERCIAL.Dato6], 
            T.PrimerLunesMes AS [CALENDARIO_COMERCIAL.Fecha_Primer_Lunes_Mes], 
            True AS _from0
        FROM MileLioEntities.CALENDARIO_COMERCIAL AS T
    ) AS T1");
        }
        /// <summary>
        /// Inverse of GetView535, reading the store extent back into CalendarioComercial entities.
        /// Because arguments are positional, the fourth slot must hold
        /// CalendarioComercial_PrimerLunesMes. Moving it would shift every later argument, from
        /// UsrCreacion to Dato6, onto the wrong property, while Ano and Mes stayed second and
        /// third.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView536()
        {
            // The key uses the MileLioEntities container, and the FROM clause uses
            // MileLioModelStoreContainer; swapping either prefix would point the query at the
            // wrong side of the mapping.
            return new System.Collections.Generic.KeyValuePair<string,string>("MileLioEntities.CALENDARIO_COMERCIAL", @"
    SELECT VALUE -- Constructing CALENDARIO_COMERCIAL
        [MileLioModel.CalendarioComercial](T1.CalendarioComercial_IDCalendarioComercial, T1.CalendarioComercial_Ano, T1.CalendarioComercial_Mes, T1.CalendarioComercial_PrimerLunesMes, T1.CalendarioComercial_UsrCreacion, T1.CalendarioComercial_FechaCreacion, T1.CalendarioComercial_UsrModificacion, T1.CalendarioComercial_FechaModificacion, T1.CalendarioComercial_RowVersion, T1.CalendarioComercial_Dato1, T1.CalendarioComercial_Dato2, T1.CalendarioComercial_Dato3, T1.CalendarioComercial_Dato4, T1.CalendarioComercial_Dato5, T1.CalendarioComercial_Dato6)
    FROM (
        SELECT 
            T.ID_CALENDARIO_COMERCIAL AS CalendarioComercial_IDCalendarioComercial, 
            T.ANO AS CalendarioComercial_Ano, 
            T.MES AS CalendarioComercial_Mes, 
            T.Fecha_Primer_Lunes_Mes AS CalendarioComercial_PrimerLunesMes, 
            T.Usr_Creacion AS CalendarioComercial_UsrCreacion, 
            T.Fecha_Creacion AS CalendarioComercial_FechaCreacion, 
            T.Usr_Modificacion AS CalendarioComercial_UsrModificacion, 
            T.Fecha_Modificacion AS CalendarioComercial_FechaModificacion, 
            T.Row_Version AS CalendarioComercial_RowVersion, 
            T.Dato1 AS CalendarioComercial_Dato1, 
            T.Dato2 AS CalendarioComercial_Dato2, 
            T.Dato3 AS CalendarioComercial_Dato3, 
            T.Dato4 AS CalendarioComercial_Dato4, 
            T.Dato5 AS CalendarioComercial_Dato5, 
            T.Dato6 AS CalendarioComercial_Dato6, 
            True AS _from0
        FROM MileLioModelStoreContainer.CALENDARIO_COMERCIAL AS T
    ) AS T1");
        }
    }
}
#pragma warning restore 1591

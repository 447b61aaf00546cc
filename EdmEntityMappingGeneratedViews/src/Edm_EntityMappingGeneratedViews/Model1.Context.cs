/*
 * Supplies Entity Framework with ready-made Entity SQL views, one for each store table. Each view
 * states how rows of that table are built from a conceptual entity set. Every GetViewN method
 * returns a pair: the key is the store extent name under MileLioModelStoreContainer, and the value
 * is the query text. The methods share no state and can be called in any order. Each query reads
 * one entity set under MileLioEntities, renames its properties to store column aliases in an inner
 * SELECT, and passes those aliases by position to the store type constructor. No view filters or
 * joins, so each entity yields exactly one row and an empty set yields none.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;

    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Area table from MileLioEntities.AreaSet. The whole text is one
        /// verbatim literal, so it is returned directly without a builder. Its leading newline and
        /// indentation are only whitespace to the Entity SQL parser.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1()
        {
            // The outer constructor takes its fifteen arguments by position, not by name, so their
            // order must match the property order of MileLioModel.Store.Area. Swapping two aliases
            // of the same type would store values in the wrong columns with no error. For example,
            // an entity with IDArea 7 reaches the constructor as T1.[Area.ID_Area] and becomes the
            // first store value. Aliases that contain a dot need brackets and plain ones such as
            // Area_Nombre do not; either form works as long as the inner alias and the outer
            // reference agree.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Area", @"
    SELECT VALUE -- Constructing Area
        [MileLioModel.Store.Area](T1.[Area.ID_Area], T1.Area_Nombre, T1.Area_Codigo, T1.[Area.Usr_Creacion], T1.[Area.Fecha_Creacion], T1.[Area.Usr_Modificacion], T1.[Area.Fecha_Modificacion], T1.[Area.Row_Version], T1.Area_Dato1, T1.Area_Dato2, T1.Area_Dato3, T1.Area_Dato4, T1.Area_Dato5, T1.Area_Dato6, T1.Area_Borrado)
    FROM (
        SELECT 
            T.IDArea AS [Area.ID_Area], 
            T.Nombre AS Area_Nombre, 
            T.Codigo AS Area_Codigo, 
            T.UsrCreacion AS [Area.Usr_Creacion], 
            T.FechaCreacion AS [Area.Fecha_Creacion], 
            T.UsrModificacion AS [Area.Usr_Modificacion], 
            T.FechaModificacion AS [Area.Fecha_Modificacion], 
            T.RowVersion AS [Area.Row_Version], 
            T.Dato1 AS Area_Dato1, 
            T.Dato2 AS Area_Dato2, 
            T.Dato3 AS Area_Dato3, 
            T.Dato4 AS Area_Dato4, 
            T.Dato5 AS Area_Dato5, 
            T.Dato6 AS Area_Dato6, 
            T.Borrado AS Area_Borrado, 
            True AS _from0
        FROM MileLioEntities.AreaSet AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for the Arqueo_Caja table from ArqueoCajaSet. With twenty-nine
        /// constructor arguments it is the widest query here. Unlike the Area view, the text is
        /// appended to a builder and turned into a string before it is paired with its extent name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView2()
        {
            // The capacity only reserves room for the text. If the query outgrows it, the builder
            // expands, so a stale number costs a reallocation but never truncates the query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2895);
            // Several properties map to store columns with different spellings: tTipoArqueo
            // becomes Tipo_Arqueo, IDUsuarioResponsable becomes ID_USR_RESPONSABLE, and
            // FechaPasajeContabilidad becomes Fecha_Pasaje_Cont. ComentariosAuditoría is bracketed
            // on both sides and the store alias keeps the accented letter. A rename on either side
            // must keep exactly the same characters, or the outer reference no longer resolves.
            builder.Append(@"
    SELECT VALUE -- Constructing Arqueo_Caja
        [MileLioModel.Store.Arqueo_Caja](T1.[Arqueo_Caja.ID_Arqueo_Caja], T1.[Arqueo_Caja.Fecha], T1.[Arqueo_Caja.Monto_Diferencia], T1.[Arqueo_Caja.Tipo_Arqueo], T1.[Arqueo_Caja.ID_Caja], T1.[Arqueo_Caja.Comentarios], T1.[Arqueo_Caja.ID_USR_RESPONSABLE], T1.[Arqueo_Caja.ID_Apertura_Caja], T1.[Arqueo_Caja.Fecha_Pasaje_Cont], T1.[Arqueo_Caja.ACTIVE_FOR_REPLICATION], T1.[Arqueo_Caja.Usr_Creacion], T1.[Arqueo_Caja.Fecha_Creacion], T1.[Arqueo_Caja.Usr_Modificacion], T1.[Arqueo_Caja.Fecha_Modificacion], T1.[Arqueo_Caja.Row_Version], T1.[Arqueo_Caja.Dato1], T1.[Arqueo_Caja.Dato2], T1.[Arqueo_Caja.Dato3], T1.[Arqueo_Caja.Dato4], T1.[Arqueo_Caja.Dato5], T1.[Arqueo_Caja.Dato6], T1.[Arqueo_Caja.Fecha_Entrega], T1.[Arqueo_Caja.Comentarios_Entrega], T1.[Arqueo_Caja.Estado_Auditoria], T1.[Arqueo_Caja.Comentarios_Auditoría], T1.[Arqueo_Caja.ID_Usuario_Auditoria], T1.[Arqueo_Caja.Total_Ventas_ML], T1.[Arqueo_Caja.Serie_Interna], T1.[Arqueo_Caja.Numero_Interno])
    FROM (
        SELECT 
            T.IDArqueoCaja AS [Arqueo_Caja.ID_Arqueo_Caja], 
            T.Fecha AS [Arqueo_Caja.Fecha], 
            T.MontoDiferencia AS [Arqueo_Caja.Monto_Diferencia], 
            T.tTipoArqueo AS [Arqueo_Caja.Tipo_Arqueo], 
            T.IDCaja AS [Arqueo_Caja.ID_Caja], 
            T.Comentarios AS [Arqueo_Caja.Comentarios], 
            T.IDUsuarioResponsable AS [Arqueo_Caja.ID_USR_RESPONSABLE], 
            T.IDAperturaCaja AS [Arqueo_Caja.ID_Apertura_Caja], 
            T.FechaPasajeContabilidad AS [Arqueo_Caja.Fecha_Pasaje_Cont], 
            T.ActiveForReplication AS [Arqueo_Caja.ACTIVE_FOR_REPLICATION], 
            T.UsrCreacion AS [Arqueo_Caja.Usr_Creacion], 
            T.FechaCreacion AS [Arqueo_Caja.Fecha_Creacion], 
            T.UsrModificacion AS [Arqueo_Caja.Usr_Modificacion], 
            T.FechaModificacion AS [Arqueo_Caja.Fecha_Modificacion], 
            T.RowVersion AS [Arqueo_Caja.Row_Version], 
            T.Dato1 AS [Arqueo_Caja.Dato1], 
            T.Dato2 AS [Arqueo_Caja.Dato2], 
            T.Dato3 AS [Arqueo_Caja.Dato3], 
            T.Dato4 AS [Arqueo_Caja.Dato4], 
            T.Dato5 AS [Arqueo_Caja.Dato5], 
            T.Dato6 AS [Arqueo_Caja.Dato6], 
            T.FechaEntrega AS [Arqueo_Caja.Fecha_Entrega], 
            T.ComentariosEntrega AS [Arqueo_Caja.Comentarios_Entrega], 
            T.tEstadoAuditoria AS [Arqueo_Caja.Estado_Auditoria], 
            T.[ComentariosAuditoría] AS [Arqueo_Caja.Comentarios_Auditoría], 
            T.IDUsuarioAuditoria AS [Arqueo_Caja.ID_Usuario_Auditoria], 
            T.TotalVentasML AS [Arqueo_Caja.Total_Ventas_ML], 
            T.SerieInterna AS [Arqueo_Caja.Serie_Interna], 
            T.NumeroInterno AS [Arqueo_Caja.Numero_Interno], 
            True AS _from0
        FROM MileLioEntities.ArqueoCajaSet AS T
    ) AS T1");
            // The key must match the store extent name exactly, because it tells which table this
            // query describes. The value is the full text built above.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Arqueo_Caja", builder.ToString());
        }

        /// <summary>
        /// Builds the view for Arqueo_Valor_Caja from ArqueoValorCajaSet, using the same builder
        /// pattern as the Arqueo_Caja view. Each counted value refers to its cash count through
        /// IDArqueoCaja.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView3()
        {
            // Reserves room for the query text as in the other builder views; a longer text still
            // fits because the builder grows.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2643);
            // The ID_Arqueo_Caja argument carries the link to the parent cash count.
            // tTipoValorArqueo maps to TipoValorArqueo, the only alias here with no underscores
            // between words. The real and theoretical amounts each appear twice, once plain and
            // once with the ML suffix. These are separate positional arguments, so the plain and
            // ML pairs must keep their current places in the list.
            builder.Append(@"
    SELECT VALUE -- Constructing Arqueo_Valor_Caja
        [MileLioModel.Store.Arqueo_Valor_Caja](T1.[Arqueo_Valor_Caja.ID_Valor_Caja], T1.[Arqueo_Valor_Caja.Monto_Real], T1.[Arqueo_Valor_Caja.Monto_Teorico], T1.[Arqueo_Valor_Caja.ID_Arqueo_Caja], T1.[Arqueo_Valor_Caja.ID_Moneda], T1.[Arqueo_Valor_Caja.ID_Tipo_Medio_Pago], T1.[Arqueo_Valor_Caja.TipoValorArqueo], T1.[Arqueo_Valor_Caja.Usr_Creacion], T1.[Arqueo_Valor_Caja.Fecha_Creacion], T1.[Arqueo_Valor_Caja.Usr_Modificacion], T1.[Arqueo_Valor_Caja.Fecha_Modificacion], T1.[Arqueo_Valor_Caja.Row_Version], T1.[Arqueo_Valor_Caja.Dato1], T1.[Arqueo_Valor_Caja.Dato2], T1.[Arqueo_Valor_Caja.Dato3], T1.[Arqueo_Valor_Caja.Dato4], T1.[Arqueo_Valor_Caja.Dato5], T1.[Arqueo_Valor_Caja.Dato6], T1.[Arqueo_Valor_Caja.Nombre], T1.[Arqueo_Valor_Caja.ID_PLAN_PAGOS], T1.[Arqueo_Valor_Caja.ID_TIPO_MOV_CAJA_MANUAL], T1.[Arqueo_Valor_Caja.Monto_Real_ML], T1.[Arqueo_Valor_Caja.ID_Tipo_Doc_Vale], T1.[Arqueo_Valor_Caja.Monto_Teorico_ML])
    FROM (
        SELECT 
            T.IDValorCaja AS [Arqueo_Valor_Caja.ID_Valor_Caja], 
            T.MontoReal AS [Arqueo_Valor_Caja.Monto_Real], 
            T.MontoTeorico AS [Arqueo_Valor_Caja.Monto_Teorico], 
            T.IDArqueoCaja AS [Arqueo_Valor_Caja.ID_Arqueo_Caja], 
            T.IDMoneda AS [Arqueo_Valor_Caja.ID_Moneda], 
            T.IDTipoMedioPago AS [Arqueo_Valor_Caja.ID_Tipo_Medio_Pago], 
            T.tTipoValorArqueo AS [Arqueo_Valor_Caja.TipoValorArqueo], 
            T.UsrCreacion AS [Arqueo_Valor_Caja.Usr_Creacion], 
            T.FechaCreacion AS [Arqueo_Valor_Caja.Fecha_Creacion], 
            T.UsrModificacion AS [Arqueo_Valor_Caja.Usr_Modificacion], 
            T.FechaModificacion AS [Arqueo_Valor_Caja.Fecha_Modificacion], 
            T.RowVersion AS [Arqueo_Valor_Caja.Row_Version], 
            T.Dato1 AS [Arqueo_Valor_Caja.Dato1], 
            T.Dato2 AS [Arqueo_Valor_Caja.Dato2], 
            T.Dato3 AS [Arqueo_Valor_Caja.Dato3], 
            T.Dato4 AS [Arqueo_Valor_Caja.Dato4], 
            T.Dato5 AS [Arqueo_Valor_Caja.Dato5], 
            T.Dato6 AS [Arqueo_Valor_Caja.Dato6], 
            T.Nombre AS [Arqueo_Valor_Caja.Nombre], 
            T.IDPlanPagos AS [Arqueo_Valor_Caja.ID_PLAN_PAGOS], 
            T.IDTipoMovCajaManual AS [Arqueo_Valor_Caja.ID_TIPO_MOV_CAJA_MANUAL], 
            T.MontoRealML AS [Arqueo_Valor_Caja.Monto_Real_ML], 
            T.IDTipoDocVale AS [Arqueo_Valor_Caja.ID_Tipo_Doc_Vale], 
            T.MontoTeoricoML AS [Arqueo_Valor_Caja.Monto_Teorico_ML], 
            True AS _from0
        FROM MileLioEntities.ArqueoValorCajaSet AS T
    ) AS T1");
            // Pairs the store extent name with the finished text, as the other builder views do.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Arqueo_Valor_Caja", builder.ToString());
        }

        /// <summary>
        /// Builds the view for Asunto_Cliente from AsuntoClienteSet. Each customer issue carries
        /// several ID columns, among them ID_Cliente and ID_Area, and their values are copied
        /// through unchanged.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView4()
        {
            // Reserves room for the query text; the builder grows if the query becomes longer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2461);
            // The document reference is read from the IDFactura property but stored under
            // ID_Documento, so searching for one name will not find the other. tEstado maps to
            // Estado, dropping the leading t as the other state and type columns in these views
            // do.
            builder.Append(@"
    SELECT VALUE -- Constructing Asunto_Cliente
        [MileLioModel.Store.Asunto_Cliente](T1.[Asunto_Cliente.ID_Asunto_Cliente], T1.[Asunto_Cliente.Comentarios], T1.[Asunto_Cliente.Descripcion], T1.[Asunto_Cliente.Estado], T1.[Asunto_Cliente.Vigencia], T1.[Asunto_Cliente.ID_Usuario_Responsable], T1.[Asunto_Cliente.ID_Tipo_Asunto_Cliente], T1.[Asunto_Cliente.ID_Cliente], T1.[Asunto_Cliente.ID_Area], T1.[Asunto_Cliente.ID_Sucursal], T1.[Asunto_Cliente.ID_Unidad_Fisica], T1.[Asunto_Cliente.ID_Documento], T1.[Asunto_Cliente.ID_SKU_Empresa], T1.[Asunto_Cliente.Usr_Creacion], T1.[Asunto_Cliente.Fecha_Creacion], T1.[Asunto_Cliente.Usr_Modificacion], T1.[Asunto_Cliente.Fecha_Modificacion], T1.[Asunto_Cliente.Row_Version], T1.[Asunto_Cliente.Dato1], T1.[Asunto_Cliente.Dato2], T1.[Asunto_Cliente.Dato3], T1.[Asunto_Cliente.Dato4], T1.[Asunto_Cliente.Dato5], T1.[Asunto_Cliente.Dato6])
    FROM (
        SELECT 
            T.IDAsuntoCliente AS [Asunto_Cliente.ID_Asunto_Cliente], 
            T.Comentarios AS [Asunto_Cliente.Comentarios], 
            T.Descripcion AS [Asunto_Cliente.Descripcion], 
            T.tEstado AS [Asunto_Cliente.Estado], 
            T.Vigencia AS [Asunto_Cliente.Vigencia], 
            T.IDUsuarioResponsable AS [Asunto_Cliente.ID_Usuario_Responsable], 
            T.IDTipoAsuntoCliente AS [Asunto_Cliente.ID_Tipo_Asunto_Cliente], 
            T.IDCliente AS [Asunto_Cliente.ID_Cliente], 
            T.IDArea AS [Asunto_Cliente.ID_Area], 
            T.IDSucursal AS [Asunto_Cliente.ID_Sucursal], 
            T.IDUnidadFisica AS [Asunto_Cliente.ID_Unidad_Fisica], 
            T.IDFactura AS [Asunto_Cliente.ID_Documento], 
            T.IDSKUEmpresa AS [Asunto_Cliente.ID_SKU_Empresa], 
            T.UsrCreacion AS [Asunto_Cliente.Usr_Creacion], 
            T.FechaCreacion AS [Asunto_Cliente.Fecha_Creacion], 
            T.UsrModificacion AS [Asunto_Cliente.Usr_Modificacion], 
            T.FechaModificacion AS [Asunto_Cliente.Fecha_Modificacion], 
            T.RowVersion AS [Asunto_Cliente.Row_Version], 
            T.Dato1 AS [Asunto_Cliente.Dato1], 
            T.Dato2 AS [Asunto_Cliente.Dato2], 
            T.Dato3 AS [Asunto_Cliente.Dato3], 
            T.Dato4 AS [Asunto_Cliente.Dato4], 
            T.Dato5 AS [Asunto_Cliente.Dato5], 
            T.Dato6 AS [Asunto_Cliente.Dato6], 
            True AS _from0
        FROM MileLioEntities.AsuntoClienteSet AS T
    ) AS T1");
            // Returns the Asunto_Cliente extent name with the built text; as with every view, the
            // key spelling must match the store extent.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Asunto_Cliente", builder.ToString());
        }

        /// <summary>
        /// Builds the view for Asunto_Cliente_Evento from AsuntoClienteEventoSet. Each event points
        /// back to its issue through IDAsuntoCliente, which lands in ID_Asunto_Cliente.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView5()
        {
            // Reserves room for the query text; the builder expands if the text ever exceeds it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2136);
            // The event key IDAsuntoClienteEvento is written to the store column
            // ID_Resupuesta_Asunto_Cliente, spelled as it stands. That exact spelling must be kept
            // wherever the store column is referenced. CerrarAsunto, Respuesta and Fecha reach
            // their store columns with only their aliases changed.
            builder.Append(@"
    SELECT VALUE -- Constructing Asunto_Cliente_Evento
        [MileLioModel.Store.Asunto_Cliente_Evento](T1.[Asunto_Cliente_Evento.ID_Resupuesta_Asunto_Cliente], T1.[Asunto_Cliente_Evento.Estado], T1.[Asunto_Cliente_Evento.Fecha], T1.[Asunto_Cliente_Evento.Respuesta], T1.[Asunto_Cliente_Evento.ID_Usuario], T1.[Asunto_Cliente_Evento.ID_Asunto_Cliente], T1.[Asunto_Cliente_Evento.Cerrar_Asunto], T1.[Asunto_Cliente_Evento.Usr_Creacion], T1.[Asunto_Cliente_Evento.Fecha_Creacion], T1.[Asunto_Cliente_Evento.Usr_Modificacion], T1.[Asunto_Cliente_Evento.Fecha_Modificacion], T1.[Asunto_Cliente_Evento.Row_Version], T1.[Asunto_Cliente_Evento.Dato1], T1.[Asunto_Cliente_Evento.Dato2], T1.[Asunto_Cliente_Evento.Dato3], T1.[Asunto_Cliente_Evento.Dato4], T1.[Asunto_Cliente_Evento.Dato5], T1.[Asunto_Cliente_Evento.Dato6])
    FROM (
        SELECT 
            T.IDAsuntoClienteEvento AS [Asunto_Cliente_Evento.ID_Resupuesta_Asunto_Cliente], 
            T.tEstado AS [Asunto_Cliente_Evento.Estado], 
            T.Fecha AS [Asunto_Cliente_Evento.Fecha], 
            T.Respuesta AS [Asunto_Cliente_Evento.Respuesta], 
            T.IDUsuario AS [Asunto_Cliente_Evento.ID_Usuario], 
            T.IDAsuntoCliente AS [Asunto_Cliente_Evento.ID_Asunto_Cliente], 
            T.CerrarAsunto AS [Asunto_Cliente_Evento.Cerrar_Asunto], 
            T.UsrCreacion AS [Asunto_Cliente_Evento.Usr_Creacion], 
            T.FechaCreacion AS [Asunto_Cliente_Evento.Fecha_Creacion], 
            T.UsrModificacion AS [Asunto_Cliente_Evento.Usr_Modificacion], 
            T.FechaModificacion AS [Asunto_Cliente_Evento.Fecha_Modificacion], 
            T.RowVersion AS [Asunto_Cliente_Evento.Row_Version], 
            T.Dato1 AS [Asunto_Cliente_Evento.Dato1], 
            T.Dato2 AS [Asunto_Cliente_Evento.Dato2], 
            T.Dato3 AS [Asunto_Cliente_Evento.Dato3], 
            T.Dato4 AS [Asunto_Cliente_Evento.Dato4], 
            T.Dato5 AS [Asunto_Cliente_Evento.Dato5], 
            T.Dato6 AS [Asunto_Cliente_Evento.Dato6], 
            True AS _from0
        FROM MileLioEntities.AsuntoClienteEventoSet AS T
    ) AS T1");
            // Returns the Asunto_Cliente_Evento extent name paired with the query text.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Asunto_Cliente_Evento", builder.ToString());
        }

        /// <summary>
        /// Builds the view for the Banco table from BancoSet. It uses the same single-literal form
        /// as the Area view and adds ID_Pais.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView6()
        {
            // The argument order follows the store type: Nombre comes before Codigo, ID_Pais
            // follows them, and Borrado is last among sixteen values. Moving any alias would shift
            // every later value into the wrong column.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Banco", @"
    SELECT VALUE -- Constructing Banco
        [MileLioModel.Store.Banco](T1.[Banco.ID_Banco], T1.Banco_Nombre, T1.Banco_Codigo, T1.[Banco.ID_Pais], T1.[Banco.Usr_Creacion], T1.[Banco.Fecha_Creacion], T1.[Banco.Usr_Modificacion], T1.[Banco.Fecha_Modificacion], T1.[Banco.Row_Version], T1.Banco_Dato1, T1.Banco_Dato2, T1.Banco_Dato3, T1.Banco_Dato4, T1.Banco_Dato5, T1.Banco_Dato6, T1.Banco_Borrado)
    FROM (
        SELECT 
            T.IDBanco AS [Banco.ID_Banco], 
            T.Nombre AS Banco_Nombre, 
            T.Codigo AS Banco_Codigo, 
            T.IDPais AS [Banco.ID_Pais], 
            T.UsrCreacion AS [Banco.Usr_Creacion], 
            T.FechaCreacion AS [Banco.Fecha_Creacion], 
            T.UsrModificacion AS [Banco.Usr_Modificacion], 
            T.FechaModificacion AS [Banco.Fecha_Modificacion], 
            T.RowVersion AS [Banco.Row_Version], 
            T.Dato1 AS Banco_Dato1, 
            T.Dato2 AS Banco_Dato2, 
            T.Dato3 AS Banco_Dato3, 
            T.Dato4 AS Banco_Dato4, 
            T.Dato5 AS Banco_Dato5, 
            T.Dato6 AS Banco_Dato6, 
            T.Borrado AS Banco_Borrado, 
            True AS _from0
        FROM MileLioEntities.BancoSet AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for the Caja table from CajaSet. It returns one literal with eighteen
        /// constructor arguments.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView7()
        {
            // NombreCaja maps to Nombre_caja with a lowercase c, and IDCajaRemesa maps to
            // ID_CAJA_REMESA. GenerarAsientoResumido and IDCajaRemesa come after Borrado and must
            // stay there, because the constructor matches arguments by position.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Caja", @"
    SELECT VALUE -- Constructing Caja
        [MileLioModel.Store.Caja](T1.[Caja.ID_Caja], T1.[Caja.Nombre_caja], T1.[Caja.ID_Sucursal], T1.[Caja.Monto_Total], T1.[Caja.Usr_Creacion], T1.[Caja.Fecha_Creacion], T1.[Caja.Usr_Modificacion], T1.[Caja.Fecha_Modificacion], T1.[Caja.Row_Version], T1.Caja_Dato1, T1.Caja_Dato2, T1.Caja_Dato3, T1.Caja_Dato4, T1.Caja_Dato5, T1.Caja_Dato6, T1.Caja_Borrado, T1.[Caja.Generar_Asiento_Resumido], T1.[Caja.ID_CAJA_REMESA])
    FROM (
        SELECT 
            T.IDCaja AS [Caja.ID_Caja], 
            T.NombreCaja AS [Caja.Nombre_caja], 
            T.IDSucursal AS [Caja.ID_Sucursal], 
            T.MontoTotal AS [Caja.Monto_Total], 
            T.UsrCreacion AS [Caja.Usr_Creacion], 
            T.FechaCreacion AS [Caja.Fecha_Creacion], 
            T.UsrModificacion AS [Caja.Usr_Modificacion], 
            T.FechaModificacion AS [Caja.Fecha_Modificacion], 
            T.RowVersion AS [Caja.Row_Version], 
            T.Dato1 AS Caja_Dato1, 
            T.Dato2 AS Caja_Dato2, 
            T.Dato3 AS Caja_Dato3, 
            T.Dato4 AS Caja_Dato4, 
            T.Dato5 AS Caja_Dato5, 
            T.Dato6 AS Caja_Dato6, 
            T.Borrado AS Caja_Borrado, 
            T.GenerarAsientoResumido AS [Caja.Generar_Asiento_Resumido], 
            T.IDCajaRemesa AS [Caja.ID_CAJA_REMESA], 
            True AS _from0
        FROM MileLioEntities.CajaSet AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for the Calidad table from CalidadSet. It returns one literal with
        /// twenty constructor arguments.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView8()
        {
            // Here Codigo comes before Nombre, the reverse of the Area and Banco views, because
            // each constructor follows its own store type. Copying an argument list from one view
            // to another without checking would misplace values. Orden, Descuento, EsVendible and
            // SolicitarPrecioAlFacturar pass through with only their aliases changed.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Calidad", @"
    SELECT VALUE -- Constructing Calidad
        [MileLioModel.Store.Calidad](T1.[Calidad.ID_Calidad], T1.Calidad_Codigo, T1.Calidad_Nombre, T1.Calidad_Orden, T1.Calidad_Descuento, T1.Calidad_Descripcion, T1.[Calidad.Es_Vendible], T1.[Calidad.Usr_Creacion], T1.[Calidad.Fecha_Creacion], T1.[Calidad.Usr_Modificacion], T1.[Calidad.Fecha_Modificacion], T1.[Calidad.Row_Version], T1.Calidad_Dato1, T1.Calidad_Dato2, T1.Calidad_Dato3, T1.Calidad_Dato4, T1.Calidad_Dato5, T1.Calidad_Dato6, T1.Calidad_Borrado, T1.[Calidad.Solicitar_Precio_Al_Facturar])
    FROM (
        SELECT 
            T.IDCalidad AS [Calidad.ID_Calidad], 
            T.Codigo AS Calidad_Codigo, 
            T.Nombre AS Calidad_Nombre, 
            T.Orden AS Calidad_Orden, 
            T.Descuento AS Calidad_Descuento, 
            T.Descripcion AS Calidad_Descripcion, 
            T.EsVendible AS [Calidad.Es_Vendible], 
            T.UsrCreacion AS [Calidad.Usr_Creacion], 
            T.FechaCreacion AS [Calidad.Fecha_Creacion], 
            T.UsrModificacion AS [Calidad.Usr_Modificacion], 
            T.FechaModificacion AS [Calidad.Fecha_Modificacion], 
            T.RowVersion AS [Calidad.Row_Version], 
            T.Dato1 AS Calidad_Dato1, 
            T.Dato2 AS Calidad_Dato2, 
            T.Dato3 AS Calidad_Dato3, 
            T.Dato4 AS Calidad_Dato4, 
            T.Dato5 AS Calidad_Dato5, 
            T.Dato6 AS Calidad_Dato6, 
            T.Borrado AS Calidad_Borrado, 
            T.SolicitarPrecioAlFacturar AS [Calidad.Solicitar_Precio_Al_Facturar], 
            True AS _from0
        FROM MileLioEntities.CalidadSet AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for Campana_Publicitaria from CampanaPublicitariaSet. It returns one
        /// literal with sixteen constructor arguments.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView9()
        {
            // Every alias here is bracketed because each one contains a dot, including Borrado,
            // which the Area, Banco, Caja and Calidad views leave unbracketed. Fecha and
            // FechaCreacion are separate properties that map to separate store columns.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Campana_Publicitaria", @"
    SELECT VALUE -- Constructing Campana_Publicitaria
        [MileLioModel.Store.Campana_Publicitaria](T1.[Campana_Publicitaria.ID_Campana_Publicitaria], T1.[Campana_Publicitaria.Nombre], T1.[Campana_Publicitaria.Descripcion], T1.[Campana_Publicitaria.Fecha], T1.[Campana_Publicitaria.Usr_Creacion], T1.[Campana_Publicitaria.Fecha_Creacion], T1.[Campana_Publicitaria.Usr_Modificacion], T1.[Campana_Publicitaria.Fecha_Modificacion], T1.[Campana_Publicitaria.Row_Version], T1.[Campana_Publicitaria.Dato1], T1.[Campana_Publicitaria.Dato2], T1.[Campana_Publicitaria.Dato3], T1.[Campana_Publicitaria.Dato4], T1.[Campana_Publicitaria.Dato5], T1.[Campana_Publicitaria.Dato6], T1.[Campana_Publicitaria.Borrado])
    FROM (
        SELECT 
            T.IDCampanaPublicitaria AS [Campana_Publicitaria.ID_Campana_Publicitaria], 
            T.Nombre AS [Campana_Publicitaria.Nombre], 
            T.Descripcion AS [Campana_Publicitaria.Descripcion], 
            T.Fecha AS [Campana_Publicitaria.Fecha], 
            T.UsrCreacion AS [Campana_Publicitaria.Usr_Creacion], 
            T.FechaCreacion AS [Campana_Publicitaria.Fecha_Creacion], 
            T.UsrModificacion AS [Campana_Publicitaria.Usr_Modificacion], 
            T.FechaModificacion AS [Campana_Publicitaria.Fecha_Modificacion], 
            T.RowVersion AS [Campana_Publicitaria.Row_Version], 
            T.Dato1 AS [Campana_Publicitaria.Dato1], 
            T.Dato2 AS [Campana_Publicitaria.Dato2], 
            T.Dato3 AS [Campana_Publicitaria.Dato3], 
            T.Dato4 AS [Campana_Publicitaria.Dato4], 
            T.Dato5 AS [Campana_Publicitaria.Dato5], 
            T.Dato6 AS [Campana_Publicitaria.Dato6], 
            T.Borrado AS [Campana_Publicitaria.Borrado], 
            True AS _from0
        FROM MileLioEntities.CampanaPublicitariaSet AS T
    ) AS T1");
        }
    }
}

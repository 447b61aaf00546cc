/*
 * Supplies Entity Framework with one Entity SQL view per store table, each returned as a pair
 * whose key names a set in the store container and whose value is the query text. Every query
 * reads all entities of one conceptual entity set. An inner SELECT renames each entity property to
 * the matching table column, and an outer SELECT VALUE passes those columns by position to the
 * store row type's constructor. The methods share no state and need no call order; each builds a
 * new string on every call. Half of them fill a StringBuilder first and half return a verbatim
 * literal directly, but both kinds return the same sort of pair.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    
    /// <summary>
    /// The type representing the 'ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75' EDM view container.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : EntityViewContainer
    {
        /// <summary>
        /// Builds the document reprint view, which maps 20 entity properties one to one onto
        /// columns. Two names differ between the sides: IDMotivo is stored as ID_Motivo_Reimp_Doc,
        /// and Comentario as the lowercase comentario. Renaming a property therefore means changing
        /// its inner alias and its outer argument together.
        /// </summary>
        private KeyValuePair<string, string> GetView121()
        {
	    // The capacity is only the starting buffer size. If the appended text is longer,
	    // StringBuilder grows the buffer, so the returned string never depends on this number and
	    // editing the query needs no change here.
	    System.Text.StringBuilder viewBuilder = new System.Text.StringBuilder(2398);
	    // Each inner alias has the bracketed Table.Column form. The outer constructor takes these
	    // aliases by position, so ID_POS, the twentieth argument, must stay in the slot of the
	    // store type's twentieth column.
	    viewBuilder.Append(@"
    SELECT VALUE -- Constructing Reimpresion_Documento
        [MileLioModel.Store.Reimpresion_Documento](T1.[Reimpresion_Documento.ID_Reimpresion_Documento], T1.[Reimpresion_Documento.Fecha_Hora], T1.[Reimpresion_Documento.Serie_Pre_Imp_Original], T1.[Reimpresion_Documento.Numero_Pre_Imp_Original], T1.[Reimpresion_Documento.ID_Motivo_Reimp_Doc], T1.[Reimpresion_Documento.ID_Documento], T1.[Reimpresion_Documento.comentario], T1.[Reimpresion_Documento.Via], T1.[Reimpresion_Documento.Usr_Creacion], T1.[Reimpresion_Documento.Fecha_Creacion], T1.[Reimpresion_Documento.Usr_Modificacion], T1.[Reimpresion_Documento.Fecha_Modificacion], T1.[Reimpresion_Documento.Row_Version], T1.[Reimpresion_Documento.Dato1], T1.[Reimpresion_Documento.Dato2], T1.[Reimpresion_Documento.Dato3], T1.[Reimpresion_Documento.Dato4], T1.[Reimpresion_Documento.Dato5], T1.[Reimpresion_Documento.Dato6], T1.[Reimpresion_Documento.ID_POS])
    FROM (
        SELECT 
            T.IDReimpresionDocumento AS [Reimpresion_Documento.ID_Reimpresion_Documento], 
            T.FechaHora AS [Reimpresion_Documento.Fecha_Hora], 
            T.SeriePreImpOriginal AS [Reimpresion_Documento.Serie_Pre_Imp_Original], 
            T.NumeroPreImpOriginal AS [Reimpresion_Documento.Numero_Pre_Imp_Original], 
            T.IDMotivo AS [Reimpresion_Documento.ID_Motivo_Reimp_Doc], 
            T.IDDocumento AS [Reimpresion_Documento.ID_Documento], 
            T.Comentario AS [Reimpresion_Documento.comentario], 
            T.Via AS [Reimpresion_Documento.Via], 
            T.UsrCreacion AS [Reimpresion_Documento.Usr_Creacion], 
            T.FechaCreacion AS [Reimpresion_Documento.Fecha_Creacion], 
            T.UsrModificacion AS [Reimpresion_Documento.Usr_Modificacion], 
            T.FechaModificacion AS [Reimpresion_Documento.Fecha_Modificacion], 
            T.RowVersion AS [Reimpresion_Documento.Row_Version], 
            T.Dato1 AS [Reimpresion_Documento.Dato1], 
            T.Dato2 AS [Reimpresion_Documento.Dato2], 
            T.Dato3 AS [Reimpresion_Documento.Dato3], 
            T.Dato4 AS [Reimpresion_Documento.Dato4], 
            T.Dato5 AS [Reimpresion_Documento.Dato5], 
            T.Dato6 AS [Reimpresion_Documento.Dato6], 
            T.IDPos AS [Reimpresion_Documento.ID_POS], 
            True AS _from0
        FROM MileLioEntities.ReimpresionDocumentoSet AS T
    ) AS T1");
            // The key ties the query to the Reimpresion_Documento set of the store container. The
            // value is the finished query text, read from the builder once.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Reimpresion_Documento", viewBuilder.ToString());
        }
        /// <summary>
        /// Builds the delivery-note line view, the widest here at 29 columns. The entity property
        /// IDRemito is stored in the column ID_Documento, so the parent reference has a different
        /// name on each side; keep that pairing when you edit either list.
        /// </summary>
        private KeyValuePair<string, string> GetView122()
        {
	    // This is the same starting-capacity pattern as the reprint view. If the text grows past
	    // 2900 characters, StringBuilder enlarges the buffer rather than cutting the text off.
	    System.Text.StringBuilder viewBuilder = new System.Text.StringBuilder(2900);
	    // The constructor arguments follow the inner alias order. ID_REMITO_LINEA comes first,
	    // then the quantities and prices, the audit fields and the six Dato slots, and finally
	    // Texto_Lote, Descuento1 and Descuento2. A new column has to go in at the matching
	    // position in both lists, or every later argument shifts into the wrong column.
	    viewBuilder.Append(@"
    SELECT VALUE -- Constructing Remito_Linea
        [MileLioModel.Store.Remito_Linea](T1.[Remito_Linea.ID_REMITO_LINEA], T1.[Remito_Linea.ID_Documento], T1.[Remito_Linea.ID_SKU_Empresa], T1.[Remito_Linea.Cantidad_Enviar], T1.[Remito_Linea.Cantidad_Recibida], T1.[Remito_Linea.Cantidad_No_Encontrada], T1.[Remito_Linea.ID_usuario_confirmacion], T1.[Remito_Linea.ID_Pedido_SKU_Abastece], T1.[Remito_Linea.Precio_Unitario], T1.[Remito_Linea.Impuestos], T1.[Remito_Linea.Comentario], T1.[Remito_Linea.Precio_Manual], T1.[Remito_Linea.Precio_Unitario_Lista], T1.[Remito_Linea.Es_Saldo], T1.[Remito_Linea.Costo_SKU], T1.[Remito_Linea.Usr_Creacion], T1.[Remito_Linea.Fecha_Creacion], T1.[Remito_Linea.Usr_Modificacion], T1.[Remito_Linea.Fecha_Modificacion], T1.[Remito_Linea.Row_Version], T1.[Remito_Linea.Dato1], T1.[Remito_Linea.Dato2], T1.[Remito_Linea.Dato3], T1.[Remito_Linea.Dato4], T1.[Remito_Linea.Dato5], T1.[Remito_Linea.Dato6], T1.[Remito_Linea.Texto_Lote], T1.[Remito_Linea.Descuento1], T1.[Remito_Linea.Descuento2])
    FROM (
        SELECT 
            T.IDRemitoLinea AS [Remito_Linea.ID_REMITO_LINEA], 
            T.IDRemito AS [Remito_Linea.ID_Documento], 
            T.IDSKUEmpresa AS [Remito_Linea.ID_SKU_Empresa], 
            T.CantidadEnviar AS [Remito_Linea.Cantidad_Enviar], 
            T.CantidadRecibida AS [Remito_Linea.Cantidad_Recibida], 
            T.CantidadNoEncontrada AS [Remito_Linea.Cantidad_No_Encontrada], 
            T.IDUsuarioConfirmacion AS [Remito_Linea.ID_usuario_confirmacion], 
            T.IDPedidoSKUAbastece AS [Remito_Linea.ID_Pedido_SKU_Abastece], 
            T.PrecioUnitario AS [Remito_Linea.Precio_Unitario], 
            T.Impuestos AS [Remito_Linea.Impuestos], 
            T.Comentario AS [Remito_Linea.Comentario], 
            T.PrecioManual AS [Remito_Linea.Precio_Manual], 
            T.PrecioUnitarioLista AS [Remito_Linea.Precio_Unitario_Lista], 
            T.EsSaldo AS [Remito_Linea.Es_Saldo], 
            T.CostoSKU AS [Remito_Linea.Costo_SKU], 
            T.UsrCreacion AS [Remito_Linea.Usr_Creacion], 
            T.FechaCreacion AS [Remito_Linea.Fecha_Creacion], 
            T.UsrModificacion AS [Remito_Linea.Usr_Modificacion], 
            T.FechaModificacion AS [Remito_Linea.Fecha_Modificacion], 
            T.RowVersion AS [Remito_Linea.Row_Version], 
            T.Dato1 AS [Remito_Linea.Dato1], 
            T.Dato2 AS [Remito_Linea.Dato2], 
            T.Dato3 AS [Remito_Linea.Dato3], 
            T.Dato4 AS [Remito_Linea.Dato4], 
            T.Dato5 AS [Remito_Linea.Dato5], 
            T.Dato6 AS [Remito_Linea.Dato6], 
            T.TextoLote AS [Remito_Linea.Texto_Lote], 
            T.Descuento1 AS [Remito_Linea.Descuento1], 
            T.Descuento2 AS [Remito_Linea.Descuento2], 
            True AS _from0
        FROM MileLioEntities.RemitoLineaSet AS T
    ) AS T1");
            // The pair is keyed under Remito_Linea in the store container, the same naming pattern
            // as the other views.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Remito_Linea", viewBuilder.ToString());
        }
        /// <summary>
        /// Builds the view that links delivery-note lines to physical units. It has nine columns:
        /// the two link IDs, the Enviada and Recibida values, and the audit fields. There is no
        /// separate ID column and there are no Dato slots.
        /// </summary>
        private KeyValuePair<string, string> GetView123()
        {
            // The literal is handed straight to the pair instead of going through a StringBuilder.
            // The result has the same key and value shape as the builder-based methods, so whoever
            // reads the pairs sees no difference.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Remito_Linea_UF", @"
    SELECT VALUE -- Constructing Remito_Linea_UF
        [MileLioModel.Store.Remito_Linea_UF](T1.[Remito_Linea_UF.ID_Remito_Linea], T1.[Remito_Linea_UF.ID_Unidad_Fisica], T1.[Remito_Linea_UF.Enviada], T1.[Remito_Linea_UF.Recibida], T1.[Remito_Linea_UF.Usr_Creacion], T1.[Remito_Linea_UF.Fecha_Creacion], T1.[Remito_Linea_UF.Usr_Modificacion], T1.[Remito_Linea_UF.Fecha_Modificacion], T1.[Remito_Linea_UF.Row_Version])
    FROM (
        SELECT 
            T.IDRemitoLinea AS [Remito_Linea_UF.ID_Remito_Linea], 
            T.IDUnidadFisica AS [Remito_Linea_UF.ID_Unidad_Fisica], 
            T.Enviada AS [Remito_Linea_UF.Enviada], 
            T.Recibida AS [Remito_Linea_UF.Recibida], 
            T.UsrCreacion AS [Remito_Linea_UF.Usr_Creacion], 
            T.FechaCreacion AS [Remito_Linea_UF.Fecha_Creacion], 
            T.UsrModificacion AS [Remito_Linea_UF.Usr_Modificacion], 
            T.FechaModificacion AS [Remito_Linea_UF.Fecha_Modificacion], 
            T.RowVersion AS [Remito_Linea_UF.Row_Version], 
            True AS _from0
        FROM MileLioEntities.RemitoLineaUFSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the report layout view with 16 columns: ID, Nombre, Tipo, the Layout value, the
        /// owning user ID, then the audit fields and six Dato slots.
        /// </summary>
        private KeyValuePair<string, string> GetView124()
        {
            // The entity property tTipo is stored in the column Tipo. The leading t appears only
            // on the entity side, so looking up this column in the entity model needs the prefixed
            // name.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Reporte_Layout", @"
    SELECT VALUE -- Constructing Reporte_Layout
        [MileLioModel.Store.Reporte_Layout](T1.[Reporte_Layout.ID_Reporte_Layout], T1.[Reporte_Layout.Nombre], T1.[Reporte_Layout.Tipo], T1.[Reporte_Layout.Layout], T1.[Reporte_Layout.ID_Usuario], T1.[Reporte_Layout.Usr_Creacion], T1.[Reporte_Layout.Fecha_Creacion], T1.[Reporte_Layout.Usr_Modificacion], T1.[Reporte_Layout.Fecha_Modificacion], T1.[Reporte_Layout.Row_Version], T1.[Reporte_Layout.Dato1], T1.[Reporte_Layout.Dato2], T1.[Reporte_Layout.Dato3], T1.[Reporte_Layout.Dato4], T1.[Reporte_Layout.Dato5], T1.[Reporte_Layout.Dato6])
    FROM (
        SELECT 
            T.IDReporteLayout AS [Reporte_Layout.ID_Reporte_Layout], 
            T.Nombre AS [Reporte_Layout.Nombre], 
            T.tTipo AS [Reporte_Layout.Tipo], 
            T.Layout AS [Reporte_Layout.Layout], 
            T.IDUsuario AS [Reporte_Layout.ID_Usuario], 
            T.UsrCreacion AS [Reporte_Layout.Usr_Creacion], 
            T.FechaCreacion AS [Reporte_Layout.Fecha_Creacion], 
            T.UsrModificacion AS [Reporte_Layout.Usr_Modificacion], 
            T.FechaModificacion AS [Reporte_Layout.Fecha_Modificacion], 
            T.RowVersion AS [Reporte_Layout.Row_Version], 
            T.Dato1 AS [Reporte_Layout.Dato1], 
            T.Dato2 AS [Reporte_Layout.Dato2], 
            T.Dato3 AS [Reporte_Layout.Dato3], 
            T.Dato4 AS [Reporte_Layout.Dato4], 
            T.Dato5 AS [Reporte_Layout.Dato5], 
            T.Dato6 AS [Reporte_Layout.Dato6], 
            True AS _from0
        FROM MileLioEntities.ReporteLayoutSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the stock reservation header view with 19 columns. These are the date,
        /// Comentarios, Vigente, the client, the origin and destination branches and the linked
        /// delivery note, followed by the audit fields and six Dato slots.
        /// </summary>
        private KeyValuePair<string, string> GetView125()
        {
	    // This is only a starting capacity; the query text may be longer or shorter without
	    // changing the result.
	    System.Text.StringBuilder viewBuilder = new System.Text.StringBuilder(2127);
	    // Here the entity's IDRemito maps to a column also called ID_Remito. In the delivery-line
	    // view, the same property name maps to ID_Documento.
	    viewBuilder.Append(@"
    SELECT VALUE -- Constructing Reserva_Mercaderia
        [MileLioModel.Store.Reserva_Mercaderia](T1.[Reserva_Mercaderia.ID_Reserva_Mercaderia], T1.[Reserva_Mercaderia.Fecha], T1.[Reserva_Mercaderia.Comentarios], T1.[Reserva_Mercaderia.Vigente], T1.[Reserva_Mercaderia.ID_Cliente], T1.[Reserva_Mercaderia.ID_Sucursal_Destino], T1.[Reserva_Mercaderia.ID_Sucursal_Origen], T1.[Reserva_Mercaderia.ID_Remito], T1.[Reserva_Mercaderia.Usr_Creacion], T1.[Reserva_Mercaderia.Fecha_Creacion], T1.[Reserva_Mercaderia.Usr_Modificacion], T1.[Reserva_Mercaderia.Fecha_Modificacion], T1.[Reserva_Mercaderia.Row_Version], T1.[Reserva_Mercaderia.Dato1], T1.[Reserva_Mercaderia.Dato2], T1.[Reserva_Mercaderia.Dato3], T1.[Reserva_Mercaderia.Dato4], T1.[Reserva_Mercaderia.Dato5], T1.[Reserva_Mercaderia.Dato6])
    FROM (
        SELECT 
            T.IDReservaMercaderia AS [Reserva_Mercaderia.ID_Reserva_Mercaderia], 
            T.Fecha AS [Reserva_Mercaderia.Fecha], 
            T.Comentarios AS [Reserva_Mercaderia.Comentarios], 
            T.Vigente AS [Reserva_Mercaderia.Vigente], 
            T.IDCliente AS [Reserva_Mercaderia.ID_Cliente], 
            T.IDSucursalDestino AS [Reserva_Mercaderia.ID_Sucursal_Destino], 
            T.IDSucursalOrigen AS [Reserva_Mercaderia.ID_Sucursal_Origen], 
            T.IDRemito AS [Reserva_Mercaderia.ID_Remito], 
            T.UsrCreacion AS [Reserva_Mercaderia.Usr_Creacion], 
            T.FechaCreacion AS [Reserva_Mercaderia.Fecha_Creacion], 
            T.UsrModificacion AS [Reserva_Mercaderia.Usr_Modificacion], 
            T.FechaModificacion AS [Reserva_Mercaderia.Fecha_Modificacion], 
            T.RowVersion AS [Reserva_Mercaderia.Row_Version], 
            T.Dato1 AS [Reserva_Mercaderia.Dato1], 
            T.Dato2 AS [Reserva_Mercaderia.Dato2], 
            T.Dato3 AS [Reserva_Mercaderia.Dato3], 
            T.Dato4 AS [Reserva_Mercaderia.Dato4], 
            T.Dato5 AS [Reserva_Mercaderia.Dato5], 
            T.Dato6 AS [Reserva_Mercaderia.Dato6], 
            True AS _from0
        FROM MileLioEntities.ReservaMercaderiaSet AS T
    ) AS T1");
            // The pair is keyed under Reserva_Mercaderia in the store container.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Reserva_Mercaderia", viewBuilder.ToString());
        }
        /// <summary>
        /// Builds the reserved-item view with 17 columns. Each row carries its parent reservation
        /// ID next to Cantidad, plus references to an SKU, a physical unit and a delivery-note
        /// line.
        /// </summary>
        private KeyValuePair<string, string> GetView126()
        {
	    // This is a starting buffer size only; StringBuilder grows past it as needed.
	    System.Text.StringBuilder viewBuilder = new System.Text.StringBuilder(2130);
	    // The outer list repeats the inner aliases in the same order. ID_Reserva_Mercaderia_SKU
	    // comes first and ID_Reserva_Mercaderia second, so swapping those two would swap the row's
	    // own ID with its parent's.
	    viewBuilder.Append(@"
    SELECT VALUE -- Constructing Reserva_Mercaderia_SKU
        [MileLioModel.Store.Reserva_Mercaderia_SKU](T1.[Reserva_Mercaderia_SKU.ID_Reserva_Mercaderia_SKU], T1.[Reserva_Mercaderia_SKU.ID_Reserva_Mercaderia], T1.[Reserva_Mercaderia_SKU.Cantidad], T1.[Reserva_Mercaderia_SKU.ID_SKU_Empresa], T1.[Reserva_Mercaderia_SKU.ID_Unidad_Fisica], T1.[Reserva_Mercaderia_SKU.ID_Remito_Linea], T1.[Reserva_Mercaderia_SKU.Usr_Creacion], T1.[Reserva_Mercaderia_SKU.Fecha_Creacion], T1.[Reserva_Mercaderia_SKU.Usr_Modificacion], T1.[Reserva_Mercaderia_SKU.Fecha_Modificacion], T1.[Reserva_Mercaderia_SKU.Row_Version], T1.[Reserva_Mercaderia_SKU.Dato1], T1.[Reserva_Mercaderia_SKU.Dato2], T1.[Reserva_Mercaderia_SKU.Dato3], T1.[Reserva_Mercaderia_SKU.Dato4], T1.[Reserva_Mercaderia_SKU.Dato5], T1.[Reserva_Mercaderia_SKU.Dato6])
    FROM (
        SELECT 
            T.IDReservaMercaderiaSKU AS [Reserva_Mercaderia_SKU.ID_Reserva_Mercaderia_SKU], 
            T.IDReservaMercaderia AS [Reserva_Mercaderia_SKU.ID_Reserva_Mercaderia], 
            T.Cantidad AS [Reserva_Mercaderia_SKU.Cantidad], 
            T.IDSKUEmpresa AS [Reserva_Mercaderia_SKU.ID_SKU_Empresa], 
            T.IDUnidadFisica AS [Reserva_Mercaderia_SKU.ID_Unidad_Fisica], 
            T.IDRemitoLinea AS [Reserva_Mercaderia_SKU.ID_Remito_Linea], 
            T.UsrCreacion AS [Reserva_Mercaderia_SKU.Usr_Creacion], 
            T.FechaCreacion AS [Reserva_Mercaderia_SKU.Fecha_Creacion], 
            T.UsrModificacion AS [Reserva_Mercaderia_SKU.Usr_Modificacion], 
            T.FechaModificacion AS [Reserva_Mercaderia_SKU.Fecha_Modificacion], 
            T.RowVersion AS [Reserva_Mercaderia_SKU.Row_Version], 
            T.Dato1 AS [Reserva_Mercaderia_SKU.Dato1], 
            T.Dato2 AS [Reserva_Mercaderia_SKU.Dato2], 
            T.Dato3 AS [Reserva_Mercaderia_SKU.Dato3], 
            T.Dato4 AS [Reserva_Mercaderia_SKU.Dato4], 
            T.Dato5 AS [Reserva_Mercaderia_SKU.Dato5], 
            T.Dato6 AS [Reserva_Mercaderia_SKU.Dato6], 
            True AS _from0
        FROM MileLioEntities.ReservaMercaderiaSKUSet AS T
    ) AS T1");
            // The pair is keyed under Reserva_Mercaderia_SKU in the store container.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Reserva_Mercaderia_SKU", viewBuilder.ToString());
        }
        /// <summary>
        /// Builds the per-user access schedule view with 17 columns: the day, Habilitado, the entry
        /// and exit hours and the user ID, followed by the audit fields and six Dato slots.
        /// </summary>
        private KeyValuePair<string, string> GetView127()
        {
	    // This is a starting capacity only and has no effect on the returned text.
	    System.Text.StringBuilder viewBuilder = new System.Text.StringBuilder(2212);
	    // The entity property tDia maps to the column Dia. It follows the same t-prefix pattern as
	    // tTipo in the report layout view.
	    viewBuilder.Append(@"
    SELECT VALUE -- Constructing Restriccion_Acceso_Usuario
        [MileLioModel.Store.Restriccion_Acceso_Usuario](T1.[Restriccion_Acceso_Usuario.ID_Restriccion_Acceso_Usuario], T1.[Restriccion_Acceso_Usuario.Dia], T1.[Restriccion_Acceso_Usuario.Habilitado], T1.[Restriccion_Acceso_Usuario.Hora_Entrada], T1.[Restriccion_Acceso_Usuario.Hora_Salida], T1.[Restriccion_Acceso_Usuario.ID_Usuario], T1.[Restriccion_Acceso_Usuario.Usr_Creacion], T1.[Restriccion_Acceso_Usuario.Fecha_Creacion], T1.[Restriccion_Acceso_Usuario.Usr_Modificacion], T1.[Restriccion_Acceso_Usuario.Fecha_Modificacion], T1.[Restriccion_Acceso_Usuario.Row_Version], T1.[Restriccion_Acceso_Usuario.Dato1], T1.[Restriccion_Acceso_Usuario.Dato2], T1.[Restriccion_Acceso_Usuario.Dato3], T1.[Restriccion_Acceso_Usuario.Dato4], T1.[Restriccion_Acceso_Usuario.Dato5], T1.[Restriccion_Acceso_Usuario.Dato6])
    FROM (
        SELECT 
            T.IDRestriccionAccesoUsuario AS [Restriccion_Acceso_Usuario.ID_Restriccion_Acceso_Usuario], 
            T.tDia AS [Restriccion_Acceso_Usuario.Dia], 
            T.Habilitado AS [Restriccion_Acceso_Usuario.Habilitado], 
            T.HoraEntrada AS [Restriccion_Acceso_Usuario.Hora_Entrada], 
            T.HoraSalida AS [Restriccion_Acceso_Usuario.Hora_Salida], 
            T.IDUsuario AS [Restriccion_Acceso_Usuario.ID_Usuario], 
            T.UsrCreacion AS [Restriccion_Acceso_Usuario.Usr_Creacion], 
            T.FechaCreacion AS [Restriccion_Acceso_Usuario.Fecha_Creacion], 
            T.UsrModificacion AS [Restriccion_Acceso_Usuario.Usr_Modificacion], 
            T.FechaModificacion AS [Restriccion_Acceso_Usuario.Fecha_Modificacion], 
            T.RowVersion AS [Restriccion_Acceso_Usuario.Row_Version], 
            T.Dato1 AS [Restriccion_Acceso_Usuario.Dato1], 
            T.Dato2 AS [Restriccion_Acceso_Usuario.Dato2], 
            T.Dato3 AS [Restriccion_Acceso_Usuario.Dato3], 
            T.Dato4 AS [Restriccion_Acceso_Usuario.Dato4], 
            T.Dato5 AS [Restriccion_Acceso_Usuario.Dato5], 
            T.Dato6 AS [Restriccion_Acceso_Usuario.Dato6], 
            True AS _from0
        FROM MileLioEntities.RestriccionAccesoUsuarioSet AS T
    ) AS T1");
            // The pair is keyed under Restriccion_Acceso_Usuario in the store container.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Restriccion_Acceso_Usuario", viewBuilder.ToString());
        }
        /// <summary>
        /// Builds the smallest view here, with three columns: the SKU, the current quantity and the
        /// branch. It has no audit, row version or Dato columns, so each store row is built from
        /// only these three entity values.
        /// </summary>
        private KeyValuePair<string, string> GetView128()
        {
            // The arguments must follow the store type's column order, which puts Cant_Actual
            // between the two ID columns rather than after them.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Resumen_Stock_Actual", @"
    SELECT VALUE -- Constructing Resumen_Stock_Actual
        [MileLioModel.Store.Resumen_Stock_Actual](T1.[Resumen_Stock_Actual.ID_SKU_Empresa], T1.[Resumen_Stock_Actual.Cant_Actual], T1.[Resumen_Stock_Actual.ID_Sucursal])
    FROM (
        SELECT 
            T.IDSKUEmpresa AS [Resumen_Stock_Actual.ID_SKU_Empresa], 
            T.CantActual AS [Resumen_Stock_Actual.Cant_Actual], 
            T.IDSucursal AS [Resumen_Stock_Actual.ID_Sucursal], 
            True AS _from0
        FROM MileLioEntities.ResumenStockActualSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the role view with 14 columns: ID, Nombre, Descripcion, the audit fields and six
        /// Dato slots.
        /// </summary>
        private KeyValuePair<string, string> GetView129()
        {
            // Some aliases here are plain underscore names without brackets, such as Rol_Nombre
            // and Rol_Dato1, while others keep the bracketed Rol.Column form. Either form works as
            // long as each outer reference spells the alias exactly as the inner SELECT defines
            // it.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.Rol", @"
    SELECT VALUE -- Constructing Rol
        [MileLioModel.Store.Rol](T1.[Rol.ID_Rol], T1.Rol_Nombre, T1.Rol_Descripcion, T1.[Rol.Usr_Creacion], T1.[Rol.Fecha_Creacion], T1.[Rol.Usr_Modificacion], T1.[Rol.Fecha_Modificacion], T1.[Rol.Row_Version], T1.Rol_Dato1, T1.Rol_Dato2, T1.Rol_Dato3, T1.Rol_Dato4, T1.Rol_Dato5, T1.Rol_Dato6)
    FROM (
        SELECT 
            T.IDRol AS [Rol.ID_Rol], 
            T.Nombre AS Rol_Nombre, 
            T.Descripcion AS Rol_Descripcion, 
            T.UsrCreacion AS [Rol.Usr_Creacion], 
            T.FechaCreacion AS [Rol.Fecha_Creacion], 
            T.UsrModificacion AS [Rol.Usr_Modificacion], 
            T.FechaModificacion AS [Rol.Fecha_Modificacion], 
            T.RowVersion AS [Rol.Row_Version], 
            T.Dato1 AS Rol_Dato1, 
            T.Dato2 AS Rol_Dato2, 
            T.Dato3 AS Rol_Dato3, 
            T.Dato4 AS Rol_Dato4, 
            T.Dato5 AS Rol_Dato5, 
            T.Dato6 AS Rol_Dato6, 
            True AS _from0
        FROM MileLioEntities.RolSet AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the SKU view with 18 columns. It holds the size, product and season references,
        /// ContabilizaStock, Borrado and Comentarios, alongside the usual audit fields and Dato
        /// slots.
        /// </summary>
        private KeyValuePair<string, string> GetView130()
        {
            // The last three arguments, SKU_Borrado, ID_Temporada and SKU_Comentarios, come after
            // the six Dato slots, so the store type declares them after Dato6. A new column must
            // go at its declared position, not simply at the end.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer.SKU", @"
    SELECT VALUE -- Constructing SKU
        [MileLioModel.Store.SKU](T1.[SKU.ID_SKU], T1.[SKU.Contabiliza_Stock], T1.[SKU.ID_Talle], T1.[SKU.ID_Producto], T1.[SKU.Usr_Creacion], T1.[SKU.Fecha_Creacion], T1.[SKU.Usr_Modificacion], T1.[SKU.Fecha_Modificacion], T1.[SKU.Row_Version], T1.SKU_Dato1, T1.SKU_Dato2, T1.SKU_Dato3, T1.SKU_Dato4, T1.SKU_Dato5, T1.SKU_Dato6, T1.SKU_Borrado, T1.[SKU.ID_Temporada], T1.SKU_Comentarios)
    FROM (
        SELECT 
            T.IDSKU AS [SKU.ID_SKU], 
            T.ContabilizaStock AS [SKU.Contabiliza_Stock], 
            T.IDTalle AS [SKU.ID_Talle], 
            T.IDProducto AS [SKU.ID_Producto], 
            T.UsrCreacion AS [SKU.Usr_Creacion], 
            T.FechaCreacion AS [SKU.Fecha_Creacion], 
            T.UsrModificacion AS [SKU.Usr_Modificacion], 
            T.FechaModificacion AS [SKU.Fecha_Modificacion], 
            T.RowVersion AS [SKU.Row_Version], 
            T.Dato1 AS SKU_Dato1, 
            T.Dato2 AS SKU_Dato2, 
            T.Dato3 AS SKU_Dato3, 
            T.Dato4 AS SKU_Dato4, 
            T.Dato5 AS SKU_Dato5, 
            T.Dato6 AS SKU_Dato6, 
            T.Borrado AS SKU_Borrado, 
            T.IDTemporada AS [SKU.ID_Temporada], 
            T.Comentarios AS SKU_Comentarios, 
            True AS _from0
        FROM MileLioEntities.SKUSet AS T
    ) AS T1");
        }
    }
}

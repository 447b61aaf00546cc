/*
 * Supplies Entity Framework with ready-made Entity SQL views, one per method, each pairing a store
 * entity set name with a query that rebuilds that table's row type from the matching conceptual
 * entity set. EntityViewContainer, the Entity Framework base for precompiled views, hands these
 * pairs to the mapping layer. Every query has the same shape: an inner SELECT reads each entity
 * property and renames it to a store column alias. The outer SELECT VALUE then passes those
 * aliases, in store property order, to the store type constructor. The methods share no state and
 * may be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;
    using System.Text;
    
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Liquidacion_SKU table from LiquidacionSKUSet. The key names a
        /// store set and the query constructs a store type, so this view describes how entities are
        /// turned into table rows when changes are saved.
        /// </summary>
        private KeyValuePair<string,string> GetView80()
        {
            // The constructor is positional, so its fifteen arguments must stay in the order the
            // store type declares its properties. For example, an entity with IDLiquidacionSKU 7
            // and Precio 12.50 yields a row whose first value, ID_Liquidacion_SKU, is 7 and whose
            // second, Precio, is 12.50. Renaming an inner alias without also changing its outer
            // reference makes the Entity SQL text invalid.
            return new KeyValuePair<string,string>("MileLioModelStoreContainer.Liquidacion_SKU", @"
    SELECT VALUE -- Constructing Liquidacion_SKU
        [MileLioModel.Store.Liquidacion_SKU](T1.[Liquidacion_SKU.ID_Liquidacion_SKU], T1.[Liquidacion_SKU.Precio], T1.[Liquidacion_SKU.ID_Liquidacion_Producto], T1.[Liquidacion_SKU.ID_SKU_Empresa], T1.[Liquidacion_SKU.Usr_Creacion], T1.[Liquidacion_SKU.Fecha_Creacion], T1.[Liquidacion_SKU.Usr_Modificacion], T1.[Liquidacion_SKU.Fecha_Modificacion], T1.[Liquidacion_SKU.Row_Version], T1.[Liquidacion_SKU.Dato1], T1.[Liquidacion_SKU.Dato2], T1.[Liquidacion_SKU.Dato3], T1.[Liquidacion_SKU.Dato4], T1.[Liquidacion_SKU.Dato5], T1.[Liquidacion_SKU.Dato6])
    FROM (
        SELECT 
            T.IDLiquidacionSKU AS [Liquidacion_SKU.ID_Liquidacion_SKU], 
            T.Precio AS [Liquidacion_SKU.Precio], 
            T.IDLiquidacionProducto AS [Liquidacion_SKU.ID_Liquidacion_Producto], 
            T.IDSKUEmpresa AS [Liquidacion_SKU.ID_SKU_Empresa], 
            T.UsrCreacion AS [Liquidacion_SKU.Usr_Creacion], 
            T.FechaCreacion AS [Liquidacion_SKU.Fecha_Creacion], 
            T.UsrModificacion AS [Liquidacion_SKU.Usr_Modificacion], 
            T.FechaModificacion AS [Liquidacion_SKU.Fecha_Modificacion], 
            T.RowVersion AS [Liquidacion_SKU.Row_Version], 
            T.Dato1 AS [Liquidacion_SKU.Dato1], 
            T.Dato2 AS [Liquidacion_SKU.Dato2], 
            T.Dato3 AS [Liquidacion_SKU.Dato3], 
            T.Dato4 AS [Liquidacion_SKU.Dato4], 
            T.Dato5 AS [Liquidacion_SKU.Dato5], 
            T.Dato6 AS [Liquidacion_SKU.Dato6], 
            True AS _from0
        FROM MileLioEntities.LiquidacionSKUSet AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Builds the view for the Lista_Precio table, which at twenty-seven columns is the widest
        /// in this group.
        /// </summary>
        private KeyValuePair<string,string> GetView81()
        {
            // 2574 is only the builder's starting capacity. If the text grows past it, the builder
            // enlarges itself, so the number puts no limit on the query length.
            StringBuilder builder = new StringBuilder(2574);
            // Several entity properties differ in name from their columns and are matched only
            // here. tEstado, tTipoLista, tTipoPrecios and tTipoRedondeo feed Estado, Tipo_Lista,
            // Tipo_Precios and Tipo_Redondeo; IDListaBase feeds ID_Lista_Precio_Base;
            // ActiveForReplication feeds ACTIVE_FOR_REPLICATION. For example, an entity whose
            // tEstado is 1 produces a row whose Estado column is 1.
            builder.Append(@"
    SELECT VALUE -- Constructing Lista_Precio
        [MileLioModel.Store.Lista_Precio](T1.[Lista_Precio.ID_Lista_Precio], T1.[Lista_Precio.Nombre], T1.[Lista_Precio.Descripcion], T1.[Lista_Precio.ID_Empresa], T1.[Lista_Precio.Estado], T1.[Lista_Precio.Tipo_Lista], T1.[Lista_Precio.Tipo_Precios], T1.[Lista_Precio.Tipo_Redondeo], T1.[Lista_Precio.Color_Fuente], T1.[Lista_Precio.Color_Fondo], T1.[Lista_Precio.ID_Lista_Precio_Base], T1.[Lista_Precio.ID_Moneda], T1.[Lista_Precio.ID_Temporada], T1.[Lista_Precio.ACTIVE_FOR_REPLICATION], T1.[Lista_Precio.Usr_Creacion], T1.[Lista_Precio.Fecha_Creacion], T1.[Lista_Precio.Usr_Modificacion], T1.[Lista_Precio.Fecha_Modificacion], T1.[Lista_Precio.Row_Version], T1.[Lista_Precio.Dato1], T1.[Lista_Precio.Dato2], T1.[Lista_Precio.Dato3], T1.[Lista_Precio.Dato4], T1.[Lista_Precio.Dato5], T1.[Lista_Precio.Dato6], T1.[Lista_Precio.Borrado], T1.[Lista_Precio.Activa])
    FROM (
        SELECT 
            T.IDListaPrecio AS [Lista_Precio.ID_Lista_Precio], 
            T.Nombre AS [Lista_Precio.Nombre], 
            T.Descripcion AS [Lista_Precio.Descripcion], 
            T.IDEmpresa AS [Lista_Precio.ID_Empresa], 
            T.tEstado AS [Lista_Precio.Estado], 
            T.tTipoLista AS [Lista_Precio.Tipo_Lista], 
            T.tTipoPrecios AS [Lista_Precio.Tipo_Precios], 
            T.tTipoRedondeo AS [Lista_Precio.Tipo_Redondeo], 
            T.ColorFuente AS [Lista_Precio.Color_Fuente], 
            T.ColorFondo AS [Lista_Precio.Color_Fondo], 
            T.IDListaBase AS [Lista_Precio.ID_Lista_Precio_Base], 
            T.IDMoneda AS [Lista_Precio.ID_Moneda], 
            T.IDTemporada AS [Lista_Precio.ID_Temporada], 
            T.ActiveForReplication AS [Lista_Precio.ACTIVE_FOR_REPLICATION], 
            T.UsrCreacion AS [Lista_Precio.Usr_Creacion], 
            T.FechaCreacion AS [Lista_Precio.Fecha_Creacion], 
            T.UsrModificacion AS [Lista_Precio.Usr_Modificacion], 
            T.FechaModificacion AS [Lista_Precio.Fecha_Modificacion], 
            T.RowVersion AS [Lista_Precio.Row_Version], 
            T.Dato1 AS [Lista_Precio.Dato1], 
            T.Dato2 AS [Lista_Precio.Dato2], 
            T.Dato3 AS [Lista_Precio.Dato3], 
            T.Dato4 AS [Lista_Precio.Dato4], 
            T.Dato5 AS [Lista_Precio.Dato5], 
            T.Dato6 AS [Lista_Precio.Dato6], 
            T.Borrado AS [Lista_Precio.Borrado], 
            T.Activa AS [Lista_Precio.Activa], 
            True AS _from0
        FROM MileLioEntities.ListaPrecioSet AS T
    ) AS T1");
        // The key has to match the store set name exactly. The query text is read from the builder
        // only once, after the single Append.
        return new KeyValuePair<string,string>("MileLioModelStoreContainer.Lista_Precio", builder.ToString());
        }
    
        /// <summary>
        /// Builds the view for the Lista_Precio_Base table from ListaPrecioBaseSet. Each row
        /// carries its own ID_Lista_Precio_Base and the ID_Lista_Precio it refers to, plus the
        /// audit, row version and Dato1 to Dato6 columns that most tables here share.
        /// </summary>
        private KeyValuePair<string,string> GetView82()
        {
            // Here IDListaPrecioBase maps to ID_Lista_Precio_Base, whereas in Lista_Precio a
            // column of the same name is filled from IDListaBase. A rename on one entity therefore
            // does not carry over to the other.
            return new KeyValuePair<string,string>("MileLioModelStoreContainer.Lista_Precio_Base", @"
    SELECT VALUE -- Constructing Lista_Precio_Base
        [MileLioModel.Store.Lista_Precio_Base](T1.[Lista_Precio_Base.ID_Lista_Precio_Base], T1.[Lista_Precio_Base.ID_Lista_Precio], T1.[Lista_Precio_Base.Usr_Creacion], T1.[Lista_Precio_Base.Fecha_Creacion], T1.[Lista_Precio_Base.Usr_Modificacion], T1.[Lista_Precio_Base.Fecha_Modificacion], T1.[Lista_Precio_Base.Row_Version], T1.[Lista_Precio_Base.Dato1], T1.[Lista_Precio_Base.Dato2], T1.[Lista_Precio_Base.Dato3], T1.[Lista_Precio_Base.Dato4], T1.[Lista_Precio_Base.Dato5], T1.[Lista_Precio_Base.Dato6])
    FROM (
        SELECT 
            T.IDListaPrecioBase AS [Lista_Precio_Base.ID_Lista_Precio_Base], 
            T.IDListaPrecio AS [Lista_Precio_Base.ID_Lista_Precio], 
            T.UsrCreacion AS [Lista_Precio_Base.Usr_Creacion], 
            T.FechaCreacion AS [Lista_Precio_Base.Fecha_Creacion], 
            T.UsrModificacion AS [Lista_Precio_Base.Usr_Modificacion], 
            T.FechaModificacion AS [Lista_Precio_Base.Fecha_Modificacion], 
            T.RowVersion AS [Lista_Precio_Base.Row_Version], 
            T.Dato1 AS [Lista_Precio_Base.Dato1], 
            T.Dato2 AS [Lista_Precio_Base.Dato2], 
            T.Dato3 AS [Lista_Precio_Base.Dato3], 
            T.Dato4 AS [Lista_Precio_Base.Dato4], 
            T.Dato5 AS [Lista_Precio_Base.Dato5], 
            T.Dato6 AS [Lista_Precio_Base.Dato6], 
            True AS _from0
        FROM MileLioEntities.ListaPrecioBaseSet AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Builds the view for the Lista_Precio_Sucursal table, which ties a price list to a
        /// branch. Each row has a validity range from VigenciaDesde to VigenciaHasta and an
        /// Ordenbusqueda value.
        /// </summary>
        private KeyValuePair<string,string> GetView83()
        {
            // 2074 is only the builder's initial capacity and grows as needed, so it does not cap
            // the query text.
            StringBuilder builder = new StringBuilder(2074);
            // Ordenbusqueda has no capital or underscore on the entity side but feeds
            // Orden_busqueda; every other property here simply gains underscores between its
            // words. Vigencia_Desde and Vigencia_Hasta sit second and third, before the foreign
            // keys, because the constructor follows the store type's property order.
            builder.Append(@"
    SELECT VALUE -- Constructing Lista_Precio_Sucursal
        [MileLioModel.Store.Lista_Precio_Sucursal](T1.[Lista_Precio_Sucursal.ID_Lista_Precio_Sucursal], T1.[Lista_Precio_Sucursal.Vigencia_Desde], T1.[Lista_Precio_Sucursal.Vigencia_Hasta], T1.[Lista_Precio_Sucursal.ID_Lista_Precio], T1.[Lista_Precio_Sucursal.ID_Sucursal], T1.[Lista_Precio_Sucursal.Orden_busqueda], T1.[Lista_Precio_Sucursal.Usr_Creacion], T1.[Lista_Precio_Sucursal.Fecha_Creacion], T1.[Lista_Precio_Sucursal.Usr_Modificacion], T1.[Lista_Precio_Sucursal.Fecha_Modificacion], T1.[Lista_Precio_Sucursal.Row_Version], T1.[Lista_Precio_Sucursal.Dato1], T1.[Lista_Precio_Sucursal.Dato2], T1.[Lista_Precio_Sucursal.Dato3], T1.[Lista_Precio_Sucursal.Dato4], T1.[Lista_Precio_Sucursal.Dato5], T1.[Lista_Precio_Sucursal.Dato6])
    FROM (
        SELECT 
            T.IDListaPrecioSucursal AS [Lista_Precio_Sucursal.ID_Lista_Precio_Sucursal], 
            T.VigenciaDesde AS [Lista_Precio_Sucursal.Vigencia_Desde], 
            T.VigenciaHasta AS [Lista_Precio_Sucursal.Vigencia_Hasta], 
            T.IDListaPrecio AS [Lista_Precio_Sucursal.ID_Lista_Precio], 
            T.IDSucursal AS [Lista_Precio_Sucursal.ID_Sucursal], 
            T.Ordenbusqueda AS [Lista_Precio_Sucursal.Orden_busqueda], 
            T.UsrCreacion AS [Lista_Precio_Sucursal.Usr_Creacion], 
            T.FechaCreacion AS [Lista_Precio_Sucursal.Fecha_Creacion], 
            T.UsrModificacion AS [Lista_Precio_Sucursal.Usr_Modificacion], 
            T.FechaModificacion AS [Lista_Precio_Sucursal.Fecha_Modificacion], 
            T.RowVersion AS [Lista_Precio_Sucursal.Row_Version], 
            T.Dato1 AS [Lista_Precio_Sucursal.Dato1], 
            T.Dato2 AS [Lista_Precio_Sucursal.Dato2], 
            T.Dato3 AS [Lista_Precio_Sucursal.Dato3], 
            T.Dato4 AS [Lista_Precio_Sucursal.Dato4], 
            T.Dato5 AS [Lista_Precio_Sucursal.Dato5], 
            T.Dato6 AS [Lista_Precio_Sucursal.Dato6], 
            True AS _from0
        FROM MileLioEntities.ListaPrecioSucursalSet AS T
    ) AS T1");
        // The key must match the store entity set name exactly; the builder's text is read once,
        // after its only Append.
        return new KeyValuePair<string,string>("MileLioModelStoreContainer.Lista_Precio_Sucursal", builder.ToString());
        }
    
        /// <summary>
        /// Builds the view for Lista_Precio_Usrs_Aut, which records an Autorizado value and
        /// Comentarios for each pairing of price list and user.
        /// </summary>
        private KeyValuePair<string,string> GetView84()
        {
            // Unlike the other tables in this group, this row has no dedicated ID column. Its
            // first two values are ID_Lista_Precio and ID_Usuario, taken straight from
            // IDListaPrecio and IDUsuario.
            return new KeyValuePair<string,string>("MileLioModelStoreContainer.Lista_Precio_Usrs_Aut", @"
    SELECT VALUE -- Constructing Lista_Precio_Usrs_Aut
        [MileLioModel.Store.Lista_Precio_Usrs_Aut](T1.[Lista_Precio_Usrs_Aut.ID_Lista_Precio], T1.[Lista_Precio_Usrs_Aut.ID_Usuario], T1.[Lista_Precio_Usrs_Aut.Autorizado], T1.[Lista_Precio_Usrs_Aut.Comentarios], T1.[Lista_Precio_Usrs_Aut.Usr_Creacion], T1.[Lista_Precio_Usrs_Aut.Fecha_Creacion], T1.[Lista_Precio_Usrs_Aut.Usr_Modificacion], T1.[Lista_Precio_Usrs_Aut.Fecha_Modificacion], T1.[Lista_Precio_Usrs_Aut.Row_Version], T1.[Lista_Precio_Usrs_Aut.Dato1], T1.[Lista_Precio_Usrs_Aut.Dato2], T1.[Lista_Precio_Usrs_Aut.Dato3], T1.[Lista_Precio_Usrs_Aut.Dato4], T1.[Lista_Precio_Usrs_Aut.Dato5], T1.[Lista_Precio_Usrs_Aut.Dato6])
    FROM (
        SELECT 
            T.IDListaPrecio AS [Lista_Precio_Usrs_Aut.ID_Lista_Precio], 
            T.IDUsuario AS [Lista_Precio_Usrs_Aut.ID_Usuario], 
            T.Autorizado AS [Lista_Precio_Usrs_Aut.Autorizado], 
            T.Comentarios AS [Lista_Precio_Usrs_Aut.Comentarios], 
            T.UsrCreacion AS [Lista_Precio_Usrs_Aut.Usr_Creacion], 
            T.FechaCreacion AS [Lista_Precio_Usrs_Aut.Fecha_Creacion], 
            T.UsrModificacion AS [Lista_Precio_Usrs_Aut.Usr_Modificacion], 
            T.FechaModificacion AS [Lista_Precio_Usrs_Aut.Fecha_Modificacion], 
            T.RowVersion AS [Lista_Precio_Usrs_Aut.Row_Version], 
            T.Dato1 AS [Lista_Precio_Usrs_Aut.Dato1], 
            T.Dato2 AS [Lista_Precio_Usrs_Aut.Dato2], 
            T.Dato3 AS [Lista_Precio_Usrs_Aut.Dato3], 
            T.Dato4 AS [Lista_Precio_Usrs_Aut.Dato4], 
            T.Dato5 AS [Lista_Precio_Usrs_Aut.Dato5], 
            T.Dato6 AS [Lista_Precio_Usrs_Aut.Dato6], 
            True AS _from0
        FROM MileLioEntities.ListaPrecioUsrsAutSet AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Builds the view for the Lote table from LoteSet: number, expiry date and quantity,
        /// alongside the shared audit and Dato columns.
        /// </summary>
        private KeyValuePair<string,string> GetView85()
        {
            // Some aliases here are plain identifiers such as Lote_Numero and Lote_Dato1 rather
            // than bracketed dotted names. Both forms are just names, but each must be written the
            // same way in the inner SELECT and in the constructor arguments, or the reference no
            // longer resolves.
            return new KeyValuePair<string,string>("MileLioModelStoreContainer.Lote", @"
    SELECT VALUE -- Constructing Lote
        [MileLioModel.Store.Lote](T1.[Lote.ID_Lote], T1.Lote_Numero, T1.[Lote.Fecha_Vencimiento], T1.Lote_Cantidad, T1.[Lote.Usr_Creacion], T1.[Lote.Fecha_Creacion], T1.[Lote.Usr_Modificacion], T1.[Lote.Fecha_Modificacion], T1.[Lote.Row_Version], T1.Lote_Dato1, T1.Lote_Dato2, T1.Lote_Dato3, T1.Lote_Dato4, T1.Lote_Dato5, T1.Lote_Dato6)
    FROM (
        SELECT 
            T.IDLote AS [Lote.ID_Lote], 
            T.Numero AS Lote_Numero, 
            T.FechaVencimiento AS [Lote.Fecha_Vencimiento], 
            T.Cantidad AS Lote_Cantidad, 
            T.UsrCreacion AS [Lote.Usr_Creacion], 
            T.FechaCreacion AS [Lote.Fecha_Creacion], 
            T.UsrModificacion AS [Lote.Usr_Modificacion], 
            T.FechaModificacion AS [Lote.Fecha_Modificacion], 
            T.RowVersion AS [Lote.Row_Version], 
            T.Dato1 AS Lote_Dato1, 
            T.Dato2 AS Lote_Dato2, 
            T.Dato3 AS Lote_Dato3, 
            T.Dato4 AS Lote_Dato4, 
            T.Dato5 AS Lote_Dato5, 
            T.Dato6 AS Lote_Dato6, 
            True AS _from0
        FROM MileLioEntities.LoteSet AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Builds the view for Lugar_Exhibicion from LugarExhibicionSet: fifteen columns, with a
        /// Borrado flag as the last argument.
        /// </summary>
        private KeyValuePair<string,string> GetView86()
        {
            // Borrado comes after Dato6 rather than beside the descriptive columns. A new column
            // must therefore go where the store type declares it, not next to similar columns.
            return new KeyValuePair<string,string>("MileLioModelStoreContainer.Lugar_Exhibicion", @"
    SELECT VALUE -- Constructing Lugar_Exhibicion
        [MileLioModel.Store.Lugar_Exhibicion](T1.[Lugar_Exhibicion.ID_Lugar_Exhibicion], T1.[Lugar_Exhibicion.Nombre], T1.[Lugar_Exhibicion.Descripcion], T1.[Lugar_Exhibicion.Usr_Creacion], T1.[Lugar_Exhibicion.Fecha_Creacion], T1.[Lugar_Exhibicion.Usr_Modificacion], T1.[Lugar_Exhibicion.Fecha_Modificacion], T1.[Lugar_Exhibicion.Row_Version], T1.[Lugar_Exhibicion.Dato1], T1.[Lugar_Exhibicion.Dato2], T1.[Lugar_Exhibicion.Dato3], T1.[Lugar_Exhibicion.Dato4], T1.[Lugar_Exhibicion.Dato5], T1.[Lugar_Exhibicion.Dato6], T1.[Lugar_Exhibicion.Borrado])
    FROM (
        SELECT 
            T.IDLugarExhibicion AS [Lugar_Exhibicion.ID_Lugar_Exhibicion], 
            T.Nombre AS [Lugar_Exhibicion.Nombre], 
            T.Descripcion AS [Lugar_Exhibicion.Descripcion], 
            T.UsrCreacion AS [Lugar_Exhibicion.Usr_Creacion], 
            T.FechaCreacion AS [Lugar_Exhibicion.Fecha_Creacion], 
            T.UsrModificacion AS [Lugar_Exhibicion.Usr_Modificacion], 
            T.FechaModificacion AS [Lugar_Exhibicion.Fecha_Modificacion], 
            T.RowVersion AS [Lugar_Exhibicion.Row_Version], 
            T.Dato1 AS [Lugar_Exhibicion.Dato1], 
            T.Dato2 AS [Lugar_Exhibicion.Dato2], 
            T.Dato3 AS [Lugar_Exhibicion.Dato3], 
            T.Dato4 AS [Lugar_Exhibicion.Dato4], 
            T.Dato5 AS [Lugar_Exhibicion.Dato5], 
            T.Dato6 AS [Lugar_Exhibicion.Dato6], 
            T.Borrado AS [Lugar_Exhibicion.Borrado], 
            True AS _from0
        FROM MileLioEntities.LugarExhibicionSet AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Builds the view for Mailing from MailingSet, including the extra recipients, the mail
        /// body and the links to a campaign and a company.
        /// </summary>
        private KeyValuePair<string,string> GetView87()
        {
            // Nombre, Descripcion, Fecha and the Dato columns use plain aliases, while the rest
            // use bracketed ones. DestinatariosAdicionales feeds Destinatarios_Adicionales and
            // MailBody feeds Mail_Body.
            return new KeyValuePair<string,string>("MileLioModelStoreContainer.Mailing", @"
    SELECT VALUE -- Constructing Mailing
        [MileLioModel.Store.Mailing](T1.[Mailing.ID_Mailing], T1.Mailing_Nombre, T1.Mailing_Descripcion, T1.[Mailing.Destinatarios_Adicionales], T1.Mailing_Fecha, T1.[Mailing.Mail_Body], T1.[Mailing.ID_Campana_Publicitaria], T1.[Mailing.ID_Empresa], T1.[Mailing.Usr_Creacion], T1.[Mailing.Fecha_Creacion], T1.[Mailing.Usr_Modificacion], T1.[Mailing.Fecha_Modificacion], T1.[Mailing.Row_Version], T1.Mailing_Dato1, T1.Mailing_Dato2, T1.Mailing_Dato3, T1.Mailing_Dato4, T1.Mailing_Dato5, T1.Mailing_Dato6)
    FROM (
        SELECT 
            T.IDMailing AS [Mailing.ID_Mailing], 
            T.Nombre AS Mailing_Nombre, 
            T.Descripcion AS Mailing_Descripcion, 
            T.DestinatariosAdicionales AS [Mailing.Destinatarios_Adicionales], 
            T.Fecha AS Mailing_Fecha, 
            T.MailBody AS [Mailing.Mail_Body], 
            T.IDCampanaPublicitaria AS [Mailing.ID_Campana_Publicitaria], 
            T.IDEmpresa AS [Mailing.ID_Empresa], 
            T.UsrCreacion AS [Mailing.Usr_Creacion], 
            T.FechaCreacion AS [Mailing.Fecha_Creacion], 
            T.UsrModificacion AS [Mailing.Usr_Modificacion], 
            T.FechaModificacion AS [Mailing.Fecha_Modificacion], 
            T.RowVersion AS [Mailing.Row_Version], 
            T.Dato1 AS Mailing_Dato1, 
            T.Dato2 AS Mailing_Dato2, 
            T.Dato3 AS Mailing_Dato3, 
            T.Dato4 AS Mailing_Dato4, 
            T.Dato5 AS Mailing_Dato5, 
            T.Dato6 AS Mailing_Dato6, 
            True AS _from0
        FROM MileLioEntities.MailingSet AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Builds the view for Modificacion_Precio_SKU, the narrowest table here at eleven columns.
        /// Each row holds a description, the new and previous values, the SKU and price list the
        /// change applies to, and the audit and row version columns.
        /// </summary>
        private KeyValuePair<string,string> GetView88()
        {
            // This table has no Dato1 to Dato6 columns, so the constructor ends at Row_Version;
            // copying a neighbouring view's column list would add arguments the store type does
            // not declare. For example, ValorNuevo 12 and ValorAnterior 10 become Valor_Nuevo 12
            // in third position and Valor_Anterior 10 in fourth.
            return new KeyValuePair<string,string>("MileLioModelStoreContainer.Modificacion_Precio_SKU", @"
    SELECT VALUE -- Constructing Modificacion_Precio_SKU
        [MileLioModel.Store.Modificacion_Precio_SKU](T1.[Modificacion_Precio_SKU.ID_Modificacion_Precio_SKU], T1.[Modificacion_Precio_SKU.Descripcion], T1.[Modificacion_Precio_SKU.Valor_Nuevo], T1.[Modificacion_Precio_SKU.Valor_Anterior], T1.[Modificacion_Precio_SKU.ID_SKU_Empresa], T1.[Modificacion_Precio_SKU.ID_Lista_Precio], T1.[Modificacion_Precio_SKU.Usr_Creacion], T1.[Modificacion_Precio_SKU.Fecha_Creacion], T1.[Modificacion_Precio_SKU.Usr_Modificacion], T1.[Modificacion_Precio_SKU.Fecha_Modificacion], T1.[Modificacion_Precio_SKU.Row_Version])
    FROM (
        SELECT 
            T.IDModificacionPrecioSKU AS [Modificacion_Precio_SKU.ID_Modificacion_Precio_SKU], 
            T.Descripcion AS [Modificacion_Precio_SKU.Descripcion], 
            T.ValorNuevo AS [Modificacion_Precio_SKU.Valor_Nuevo], 
            T.ValorAnterior AS [Modificacion_Precio_SKU.Valor_Anterior], 
            T.IDSKUEmpresa AS [Modificacion_Precio_SKU.ID_SKU_Empresa], 
            T.IDListaPrecio AS [Modificacion_Precio_SKU.ID_Lista_Precio], 
            T.UsrCreacion AS [Modificacion_Precio_SKU.Usr_Creacion], 
            T.FechaCreacion AS [Modificacion_Precio_SKU.Fecha_Creacion], 
            T.UsrModificacion AS [Modificacion_Precio_SKU.Usr_Modificacion], 
            T.FechaModificacion AS [Modificacion_Precio_SKU.Fecha_Modificacion], 
            T.RowVersion AS [Modificacion_Precio_SKU.Row_Version], 
            True AS _from0
        FROM MileLioEntities.ModificacionPrecioSKUSet AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Builds the view for the Moneda table: name, symbol, code, rounding type and a Borrado
        /// flag.
        /// </summary>
        private KeyValuePair<string,string> GetView89()
        {
            // tTipoRedondeo feeds Tipo_Redondeo here exactly as it does in Lista_Precio. Nombre,
            // Simbolo, Codigo, the Dato columns and Borrado use plain Moneda_ aliases.
            return new KeyValuePair<string,string>("MileLioModelStoreContainer.Moneda", @"
    SELECT VALUE -- Constructing Moneda
        [MileLioModel.Store.Moneda](T1.[Moneda.ID_Moneda], T1.Moneda_Nombre, T1.Moneda_Simbolo, T1.Moneda_Codigo, T1.[Moneda.Tipo_Redondeo], T1.[Moneda.Usr_Creacion], T1.[Moneda.Fecha_Creacion], T1.[Moneda.Usr_Modificacion], T1.[Moneda.Fecha_Modificacion], T1.[Moneda.Row_Version], T1.Moneda_Dato1, T1.Moneda_Dato2, T1.Moneda_Dato3, T1.Moneda_Dato4, T1.Moneda_Dato5, T1.Moneda_Dato6, T1.Moneda_Borrado)
    FROM (
        SELECT 
            T.IDMoneda AS [Moneda.ID_Moneda], 
            T.Nombre AS Moneda_Nombre, 
            T.Simbolo AS Moneda_Simbolo, 
            T.Codigo AS Moneda_Codigo, 
            T.tTipoRedondeo AS [Moneda.Tipo_Redondeo], 
            T.UsrCreacion AS [Moneda.Usr_Creacion], 
            T.FechaCreacion AS [Moneda.Fecha_Creacion], 
            T.UsrModificacion AS [Moneda.Usr_Modificacion], 
            T.FechaModificacion AS [Moneda.Fecha_Modificacion], 
            T.RowVersion AS [Moneda.Row_Version], 
            T.Dato1 AS Moneda_Dato1, 
            T.Dato2 AS Moneda_Dato2, 
            T.Dato3 AS Moneda_Dato3, 
            T.Dato4 AS Moneda_Dato4, 
            T.Dato5 AS Moneda_Dato5, 
            T.Dato6 AS Moneda_Dato6, 
            T.Borrado AS Moneda_Borrado, 
            True AS _from0
        FROM MileLioEntities.MonedaSet AS T
    ) AS T1");
        }
    
        /// <summary>
        /// Builds the view for Moneda_Cotizacion. Each row holds a Fecha, Compra and Venta figures,
        /// and the ID_Moneda and ID_Sucursal it belongs to.
        /// </summary>
        private KeyValuePair<string,string> GetView90()
        {
            // Compra and Venta are copied from the entity unchanged, with no conversion or
            // rounding in this view. A Compra of 3.75 on the entity is stored as 3.75.
            return new KeyValuePair<string,string>("MileLioModelStoreContainer.Moneda_Cotizacion", @"
    SELECT VALUE -- Constructing Moneda_Cotizacion
        [MileLioModel.Store.Moneda_Cotizacion](T1.[Moneda_Cotizacion.ID_Moneda_Cotizacion], T1.[Moneda_Cotizacion.Fecha], T1.[Moneda_Cotizacion.Compra], T1.[Moneda_Cotizacion.Venta], T1.[Moneda_Cotizacion.ID_Moneda], T1.[Moneda_Cotizacion.ID_Sucursal], T1.[Moneda_Cotizacion.Usr_Creacion], T1.[Moneda_Cotizacion.Fecha_Creacion], T1.[Moneda_Cotizacion.Usr_Modificacion], T1.[Moneda_Cotizacion.Fecha_Modificacion], T1.[Moneda_Cotizacion.Row_Version], T1.[Moneda_Cotizacion.Dato1], T1.[Moneda_Cotizacion.Dato2], T1.[Moneda_Cotizacion.Dato3], T1.[Moneda_Cotizacion.Dato4], T1.[Moneda_Cotizacion.Dato5], T1.[Moneda_Cotizacion.Dato6])
    FROM (
        SELECT 
            T.IDMonedaCotizacion AS [Moneda_Cotizacion.ID_Moneda_Cotizacion], 
            T.Fecha AS [Moneda_Cotizacion.Fecha], 
            T.Compra AS [Moneda_Cotizacion.Compra], 
            T.Venta AS [Moneda_Cotizacion.Venta], 
            T.IDMoneda AS [Moneda_Cotizacion.ID_Moneda], 
            T.IDSucursal AS [Moneda_Cotizacion.ID_Sucursal], 
            T.UsrCreacion AS [Moneda_Cotizacion.Usr_Creacion], 
            T.FechaCreacion AS [Moneda_Cotizacion.Fecha_Creacion], 
            T.UsrModificacion AS [Moneda_Cotizacion.Usr_Modificacion], 
            T.FechaModificacion AS [Moneda_Cotizacion.Fecha_Modificacion], 
            T.RowVersion AS [Moneda_Cotizacion.Row_Version], 
            T.Dato1 AS [Moneda_Cotizacion.Dato1], 
            T.Dato2 AS [Moneda_Cotizacion.Dato2], 
            T.Dato3 AS [Moneda_Cotizacion.Dato3], 
            T.Dato4 AS [Moneda_Cotizacion.Dato4], 
            T.Dato5 AS [Moneda_Cotizacion.Dato5], 
            T.Dato6 AS [Moneda_Cotizacion.Dato6], 
            True AS _from0
        FROM MileLioEntities.MonedaCotizacionSet AS T
    ) AS T1");
        }
    
    }
}

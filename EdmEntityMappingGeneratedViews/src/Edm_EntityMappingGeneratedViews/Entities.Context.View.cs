/*
 * Supplies Entity SQL view definitions for the entity sets of an Entity Framework container. Each
 * private GetView method pairs an entity set name of the form MileLioEntities.<Set> with query
 * text that reads one table of MileLioModelStoreContainer and builds MileLioModel entities from
 * its columns. In every query an inner SELECT renames each table column to an <Entity>_<Property>
 * alias and adds a constant True AS _from0 column. The outer SELECT VALUE then passes those
 * aliases, in a fixed order, to the entity type's constructor. The methods share no state and can
 * be called in any order; longer queries are assembled with a StringBuilder, shorter ones are
 * written as one literal, and both forms return the same kind of pair.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySetsF48898B6BDF7693B42EB9F4A5A325DDFD4AEAADB8D7389C69B7FC9EE769AF153 : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for ArqueoValorCajaSet, read from table Arqueo_Valor_Caja aliased as T.
        /// The constructor receives 24 values, and the inner SELECT produces the same 24 aliases in
        /// the same order, plus _from0.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView265()
        {
            // 2427 is only the builder's starting capacity; if the appended text is longer, the
            // builder grows. The number therefore affects allocation, not the returned string, and
            // it needs no change when the query text is edited.
            System.Text.StringBuilder c = new System.Text.StringBuilder(2427);
            // The chunks are cut at fixed widths, often mid-identifier: "[MileLioModel.Arqu" plus
            // "eoValorCaja]" joins to [MileLioModel.ArqueoValorCaja]. Edits must keep the joined
            // text intact. The leading "-- Constructing ..." is an Entity SQL line comment that
            // ends at the next \r\n, so it does not change the query.
            c.Append("\r\n    SELECT VALUE -- Constructing ArqueoValorCajaSet\r\n        [MileLioModel.Arqu");
            c.Append("eoValorCaja](T1.ArqueoValorCaja_IDValorCaja, T1.ArqueoValorCaja_MontoReal, T1.Ar");
            c.Append("queoValorCaja_MontoTeorico, T1.ArqueoValorCaja_IDArqueoCaja, T1.ArqueoValorCaja_");
            c.Append("IDMoneda, T1.ArqueoValorCaja_IDTipoMedioPago, T1.ArqueoValorCaja_tTipoValorArque");
            c.Append("o, T1.ArqueoValorCaja_UsrCreacion, T1.ArqueoValorCaja_FechaCreacion, T1.ArqueoVa");
            c.Append("lorCaja_UsrModificacion, T1.ArqueoValorCaja_FechaModificacion, T1.ArqueoValorCaj");
            c.Append("a_Dato1, T1.ArqueoValorCaja_Dato2, T1.ArqueoValorCaja_Dato3, T1.ArqueoValorCaja_");
            c.Append("Dato4, T1.ArqueoValorCaja_Dato5, T1.ArqueoValorCaja_Dato6, T1.ArqueoValorCaja_Ro");
            c.Append("wVersion, T1.ArqueoValorCaja_Nombre, T1.ArqueoValorCaja_IDPlanPagos, T1.ArqueoVa");
            c.Append("lorCaja_IDTipoMovCajaManual, T1.ArqueoValorCaja_MontoRealML, T1.ArqueoValorCaja_");
            // The constructor argument list closes here. Entity SQL type constructors bind
            // arguments by position, so this order must follow the property order of
            // MileLioModel.ArqueoValorCaja; reordering would assign values to the wrong properties
            // or make the types mismatch.
            c.Append("IDTipoDocVale, T1.ArqueoValorCaja_MontoTeoricoML)\r\n    FROM (\r\n        SELECT \r\n");
            c.Append("            T.ID_Valor_Caja AS ArqueoValorCaja_IDValorCaja, \r\n            T.Mont");
            c.Append("o_Real AS ArqueoValorCaja_MontoReal, \r\n            T.Monto_Teorico AS ArqueoValo");
            c.Append("rCaja_MontoTeorico, \r\n            T.ID_Arqueo_Caja AS ArqueoValorCaja_IDArqueoCa");
            c.Append("ja, \r\n            T.ID_Moneda AS ArqueoValorCaja_IDMoneda, \r\n            T.ID_Ti");
            // The store column TipoValorArqueo gets an alias with a leading t,
            // ArqueoValorCaja_tTipoValorArqueo. The outer list reads T1 only through these alias
            // strings, so each alias must match its use there character for character.
            c.Append("po_Medio_Pago AS ArqueoValorCaja_IDTipoMedioPago, \r\n            T.TipoValorArque");
            c.Append("o AS ArqueoValorCaja_tTipoValorArqueo, \r\n            T.Usr_Creacion AS ArqueoVal");
            c.Append("orCaja_UsrCreacion, \r\n            T.Fecha_Creacion AS ArqueoValorCaja_FechaCreac");
            c.Append("ion, \r\n            T.Usr_Modificacion AS ArqueoValorCaja_UsrModificacion, \r\n    ");
            c.Append("        T.Fecha_Modificacion AS ArqueoValorCaja_FechaModificacion, \r\n           ");
            c.Append(" T.Dato1 AS ArqueoValorCaja_Dato1, \r\n            T.Dato2 AS ArqueoValorCaja_Dato");
            c.Append("2, \r\n            T.Dato3 AS ArqueoValorCaja_Dato3, \r\n            T.Dato4 AS Arqu");
            c.Append("eoValorCaja_Dato4, \r\n            T.Dato5 AS ArqueoValorCaja_Dato5, \r\n           ");
            c.Append(" T.Dato6 AS ArqueoValorCaja_Dato6, \r\n            T.Row_Version AS ArqueoValorCaj");
            c.Append("a_RowVersion, \r\n            T.Nombre AS ArqueoValorCaja_Nombre, \r\n            T.");
            c.Append("ID_PLAN_PAGOS AS ArqueoValorCaja_IDPlanPagos, \r\n            T.ID_TIPO_MOV_CAJA_M");
            c.Append("ANUAL AS ArqueoValorCaja_IDTipoMovCajaManual, \r\n            T.Monto_Real_ML AS A");
            c.Append("rqueoValorCaja_MontoRealML, \r\n            T.ID_Tipo_Doc_Vale AS ArqueoValorCaja_");
            c.Append("IDTipoDocVale, \r\n            T.Monto_Teorico_ML AS ArqueoValorCaja_MontoTeoricoM");
            // _from0 is selected as a constant True but is not among the constructor arguments, so
            // it never reaches the entity.
            c.Append("L, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Arqueo_V");
            c.Append("alor_Caja AS T\r\n    ) AS T1");
            // The key names the entity set this view belongs to, and ToString joins the appended
            // chunks into one query string.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ArqueoValorCajaSet", c.ToString());
        }
        /// <summary>
        /// Returns the view for AsuntoClienteSet, read from table Asunto_Cliente. The constructor
        /// takes 24 values in the same order the inner SELECT aliases them, with the audit fields,
        /// Dato1 to Dato6 and RowVersion last.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView266()
        {
            // The starting capacity of 2300 only sizes the first buffer; a longer query still
            // builds correctly because the builder expands.
            System.Text.StringBuilder c = new System.Text.StringBuilder(2300);
            c.Append("\r\n    SELECT VALUE -- Constructing AsuntoClienteSet\r\n        [MileLioModel.Asunto");
            c.Append("Cliente](T1.AsuntoCliente_IDAsuntoCliente, T1.AsuntoCliente_Comentarios, T1.Asun");
            c.Append("toCliente_Descripcion, T1.AsuntoCliente_tEstado, T1.AsuntoCliente_Vigencia, T1.A");
            c.Append("suntoCliente_IDUsuarioResponsable, T1.AsuntoCliente_IDTipoAsuntoCliente, T1.Asun");
            c.Append("toCliente_IDCliente, T1.AsuntoCliente_IDArea, T1.AsuntoCliente_IDSucursal, T1.As");
            c.Append("untoCliente_IDUnidadFisica, T1.AsuntoCliente_IDFactura, T1.AsuntoCliente_IDSKUEm");
            c.Append("presa, T1.AsuntoCliente_UsrCreacion, T1.AsuntoCliente_FechaCreacion, T1.AsuntoCl");
            c.Append("iente_UsrModificacion, T1.AsuntoCliente_FechaModificacion, T1.AsuntoCliente_Dato");
            c.Append("1, T1.AsuntoCliente_Dato2, T1.AsuntoCliente_Dato3, T1.AsuntoCliente_Dato4, T1.As");
            c.Append("untoCliente_Dato5, T1.AsuntoCliente_Dato6, T1.AsuntoCliente_RowVersion)\r\n    FRO");
            c.Append("M (\r\n        SELECT \r\n            T.ID_Asunto_Cliente AS AsuntoCliente_IDAsuntoC");
            c.Append("liente, \r\n            T.Comentarios AS AsuntoCliente_Comentarios, \r\n            ");
            // The store column Estado maps to the property alias AsuntoCliente_tEstado, so the
            // property name differs from the column name by the t prefix.
            c.Append("T.Descripcion AS AsuntoCliente_Descripcion, \r\n            T.Estado AS AsuntoClie");
            c.Append("nte_tEstado, \r\n            T.Vigencia AS AsuntoCliente_Vigencia, \r\n            T");
            c.Append(".ID_Usuario_Responsable AS AsuntoCliente_IDUsuarioResponsable, \r\n            T.I");
            c.Append("D_Tipo_Asunto_Cliente AS AsuntoCliente_IDTipoAsuntoCliente, \r\n            T.ID_C");
            c.Append("liente AS AsuntoCliente_IDCliente, \r\n            T.ID_Area AS AsuntoCliente_IDAr");
            c.Append("ea, \r\n            T.ID_Sucursal AS AsuntoCliente_IDSucursal, \r\n            T.ID_");
            // The column ID_Documento feeds the property IDFactura; the link between them exists
            // only through this alias. The same column name ID_Documento feeds Carton_IDRemito in
            // GetView272.
            c.Append("Unidad_Fisica AS AsuntoCliente_IDUnidadFisica, \r\n            T.ID_Documento AS A");
            c.Append("suntoCliente_IDFactura, \r\n            T.ID_SKU_Empresa AS AsuntoCliente_IDSKUEmp");
            c.Append("resa, \r\n            T.Usr_Creacion AS AsuntoCliente_UsrCreacion, \r\n            T");
            c.Append(".Fecha_Creacion AS AsuntoCliente_FechaCreacion, \r\n            T.Usr_Modificacion");
            c.Append(" AS AsuntoCliente_UsrModificacion, \r\n            T.Fecha_Modificacion AS AsuntoC");
            c.Append("liente_FechaModificacion, \r\n            T.Dato1 AS AsuntoCliente_Dato1, \r\n      ");
            c.Append("      T.Dato2 AS AsuntoCliente_Dato2, \r\n            T.Dato3 AS AsuntoCliente_Dat");
            c.Append("o3, \r\n            T.Dato4 AS AsuntoCliente_Dato4, \r\n            T.Dato5 AS Asunt");
            c.Append("oCliente_Dato5, \r\n            T.Dato6 AS AsuntoCliente_Dato6, \r\n            T.Ro");
            c.Append("w_Version AS AsuntoCliente_RowVersion, \r\n            True AS _from0\r\n        FRO");
            c.Append("M MileLioModelStoreContainer.Asunto_Cliente AS T\r\n    ) AS T1");
            // The key MileLioEntities.AsuntoClienteSet must match the set named in the query
            // comment and the model type used in the constructor.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.AsuntoClienteSet", c.ToString());
        }
        /// <summary>
        /// Returns the view for AsuntoClienteEventoSet as one literal, which yields the same kind
        /// of pair as the builder form. The constructor takes 18 values; the key column
        /// ID_Resupuesta_Asunto_Cliente is aliased to AsuntoClienteEvento_IDAsuntoClienteEvento,
        /// and Estado again becomes tEstado.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView267()
        {
            // Cerrar_Asunto feeds CerrarAsunto and ID_Asunto_Cliente feeds IDAsuntoCliente. The
            // last of these shares its column name with the key column of the Asunto_Cliente table
            // read in GetView266.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.AsuntoClienteEventoSet", "\r\n    SELECT VALUE -- Constructing AsuntoClienteEventoSet\r\n        [MileLioModel.AsuntoClienteEvento](T1.AsuntoClienteEvento_IDAsuntoClienteEvento, T1.AsuntoClienteEvento_tEstado, T1.AsuntoClienteEvento_Fecha, T1.AsuntoClienteEvento_Respuesta, T1.AsuntoClienteEvento_IDUsuario, T1.AsuntoClienteEvento_IDAsuntoCliente, T1.AsuntoClienteEvento_CerrarAsunto, T1.AsuntoClienteEvento_UsrCreacion, T1.AsuntoClienteEvento_FechaCreacion, T1.AsuntoClienteEvento_UsrModificacion, T1.AsuntoClienteEvento_FechaModificacion, T1.AsuntoClienteEvento_Dato1, T1.AsuntoClienteEvento_Dato2, T1.AsuntoClienteEvento_Dato3, T1.AsuntoClienteEvento_Dato4, T1.AsuntoClienteEvento_Dato5, T1.AsuntoClienteEvento_Dato6, T1.AsuntoClienteEvento_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Resupuesta_Asunto_Cliente AS AsuntoClienteEvento_IDAsuntoClienteEvento, \r\n            T.Estado AS AsuntoClienteEvento_tEstado, \r\n            T.Fecha AS AsuntoClienteEvento_Fecha, \r\n            T.Respuesta AS AsuntoClienteEvento_Respuesta, \r\n            T.ID_Usuario AS AsuntoClienteEvento_IDUsuario, \r\n            T.ID_Asunto_Cliente AS AsuntoClienteEvento_IDAsuntoCliente, \r\n            T.Cerrar_Asunto AS AsuntoClienteEvento_CerrarAsunto, \r\n            T.Usr_Creacion AS AsuntoClienteEvento_UsrCreacion, \r\n            T.Fecha_Creacion AS AsuntoClienteEvento_FechaCreacion, \r\n            T.Usr_Modificacion AS AsuntoClienteEvento_UsrModificacion, \r\n            T.Fecha_Modificacion AS AsuntoClienteEvento_FechaModificacion, \r\n            T.Dato1 AS AsuntoClienteEvento_Dato1, \r\n            T.Dato2 AS AsuntoClienteEvento_Dato2, \r\n            T.Dato3 AS AsuntoClienteEvento_Dato3, \r\n            T.Dato4 AS AsuntoClienteEvento_Dato4, \r\n            T.Dato5 AS AsuntoClienteEvento_Dato5, \r\n            T.Dato6 AS AsuntoClienteEvento_Dato6, \r\n            T.Row_Version AS AsuntoClienteEvento_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Asunto_Cliente_Evento AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for BancoSet from table Banco. Its 16 constructor values run from
        /// IDBanco through RowVersion and end with Borrado and IDPais, so those two come after the
        /// audit and Dato fields, not next to the other identifiers.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView268()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.BancoSet", "\r\n    SELECT VALUE -- Constructing BancoSet\r\n        [MileLioModel.Banco](T1.Banco_IDBanco, T1.Banco_Nombre, T1.Banco_Codigo, T1.Banco_UsrCreacion, T1.Banco_FechaCreacion, T1.Banco_UsrModificacion, T1.Banco_FechaModificacion, T1.Banco_Dato1, T1.Banco_Dato2, T1.Banco_Dato3, T1.Banco_Dato4, T1.Banco_Dato5, T1.Banco_Dato6, T1.Banco_RowVersion, T1.Banco_Borrado, T1.Banco_IDPais)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Banco AS Banco_IDBanco, \r\n            T.Nombre AS Banco_Nombre, \r\n            T.Codigo AS Banco_Codigo, \r\n            T.Usr_Creacion AS Banco_UsrCreacion, \r\n            T.Fecha_Creacion AS Banco_FechaCreacion, \r\n            T.Usr_Modificacion AS Banco_UsrModificacion, \r\n            T.Fecha_Modificacion AS Banco_FechaModificacion, \r\n            T.Dato1 AS Banco_Dato1, \r\n            T.Dato2 AS Banco_Dato2, \r\n            T.Dato3 AS Banco_Dato3, \r\n            T.Dato4 AS Banco_Dato4, \r\n            T.Dato5 AS Banco_Dato5, \r\n            T.Dato6 AS Banco_Dato6, \r\n            T.Row_Version AS Banco_RowVersion, \r\n            T.Borrado AS Banco_Borrado, \r\n            T.ID_Pais AS Banco_IDPais, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Banco AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for CajaSet from table Caja with 18 values. The store columns keep
        /// their own spelling, such as Nombre_caja and ID_CAJA_REMESA, while the aliases use the
        /// property forms Caja_NombreCaja and Caja_IDCajaRemesa.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView269()
        {
            // Borrado, GenerarAsientoResumido and IDCajaRemesa follow RowVersion as the 16th to
            // 18th constructor arguments, and the inner SELECT lists them in that same order.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.CajaSet", "\r\n    SELECT VALUE -- Constructing CajaSet\r\n        [MileLioModel.Caja](T1.Caja_IDCaja, T1.Caja_NombreCaja, T1.Caja_IDSucursal, T1.Caja_MontoTotal, T1.Caja_UsrCreacion, T1.Caja_FechaCreacion, T1.Caja_UsrModificacion, T1.Caja_FechaModificacion, T1.Caja_Dato1, T1.Caja_Dato2, T1.Caja_Dato3, T1.Caja_Dato4, T1.Caja_Dato5, T1.Caja_Dato6, T1.Caja_RowVersion, T1.Caja_Borrado, T1.Caja_GenerarAsientoResumido, T1.Caja_IDCajaRemesa)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Caja AS Caja_IDCaja, \r\n            T.Nombre_caja AS Caja_NombreCaja, \r\n            T.ID_Sucursal AS Caja_IDSucursal, \r\n            T.Monto_Total AS Caja_MontoTotal, \r\n            T.Usr_Creacion AS Caja_UsrCreacion, \r\n            T.Fecha_Creacion AS Caja_FechaCreacion, \r\n            T.Usr_Modificacion AS Caja_UsrModificacion, \r\n            T.Fecha_Modificacion AS Caja_FechaModificacion, \r\n            T.Dato1 AS Caja_Dato1, \r\n            T.Dato2 AS Caja_Dato2, \r\n            T.Dato3 AS Caja_Dato3, \r\n            T.Dato4 AS Caja_Dato4, \r\n            T.Dato5 AS Caja_Dato5, \r\n            T.Dato6 AS Caja_Dato6, \r\n            T.Row_Version AS Caja_RowVersion, \r\n            T.Borrado AS Caja_Borrado, \r\n            T.Generar_Asiento_Resumido AS Caja_GenerarAsientoResumido, \r\n            T.ID_CAJA_REMESA AS Caja_IDCajaRemesa, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Caja AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for CalidadSet from table Calidad with 20 values. EsVendible and
        /// SolicitarPrecioAlFacturar come from Es_Vendible and Solicitar_Precio_Al_Facturar; the
        /// latter is the last argument, after Borrado.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView270()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.CalidadSet", "\r\n    SELECT VALUE -- Constructing CalidadSet\r\n        [MileLioModel.Calidad](T1.Calidad_IDCalidad, T1.Calidad_Codigo, T1.Calidad_Nombre, T1.Calidad_Orden, T1.Calidad_Descuento, T1.Calidad_Descripcion, T1.Calidad_EsVendible, T1.Calidad_UsrCreacion, T1.Calidad_FechaCreacion, T1.Calidad_UsrModificacion, T1.Calidad_FechaModificacion, T1.Calidad_Dato1, T1.Calidad_Dato2, T1.Calidad_Dato3, T1.Calidad_Dato4, T1.Calidad_Dato5, T1.Calidad_Dato6, T1.Calidad_RowVersion, T1.Calidad_Borrado, T1.Calidad_SolicitarPrecioAlFacturar)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Calidad AS Calidad_IDCalidad, \r\n            T.Codigo AS Calidad_Codigo, \r\n            T.Nombre AS Calidad_Nombre, \r\n            T.Orden AS Calidad_Orden, \r\n            T.Descuento AS Calidad_Descuento, \r\n            T.Descripcion AS Calidad_Descripcion, \r\n            T.Es_Vendible AS Calidad_EsVendible, \r\n            T.Usr_Creacion AS Calidad_UsrCreacion, \r\n            T.Fecha_Creacion AS Calidad_FechaCreacion, \r\n            T.Usr_Modificacion AS Calidad_UsrModificacion, \r\n            T.Fecha_Modificacion AS Calidad_FechaModificacion, \r\n            T.Dato1 AS Calidad_Dato1, \r\n            T.Dato2 AS Calidad_Dato2, \r\n            T.Dato3 AS Calidad_Dato3, \r\n            T.Dato4 AS Calidad_Dato4, \r\n            T.Dato5 AS Calidad_Dato5, \r\n            T.Dato6 AS Calidad_Dato6, \r\n            T.Row_Version AS Calidad_RowVersion, \r\n            T.Borrado AS Calidad_Borrado, \r\n            T.Solicitar_Precio_Al_Facturar AS Calidad_SolicitarPrecioAlFacturar, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Calidad AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for CampanaPublicitariaSet from table Campana_Publicitaria with 16
        /// values. Fecha is a separate column from Fecha_Creacion and Fecha_Modificacion and is
        /// passed fourth, before the audit fields.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView271()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.CampanaPublicitariaSet", "\r\n    SELECT VALUE -- Constructing CampanaPublicitariaSet\r\n        [MileLioModel.CampanaPublicitaria](T1.CampanaPublicitaria_IDCampanaPublicitaria, T1.CampanaPublicitaria_Nombre, T1.CampanaPublicitaria_Descripcion, T1.CampanaPublicitaria_Fecha, T1.CampanaPublicitaria_UsrCreacion, T1.CampanaPublicitaria_FechaCreacion, T1.CampanaPublicitaria_UsrModificacion, T1.CampanaPublicitaria_FechaModificacion, T1.CampanaPublicitaria_Dato1, T1.CampanaPublicitaria_Dato2, T1.CampanaPublicitaria_Dato3, T1.CampanaPublicitaria_Dato4, T1.CampanaPublicitaria_Dato5, T1.CampanaPublicitaria_Dato6, T1.CampanaPublicitaria_RowVersion, T1.CampanaPublicitaria_Borrado)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Campana_Publicitaria AS CampanaPublicitaria_IDCampanaPublicitaria, \r\n            T.Nombre AS CampanaPublicitaria_Nombre, \r\n            T.Descripcion AS CampanaPublicitaria_Descripcion, \r\n            T.Fecha AS CampanaPublicitaria_Fecha, \r\n            T.Usr_Creacion AS CampanaPublicitaria_UsrCreacion, \r\n            T.Fecha_Creacion AS CampanaPublicitaria_FechaCreacion, \r\n            T.Usr_Modificacion AS CampanaPublicitaria_UsrModificacion, \r\n            T.Fecha_Modificacion AS CampanaPublicitaria_FechaModificacion, \r\n            T.Dato1 AS CampanaPublicitaria_Dato1, \r\n            T.Dato2 AS CampanaPublicitaria_Dato2, \r\n            T.Dato3 AS CampanaPublicitaria_Dato3, \r\n            T.Dato4 AS CampanaPublicitaria_Dato4, \r\n            T.Dato5 AS CampanaPublicitaria_Dato5, \r\n            T.Dato6 AS CampanaPublicitaria_Dato6, \r\n            T.Row_Version AS CampanaPublicitaria_RowVersion, \r\n            T.Borrado AS CampanaPublicitaria_Borrado, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Campana_Publicitaria AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for CartonSet from table Carton with 19 values. Unlike most sets here
        /// it passes no Borrado, so RowVersion is the final argument.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView272()
        {
            // ID_Documento is aliased to Carton_IDRemito, so the property name and the column name
            // differ. Codigo_Barras, ID_Deposito_Ubicacion and ID_Tipo_Carton map to CodigoBarras,
            // IDDepositoUbicacion and IDTipoCarton.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.CartonSet", "\r\n    SELECT VALUE -- Constructing CartonSet\r\n        [MileLioModel.Carton](T1.Carton_IDCarton, T1.Carton_Numero, T1.Carton_CodigoBarras, T1.Carton_Peso, T1.Carton_Abierta, T1.Carton_IDRemito, T1.Carton_IDDepositoUbicacion, T1.Carton_IDTipoCarton, T1.Carton_UsrCreacion, T1.Carton_FechaCreacion, T1.Carton_UsrModificacion, T1.Carton_FechaModificacion, T1.Carton_Dato1, T1.Carton_Dato2, T1.Carton_Dato3, T1.Carton_Dato4, T1.Carton_Dato5, T1.Carton_Dato6, T1.Carton_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Carton AS Carton_IDCarton, \r\n            T.Numero AS Carton_Numero, \r\n            T.Codigo_Barras AS Carton_CodigoBarras, \r\n            T.Peso AS Carton_Peso, \r\n            T.Abierta AS Carton_Abierta, \r\n            T.ID_Documento AS Carton_IDRemito, \r\n            T.ID_Deposito_Ubicacion AS Carton_IDDepositoUbicacion, \r\n            T.ID_Tipo_Carton AS Carton_IDTipoCarton, \r\n            T.Usr_Creacion AS Carton_UsrCreacion, \r\n            T.Fecha_Creacion AS Carton_FechaCreacion, \r\n            T.Usr_Modificacion AS Carton_UsrModificacion, \r\n            T.Fecha_Modificacion AS Carton_FechaModificacion, \r\n            T.Dato1 AS Carton_Dato1, \r\n            T.Dato2 AS Carton_Dato2, \r\n            T.Dato3 AS Carton_Dato3, \r\n            T.Dato4 AS Carton_Dato4, \r\n            T.Dato5 AS Carton_Dato5, \r\n            T.Dato6 AS Carton_Dato6, \r\n            T.Row_Version AS Carton_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Carton AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for CartonSKUSet from table Carton_SKU with 8 values. It has no Dato
        /// columns and no single own ID column: it starts with IDCarton and IDSKUEmpresa, then
        /// Cantidad, the four audit fields and RowVersion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView273()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.CartonSKUSet", "\r\n    SELECT VALUE -- Constructing CartonSKUSet\r\n        [MileLioModel.CartonSKU](T1.CartonSKU_IDCarton, T1.CartonSKU_IDSKUEmpresa, T1.CartonSKU_Cantidad, T1.CartonSKU_UsrCreacion, T1.CartonSKU_FechaCreacion, T1.CartonSKU_UsrModificacion, T1.CartonSKU_FechaModificacion, T1.CartonSKU_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Carton AS CartonSKU_IDCarton, \r\n            T.ID_SKU_Empresa AS CartonSKU_IDSKUEmpresa, \r\n            T.Cantidad AS CartonSKU_Cantidad, \r\n            T.Usr_Creacion AS CartonSKU_UsrCreacion, \r\n            T.Fecha_Creacion AS CartonSKU_FechaCreacion, \r\n            T.Usr_Modificacion AS CartonSKU_UsrModificacion, \r\n            T.Fecha_Modificacion AS CartonSKU_FechaModificacion, \r\n            T.Row_Version AS CartonSKU_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Carton_SKU AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for CartonSKUUFSet from table Carton_SKU_UF, also with 8 values. The
        /// three leading values IDUnidadFisica, IDCarton and IDSKUEmpresa are followed by the four
        /// audit fields and RowVersion, with no Dato or Borrado columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView274()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.CartonSKUUFSet", "\r\n    SELECT VALUE -- Constructing CartonSKUUFSet\r\n        [MileLioModel.CartonSKUUF](T1.CartonSKUUF_IDUnidadFisica, T1.CartonSKUUF_IDCarton, T1.CartonSKUUF_IDSKUEmpresa, T1.CartonSKUUF_UsrCreacion, T1.CartonSKUUF_FechaCreacion, T1.CartonSKUUF_UsrModificacion, T1.CartonSKUUF_FechaModificacion, T1.CartonSKUUF_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Unidad_Fisica AS CartonSKUUF_IDUnidadFisica, \r\n            T.ID_Carton AS CartonSKUUF_IDCarton, \r\n            T.ID_SKU_Empresa AS CartonSKUUF_IDSKUEmpresa, \r\n            T.Usr_Creacion AS CartonSKUUF_UsrCreacion, \r\n            T.Fecha_Creacion AS CartonSKUUF_FechaCreacion, \r\n            T.Usr_Modificacion AS CartonSKUUF_UsrModificacion, \r\n            T.Fecha_Modificacion AS CartonSKUUF_FechaModificacion, \r\n            T.Row_Version AS CartonSKUUF_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Carton_SKU_UF AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for CategoriaClienteRetailSet from table Categoria_Cliente_Retail with
        /// 21 values. Its nine business fields, such as CreditoMaximo, LimiteCompraMonto,
        /// LimiteCompraUnidades and IDListaPrecio, precede the audit fields, Dato1 to Dato6,
        /// RowVersion and Borrado.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView275()
        {
            // 2472 is again only an initial capacity; the final string length may differ without
            // affecting the result.
            System.Text.StringBuilder c = new System.Text.StringBuilder(2472);
            c.Append("\r\n    SELECT VALUE -- Constructing CategoriaClienteRetailSet\r\n        [MileLioMod");
            c.Append("el.CategoriaClienteRetail](T1.CategoriaClienteRetail_IDCategoriaClienteRetail, T");
            c.Append("1.CategoriaClienteRetail_Nombre, T1.CategoriaClienteRetail_CreditoMaximo, T1.Cat");
            c.Append("egoriaClienteRetail_Descripcion, T1.CategoriaClienteRetail_Descuento, T1.Categor");
            c.Append("iaClienteRetail_Habilitado, T1.CategoriaClienteRetail_LimiteCompraMonto, T1.Cate");
            c.Append("goriaClienteRetail_LimiteCompraUnidades, T1.CategoriaClienteRetail_IDListaPrecio");
            c.Append(", T1.CategoriaClienteRetail_UsrCreacion, T1.CategoriaClienteRetail_FechaCreacion");
            c.Append(", T1.CategoriaClienteRetail_UsrModificacion, T1.CategoriaClienteRetail_FechaModi");
            c.Append("ficacion, T1.CategoriaClienteRetail_Dato1, T1.CategoriaClienteRetail_Dato2, T1.C");
            c.Append("ategoriaClienteRetail_Dato3, T1.CategoriaClienteRetail_Dato4, T1.CategoriaClient");
            c.Append("eRetail_Dato5, T1.CategoriaClienteRetail_Dato6, T1.CategoriaClienteRetail_RowVer");
            // Borrado is the 21st and last constructor argument. The inner SELECT that follows
            // must produce the aliases in this same order.
            c.Append("sion, T1.CategoriaClienteRetail_Borrado)\r\n    FROM (\r\n        SELECT \r\n         ");
            c.Append("   T.ID_Categoria_Cliente_Retail AS CategoriaClienteRetail_IDCategoriaClienteRet");
            c.Append("ail, \r\n            T.Nombre AS CategoriaClienteRetail_Nombre, \r\n            T.Cr");
            c.Append("edito_Maximo AS CategoriaClienteRetail_CreditoMaximo, \r\n            T.Descripcio");
            c.Append("n AS CategoriaClienteRetail_Descripcion, \r\n            T.Descuento AS CategoriaC");
            c.Append("lienteRetail_Descuento, \r\n            T.Habilitado AS CategoriaClienteRetail_Hab");
            c.Append("ilitado, \r\n            T.Limite_Compra_Monto AS CategoriaClienteRetail_LimiteCom");
            c.Append("praMonto, \r\n            T.Limite_Compra_Unidades AS CategoriaClienteRetail_Limit");
            c.Append("eCompraUnidades, \r\n            T.ID_Lista_Precio AS CategoriaClienteRetail_IDLis");
            c.Append("taPrecio, \r\n            T.Usr_Creacion AS CategoriaClienteRetail_UsrCreacion, \r\n");
            c.Append("            T.Fecha_Creacion AS CategoriaClienteRetail_FechaCreacion, \r\n        ");
            c.Append("    T.Usr_Modificacion AS CategoriaClienteRetail_UsrModificacion, \r\n            ");
            c.Append("T.Fecha_Modificacion AS CategoriaClienteRetail_FechaModificacion, \r\n            ");
            c.Append("T.Dato1 AS CategoriaClienteRetail_Dato1, \r\n            T.Dato2 AS CategoriaClien");
            c.Append("teRetail_Dato2, \r\n            T.Dato3 AS CategoriaClienteRetail_Dato3, \r\n       ");
            c.Append("     T.Dato4 AS CategoriaClienteRetail_Dato4, \r\n            T.Dato5 AS Categoria");
            c.Append("ClienteRetail_Dato5, \r\n            T.Dato6 AS CategoriaClienteRetail_Dato6, \r\n  ");
            c.Append("          T.Row_Version AS CategoriaClienteRetail_RowVersion, \r\n            T.Bo");
            c.Append("rrado AS CategoriaClienteRetail_Borrado, \r\n            True AS _from0\r\n        F");
            // The last chunk closes the derived table as T1 with no trailing newline. The outer
            // SELECT VALUE refers to that name, so the alias must stay T1.
            c.Append("ROM MileLioModelStoreContainer.Categoria_Cliente_Retail AS T\r\n    ) AS T1");
            // The pair's key is the entity set name, and its value is the joined query text from
            // the builder.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.CategoriaClienteRetailSet", c.ToString());
        }
    }
}

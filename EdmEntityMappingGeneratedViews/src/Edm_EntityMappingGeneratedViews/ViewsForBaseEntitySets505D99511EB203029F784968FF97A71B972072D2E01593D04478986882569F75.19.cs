/*
 * Hands Entity Framework ready-made Entity SQL views for eight entity sets, one per method, so
 * each set is read straight from a single store table. Each method returns a pair: the key is the
 * container-qualified set name and the value is the view text. Every view has two layers. An inner
 * SELECT renames each store column to an Entity_Property alias, and an outer SELECT VALUE passes
 * those aliases in order to the entity type's constructor. The methods share no state and can be
 * called in any order. Some assemble their text with a presized StringBuilder, while others return
 * a single string literal.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    /// <summary>
    /// Represents the view container for set(s) and relationship set(s) that are implemented using views.
    /// This type is used internally by the Entity Framework to manage metadata and is not intended to be used directly from your code.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : EntityViewContainer
    {
        /// <summary>
        /// View Name: MileLioEntities.MovimientoCajaSet
        /// DefiningQuery: 
        ///         SELECT VALUE -- Constructing MovimientoCajaSet
        ///             [MileLioModel.MovimientoCaja](T1.MovimientoCaja_IDMovimientoCaja, T1.MovimientoCaja_Descripcion, T1.MovimientoCaja_FechaHora, T1.MovimientoCaja_Monto, T1.MovimientoCaja_IDCaja, T1.MovimientoCaja_IDTipoMovimientoCaja, T1.MovimientoCaja_IDTipoMedioPago, T1.MovimientoCaja_IDMoneda, T1.MovimientoCaja_IDDocumento, T1.MovimientoCaja_UsrCreacion, T1.MovimientoCaja_FechaCreacion, T1.MovimientoCaja_UsrModificacion, T1.MovimientoCaja_FechaModificacion, T1.MovimientoCaja_Dato1, T1.MovimientoCaja_Dato2, T1.MovimientoCaja_Dato3, T1.MovimientoCaja_Dato4, T1.MovimientoCaja_Dato5, T1.MovimientoCaja_Dato6, T1.MovimientoCaja_RowVersion, T1.MovimientoCaja_Manual, T1.MovimientoCaja_Extornado, T1.MovimientoCaja_Cotizacion, T1.MovimientoCaja_IDArqueoApertura, T1.MovimientoCaja_IDPlanPagos, T1.MovimientoCaja_IDTipoDocVale, T1.MovimientoCaja_BatchID, T1.MovimientoCaja_IDFacturaMedioPago, T1.MovimientoCaja_NroComprobante)
        ///         FROM (
        ///             SELECT 
        ///             T.ID_Movimiento_Caja AS MovimientoCaja_IDMovimientoCaja, 
        ///             T.Descripcion AS MovimientoCaja_Descripcion, 
        ///             T.Fecha_Hora AS MovimientoCaja_FechaHora, 
        ///             T.Monto AS MovimientoCaja_Monto, 
        ///             T.ID_Caja AS MovimientoCaja_IDCaja, 
        ///             T.ID_Tipo_Movimiento_Caja AS MovimientoCaja_IDTipoMovimientoCaja, 
        ///             T.ID_Tipo_Medio_Pago AS MovimientoCaja_IDTipoMedioPago, 
        ///             T.ID_Moneda AS MovimientoCaja_IDMoneda, 
        ///             T.ID_Documento AS MovimientoCaja_IDDocumento, 
        ///             T.Usr_Creacion AS MovimientoCaja_UsrCreacion, 
        ///             T.Fecha_Creacion AS MovimientoCaja_FechaCreacion, 
        ///             T.Usr_Modificacion AS MovimientoCaja_UsrModificacion, 
        ///             T.Fecha_Modificacion AS MovimientoCaja_FechaModificacion, 
        ///             T.Dato1 AS MovimientoCaja_Dato1, 
        ///             T.Dato2 AS MovimientoCaja_Dato2, 
        ///             T.Dato3 AS MovimientoCaja_Dato3, 
        ///             T.Dato4 AS MovimientoCaja_Dato4, 
        ///             T.Dato5 AS MovimientoCaja_Dato5, 
        ///             T.Dato6 AS MovimientoCaja_Dato6, 
        ///             T.Row_Version AS MovimientoCaja_RowVersion, 
        ///             T.Manual AS MovimientoCaja_Manual, 
        ///             T.Extornado AS MovimientoCaja_Extornado, 
        ///             T.Cotizacion AS MovimientoCaja_Cotizacion, 
        ///             T.ID_Arqueo_Apertura AS MovimientoCaja_IDArqueoApertura, 
        ///             T.ID_Plan_Pagos AS MovimientoCaja_IDPlanPagos, 
        ///             T.ID_Tipo_Doc_Vale AS MovimientoCaja_IDTipoDocVale, 
        ///             T.Bach_ID AS MovimientoCaja_BatchID, 
        ///             T.ID_Factura_Medio_Pago AS MovimientoCaja_IDFacturaMedioPago, 
        ///             T.Nro_Comprobante AS MovimientoCaja_NroComprobante, 
        ///             True AS _from0
        ///             FROM MileLioModelStoreContainer.Movimiento_Caja AS T
        ///         ) AS T1
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView345()
        {
            // The capacity 2805 is exactly the length of the finished text. The appends below
            // produce 35 chunks of 80 characters each, where every \r\n counts as two characters,
            // plus the closing 5-character AS T1. That gives 35 × 80 + 5 = 2805, so the buffer
            // never reallocates. If a column is added, the builder still grows correctly, but this
            // number no longer matches the text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2805);
            // In Entity SQL, -- starts a comment that runs to the end of the line. The \r\n right
            // after MovimientoCajaSet ends that comment, which is what keeps the type constructor
            // on the next line part of the query. Removing that line break would comment out
            // everything that follows it.
            builder.Append("\r\n    SELECT VALUE -- Constructing MovimientoCajaSet\r\n        [MileLioModel.Movim");
            // Chunks are cut at a fixed width, not at token boundaries. Movim at the end of the
            // previous chunk and ientoCaja at the start of this one join into a single name. Any
            // edit must keep the two halves of every split identifier adjacent and unchanged.
            builder.Append("ientoCaja](T1.MovimientoCaja_IDMovimientoCaja, T1.MovimientoCaja_Descripcion, T1");
            // The constructor arguments are positional, so their order must follow the property
            // order of the MovimientoCaja type. IDCaja and IDTipoMovimientoCaja sit side by side.
            // Swapping two values of compatible type like these would quietly load each one into
            // the other property rather than raise an error.
            builder.Append(".MovimientoCaja_FechaHora, T1.MovimientoCaja_Monto, T1.MovimientoCaja_IDCaja, T1");
            builder.Append(".MovimientoCaja_IDTipoMovimientoCaja, T1.MovimientoCaja_IDTipoMedioPago, T1.Movi");
            builder.Append("mientoCaja_IDMoneda, T1.MovimientoCaja_IDDocumento, T1.MovimientoCaja_UsrCreacio");
            builder.Append("n, T1.MovimientoCaja_FechaCreacion, T1.MovimientoCaja_UsrModificacion, T1.Movimi");
            // Every T1 name listed in the constructor must also appear as an alias in the inner
            // SELECT further down. A name present here but missing there makes the view fail when
            // Entity Framework loads it.
            builder.Append("entoCaja_FechaModificacion, T1.MovimientoCaja_Dato1, T1.MovimientoCaja_Dato2, T1");
            builder.Append(".MovimientoCaja_Dato3, T1.MovimientoCaja_Dato4, T1.MovimientoCaja_Dato5, T1.Movi");
            builder.Append("mientoCaja_Dato6, T1.MovimientoCaja_RowVersion, T1.MovimientoCaja_Manual, T1.Mov");
            builder.Append("imientoCaja_Extornado, T1.MovimientoCaja_Cotizacion, T1.MovimientoCaja_IDArqueoA");
            builder.Append("pertura, T1.MovimientoCaja_IDPlanPagos, T1.MovimientoCaja_IDTipoDocVale, T1.Movi");
            // NroComprobante is the 29th and last constructor argument, and its closing
            // parenthesis arrives in the next chunk. An entity constructor needs one value per
            // property. Adding a MovimientoCaja property therefore means adding both an argument
            // here and an alias in the inner SELECT.
            builder.Append("mientoCaja_BatchID, T1.MovimientoCaja_IDFacturaMedioPago, T1.MovimientoCaja_NroC");
            // The inner SELECT is the only place where store column names appear. It reads the
            // Movimiento_Caja table through the alias T and renames each column to the alias the
            // constructor expects. Because of this, a renamed database column only has to change
            // on the left side of its AS.
            builder.Append("omprobante)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Movimiento_Caja AS Mo");
            builder.Append("vimientoCaja_IDMovimientoCaja, \r\n            T.Descripcion AS MovimientoCaja_Des");
            // Fecha_Hora and Monto are copied unchanged, with no conversion. There is no WHERE
            // clause anywhere in the view, so every row of the table becomes exactly one
            // MovimientoCaja entity, and an empty table gives an empty set.
            builder.Append("cripcion, \r\n            T.Fecha_Hora AS MovimientoCaja_FechaHora, \r\n            ");
            builder.Append("T.Monto AS MovimientoCaja_Monto, \r\n            T.ID_Caja AS MovimientoCaja_IDCaj");
            builder.Append("a, \r\n            T.ID_Tipo_Movimiento_Caja AS MovimientoCaja_IDTipoMovimientoCaj");
            builder.Append("a, \r\n            T.ID_Tipo_Medio_Pago AS MovimientoCaja_IDTipoMedioPago, \r\n     ");
            builder.Append("       T.ID_Moneda AS MovimientoCaja_IDMoneda, \r\n            T.ID_Documento AS M");
            builder.Append("ovimientoCaja_IDDocumento, \r\n            T.Usr_Creacion AS MovimientoCaja_UsrCre");
            builder.Append("acion, \r\n            T.Fecha_Creacion AS MovimientoCaja_FechaCreacion, \r\n       ");
            builder.Append("     T.Usr_Modificacion AS MovimientoCaja_UsrModificacion, \r\n            T.Fecha");
            builder.Append("_Modificacion AS MovimientoCaja_FechaModificacion, \r\n            T.Dato1 AS Movi");
            builder.Append("mientoCaja_Dato1, \r\n            T.Dato2 AS MovimientoCaja_Dato2, \r\n            T");
            builder.Append(".Dato3 AS MovimientoCaja_Dato3, \r\n            T.Dato4 AS MovimientoCaja_Dato4, \r");
            builder.Append("\n            T.Dato5 AS MovimientoCaja_Dato5, \r\n            T.Dato6 AS Movimient");
            builder.Append("oCaja_Dato6, \r\n            T.Row_Version AS MovimientoCaja_RowVersion, \r\n       ");
            // Manual and Extornado are passed through exactly as stored. The view neither filters
            // nor reinterprets them, so any rule tied to these flags has to live in the code that
            // reads the entities.
            builder.Append("     T.Manual AS MovimientoCaja_Manual, \r\n            T.Extornado AS MovimientoC");
            builder.Append("aja_Extornado, \r\n            T.Cotizacion AS MovimientoCaja_Cotizacion, \r\n      ");
            builder.Append("      T.ID_Arqueo_Apertura AS MovimientoCaja_IDArqueoApertura, \r\n            T.I");
            builder.Append("D_Plan_Pagos AS MovimientoCaja_IDPlanPagos, \r\n            T.ID_Tipo_Doc_Vale AS ");
            // Here the store column name is not simply the property name with underscores added:
            // Bach_ID feeds BatchID. A rename on either side must keep this exact pairing, or the
            // alias and the column will no longer line up.
            builder.Append("MovimientoCaja_IDTipoDocVale, \r\n            T.Bach_ID AS MovimientoCaja_BatchID,");
            builder.Append(" \r\n            T.ID_Factura_Medio_Pago AS MovimientoCaja_IDFacturaMedioPago, \r\n ");
            // _from0 is a constant True added to every row. The outer constructor never reads it,
            // so it never reaches the entity.
            builder.Append("           T.Nro_Comprobante AS MovimientoCaja_NroComprobante, \r\n            Tru");
            // FROM names the table inside the store container, not the conceptual set. The set
            // name MovimientoCajaSet appears only as the key of the returned pair.
            builder.Append("e AS _from0\r\n        FROM MileLioModelStoreContainer.Movimiento_Caja AS T\r\n    ) ");
            builder.Append("AS T1");
            // The key must match the entity set's full name exactly, container prefix included,
            // because that string is how the view is paired with its set. Each call builds a fresh
            // string from the chunks above.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.MovimientoCajaSet", builder.ToString());
        }
        
        /// <summary>
        /// View Name: MileLioEntities.MovimientoStockSet
        /// DefiningQuery: 
        ///         SELECT VALUE -- Constructing MovimientoStockSet
        ///             [MileLioModel.MovimientoStock](T1.MovimientoStock_IDMovimientoStock, T1.MovimientoStock_Fecha, T1.MovimientoStock_IDSKUEmpresa, T1.MovimientoStock_Cantidad, T1.MovimientoStock_IDUbicacion, T1.MovimientoStock_IDTipoMovimiento, T1.MovimientoStock_IDUsrResponsable, T1.MovimientoStock_IDRemitoLinea, T1.MovimientoStock_IDDocumento, T1.MovimientoStock_IDCarton, T1.MovimientoStock_Observaciones, T1.MovimientoStock_Auditado, T1.MovimientoStock_UsrCreacion, T1.MovimientoStock_FechaCreacion, T1.MovimientoStock_UsrModificacion, T1.MovimientoStock_FechaModificacion, T1.MovimientoStock_Dato1, T1.MovimientoStock_Dato2, T1.MovimientoStock_Dato3, T1.MovimientoStock_Dato4, T1.MovimientoStock_Dato5, T1.MovimientoStock_Dato6, T1.MovimientoStock_RowVersion, T1.MovimientoStock_IDEntregaParcial, T1.MovimientoStock_IDSucursal)
        ///         FROM (
        ///             SELECT 
        ///             T.ID_Movimiento_Stock AS MovimientoStock_IDMovimientoStock, 
        ///             T.Fecha AS MovimientoStock_Fecha, 
        ///             T.ID_SKU_Empresa AS MovimientoStock_IDSKUEmpresa, 
        ///             T.Cantidad AS MovimientoStock_Cantidad, 
        ///             T.ID_Deposito_Ubicacion AS MovimientoStock_IDUbicacion, 
        ///             T.ID_Tipo_Movimiento_Stock AS MovimientoStock_IDTipoMovimiento, 
        ///             T.ID_Usr_Responsable AS MovimientoStock_IDUsrResponsable, 
        ///             T.ID_Remito_Linea AS MovimientoStock_IDRemitoLinea, 
        ///             T.ID_Documento AS MovimientoStock_IDDocumento, 
        ///             T.ID_Carton AS MovimientoStock_IDCarton, 
        ///             T.Observaciones AS MovimientoStock_Observaciones, 
        ///             T.Auditado AS MovimientoStock_Auditado, 
        ///             T.Usr_Creacion AS MovimientoStock_UsrCreacion, 
        ///             T.Fecha_Creacion AS MovimientoStock_FechaCreacion, 
        ///             T.Usr_Modificacion AS MovimientoStock_UsrModificacion, 
        ///             T.Fecha_Modificacion AS MovimientoStock_FechaModificacion, 
        ///             T.Dato1 AS MovimientoStock_Dato1, 
        ///             T.Dato2 AS MovimientoStock_Dato2, 
        ///             T.Dato3 AS MovimientoStock_Dato3, 
        ///             T.Dato4 AS MovimientoStock_Dato4, 
        ///             T.Dato5 AS MovimientoStock_Dato5, 
        ///             T.Dato6 AS MovimientoStock_Dato6, 
        ///             T.Row_Version AS MovimientoStock_RowVersion, 
        ///             T.ID_Entrega_Parcial AS MovimientoStock_IDEntregaParcial, 
        ///             T.ID_SUCURSAL AS MovimientoStock_IDSucursal, 
        ///             True AS _from0
        ///             FROM MileLioModelStoreContainer.Movimiento_Stock AS T
        ///         ) AS T1
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView346()
        {
            // The capacity 2515 is 31 full chunks of 80 characters plus a final 35-character
            // chunk: .Movimiento_Stock AS T, a line break, four spaces of indent and ) AS T1. So
            // 31 × 80 + 35 = 2515, and the builder fills its buffer exactly.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2515);
            // As in the first view, the -- comment ends at the following \r\n. The MovimientoStock
            // constructor only survives because it starts on a new line.
            builder.Append("\r\n    SELECT VALUE -- Constructing MovimientoStockSet\r\n        [MileLioModel.Movi");
            // MovimientoStock is built from 25 positional values. The constructor's argument list
            // must keep the same count and order as the type's properties, otherwise values land
            // in the wrong properties or the view fails to load.
            builder.Append("mientoStock](T1.MovimientoStock_IDMovimientoStock, T1.MovimientoStock_Fecha, T1.");
            builder.Append("MovimientoStock_IDSKUEmpresa, T1.MovimientoStock_Cantidad, T1.MovimientoStock_ID");
            builder.Append("Ubicacion, T1.MovimientoStock_IDTipoMovimiento, T1.MovimientoStock_IDUsrResponsa");
            builder.Append("ble, T1.MovimientoStock_IDRemitoLinea, T1.MovimientoStock_IDDocumento, T1.Movimi");
            builder.Append("entoStock_IDCarton, T1.MovimientoStock_Observaciones, T1.MovimientoStock_Auditad");
            builder.Append("o, T1.MovimientoStock_UsrCreacion, T1.MovimientoStock_FechaCreacion, T1.Movimien");
            builder.Append("toStock_UsrModificacion, T1.MovimientoStock_FechaModificacion, T1.MovimientoStoc");
            builder.Append("k_Dato1, T1.MovimientoStock_Dato2, T1.MovimientoStock_Dato3, T1.MovimientoStock_");
            builder.Append("Dato4, T1.MovimientoStock_Dato5, T1.MovimientoStock_Dato6, T1.MovimientoStock_Ro");
            // IDEntregaParcial and IDSucursal close the argument list, right after RowVersion. A
            // new property goes wherever the type's property order puts it, which is not
            // necessarily at the end.
            builder.Append("wVersion, T1.MovimientoStock_IDEntregaParcial, T1.MovimientoStock_IDSucursal)\r\n ");
            // This view reads only Movimiento_Stock, with no join. Related records, such as the
            // partial delivery or the remito line, are carried only as raw key values.
            builder.Append("   FROM (\r\n        SELECT \r\n            T.ID_Movimiento_Stock AS MovimientoStock");
            builder.Append("_IDMovimientoStock, \r\n            T.Fecha AS MovimientoStock_Fecha, \r\n          ");
            builder.Append("  T.ID_SKU_Empresa AS MovimientoStock_IDSKUEmpresa, \r\n            T.Cantidad AS ");
            // Several property names here drop words from their columns. ID_Deposito_Ubicacion
            // feeds IDUbicacion and ID_Tipo_Movimiento_Stock feeds IDTipoMovimiento, so a text
            // search for one name will not find the other.
            builder.Append("MovimientoStock_Cantidad, \r\n            T.ID_Deposito_Ubicacion AS MovimientoSto");
            builder.Append("ck_IDUbicacion, \r\n            T.ID_Tipo_Movimiento_Stock AS MovimientoStock_IDTi");
            builder.Append("poMovimiento, \r\n            T.ID_Usr_Responsable AS MovimientoStock_IDUsrRespons");
            builder.Append("able, \r\n            T.ID_Remito_Linea AS MovimientoStock_IDRemitoLinea, \r\n      ");
            builder.Append("      T.ID_Documento AS MovimientoStock_IDDocumento, \r\n            T.ID_Carton A");
            builder.Append("S MovimientoStock_IDCarton, \r\n            T.Observaciones AS MovimientoStock_Obs");
            // Auditado is copied as stored, the same as every other column. Nothing in the view
            // marks a movement as audited or hides rows that are not.
            builder.Append("ervaciones, \r\n            T.Auditado AS MovimientoStock_Auditado, \r\n            ");
            builder.Append("T.Usr_Creacion AS MovimientoStock_UsrCreacion, \r\n            T.Fecha_Creacion AS");
            builder.Append(" MovimientoStock_FechaCreacion, \r\n            T.Usr_Modificacion AS MovimientoSt");
            builder.Append("ock_UsrModificacion, \r\n            T.Fecha_Modificacion AS MovimientoStock_Fecha");
            builder.Append("Modificacion, \r\n            T.Dato1 AS MovimientoStock_Dato1, \r\n            T.Da");
            builder.Append("to2 AS MovimientoStock_Dato2, \r\n            T.Dato3 AS MovimientoStock_Dato3, \r\n");
            builder.Append("            T.Dato4 AS MovimientoStock_Dato4, \r\n            T.Dato5 AS Movimient");
            builder.Append("oStock_Dato5, \r\n            T.Dato6 AS MovimientoStock_Dato6, \r\n            T.Ro");
            builder.Append("w_Version AS MovimientoStock_RowVersion, \r\n            T.ID_Entrega_Parcial AS M");
            // ID_SUCURSAL, written in upper case, feeds IDSucursal. It is the only upper-case
            // column in this view, so keep its spelling exactly as written when editing.
            builder.Append("ovimientoStock_IDEntregaParcial, \r\n            T.ID_SUCURSAL AS MovimientoStock_");
            // The constant _from0 column is dropped by the outer constructor, which lists only the
            // 25 MovimientoStock aliases.
            builder.Append("IDSucursal, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer");
            builder.Append(".Movimiento_Stock AS T\r\n    ) AS T1");
            // The key MovimientoStockSet pairs this text with its entity set. A builder is used
            // here, whereas the smaller views return a literal.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.MovimientoStockSet", builder.ToString());
        }
        
        /// <summary>
        /// View Name: MileLioEntities.MoviminetoStockUFSet
        /// DefiningQuery: 
        ///     SELECT VALUE -- Constructing MoviminetoStockUFSet
        ///         [MileLioModel.MoviminetoStockUF](T1.MoviminetoStockUF_IDMovimientoStock, T1.MoviminetoStockUF_IDUnidadFisica, T1.MoviminetoStockUF_CantidadUF, T1.MoviminetoStockUF_UsrCreacion, T1.MoviminetoStockUF_FechaCreacion, T1.MoviminetoStockUF_UsrModificacion, T1.MoviminetoStockUF_FechaModificacion, T1.MoviminetoStockUF_RowVersion)
        ///     FROM (
        ///         SELECT 
        ///         T.ID_Movimiento_Stock AS MoviminetoStockUF_IDMovimientoStock, 
        ///         T.ID_Unidad_Fisica AS MoviminetoStockUF_IDUnidadFisica, 
        ///         T.Cantidad_UF AS MoviminetoStockUF_CantidadUF, 
        ///         T.Usr_Creacion AS MoviminetoStockUF_UsrCreacion, 
        ///         T.Fecha_Creacion AS MoviminetoStockUF_FechaCreacion, 
        ///         T.Usr_Modificacion AS MoviminetoStockUF_UsrModificacion, 
        ///         T.Fecha_Modificacion AS MoviminetoStockUF_FechaModificacion, 
        ///         T.Row_Version AS MoviminetoStockUF_RowVersion, 
        ///         True AS _from0
        ///         FROM MileLioModelStoreContainer.Movimineto_Stock_UF AS T
        ///     ) AS T1
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView347()
        {
            // This method returns one string literal instead of building the text. C# interns
            // literals, so every call hands back the same string without allocating a new one. The
            // key MoviminetoStockUFSet and the table Movimineto_Stock_UF are written exactly this
            // way, and both must keep that spelling to match the set and the table. Eight values
            // are passed: IDMovimientoStock, IDUnidadFisica, CantidadUF, the four creation and
            // modification columns, and RowVersion. The editing rules of the builder views apply
            // here too: keep the \r\n after the -- comment and keep the argument order.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.MoviminetoStockUFSet", "\r\n    SELECT VALUE -- Constructing MoviminetoStockUFSet\r\n        [MileLioModel.MoviminetoStockUF](T1.MoviminetoStockUF_IDMovimientoStock, T1.MoviminetoStockUF_IDUnidadFisica, T1.MoviminetoStockUF_CantidadUF, T1.MoviminetoStockUF_UsrCreacion, T1.MoviminetoStockUF_FechaCreacion, T1.MoviminetoStockUF_UsrModificacion, T1.MoviminetoStockUF_FechaModificacion, T1.MoviminetoStockUF_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Movimiento_Stock AS MoviminetoStockUF_IDMovimientoStock, \r\n            T.ID_Unidad_Fisica AS MoviminetoStockUF_IDUnidadFisica, \r\n            T.Cantidad_UF AS MoviminetoStockUF_CantidadUF, \r\n            T.Usr_Creacion AS MoviminetoStockUF_UsrCreacion, \r\n            T.Fecha_Creacion AS MoviminetoStockUF_FechaCreacion, \r\n            T.Usr_Modificacion AS MoviminetoStockUF_UsrModificacion, \r\n            T.Fecha_Modificacion AS MoviminetoStockUF_FechaModificacion, \r\n            T.Row_Version AS MoviminetoStockUF_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Movimineto_Stock_UF AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// View Name: MileLioEntities.NotificacionSet
        /// DefiningQuery: 
        ///         SELECT VALUE -- Constructing NotificacionSet
        ///             [MileLioModel.Notificacion](T1.Notificacion_IDNotificacion, T1.Notificacion_Titulo, T1.Notificacion_Mensaje, T1.Notificacion_tTipoNotificacion, T1.Notificacion_tEstado, T1.Notificacion_FechaNotificacion, T1.Notificacion_FechaLimite, T1.Notificacion_FechaCerrado, T1.Notificacion_IDUsuarioAsignado, T1.Notificacion_IDEmpresa, T1.Notificacion_IDSucursalOrigen, T1.Notificacion_IDSucursalDestino, T1.Notificacion_IDArea, T1.Notificacion_tEntidad, T1.Notificacion_IDEntidad, T1.Notificacion_IDNotificacionRelacionada, T1.Notificacion_UsrCreacion, T1.Notificacion_FechaCreacion, T1.Notificacion_UsrModificacion, T1.Notificacion_FechaModificacion, T1.Notificacion_Dato1, T1.Notificacion_Dato2, T1.Notificacion_Dato3, T1.Notificacion_Dato4, T1.Notificacion_Dato5, T1.Notificacion_Dato6, T1.Notificacion_RowVersion)
        ///         FROM (
        ///             SELECT 
        ///             T.ID_Notificacion AS Notificacion_IDNotificacion, 
        ///             T.Titulo AS Notificacion_Titulo, 
        ///             T.Mensaje AS Notificacion_Mensaje, 
        ///             T.Tipo_Notificacion AS Notificacion_tTipoNotificacion, 
        ///             T.Estado AS Notificacion_tEstado, 
        ///             T.Fecha_Notificacion AS Notificacion_FechaNotificacion, 
        ///             T.Fecha_Limite AS Notificacion_FechaLimite, 
        ///             T.Fecha_Cerrado AS Notificacion_FechaCerrado, 
        ///             T.ID_Usuario_Asignado AS Notificacion_IDUsuarioAsignado, 
        ///             T.ID_Empresa AS Notificacion_IDEmpresa, 
        ///             T.ID_Sucursal_Origen AS Notificacion_IDSucursalOrigen, 
        ///             T.ID_Sucursal_Destino AS Notificacion_IDSucursalDestino, 
        ///             T.ID_Area AS Notificacion_IDArea, 
        ///             T.Entidad AS Notificacion_tEntidad, 
        ///             T.ID_Entidad AS Notificacion_IDEntidad, 
        ///             T.ID_Notificacion_Relacionada AS Notificacion_IDNotificacionRelacionada, 
        ///             T.Usr_Creacion AS Notificacion_UsrCreacion, 
        ///             T.Fecha_Creacion AS Notificacion_FechaCreacion, 
        ///             T.Usr_Modificacion AS Notificacion_UsrModificacion, 
        ///             T.Fecha_Modificacion AS Notificacion_FechaModificacion, 
        ///             T.Dato1 AS Notificacion_Dato1, 
        ///             T.Dato2 AS Notificacion_Dato2, 
        ///             T.Dato3 AS Notificacion_Dato3, 
        ///             T.Dato4 AS Notificacion_Dato4, 
        ///             T.Dato5 AS Notificacion_Dato5, 
        ///             T.Dato6 AS Notificacion_Dato6, 
        ///             T.Row_Version AS Notificacion_RowVersion, 
        ///             True AS _from0
        ///             FROM MileLioModelStoreContainer.Notificacion AS T
        ///         ) AS T1
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView348()
        {
            // The capacity 2545 is 31 chunks of 80 characters plus a final 65-character chunk that
            // closes the FROM clause and the T1 alias. So 31 × 80 + 65 = 2545, and the builder
            // never grows.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2545);
            builder.Append("\r\n    SELECT VALUE -- Constructing NotificacionSet\r\n        [MileLioModel.Notific");
            builder.Append("acion](T1.Notificacion_IDNotificacion, T1.Notificacion_Titulo, T1.Notificacion_M");
            // tTipoNotificacion and tEstado are filled from the Tipo_Notificacion and Estado
            // columns. The view copies whatever is stored, so the range of allowed values is set
            // by the model's property types, not by this text.
            builder.Append("ensaje, T1.Notificacion_tTipoNotificacion, T1.Notificacion_tEstado, T1.Notificac");
            builder.Append("ion_FechaNotificacion, T1.Notificacion_FechaLimite, T1.Notificacion_FechaCerrado");
            builder.Append(", T1.Notificacion_IDUsuarioAsignado, T1.Notificacion_IDEmpresa, T1.Notificacion_");
            builder.Append("IDSucursalOrigen, T1.Notificacion_IDSucursalDestino, T1.Notificacion_IDArea, T1.");
            // tEntidad and IDEntidad come from Entidad and ID_Entidad. They are copied side by
            // side, and the view does not check that the two agree.
            builder.Append("Notificacion_tEntidad, T1.Notificacion_IDEntidad, T1.Notificacion_IDNotificacion");
            builder.Append("Relacionada, T1.Notificacion_UsrCreacion, T1.Notificacion_FechaCreacion, T1.Noti");
            builder.Append("ficacion_UsrModificacion, T1.Notificacion_FechaModificacion, T1.Notificacion_Dat");
            builder.Append("o1, T1.Notificacion_Dato2, T1.Notificacion_Dato3, T1.Notificacion_Dato4, T1.Noti");
            // RowVersion closes the 27-value argument list. The chunk then opens the inner FROM (
            // on the same line.
            builder.Append("ficacion_Dato5, T1.Notificacion_Dato6, T1.Notificacion_RowVersion)\r\n    FROM (\r\n");
            // ID_Notificacion_Relacionada is read further down as a plain column. There is no
            // self-join, so the related notification is carried only as its key value.
            builder.Append("        SELECT \r\n            T.ID_Notificacion AS Notificacion_IDNotificacion, \r");
            builder.Append("\n            T.Titulo AS Notificacion_Titulo, \r\n            T.Mensaje AS Notific");
            builder.Append("acion_Mensaje, \r\n            T.Tipo_Notificacion AS Notificacion_tTipoNotificaci");
            builder.Append("on, \r\n            T.Estado AS Notificacion_tEstado, \r\n            T.Fecha_Notifi");
            builder.Append("cacion AS Notificacion_FechaNotificacion, \r\n            T.Fecha_Limite AS Notifi");
            // Fecha_Limite and Fecha_Cerrado are copied as stored. The view does not compare them
            // or derive a state from them.
            builder.Append("cacion_FechaLimite, \r\n            T.Fecha_Cerrado AS Notificacion_FechaCerrado, ");
            builder.Append("\r\n            T.ID_Usuario_Asignado AS Notificacion_IDUsuarioAsignado, \r\n       ");
            // ID_Sucursal_Origen and ID_Sucursal_Destino are separate columns with the same
            // meaning of key. Their order in the constructor decides which becomes
            // IDSucursalOrigen and which becomes IDSucursalDestino, so swapping them would reverse
            // the direction of every notification.
            builder.Append("     T.ID_Empresa AS Notificacion_IDEmpresa, \r\n            T.ID_Sucursal_Origen ");
            builder.Append("AS Notificacion_IDSucursalOrigen, \r\n            T.ID_Sucursal_Destino AS Notific");
            builder.Append("acion_IDSucursalDestino, \r\n            T.ID_Area AS Notificacion_IDArea, \r\n     ");
            builder.Append("       T.Entidad AS Notificacion_tEntidad, \r\n            T.ID_Entidad AS Notific");
            builder.Append("acion_IDEntidad, \r\n            T.ID_Notificacion_Relacionada AS Notificacion_IDN");
            builder.Append("otificacionRelacionada, \r\n            T.Usr_Creacion AS Notificacion_UsrCreacion");
            builder.Append(", \r\n            T.Fecha_Creacion AS Notificacion_FechaCreacion, \r\n            T.");
            builder.Append("Usr_Modificacion AS Notificacion_UsrModificacion, \r\n            T.Fecha_Modifica");
            builder.Append("cion AS Notificacion_FechaModificacion, \r\n            T.Dato1 AS Notificacion_Da");
            builder.Append("to1, \r\n            T.Dato2 AS Notificacion_Dato2, \r\n            T.Dato3 AS Notif");
            builder.Append("icacion_Dato3, \r\n            T.Dato4 AS Notificacion_Dato4, \r\n            T.Dato");
            builder.Append("5 AS Notificacion_Dato5, \r\n            T.Dato6 AS Notificacion_Dato6, \r\n        ");
            builder.Append("    T.Row_Version AS Notificacion_RowVersion, \r\n            True AS _from0\r\n    ");
            // The table and the entity type are both named Notificacion. This FROM, however,
            // refers to the store container's table, while the type name appears only in the
            // constructor brackets.
            builder.Append("    FROM MileLioModelStoreContainer.Notificacion AS T\r\n    ) AS T1");
            // The result is keyed by NotificacionSet. As with every builder view, the returned
            // string is new on each call.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.NotificacionSet", builder.ToString());
        }
        
        /// <summary>
        /// View Name: MileLioEntities.NotificacionAccionSet
        /// DefiningQuery: 
        ///     SELECT VALUE -- Constructing NotificacionAccionSet
        ///         [MileLioModel.NotificacionAccion](T1.NotificacionAccion_IDNotificacionAccion, T1.NotificacionAccion_tTipoAccion, T1.NotificacionAccion_IDNotificacion, T1.NotificacionAccion_IDUsuario, T1.NotificacionAccion_Comentarios, T1.NotificacionAccion_CerrarNotificacion, T1.NotificacionAccion_UsrCreacion, T1.NotificacionAccion_FechaCreacion, T1.NotificacionAccion_UsrModificacion, T1.NotificacionAccion_FechaModificacion, T1.NotificacionAccion_Dato1, T1.NotificacionAccion_Dato2, T1.NotificacionAccion_Dato3, T1.NotificacionAccion_Dato4, T1.NotificacionAccion_Dato5, T1.NotificacionAccion_Dato6, T1.NotificacionAccion_RowVersion)
        ///     FROM (
        ///         SELECT 
        ///         T.ID_Notificacion_Accion AS NotificacionAccion_IDNotificacionAccion, 
        ///         T.Tipo_Accion AS NotificacionAccion_tTipoAccion, 
        ///         T.ID_Notificacion AS NotificacionAccion_IDNotificacion, 
        ///         T.ID_Usuario AS NotificacionAccion_IDUsuario, 
        ///         T.Comentarios AS NotificacionAccion_Comentarios, 
        ///         T.Cerrar_Notificacion AS NotificacionAccion_CerrarNotificacion, 
        ///         T.Usr_Creacion AS NotificacionAccion_UsrCreacion, 
        ///         T.Fecha_Creacion AS NotificacionAccion_FechaCreacion, 
        ///         T.Usr_Modificacion AS NotificacionAccion_UsrModificacion, 
        ///         T.Fecha_Modificacion AS NotificacionAccion_FechaModificacion, 
        ///         T.Dato1 AS NotificacionAccion_Dato1, 
        ///         T.Dato2 AS NotificacionAccion_Dato2, 
        ///         T.Dato3 AS NotificacionAccion_Dato3, 
        ///         T.Dato4 AS NotificacionAccion_Dato4, 
        ///         T.Dato5 AS NotificacionAccion_Dato5, 
        ///         T.Dato6 AS NotificacionAccion_Dato6, 
        ///         T.Row_Version AS NotificacionAccion_RowVersion, 
        ///         True AS _from0
        ///         FROM MileLioModelStoreContainer.Notificacion_Accion AS T
        ///     ) AS T1
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView349()
        {
            // NotificacionAccion is built from 17 values read from Notificacion_Accion.
            // ID_Notificacion is copied to IDNotificacion as a plain value, so the link to the
            // owning notification exists only as that key. Cerrar_Notificacion is also copied
            // unchanged, and the view itself closes nothing. Because the whole text is a single
            // constant, an edit must keep the \r\n after the -- comment, the positional argument
            // order and the one-to-one match between constructor names and inner aliases.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.NotificacionAccionSet", "\r\n    SELECT VALUE -- Constructing NotificacionAccionSet\r\n        [MileLioModel.NotificacionAccion](T1.NotificacionAccion_IDNotificacionAccion, T1.NotificacionAccion_tTipoAccion, T1.NotificacionAccion_IDNotificacion, T1.NotificacionAccion_IDUsuario, T1.NotificacionAccion_Comentarios, T1.NotificacionAccion_CerrarNotificacion, T1.NotificacionAccion_UsrCreacion, T1.NotificacionAccion_FechaCreacion, T1.NotificacionAccion_UsrModificacion, T1.NotificacionAccion_FechaModificacion, T1.NotificacionAccion_Dato1, T1.NotificacionAccion_Dato2, T1.NotificacionAccion_Dato3, T1.NotificacionAccion_Dato4, T1.NotificacionAccion_Dato5, T1.NotificacionAccion_Dato6, T1.NotificacionAccion_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Notificacion_Accion AS NotificacionAccion_IDNotificacionAccion, \r\n            T.Tipo_Accion AS NotificacionAccion_tTipoAccion, \r\n            T.ID_Notificacion AS NotificacionAccion_IDNotificacion, \r\n            T.ID_Usuario AS NotificacionAccion_IDUsuario, \r\n            T.Comentarios AS NotificacionAccion_Comentarios, \r\n            T.Cerrar_Notificacion AS NotificacionAccion_CerrarNotificacion, \r\n            T.Usr_Creacion AS NotificacionAccion_UsrCreacion, \r\n            T.Fecha_Creacion AS NotificacionAccion_FechaCreacion, \r\n            T.Usr_Modificacion AS NotificacionAccion_UsrModificacion, \r\n            T.Fecha_Modificacion AS NotificacionAccion_FechaModificacion, \r\n            T.Dato1 AS NotificacionAccion_Dato1, \r\n            T.Dato2 AS NotificacionAccion_Dato2, \r\n            T.Dato3 AS NotificacionAccion_Dato3, \r\n            T.Dato4 AS NotificacionAccion_Dato4, \r\n            T.Dato5 AS NotificacionAccion_Dato5, \r\n            T.Dato6 AS NotificacionAccion_Dato6, \r\n            T.Row_Version AS NotificacionAccion_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Notificacion_Accion AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// View Name: MileLioEntities.ObjetivoSucursalSet
        /// DefiningQuery: 
        ///         SELECT VALUE -- Constructing ObjetivoSucursalSet
        ///             [MileLioModel.ObjetivoSucursal](T1.ObjetivoSucursal_IDObjetivoSucursal, T1.ObjetivoSucursal_Descripcion, T1.ObjetivoSucursal_ObjetivoMonto, T1.ObjetivoSucursal_ObjetivoUnidades, T1.ObjetivoSucursal_VigenciaDesde, T1.ObjetivoSucursal_VigenciaHasta, T1.ObjetivoSucursal_IDSucursal, T1.ObjetivoSucursal_Codigo, T1.ObjetivoSucursal_UsrCreacion, T1.ObjetivoSucursal_FechaCreacion, T1.ObjetivoSucursal_UsrModificacion, T1.ObjetivoSucursal_FechaModificacion, T1.ObjetivoSucursal_Dato1, T1.ObjetivoSucursal_Dato2, T1.ObjetivoSucursal_Dato3, T1.ObjetivoSucursal_Dato4, T1.ObjetivoSucursal_Dato5, T1.ObjetivoSucursal_Dato6, T1.ObjetivoSucursal_RowVersion, T1.ObjetivoSucursal_tTipo, T1.ObjetivoSucursal_CantidadDiasVenta)
        ///         FROM (
        ///             SELECT 
        ///             T.ID_Objetivo_Sucursal AS ObjetivoSucursal_IDObjetivoSucursal, 
        ///             T.Descripcion AS ObjetivoSucursal_Descripcion, 
        ///             T.Objetivo_Monto AS ObjetivoSucursal_ObjetivoMonto, 
        ///             T.Objetivo_Unidades AS ObjetivoSucursal_ObjetivoUnidades, 
        ///             T.Vigencia_Desde AS ObjetivoSucursal_VigenciaDesde, 
        ///             T.Vigencia_Hasta AS ObjetivoSucursal_VigenciaHasta, 
        ///             T.ID_Sucursal AS ObjetivoSucursal_IDSucursal, 
        ///             T.Codigo AS ObjetivoSucursal_Codigo, 
        ///             T.Usr_Creacion AS ObjetivoSucursal_UsrCreacion, 
        ///             T.Fecha_Creacion AS ObjetivoSucursal_FechaCreacion, 
        ///             T.Usr_Modificacion AS ObjetivoSucursal_UsrModificacion, 
        ///             T.Fecha_Modificacion AS ObjetivoSucursal_FechaModificacion, 
        ///             T.Dato1 AS ObjetivoSucursal_Dato1, 
        ///             T.Dato2 AS ObjetivoSucursal_Dato2, 
        ///             T.Dato3 AS ObjetivoSucursal_Dato3, 
        ///             T.Dato4 AS ObjetivoSucursal_Dato4, 
        ///             T.Dato5 AS ObjetivoSucursal_Dato5, 
        ///             T.Dato6 AS ObjetivoSucursal_Dato6, 
        ///             T.Row_Version AS ObjetivoSucursal_RowVersion, 
        ///             T.Tipo AS ObjetivoSucursal_tTipo, 
        ///             T.Can_Dias_Venta AS ObjetivoSucursal_CantidadDiasVenta, 
        ///             True AS _from0
        ///             FROM MileLioModelStoreContainer.Objetivo_Sucursal AS T
        ///         ) AS T1
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView350()
        {
            // The capacity 2170 is 27 chunks of 80 characters plus the 10-character tail of three
            // spaces and ) AS T1. So 27 × 80 + 10 = 2170, the smallest builder in this class,
            // matching the 21 properties of ObjetivoSucursal.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2170);
            builder.Append("\r\n    SELECT VALUE -- Constructing ObjetivoSucursalSet\r\n        [MileLioModel.Obj");
            builder.Append("etivoSucursal](T1.ObjetivoSucursal_IDObjetivoSucursal, T1.ObjetivoSucursal_Descr");
            // ObjetivoMonto and ObjetivoUnidades are adjacent, and both are targets. Because
            // arguments are positional, exchanging them would load the unit target into the amount
            // property and the reverse, with no error if their types are compatible.
            builder.Append("ipcion, T1.ObjetivoSucursal_ObjetivoMonto, T1.ObjetivoSucursal_ObjetivoUnidades,");
            // VigenciaDesde and VigenciaHasta are copied as stored. Nothing here checks that Desde
            // precedes Hasta, so a row with reversed dates still loads as an entity.
            builder.Append(" T1.ObjetivoSucursal_VigenciaDesde, T1.ObjetivoSucursal_VigenciaHasta, T1.Objeti");
            builder.Append("voSucursal_IDSucursal, T1.ObjetivoSucursal_Codigo, T1.ObjetivoSucursal_UsrCreaci");
            builder.Append("on, T1.ObjetivoSucursal_FechaCreacion, T1.ObjetivoSucursal_UsrModificacion, T1.O");
            builder.Append("bjetivoSucursal_FechaModificacion, T1.ObjetivoSucursal_Dato1, T1.ObjetivoSucursa");
            builder.Append("l_Dato2, T1.ObjetivoSucursal_Dato3, T1.ObjetivoSucursal_Dato4, T1.ObjetivoSucurs");
            builder.Append("al_Dato5, T1.ObjetivoSucursal_Dato6, T1.ObjetivoSucursal_RowVersion, T1.Objetivo");
            // tTipo and CantidadDiasVenta come after RowVersion, at the very end of the argument
            // list. Their position follows the type's property order, not the table's column
            // layout.
            builder.Append("Sucursal_tTipo, T1.ObjetivoSucursal_CantidadDiasVenta)\r\n    FROM (\r\n        SELE");
            builder.Append("CT \r\n            T.ID_Objetivo_Sucursal AS ObjetivoSucursal_IDObjetivoSucursal, ");
            builder.Append("\r\n            T.Descripcion AS ObjetivoSucursal_Descripcion, \r\n            T.Obj");
            builder.Append("etivo_Monto AS ObjetivoSucursal_ObjetivoMonto, \r\n            T.Objetivo_Unidades");
            builder.Append(" AS ObjetivoSucursal_ObjetivoUnidades, \r\n            T.Vigencia_Desde AS Objetiv");
            builder.Append("oSucursal_VigenciaDesde, \r\n            T.Vigencia_Hasta AS ObjetivoSucursal_Vige");
            builder.Append("nciaHasta, \r\n            T.ID_Sucursal AS ObjetivoSucursal_IDSucursal, \r\n       ");
            builder.Append("     T.Codigo AS ObjetivoSucursal_Codigo, \r\n            T.Usr_Creacion AS Objeti");
            builder.Append("voSucursal_UsrCreacion, \r\n            T.Fecha_Creacion AS ObjetivoSucursal_Fecha");
            builder.Append("Creacion, \r\n            T.Usr_Modificacion AS ObjetivoSucursal_UsrModificacion, ");
            builder.Append("\r\n            T.Fecha_Modificacion AS ObjetivoSucursal_FechaModificacion, \r\n    ");
            builder.Append("        T.Dato1 AS ObjetivoSucursal_Dato1, \r\n            T.Dato2 AS ObjetivoSucu");
            builder.Append("rsal_Dato2, \r\n            T.Dato3 AS ObjetivoSucursal_Dato3, \r\n            T.Dat");
            builder.Append("o4 AS ObjetivoSucursal_Dato4, \r\n            T.Dato5 AS ObjetivoSucursal_Dato5, \r");
            builder.Append("\n            T.Dato6 AS ObjetivoSucursal_Dato6, \r\n            T.Row_Version AS O");
            // Tipo feeds tTipo, and the next column pair is Can_Dias_Venta feeding
            // CantidadDiasVenta. Both property names differ from their columns, so a rename on
            // either side has to be mirrored in the AS alias.
            builder.Append("bjetivoSucursal_RowVersion, \r\n            T.Tipo AS ObjetivoSucursal_tTipo, \r\n  ");
            builder.Append("          T.Can_Dias_Venta AS ObjetivoSucursal_CantidadDiasVenta, \r\n            ");
            // Every row of Objetivo_Sucursal becomes one entity, since there is no WHERE clause.
            // Targets for all branches and all periods appear in the set together.
            builder.Append("True AS _from0\r\n        FROM MileLioModelStoreContainer.Objetivo_Sucursal AS T\r\n ");
            builder.Append("   ) AS T1");
            // The key ObjetivoSucursalSet pairs this text with its entity set. The string length
            // now equals the capacity set at the start.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ObjetivoSucursalSet", builder.ToString());
        }
        
        /// <summary>
        /// View Name: MileLioEntities.ObjetivoUsuarioSet
        /// DefiningQuery: 
        ///     SELECT VALUE -- Constructing ObjetivoUsuarioSet
        ///         [MileLioModel.ObjetivoUsuario](T1.ObjetivoUsuario_IDObjetivoUsuario, T1.ObjetivoUsuario_ObjetivoCantidad, T1.ObjetivoUsuario_ObjetivoMonto, T1.ObjetivoUsuario_PeriodoDesde, T1.ObjetivoUsuario_PeriodoHasta, T1.ObjetivoUsuario_IDUsuario, T1.ObjetivoUsuario_UsrCreacion, T1.ObjetivoUsuario_FechaCreacion, T1.ObjetivoUsuario_UsrModificacion, T1.ObjetivoUsuario_FechaModificacion, T1.ObjetivoUsuario_Dato1, T1.ObjetivoUsuario_Dato2, T1.ObjetivoUsuario_Dato3, T1.ObjetivoUsuario_Dato4, T1.ObjetivoUsuario_Dato5, T1.ObjetivoUsuario_Dato6, T1.ObjetivoUsuario_RowVersion)
        ///     FROM (
        ///         SELECT 
        ///         T.ID_Objetivo_Usuario AS ObjetivoUsuario_IDObjetivoUsuario, 
        ///         T.Objetivo_Cantidad AS ObjetivoUsuario_ObjetivoCantidad, 
        ///         T.Objetivo_Monto AS ObjetivoUsuario_ObjetivoMonto, 
        ///         T.Periodo_Desde AS ObjetivoUsuario_PeriodoDesde, 
        ///         T.Periodo_Hasta AS ObjetivoUsuario_PeriodoHasta, 
        ///         T.ID_Usuario AS ObjetivoUsuario_IDUsuario, 
        ///         T.Usr_Creacion AS ObjetivoUsuario_UsrCreacion, 
        ///         T.Fecha_Creacion AS ObjetivoUsuario_FechaCreacion, 
        ///         T.Usr_Modificacion AS ObjetivoUsuario_UsrModificacion, 
        ///         T.Fecha_Modificacion AS ObjetivoUsuario_FechaModificacion, 
        ///         T.Dato1 AS ObjetivoUsuario_Dato1, 
        ///         T.Dato2 AS ObjetivoUsuario_Dato2, 
        ///         T.Dato3 AS ObjetivoUsuario_Dato3, 
        ///         T.Dato4 AS ObjetivoUsuario_Dato4, 
        ///         T.Dato5 AS ObjetivoUsuario_Dato5, 
        ///         T.Dato6 AS ObjetivoUsuario_Dato6, 
        ///         T.Row_Version AS ObjetivoUsuario_RowVersion, 
        ///         True AS _from0
        ///         FROM MileLioModelStoreContainer.Objetivo_Usuario AS T
        ///     ) AS T1
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView351()
        {
            // ObjetivoUsuario is built from 17 values read from Objetivo_Usuario. ObjetivoCantidad
            // and ObjetivoMonto sit side by side. Because they are positional, exchanging them in
            // the argument list would load the count into the amount and the reverse, with no
            // error if their types are compatible. PeriodoDesde and PeriodoHasta are copied
            // without checking their order. With no WHERE clause, every table row yields one
            // entity. The text is one interned constant, so calls allocate nothing.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.ObjetivoUsuarioSet", "\r\n    SELECT VALUE -- Constructing ObjetivoUsuarioSet\r\n        [MileLioModel.ObjetivoUsuario](T1.ObjetivoUsuario_IDObjetivoUsuario, T1.ObjetivoUsuario_ObjetivoCantidad, T1.ObjetivoUsuario_ObjetivoMonto, T1.ObjetivoUsuario_PeriodoDesde, T1.ObjetivoUsuario_PeriodoHasta, T1.ObjetivoUsuario_IDUsuario, T1.ObjetivoUsuario_UsrCreacion, T1.ObjetivoUsuario_FechaCreacion, T1.ObjetivoUsuario_UsrModificacion, T1.ObjetivoUsuario_FechaModificacion, T1.ObjetivoUsuario_Dato1, T1.ObjetivoUsuario_Dato2, T1.ObjetivoUsuario_Dato3, T1.ObjetivoUsuario_Dato4, T1.ObjetivoUsuario_Dato5, T1.ObjetivoUsuario_Dato6, T1.ObjetivoUsuario_RowVersion)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Objetivo_Usuario AS ObjetivoUsuario_IDObjetivoUsuario, \r\n            T.Objetivo_Cantidad AS ObjetivoUsuario_ObjetivoCantidad, \r\n            T.Objetivo_Monto AS ObjetivoUsuario_ObjetivoMonto, \r\n            T.Periodo_Desde AS ObjetivoUsuario_PeriodoDesde, \r\n            T.Periodo_Hasta AS ObjetivoUsuario_PeriodoHasta, \r\n            T.ID_Usuario AS ObjetivoUsuario_IDUsuario, \r\n            T.Usr_Creacion AS ObjetivoUsuario_UsrCreacion, \r\n            T.Fecha_Creacion AS ObjetivoUsuario_FechaCreacion, \r\n            T.Usr_Modificacion AS ObjetivoUsuario_UsrModificacion, \r\n            T.Fecha_Modificacion AS ObjetivoUsuario_FechaModificacion, \r\n            T.Dato1 AS ObjetivoUsuario_Dato1, \r\n            T.Dato2 AS ObjetivoUsuario_Dato2, \r\n            T.Dato3 AS ObjetivoUsuario_Dato3, \r\n            T.Dato4 AS ObjetivoUsuario_Dato4, \r\n            T.Dato5 AS ObjetivoUsuario_Dato5, \r\n            T.Dato6 AS ObjetivoUsuario_Dato6, \r\n            T.Row_Version AS ObjetivoUsuario_RowVersion, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Objetivo_Usuario AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// View Name: MileLioEntities.OrdenSet
        /// DefiningQuery: 
        ///     SELECT VALUE -- Constructing OrdenSet
        ///         [MileLioModel.Orden](T1.Orden_IDOrden, T1.Orden_Fecha, T1.Orden_Entregacompletaest, T1.Orden_tTipoOrden, T1.Orden_IDProveedor, T1.Orden_Finalizada, T1.Orden_UsrCreacion, T1.Orden_FechaCreacion, T1.Orden_UsrModificacion, T1.Orden_FechaModificacion, T1.Orden_Dato1, T1.Orden_Dato2, T1.Orden_Dato3, T1.Orden_Dato4, T1.Orden_Dato5, T1.Orden_Dato6, T1.Orden_RowVersion, T1.Orden_NroOrdenProveedor, T1.Orden_IDSucursalRecepcion, T1.Orden_IDCliente, T1.Orden_Comentarios)
        ///     FROM (
        ///         SELECT 
        ///         T.ID_Orden AS Orden_IDOrden, 
        ///         T.Fecha AS Orden_Fecha, 
        ///         T.Entrega_completa_est AS Orden_Entregacompletaest, 
        ///         T.Tipo_Orden AS Orden_tTipoOrden, 
        ///         T.ID_Proveedor AS Orden_IDProveedor, 
        ///         T.Finalizada AS Orden_Finalizada, 
        ///         T.Usr_Creacion AS Orden_UsrCreacion, 
        ///         T.Fecha_Creacion AS Orden_FechaCreacion, 
        ///         T.Usr_Modificacion AS Orden_UsrModificacion, 
        ///         T.Fecha_Modificacion AS Orden_FechaModificacion, 
        ///         T.Dato1 AS Orden_Dato1, 
        ///         T.Dato2 AS Orden_Dato2, 
        ///         T.Dato3 AS Orden_Dato3, 
        ///         T.Dato4 AS Orden_Dato4, 
        ///         T.Dato5 AS Orden_Dato5, 
        ///         T.Dato6 AS Orden_Dato6, 
        ///         T.Row_Version AS Orden_RowVersion, 
        ///         T.Nro_Orden_Proveedor AS Orden_NroOrdenProveedor, 
        ///         T.ID_Sucursal_Recepcion AS Orden_IDSucursalRecepcion, 
        ///         T.ID_CLIENTE AS Orden_IDCliente, 
        ///         T.Comentarios AS Orden_Comentarios, 
        ///         True AS _from0
        ///         FROM MileLioModelStoreContainer.Orden AS T
        ///     ) AS T1
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView352()
        {
            // Orden is built from 21 values read from the Orden table. Entrega_completa_est feeds
            // Entregacompletaest, and upper-case ID_CLIENTE feeds IDCliente. Both names must stay
            // paired if either side is renamed. IDProveedor and IDCliente are copied side by side,
            // and the view does not enforce which of them is set. Finalizada is passed through
            // unchanged, so finished orders are not filtered out here. Adding a property means
            // adding a constructor argument in its property position and an inner alias.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.OrdenSet", "\r\n    SELECT VALUE -- Constructing OrdenSet\r\n        [MileLioModel.Orden](T1.Orden_IDOrden, T1.Orden_Fecha, T1.Orden_Entregacompletaest, T1.Orden_tTipoOrden, T1.Orden_IDProveedor, T1.Orden_Finalizada, T1.Orden_UsrCreacion, T1.Orden_FechaCreacion, T1.Orden_UsrModificacion, T1.Orden_FechaModificacion, T1.Orden_Dato1, T1.Orden_Dato2, T1.Orden_Dato3, T1.Orden_Dato4, T1.Orden_Dato5, T1.Orden_Dato6, T1.Orden_RowVersion, T1.Orden_NroOrdenProveedor, T1.Orden_IDSucursalRecepcion, T1.Orden_IDCliente, T1.Orden_Comentarios)\r\n    FROM (\r\n        SELECT \r\n            T.ID_Orden AS Orden_IDOrden, \r\n            T.Fecha AS Orden_Fecha, \r\n            T.Entrega_completa_est AS Orden_Entregacompletaest, \r\n            T.Tipo_Orden AS Orden_tTipoOrden, \r\n            T.ID_Proveedor AS Orden_IDProveedor, \r\n            T.Finalizada AS Orden_Finalizada, \r\n            T.Usr_Creacion AS Orden_UsrCreacion, \r\n            T.Fecha_Creacion AS Orden_FechaCreacion, \r\n            T.Usr_Modificacion AS Orden_UsrModificacion, \r\n            T.Fecha_Modificacion AS Orden_FechaModificacion, \r\n            T.Dato1 AS Orden_Dato1, \r\n            T.Dato2 AS Orden_Dato2, \r\n            T.Dato3 AS Orden_Dato3, \r\n            T.Dato4 AS Orden_Dato4, \r\n            T.Dato5 AS Orden_Dato5, \r\n            T.Dato6 AS Orden_Dato6, \r\n            T.Row_Version AS Orden_RowVersion, \r\n            T.Nro_Orden_Proveedor AS Orden_NroOrdenProveedor, \r\n            T.ID_Sucursal_Recepcion AS Orden_IDSucursalRecepcion, \r\n            T.ID_CLIENTE AS Orden_IDCliente, \r\n            T.Comentarios AS Orden_Comentarios, \r\n            True AS _from0\r\n        FROM MileLioModelStoreContainer.Orden AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// View Name: MileLioEntities.OrdenEntregaParcialSet
        /// DefiningQuery: 
        ///         SELECT VALUE -- Constructing OrdenEntregaParcialSet
        ///             [MileLioModel.OrdenEntregaParcial](T1.OrdenEntregaParcial_IDOrdenEntregaParcial, T1.OrdenEntregaParcial_FechaEstimadaEntrega, T1.OrdenEntregaParcial_IDOrden, T1.OrdenEntregaParcial_IDProveedor, T1.OrdenEntregaParcial_IDFacturaCompraTerceros, T1.OrdenEntregaParcial_Comentarios, T1.OrdenEntregaParcial_NroDespachoAduana, T1.OrdenEntregaParcial_UsrCreacion, T1.OrdenEntregaParcial_FechaCreacion, T1.OrdenEntregaParcial_UsrModificacion, T1.OrdenEntregaParcial_FechaModificacion, T1.OrdenEntregaParcial_Dato1, T1.OrdenEntregaParcial_Dato2, T1.OrdenEntregaParcial_Dato3, T1.OrdenEntregaParcial_Dato4, T1.OrdenEntregaParcial_Dato5, T1.OrdenEntregaParcial_Dato6, T1.OrdenEntregaParcial_RowVersion, T1.OrdenEntregaParcial_NroDocProveedor, T1.OrdenEntregaParcial_FechaRecepcionReal, T1.OrdenEntregaParcial_IDDepositoUbicacionIngreso, T1.OrdenEntregaParcial_FechaDocProveedor)
        ///         FROM (
        ///             SELECT 
        ///             T.ID_Orden_Entrega_Parcial AS OrdenEntregaParcial_IDOrdenEntregaParcial, 
        ///             T.Fecha_Estimada_Entrega AS OrdenEntregaParcial_FechaEstimadaEntrega, 
        ///             T.ID_Orden AS OrdenEntregaParcial_IDOrden, 
        ///             T.ID_Proveedor AS OrdenEntregaParcial_IDProveedor, 
        ///             T.ID_Factura_Terceros AS OrdenEntregaParcial_IDFacturaCompraTerceros, 
        ///             T.Comentarios AS OrdenEntregaParcial_Comentarios, 
        ///             T.Nro_Despacho_Aduana AS OrdenEntregaParcial_NroDespachoAduana, 
        ///             T.Usr_Creacion AS OrdenEntregaParcial_UsrCreacion, 
        ///             T.Fecha_Creacion AS OrdenEntregaParcial_FechaCreacion, 
        ///             T.Usr_Modificacion AS OrdenEntregaParcial_UsrModificacion, 
        ///             T.Fecha_Modificacion AS OrdenEntregaParcial_FechaModificacion, 
        ///             T.Dato1 AS OrdenEntregaParcial_Dato1, 
        ///             T.Dato2 AS OrdenEntregaParcial_Dato2, 
        ///             T.Dato3 AS OrdenEntregaParcial_Dato3, 
        ///             T.Dato4 AS OrdenEntregaParcial_Dato4, 
        ///             T.Dato5 AS OrdenEntregaParcial_Dato5, 
        ///             T.Dato6 AS OrdenEntregaParcial_Dato6, 
        ///             T.Row_Version AS OrdenEntregaParcial_RowVersion, 
        ///             T.Nro_Doc_Proveedor AS OrdenEntregaParcial_NroDocProveedor, 
        ///             T.Fecha_Recepcion_Real AS OrdenEntregaParcial_FechaRecepcionReal, 
        ///             T.ID_Deposito_Ubicacion_Ingreso AS OrdenEntregaParcial_IDDepositoUbicacionIngreso, 
        ///             T.Fecha_Doc_Proveedor AS OrdenEntregaParcial_FechaDocProveedor, 
        ///             True AS _from0
        ///             FROM MileLioModelStoreContainer.Orden_Entrega_Parcial AS T
        ///         ) AS T1
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView353()
        {
            // The capacity 2576 is 32 chunks of 80 characters plus a 16-character tail: S T, a
            // line break, four spaces and ) AS T1. So 32 × 80 + 16 = 2576, and the buffer is
            // filled exactly by the 22-property OrdenEntregaParcial view.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2576);
            builder.Append("\r\n    SELECT VALUE -- Constructing OrdenEntregaParcialSet\r\n        [MileLioModel.");
            // OrdenEntregaParcial carries both IDOrden and its own IDProveedor. The view takes the
            // supplier from this table's ID_Proveedor column, not from the order, so the two can
            // differ.
            builder.Append("OrdenEntregaParcial](T1.OrdenEntregaParcial_IDOrdenEntregaParcial, T1.OrdenEntre");
            builder.Append("gaParcial_FechaEstimadaEntrega, T1.OrdenEntregaParcial_IDOrden, T1.OrdenEntregaP");
            // IDFacturaCompraTerceros is fed by the column ID_Factura_Terceros, where the property
            // name has a word the column lacks. The inner alias is the only place that joins the
            // two names.
            builder.Append("arcial_IDProveedor, T1.OrdenEntregaParcial_IDFacturaCompraTerceros, T1.OrdenEntr");
            builder.Append("egaParcial_Comentarios, T1.OrdenEntregaParcial_NroDespachoAduana, T1.OrdenEntreg");
            builder.Append("aParcial_UsrCreacion, T1.OrdenEntregaParcial_FechaCreacion, T1.OrdenEntregaParci");
            builder.Append("al_UsrModificacion, T1.OrdenEntregaParcial_FechaModificacion, T1.OrdenEntregaPar");
            builder.Append("cial_Dato1, T1.OrdenEntregaParcial_Dato2, T1.OrdenEntregaParcial_Dato3, T1.Orden");
            builder.Append("EntregaParcial_Dato4, T1.OrdenEntregaParcial_Dato5, T1.OrdenEntregaParcial_Dato6");
            builder.Append(", T1.OrdenEntregaParcial_RowVersion, T1.OrdenEntregaParcial_NroDocProveedor, T1.");
            // FechaRecepcionReal and IDDepositoUbicacionIngreso follow NroDocProveedor near the
            // end of the argument list. Keep this order when adding properties, so that each value
            // still reaches the property in the same position.
            builder.Append("OrdenEntregaParcial_FechaRecepcionReal, T1.OrdenEntregaParcial_IDDepositoUbicaci");
            builder.Append("onIngreso, T1.OrdenEntregaParcial_FechaDocProveedor)\r\n    FROM (\r\n        SELECT");
            builder.Append(" \r\n            T.ID_Orden_Entrega_Parcial AS OrdenEntregaParcial_IDOrdenEntregaP");
            // Fecha_Estimada_Entrega and Fecha_Recepcion_Real are two separate dates, each copied
            // as stored. The view neither compares them nor derives a delivery state from them.
            builder.Append("arcial, \r\n            T.Fecha_Estimada_Entrega AS OrdenEntregaParcial_FechaEstim");
            builder.Append("adaEntrega, \r\n            T.ID_Orden AS OrdenEntregaParcial_IDOrden, \r\n         ");
            builder.Append("   T.ID_Proveedor AS OrdenEntregaParcial_IDProveedor, \r\n            T.ID_Factura");
            builder.Append("_Terceros AS OrdenEntregaParcial_IDFacturaCompraTerceros, \r\n            T.Coment");
            builder.Append("arios AS OrdenEntregaParcial_Comentarios, \r\n            T.Nro_Despacho_Aduana AS");
            builder.Append(" OrdenEntregaParcial_NroDespachoAduana, \r\n            T.Usr_Creacion AS OrdenEnt");
            builder.Append("regaParcial_UsrCreacion, \r\n            T.Fecha_Creacion AS OrdenEntregaParcial_F");
            builder.Append("echaCreacion, \r\n            T.Usr_Modificacion AS OrdenEntregaParcial_UsrModific");
            builder.Append("acion, \r\n            T.Fecha_Modificacion AS OrdenEntregaParcial_FechaModificaci");
            builder.Append("on, \r\n            T.Dato1 AS OrdenEntregaParcial_Dato1, \r\n            T.Dato2 AS");
            builder.Append(" OrdenEntregaParcial_Dato2, \r\n            T.Dato3 AS OrdenEntregaParcial_Dato3, ");
            builder.Append("\r\n            T.Dato4 AS OrdenEntregaParcial_Dato4, \r\n            T.Dato5 AS Ord");
            builder.Append("enEntregaParcial_Dato5, \r\n            T.Dato6 AS OrdenEntregaParcial_Dato6, \r\n  ");
            builder.Append("          T.Row_Version AS OrdenEntregaParcial_RowVersion, \r\n            T.Nro_D");
            builder.Append("oc_Proveedor AS OrdenEntregaParcial_NroDocProveedor, \r\n            T.Fecha_Recep");
            // ID_Deposito_Ubicacion_Ingreso keeps its full name in the property
            // IDDepositoUbicacionIngreso. This differs from the stock movement view, where
            // ID_Deposito_Ubicacion became IDUbicacion.
            builder.Append("cion_Real AS OrdenEntregaParcial_FechaRecepcionReal, \r\n            T.ID_Deposito");
            builder.Append("_Ubicacion_Ingreso AS OrdenEntregaParcial_IDDepositoUbicacionIngreso, \r\n        ");
            builder.Append("    T.Fecha_Doc_Proveedor AS OrdenEntregaParcial_FechaDocProveedor, \r\n          ");
            // The constant _from0 is again added to each row and ignored by the constructor. The
            // FROM clause reads Orden_Entrega_Parcial, and the table name is split across this
            // chunk and the next.
            builder.Append("  True AS _from0\r\n        FROM MileLioModelStoreContainer.Orden_Entrega_Parcial A");
            builder.Append("S T\r\n    ) AS T1");
            // The key OrdenEntregaParcialSet pairs this text with its entity set. Each call builds
            // a fresh string, which always has the same 2576 characters.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioEntities.OrdenEntregaParcialSet", builder.ToString());
        }
    }
}

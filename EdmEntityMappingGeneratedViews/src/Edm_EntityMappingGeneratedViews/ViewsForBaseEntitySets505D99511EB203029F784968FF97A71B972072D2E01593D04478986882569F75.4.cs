/*
 * Supplies precomputed mapping views for a group of store-side entity sets. Each method builds an
 * Entity SQL query and pairs it with the container-qualified name of the store extent that the
 * query defines. Every query reads one conceptual entity set and renames its properties to store
 * column names in an inner SELECT. An outer SELECT VALUE then passes those columns to the store
 * type's constructor. The methods share no state and each builds its own text, so they can be
 * called in any order and more than once.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Mapping;

    /// <summary>
    /// Entity Framework Entity Container: MileLioEntities
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the store set Plan_Pagos from the conceptual set PlanPagosSet. The
        /// inner query aliases each property to a dotted name such as [Plan_Pagos.ID_Plan_Pagos];
        /// the brackets are needed because a bare dot would be read as member access. Entity SQL
        /// constructor arguments are positional, so adding, removing or reordering a column means
        /// editing the alias list and the constructor argument list together.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView108()
        {
            // The initial capacity is meant to hold the whole query so the appends below fill the
            // buffer without regrowing it. If the text grows past that size, StringBuilder simply
            // enlarges itself and the returned string is the same.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(2474);
            // The text is cut into fixed-width pieces with no regard for token boundaries: Plan_P
            // here and agos on the next line together form Plan_Pagos. Only the joined whole is
            // meaningful, so the appends must stay in this order. The -- comment runs to the next
            // CRLF, which is why the line break after the comment is required; without it the
            // constructor call would become part of the comment.
            builder.Append("\r\n    SELECT VALUE -- Constructing Plan_Pagos\r\n        [MileLioModel.Store.Plan_P");
            builder.Append("agos](T1.[Plan_Pagos.ID_Plan_Pagos], T1.[Plan_Pagos.Cuotas], T1.[Plan_Pagos.Impo");
            builder.Append("rte_Desde], T1.[Plan_Pagos.Importe_Hasta], T1.[Plan_Pagos.Interes], T1.[Plan_Pag");
            builder.Append("os.ID_Tarjeta_Credito], T1.[Plan_Pagos.ID_Empresa], T1.[Plan_Pagos.ID_IVA_INTERE");
            builder.Append("S], T1.[Plan_Pagos.Mostrar_Como_Promo], T1.[Plan_Pagos.Ptaje_Interes_Abs_Banco],");
            builder.Append(" T1.[Plan_Pagos.Ptaje_Interes_Abs_Empresa], T1.[Plan_Pagos.Dias_Para_Cobro], T1.");
            builder.Append("[Plan_Pagos.Arancel], T1.[Plan_Pagos.Usr_Creacion], T1.[Plan_Pagos.Fecha_Creacio");
            builder.Append("n], T1.[Plan_Pagos.Usr_Modificacion], T1.[Plan_Pagos.Fecha_Modificacion], T1.[Pl");
            builder.Append("an_Pagos.Row_Version], T1.[Plan_Pagos.Dato1], T1.[Plan_Pagos.Dato2], T1.[Plan_Pa");
            builder.Append("gos.Dato3], T1.[Plan_Pagos.Dato4], T1.[Plan_Pagos.Dato5], T1.[Plan_Pagos.Dato6],");
            // FROM opens a derived table named T1 whose columns are the aliases produced below.
            // The outer constructor reads them only through T1, never through T directly.
            builder.Append(" T1.[Plan_Pagos.Borrado], T1.[Plan_Pagos.Nombre])\r\n    FROM (\r\n        SELECT \r\n");
            // Each line renames a conceptual property to a store column name, for example
            // IDPlanPagos becomes ID_Plan_Pagos. This projection is the single place where the two
            // naming schemes are matched column by column.
            builder.Append("            T.IDPlanPagos AS [Plan_Pagos.ID_Plan_Pagos], \r\n            T.Cuotas ");
            builder.Append("AS [Plan_Pagos.Cuotas], \r\n            T.ImporteDesde AS [Plan_Pagos.Importe_Desd");
            builder.Append("e], \r\n            T.ImporteHasta AS [Plan_Pagos.Importe_Hasta], \r\n            T.");
            builder.Append("Interes AS [Plan_Pagos.Interes], \r\n            T.IDTarjetaCredito AS [Plan_Pagos");
            builder.Append(".ID_Tarjeta_Credito], \r\n            T.IDEmpresa AS [Plan_Pagos.ID_Empresa], \r\n  ");
            builder.Append("          T.IDImpuestoIvaInteres AS [Plan_Pagos.ID_IVA_INTERES], \r\n            T");
            builder.Append(".MostrarComoPromo AS [Plan_Pagos.Mostrar_Como_Promo], \r\n            T.Porcentaje");
            builder.Append("InteresAbsorcionBanco AS [Plan_Pagos.Ptaje_Interes_Abs_Banco], \r\n            T.P");
            builder.Append("orcentajeInteresAbsorcionEmpresa AS [Plan_Pagos.Ptaje_Interes_Abs_Empresa], \r\n  ");
            builder.Append("          T.DiasParaCobro AS [Plan_Pagos.Dias_Para_Cobro], \r\n            T.Aranc");
            builder.Append("el AS [Plan_Pagos.Arancel], \r\n            T.UsrCreacion AS [Plan_Pagos.Usr_Creac");
            builder.Append("ion], \r\n            T.FechaCreacion AS [Plan_Pagos.Fecha_Creacion], \r\n          ");
            builder.Append("  T.UsrModificacion AS [Plan_Pagos.Usr_Modificacion], \r\n            T.FechaModif");
            builder.Append("icacion AS [Plan_Pagos.Fecha_Modificacion], \r\n            T.RowVersion AS [Plan_");
            builder.Append("Pagos.Row_Version], \r\n            T.Dato1 AS [Plan_Pagos.Dato1], \r\n            T");
            builder.Append(".Dato2 AS [Plan_Pagos.Dato2], \r\n            T.Dato3 AS [Plan_Pagos.Dato3], \r\n   ");
            builder.Append("         T.Dato4 AS [Plan_Pagos.Dato4], \r\n            T.Dato5 AS [Plan_Pagos.Dat");
            builder.Append("o5], \r\n            T.Dato6 AS [Plan_Pagos.Dato6], \r\n            T.Borrado AS [Pl");
            builder.Append("an_Pagos.Borrado], \r\n            T.Nombre AS [Plan_Pagos.Nombre], \r\n            ");
            // _from0 is a constant true column that the outer constructor never reads. The source
            // is the single set PlanPagosSet with no filter or join, so each entity in it yields
            // exactly one store row.
            builder.Append("True AS _from0\r\n        FROM MileLioEntities.PlanPagosSet AS T\r\n    ) AS T1");
            // The key is the container-qualified name of the store extent this view defines, and
            // the value is the query text assembled above.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Plan_Pagos", builder.ToString());
        }
        /// <summary>
        /// Builds the view for the store set POS from POSSet. Several aliases here are plain
        /// identifiers, such as POS_Numero and POS_Dato1, rather than bracketed dotted names. Both
        /// forms are valid, but the outer constructor must spell each column exactly as it is
        /// aliased below.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView109()
        {
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(2963);
            builder.Append("\r\n    SELECT VALUE -- Constructing POS\r\n        [MileLioModel.Store.POS](T1.[POS.");
            builder.Append("ID_POS], T1.POS_Numero, T1.[POS.Numero_Fiscal], T1.POS_Descripcion, T1.[POS.Es_F");
            builder.Append("ijo], T1.[POS.ID_Sucursal], T1.[POS.ID_Caja_Acumula], T1.[POS.ID_Impresora_factu");
            builder.Append("ras], T1.[POS.ID_Impresora_remitos], T1.[POS.ID_Imagen_Fondo], T1.[POS.Puede_Cer");
            builder.Append("rar_Vta], T1.[POS.ID_Moneda_Fact_Default], T1.[POS.ID_Tipo_Documento_Fact_Defaul");
            builder.Append("t], T1.[POS.Cod_Valid_TC], T1.[POS.Usr_Creacion], T1.[POS.Fecha_Creacion], T1.[P");
            builder.Append("OS.Usr_Modificacion], T1.[POS.Fecha_Modificacion], T1.[POS.Row_Version], T1.POS_");
            builder.Append("Dato1, T1.POS_Dato2, T1.POS_Dato3, T1.POS_Dato4, T1.POS_Dato5, T1.POS_Dato6, T1.");
            builder.Append("POS_Borrado, T1.[POS.Nombre_Imprsora_Boucher], T1.[POS.Nombre_Impresora_Ticket_C");
            builder.Append("ambio], T1.[POS.Intervalo_Sync], T1.[POS.Admite_Facturar_Empleados], T1.[POS.MEM");
            builder.Append("ORIA_FISCAL_DISP], T1.[POS.Caja_Tipo_Supermercado], T1.[POS.CAE_POS_ID], T1.[POS");
            builder.Append(".CAEA_POS_ID], T1.[POS.ID_Deposito_Facturacion])\r\n    FROM (\r\n        SELECT \r\n ");
            // IDPOS feeds the first constructor argument [POS.ID_POS]. Numero is aliased without
            // brackets because POS_Numero contains no dot.
            builder.Append("           T.IDPOS AS [POS.ID_POS], \r\n            T.Numero AS POS_Numero, \r\n    ");
            builder.Append("        T.NumeroFiscal AS [POS.Numero_Fiscal], \r\n            T.Descripcion AS PO");
            builder.Append("S_Descripcion, \r\n            T.EsFijo AS [POS.Es_Fijo], \r\n            T.IDSucurs");
            builder.Append("al AS [POS.ID_Sucursal], \r\n            T.IDCajaAcumula AS [POS.ID_Caja_Acumula],");
            builder.Append(" \r\n            T.IDImpresoraFacturas AS [POS.ID_Impresora_facturas], \r\n         ");
            builder.Append("   T.IDImpresoraRemitos AS [POS.ID_Impresora_remitos], \r\n            T.IDImagenF");
            builder.Append("ondo AS [POS.ID_Imagen_Fondo], \r\n            T.PuedeCerrarVta AS [POS.Puede_Cerr");
            builder.Append("ar_Vta], \r\n            T.IDMonedaFacturacionDefault AS [POS.ID_Moneda_Fact_Defau");
            builder.Append("lt], \r\n            T.IDTipoDocumentoFacturacionDefault AS [POS.ID_Tipo_Documento");
            builder.Append("_Fact_Default], \r\n            T.CodigoValidacionTC AS [POS.Cod_Valid_TC], \r\n    ");
            builder.Append("        T.UsrCreacion AS [POS.Usr_Creacion], \r\n            T.FechaCreacion AS [P");
            builder.Append("OS.Fecha_Creacion], \r\n            T.UsrModificacion AS [POS.Usr_Modificacion], \r");
            builder.Append("\n            T.FechaModificacion AS [POS.Fecha_Modificacion], \r\n            T.Ro");
            builder.Append("wVersion AS [POS.Row_Version], \r\n            T.Dato1 AS POS_Dato1, \r\n           ");
            builder.Append(" T.Dato2 AS POS_Dato2, \r\n            T.Dato3 AS POS_Dato3, \r\n            T.Dato4");
            builder.Append(" AS POS_Dato4, \r\n            T.Dato5 AS POS_Dato5, \r\n            T.Dato6 AS POS_");
            // No conceptual property feeds these two store columns, so each one receives a NULL
            // cast to Edm.String. The cast gives the null a type to project as. As a result, rows
            // built by this view carry null in Nombre_Imprsora_Boucher and
            // Nombre_Impresora_Ticket_Cambio.
            builder.Append("Dato6, \r\n            T.Borrado AS POS_Borrado, \r\n            CAST(NULL AS [Edm.S");
            builder.Append("tring]) AS [POS.Nombre_Imprsora_Boucher], \r\n            CAST(NULL AS [Edm.String");
            // After the two null columns the mapping returns to plain renames, in the same
            // position order the constructor lists them.
            builder.Append("]) AS [POS.Nombre_Impresora_Ticket_Cambio], \r\n            T.IntervaloSync AS [PO");
            builder.Append("S.Intervalo_Sync], \r\n            T.AdmiteFacturarEmpleados AS [POS.Admite_Factur");
            builder.Append("ar_Empleados], \r\n            T.MemoriaFiscalDisponible AS [POS.MEMORIA_FISCAL_DI");
            builder.Append("SP], \r\n            T.CajaTipoSupermercado AS [POS.Caja_Tipo_Supermercado], \r\n   ");
            builder.Append("         T.CAEPosID AS [POS.CAE_POS_ID], \r\n            T.CAEAPosID AS [POS.CAEA_");
            builder.Append("POS_ID], \r\n            T.IDDepositoFacturacion AS [POS.ID_Deposito_Facturacion],");
            // The query is split so that only T1 is left for the final append. Dropping that
            // append would leave the derived table unnamed, and the T1 references in the outer
            // constructor would not resolve.
            builder.Append(" \r\n            True AS _from0\r\n        FROM MileLioEntities.POSSet AS T\r\n    ) AS");
            builder.Append(" T1");
            // The key names the POS store extent within MileLioModelStoreContainer. It must differ
            // from the keys returned by the other methods, because each view is identified by its
            // extent name.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.POS", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Precio_Competencia_SKU from PrecioCompetenciaSet. The conceptual key
        /// IDPrecioCompetencia is renamed to the longer store name ID_Precio_Competencia_SKU, so
        /// the two names differ by more than underscores and casing.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView110()
        {
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(2188);
            builder.Append("\r\n    SELECT VALUE -- Constructing Precio_Competencia_SKU\r\n        [MileLioModel.");
            builder.Append("Store.Precio_Competencia_SKU](T1.[Precio_Competencia_SKU.ID_Precio_Competencia_S");
            builder.Append("KU], T1.[Precio_Competencia_SKU.Empresa], T1.[Precio_Competencia_SKU.Precio], T1");
            builder.Append(".[Precio_Competencia_SKU.ID_Producto_Empresa], T1.[Precio_Competencia_SKU.ID_SKU");
            builder.Append("_Empresa], T1.[Precio_Competencia_SKU.Fecha_Relevado], T1.[Precio_Competencia_SK");
            builder.Append("U.ID_Moneda], T1.[Precio_Competencia_SKU.Usr_Creacion], T1.[Precio_Competencia_S");
            builder.Append("KU.Fecha_Creacion], T1.[Precio_Competencia_SKU.Usr_Modificacion], T1.[Precio_Com");
            builder.Append("petencia_SKU.Fecha_Modificacion], T1.[Precio_Competencia_SKU.Row_Version], T1.[P");
            builder.Append("recio_Competencia_SKU.Dato1], T1.[Precio_Competencia_SKU.Dato2], T1.[Precio_Comp");
            builder.Append("etencia_SKU.Dato3], T1.[Precio_Competencia_SKU.Dato4], T1.[Precio_Competencia_SK");
            // The constructor's argument list closes here with the six Dato columns. The derived
            // table that follows must produce every alias named in that list.
            builder.Append("U.Dato5], T1.[Precio_Competencia_SKU.Dato6])\r\n    FROM (\r\n        SELECT \r\n     ");
            builder.Append("       T.IDPrecioCompetencia AS [Precio_Competencia_SKU.ID_Precio_Competencia_SK");
            builder.Append("U], \r\n            T.Empresa AS [Precio_Competencia_SKU.Empresa], \r\n            T");
            // Precio and Empresa keep the same name on both sides. Only the prefix and brackets
            // are added to them.
            builder.Append(".Precio AS [Precio_Competencia_SKU.Precio], \r\n            T.IDProductoEmpresa AS");
            builder.Append(" [Precio_Competencia_SKU.ID_Producto_Empresa], \r\n            T.IDSKUEmpresa AS [");
            builder.Append("Precio_Competencia_SKU.ID_SKU_Empresa], \r\n            T.FechaRelevado AS [Precio");
            builder.Append("_Competencia_SKU.Fecha_Relevado], \r\n            T.IDMoneda AS [Precio_Competenci");
            builder.Append("a_SKU.ID_Moneda], \r\n            T.UsrCreacion AS [Precio_Competencia_SKU.Usr_Cre");
            builder.Append("acion], \r\n            T.FechaCreacion AS [Precio_Competencia_SKU.Fecha_Creacion]");
            builder.Append(", \r\n            T.UsrModificacion AS [Precio_Competencia_SKU.Usr_Modificacion], ");
            builder.Append("\r\n            T.FechaModificacion AS [Precio_Competencia_SKU.Fecha_Modificacion]");
            builder.Append(", \r\n            T.RowVersion AS [Precio_Competencia_SKU.Row_Version], \r\n        ");
            builder.Append("    T.Dato1 AS [Precio_Competencia_SKU.Dato1], \r\n            T.Dato2 AS [Precio_");
            builder.Append("Competencia_SKU.Dato2], \r\n            T.Dato3 AS [Precio_Competencia_SKU.Dato3],");
            builder.Append(" \r\n            T.Dato4 AS [Precio_Competencia_SKU.Dato4], \r\n            T.Dato5 ");
            builder.Append("AS [Precio_Competencia_SKU.Dato5], \r\n            T.Dato6 AS [Precio_Competencia_");
            // Here the split falls inside the source set name: PrecioComp and etenciaSet together
            // read PrecioCompetenciaSet.
            builder.Append("SKU.Dato6], \r\n            True AS _from0\r\n        FROM MileLioEntities.PrecioComp");
            builder.Append("etenciaSet AS T\r\n    ) AS T1");
            // Pairs the Precio_Competencia_SKU extent name with its query text.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Precio_Competencia_SKU", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Precio_Proveedor_SKU from PrecioProveedorSet. It has the same
        /// two-level shape as the Precio_Competencia_SKU view, differing in its source set, its key
        /// name and the Costo, Fecha and ID_Proveedor columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView111()
        {
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(2089);
            builder.Append("\r\n    SELECT VALUE -- Constructing Precio_Proveedor_SKU\r\n        [MileLioModel.St");
            builder.Append("ore.Precio_Proveedor_SKU](T1.[Precio_Proveedor_SKU.ID_Precio_Proveedor_SKU], T1.");
            builder.Append("[Precio_Proveedor_SKU.Costo], T1.[Precio_Proveedor_SKU.Fecha], T1.[Precio_Provee");
            builder.Append("dor_SKU.ID_Producto_Empresa], T1.[Precio_Proveedor_SKU.ID_Proveedor], T1.[Precio");
            builder.Append("_Proveedor_SKU.ID_SKU_Empresa], T1.[Precio_Proveedor_SKU.ID_Moneda], T1.[Precio_");
            builder.Append("Proveedor_SKU.Usr_Creacion], T1.[Precio_Proveedor_SKU.Fecha_Creacion], T1.[Preci");
            builder.Append("o_Proveedor_SKU.Usr_Modificacion], T1.[Precio_Proveedor_SKU.Fecha_Modificacion],");
            builder.Append(" T1.[Precio_Proveedor_SKU.Row_Version], T1.[Precio_Proveedor_SKU.Dato1], T1.[Pre");
            builder.Append("cio_Proveedor_SKU.Dato2], T1.[Precio_Proveedor_SKU.Dato3], T1.[Precio_Proveedor_");
            builder.Append("SKU.Dato4], T1.[Precio_Proveedor_SKU.Dato5], T1.[Precio_Proveedor_SKU.Dato6])\r\n ");
            // IDPrecioProveedor maps to ID_Precio_Proveedor_SKU, while Costo and Fecha keep their
            // names apart from the alias prefix.
            builder.Append("   FROM (\r\n        SELECT \r\n            T.IDPrecioProveedor AS [Precio_Proveedor");
            builder.Append("_SKU.ID_Precio_Proveedor_SKU], \r\n            T.Costo AS [Precio_Proveedor_SKU.Co");
            builder.Append("sto], \r\n            T.Fecha AS [Precio_Proveedor_SKU.Fecha], \r\n            T.IDP");
            builder.Append("roductoEmpresa AS [Precio_Proveedor_SKU.ID_Producto_Empresa], \r\n            T.ID");
            builder.Append("Proveedor AS [Precio_Proveedor_SKU.ID_Proveedor], \r\n            T.IDSKUEmpresa A");
            builder.Append("S [Precio_Proveedor_SKU.ID_SKU_Empresa], \r\n            T.IDMoneda AS [Precio_Pro");
            builder.Append("veedor_SKU.ID_Moneda], \r\n            T.UsrCreacion AS [Precio_Proveedor_SKU.Usr_");
            builder.Append("Creacion], \r\n            T.FechaCreacion AS [Precio_Proveedor_SKU.Fecha_Creacion");
            builder.Append("], \r\n            T.UsrModificacion AS [Precio_Proveedor_SKU.Usr_Modificacion], \r");
            builder.Append("\n            T.FechaModificacion AS [Precio_Proveedor_SKU.Fecha_Modificacion], \r");
            builder.Append("\n            T.RowVersion AS [Precio_Proveedor_SKU.Row_Version], \r\n            T");
            builder.Append(".Dato1 AS [Precio_Proveedor_SKU.Dato1], \r\n            T.Dato2 AS [Precio_Proveed");
            builder.Append("or_SKU.Dato2], \r\n            T.Dato3 AS [Precio_Proveedor_SKU.Dato3], \r\n        ");
            builder.Append("    T.Dato4 AS [Precio_Proveedor_SKU.Dato4], \r\n            T.Dato5 AS [Precio_Pr");
            builder.Append("oveedor_SKU.Dato5], \r\n            T.Dato6 AS [Precio_Proveedor_SKU.Dato6], \r\n   ");
            // There is no WHERE clause, so every PrecioProveedorSet entity contributes one row;
            // _from0 is again projected but never consumed.
            builder.Append("         True AS _from0\r\n        FROM MileLioEntities.PrecioProveedorSet AS T\r\n  ");
            builder.Append("  ) AS T1");
            // Pairs the Precio_Proveedor_SKU extent name with the assembled query.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Precio_Proveedor_SKU", builder.ToString());
        }
        /// <summary>
        /// Returns the Precio_SKU view as a single string literal instead of building it with a
        /// StringBuilder. The query has the same inner and outer form, and the result is the same
        /// kind of key and text pair, so nothing that receives it can tell the two styles apart.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView112()
        {
            // IDListaPrecio becomes ID_Lista_Precio and IDSKUEmpresa becomes ID_SKU_Empresa, while
            // Porcentaje and Precio keep their names. The literal ends with the derived table
            // alias T1, as the built strings do.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Precio_SKU", "\r\n    SELECT VALUE -- Constructing Precio_SKU\r\n        [MileLioModel.Store.Precio_SKU](T1.[Precio_SKU.ID_Precio_SKU], T1.[Precio_SKU.Porcentaje], T1.[Precio_SKU.Precio], T1.[Precio_SKU.ID_Lista_Precio], T1.[Precio_SKU.ID_SKU_Empresa], T1.[Precio_SKU.Usr_Creacion], T1.[Precio_SKU.Fecha_Creacion], T1.[Precio_SKU.Usr_Modificacion], T1.[Precio_SKU.Fecha_Modificacion], T1.[Precio_SKU.Row_Version], T1.[Precio_SKU.Dato1], T1.[Precio_SKU.Dato2], T1.[Precio_SKU.Dato3], T1.[Precio_SKU.Dato4], T1.[Precio_SKU.Dato5], T1.[Precio_SKU.Dato6])\r\n    FROM (\r\n        SELECT \r\n            T.IDPrecioSKU AS [Precio_SKU.ID_Precio_SKU], \r\n            T.Porcentaje AS [Precio_SKU.Porcentaje], \r\n            T.Precio AS [Precio_SKU.Precio], \r\n            T.IDListaPrecio AS [Precio_SKU.ID_Lista_Precio], \r\n            T.IDSKUEmpresa AS [Precio_SKU.ID_SKU_Empresa], \r\n            T.UsrCreacion AS [Precio_SKU.Usr_Creacion], \r\n            T.FechaCreacion AS [Precio_SKU.Fecha_Creacion], \r\n            T.UsrModificacion AS [Precio_SKU.Usr_Modificacion], \r\n            T.FechaModificacion AS [Precio_SKU.Fecha_Modificacion], \r\n            T.RowVersion AS [Precio_SKU.Row_Version], \r\n            T.Dato1 AS [Precio_SKU.Dato1], \r\n            T.Dato2 AS [Precio_SKU.Dato2], \r\n            T.Dato3 AS [Precio_SKU.Dato3], \r\n            T.Dato4 AS [Precio_SKU.Dato4], \r\n            T.Dato5 AS [Precio_SKU.Dato5], \r\n            T.Dato6 AS [Precio_SKU.Dato6], \r\n            True AS _from0\r\n        FROM MileLioEntities.PrecioSKUSet AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Prestamo_Mercaderia from PrestamoMercaderiaSet. Several identifiers
        /// change case or wording on the way to the store, for example IDMoneda becomes ID_MONEDA
        /// and IDDocumentoPrestamo becomes ID_DOC_PRESTAMO.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView113()
        {
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(2885);
            builder.Append("\r\n    SELECT VALUE -- Constructing Prestamo_Mercaderia\r\n        [MileLioModel.Sto");
            builder.Append("re.Prestamo_Mercaderia](T1.[Prestamo_Mercaderia.ID_Prestamo_Mercaderia], T1.[Pre");
            builder.Append("stamo_Mercaderia.Comentarios], T1.[Prestamo_Mercaderia.Fecha], T1.[Prestamo_Merc");
            builder.Append("aderia.Fecha_Devolucion], T1.[Prestamo_Mercaderia.ID_Cliente], T1.[Prestamo_Merc");
            builder.Append("aderia.ID_Deposito_Origen], T1.[Prestamo_Mercaderia.ID_Usuario_Responsable], T1.");
            builder.Append("[Prestamo_Mercaderia.Estado], T1.[Prestamo_Mercaderia.Usr_Creacion], T1.[Prestam");
            builder.Append("o_Mercaderia.Fecha_Creacion], T1.[Prestamo_Mercaderia.Usr_Modificacion], T1.[Pre");
            builder.Append("stamo_Mercaderia.Fecha_Modificacion], T1.[Prestamo_Mercaderia.Row_Version], T1.[");
            builder.Append("Prestamo_Mercaderia.Dato1], T1.[Prestamo_Mercaderia.Dato2], T1.[Prestamo_Mercade");
            builder.Append("ria.Dato3], T1.[Prestamo_Mercaderia.Dato4], T1.[Prestamo_Mercaderia.Dato5], T1.[");
            builder.Append("Prestamo_Mercaderia.Dato6], T1.[Prestamo_Mercaderia.ID_SKU_Empresa], T1.[Prestam");
            builder.Append("o_Mercaderia.ID_Unidad_Fisica], T1.[Prestamo_Mercaderia.ID_DOC_PRESTAMO], T1.[Pr");
            builder.Append("estamo_Mercaderia.ID_DOC_RESOLUCION], T1.[Prestamo_Mercaderia.Precio_Unitario], ");
            // The last six constructor arguments follow the Dato block rather than sitting with
            // the other identifiers. Their aliases below appear in that same trailing position to
            // keep the positional match.
            builder.Append("T1.[Prestamo_Mercaderia.ID_MONEDA])\r\n    FROM (\r\n        SELECT \r\n            T.");
            builder.Append("IDPrestamoMercaderia AS [Prestamo_Mercaderia.ID_Prestamo_Mercaderia], \r\n        ");
            builder.Append("    T.Comentarios AS [Prestamo_Mercaderia.Comentarios], \r\n            T.Fecha AS");
            builder.Append(" [Prestamo_Mercaderia.Fecha], \r\n            T.FechaDevolucion AS [Prestamo_Merca");
            builder.Append("deria.Fecha_Devolucion], \r\n            T.IDCliente AS [Prestamo_Mercaderia.ID_Cl");
            builder.Append("iente], \r\n            T.IDDepositoOrigen AS [Prestamo_Mercaderia.ID_Deposito_Ori");
            builder.Append("gen], \r\n            T.IDUsuarioResponsable AS [Prestamo_Mercaderia.ID_Usuario_Re");
            // The store column Estado is fed from the conceptual property spelled tEstado. The
            // alias must keep that exact source name, or the view will no longer bind to the
            // conceptual type.
            builder.Append("sponsable], \r\n            T.tEstado AS [Prestamo_Mercaderia.Estado], \r\n         ");
            builder.Append("   T.UsrCreacion AS [Prestamo_Mercaderia.Usr_Creacion], \r\n            T.FechaCre");
            builder.Append("acion AS [Prestamo_Mercaderia.Fecha_Creacion], \r\n            T.UsrModificacion A");
            builder.Append("S [Prestamo_Mercaderia.Usr_Modificacion], \r\n            T.FechaModificacion AS [");
            builder.Append("Prestamo_Mercaderia.Fecha_Modificacion], \r\n            T.RowVersion AS [Prestamo");
            builder.Append("_Mercaderia.Row_Version], \r\n            T.Dato1 AS [Prestamo_Mercaderia.Dato1], ");
            builder.Append("\r\n            T.Dato2 AS [Prestamo_Mercaderia.Dato2], \r\n            T.Dato3 AS [");
            builder.Append("Prestamo_Mercaderia.Dato3], \r\n            T.Dato4 AS [Prestamo_Mercaderia.Dato4]");
            builder.Append(", \r\n            T.Dato5 AS [Prestamo_Mercaderia.Dato5], \r\n            T.Dato6 AS");
            builder.Append(" [Prestamo_Mercaderia.Dato6], \r\n            T.IDSKUEmpresa AS [Prestamo_Mercader");
            builder.Append("ia.ID_SKU_Empresa], \r\n            T.IDUnidadFisica AS [Prestamo_Mercaderia.ID_Un");
            // Two separate document identifiers map to distinct store columns, ID_DOC_PRESTAMO and
            // ID_DOC_RESOLUCION. Swapping these aliases would silently exchange the values, since
            // both have the same shape.
            builder.Append("idad_Fisica], \r\n            T.IDDocumentoPrestamo AS [Prestamo_Mercaderia.ID_DOC");
            builder.Append("_PRESTAMO], \r\n            T.IDDocumentoResolucion AS [Prestamo_Mercaderia.ID_DOC");
            builder.Append("_RESOLUCION], \r\n            T.PrecioUnitario AS [Prestamo_Mercaderia.Precio_Unit");
            builder.Append("ario], \r\n            T.IDMoneda AS [Prestamo_Mercaderia.ID_MONEDA], \r\n          ");
            // The inner query reads one set with no join or filter, so each conceptual row becomes
            // exactly one Prestamo_Mercaderia store row.
            builder.Append("  True AS _from0\r\n        FROM MileLioEntities.PrestamoMercaderiaSet AS T\r\n    ) ");
            builder.Append("AS T1");
            // Pairs the Prestamo_Mercaderia extent name with the text built above.
            return new System.Collections.Generic.KeyValuePair<string, string>("MileLioModelStoreContainer.Prestamo_Mercaderia", builder.ToString());
        }
    }
}

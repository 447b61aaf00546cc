/*
 * Produces Entity SQL view definitions that map conceptual entity sets of MileLioEntities onto
 * store entity types in MileLioModel.Store. Each GetView method passes one store type name, one
 * conceptual entity set name and a table of property-to-alias rows to the shared static
 * ComposeStoreView. That helper turns them into query text, paired with a key that names the store
 * container member. The helper reads only its arguments and keeps no state, so the methods can run
 * in any order, and repeatedly, with identical results. Each alias is written twice, in the inner
 * projection and as a T1 reference, from one string, so both sides stay in step.
 */
using System.Collections.Generic;
using System.Text;

namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the store-side view for an entity set: the constructor call over T1
        /// followed by the projection of every column of the conceptual set.
        /// Each row of columns holds the conceptual property and its alias.
        /// </summary>
        private static KeyValuePair<string, string> ComposeStoreView(string storeType, string entitySet, string[,] columns)
        {
            // One constructor argument per row, in row order. Entity SQL type constructors take
            // their arguments by position, so the row order decides which store property each
            // projected value fills.
            List<string> arguments = new List<string>();
            // Inner SELECT list. Each entry ends in a comma and CRLF because the constant _from0
            // column is always appended after the last row, so a trailing comma never ends the
            // list.
            StringBuilder projection = new StringBuilder();
            // GetLength(0) is the row count of the two-column table; column 0 is the conceptual
            // property and column 1 its alias. An empty table yields an empty constructor argument
            // list and a projection that holds only _from0.
            for (int i = 0; i < columns.GetLength(0); i++)
            {
                // Uses the alias by its exact text, brackets included, so it names the same column
                // the projection creates. For example the row { "IDProducto",
                // "[Producto.ID_Producto]" } gives T1.[Producto.ID_Producto].
                arguments.Add("T1." + columns[i, 1]);
                // Reads the property from the conceptual set alias T and renames it. The same row
                // gives the line "            T.IDProducto AS [Producto.ID_Producto], " followed
                // by CRLF. The brackets make the dotted alias a single escaped identifier rather
                // than a member access.
                projection.Append("            T.").Append(columns[i, 0]).Append(" AS ").Append(columns[i, 1]).Append(", \r\n");
            }

            // Assembled from the outside in: first the typed constructor over T1, then the
            // subquery that defines T1 over the conceptual set.
            StringBuilder view = new StringBuilder();
            // The text after -- is an Entity SQL line comment naming the constructed type. The
            // CRLF that opens the next append ends that comment before the constructor call
            // begins.
            view.Append("\r\n    SELECT VALUE -- Constructing ").Append(storeType);
            // Store type names are qualified with the MileLioModel.Store namespace and
            // bracket-quoted.
            view.Append("\r\n        [MileLioModel.Store.").Append(storeType).Append("](");
            // Joined with ", " and no trailing separator, unlike the projection lines, which rely
            // on _from0 to follow them.
            view.Append(string.Join(", ", arguments));
            // Opens the subquery that the closing text aliases as T1; its SELECT list is the
            // projection built in the loop.
            view.Append(")\r\n    FROM (\r\n        SELECT \r\n");
            view.Append(projection.ToString());
            // The constant column _from0 closes the SELECT list, so every projection line can end
            // with a comma. The FROM clause reads the conceptual set by its name in the
            // MileLioEntities container.
            view.Append("            True AS _from0\r\n        FROM MileLioEntities.").Append(entitySet);
            // Aliases the set as T, matching the T. prefix of each projection entry, and the
            // subquery as T1, matching each constructor argument.
            view.Append(" AS T\r\n    ) AS T1");

            // The key is the store type qualified by MileLioModelStoreContainer, not the
            // conceptual set name, so the pair identifies which store member this view defines.
            return new KeyValuePair<string, string>("MileLioModelStoreContainer." + storeType, view.ToString());
        }

        /// <summary>
        /// View for the Producto store type over ProductoSet. Some aliases, such as
        /// Producto_Descripcion or Producto_Nombre, are plain identifiers while most are bracketed.
        /// Because the helper reuses each alias verbatim, the mixed quoting still matches between
        /// projection and constructor.
        /// </summary>
        private KeyValuePair<string, string> GetView114()
        {
            // The 46 rows fix the order of the Producto constructor arguments. A conceptual name
            // need not resemble its alias: CambiarDescripcion feeds Cambiar_Desc and tTemporalidad
            // feeds Producto_Temporalidad, so a row can be moved or renamed only together with its
            // pair.
            return ComposeStoreView("Producto", "ProductoSet", new string[,]
            {
                { "IDProducto", "[Producto.ID_Producto]" },
                { "CodigoOrigen", "[Producto.Codigo_Origen]" },
                { "CodigoInterno", "[Producto.Codigo_Interno]" },
                { "DatosTecnicos", "[Producto.Datos_Tecnicos]" },
                { "Descripcion", "Producto_Descripcion" },
                { "DescripcionAbreviada", "[Producto.Descripcion_Abreviada]" },
                { "DescripcionOrigen", "[Producto.Descripcion_Origen]" },
                { "DescripcionCompleta", "[Producto.Descripcion_Completa]" },
                { "Nombre", "Producto_Nombre" },
                { "Peso", "Producto_Peso" },
                { "RequiereTalle", "[Producto.Requiere_Talle]" },
                { "CambiarDescripcion", "[Producto.Cambiar_Desc]" },
                { "CambiarPrecio", "[Producto.Cambiar_Precio]" },
                { "UsaLote", "[Producto.Usa_Lote]" },
                { "StockANivelProducto", "[Producto.Stock_A_Nivel_Producto]" },
                { "ContabilizaStockDefecto", "[Producto.Contabiliza_Stock_Defecto]" },
                { "tTemporalidad", "Producto_Temporalidad" },
                { "IDProductoSustituto", "[Producto.ID_Producto_Sustituto]" },
                { "IDTalleria", "[Producto.ID_Talleria_Producto]" },
                { "IDTemporada", "[Producto.ID_Temporada]" },
                { "IDTipoProducto", "[Producto.ID_Tipo_Producto]" },
                { "IDUnidadGestion", "[Producto.ID_Unidad_Gestion]" },
                { "IDUnidadMedida", "[Producto.ID_Unidad_Medida]" },
                { "IDUnidadVtaDefecto", "[Producto.ID_Unidad_Vta_Defecto]" },
                { "IDUnidadStockDefecto", "[Producto.ID_Unidad_Stock_Defecto]" },
                { "IDImagenPrincipal", "[Producto.ID_Imagen_Principal]" },
                { "IDCurvaTalles", "[Producto.ID_Curva_Talles]" },
                { "TemporadaANivelProducto", "[Producto.Temporada_A_Nivel_Producto]" },
                { "UsrCreacion", "[Producto.Usr_Creacion]" },
                { "FechaCreacion", "[Producto.Fecha_Creacion]" },
                { "UsrModificacion", "[Producto.Usr_Modificacion]" },
                { "FechaModificacion", "[Producto.Fecha_Modificacion]" },
                { "RowVersion", "[Producto.Row_Version]" },
                { "Dato1", "Producto_Dato1" },
                { "Dato2", "Producto_Dato2" },
                { "Dato3", "Producto_Dato3" },
                { "Dato4", "Producto_Dato4" },
                { "Dato5", "Producto_Dato5" },
                { "Dato6", "Producto_Dato6" },
                { "Borrado", "Producto_Borrado" },
                { "CodigoGTINEFactura", "[Producto.Codigo_GTIN_EFACTURA]" },
                { "HabilitadoCanalesWeb", "[Producto.Habilitado_Canales_Web]" },
                { "URLVideo", "[Producto.URL_VIDEO]" },
                { "RubroInterfazShopping", "[Producto.Rubro_Interfaz_Shopping]" },
                { "EstadisticaReportes", "[Producto.Estadistica_Reportes]" },
                { "ComentariosFacturacion", "[Producto.Comentarios_Facturacion]" }
            });
        }

        /// <summary>
        /// View for the Producto_Empresa store type over ProductoEmpresaSet. All aliases here are
        /// bracketed and qualified by the store type name.
        /// </summary>
        private KeyValuePair<string, string> GetView115()
        {
            // Several properties map to shortened store columns, such as
            // PrecioCompetenciaNivelProducto to Precio_Comp_Nivel_Prod and CostoNivelProducto to
            // Costo_A_Nivel_Producto. The row order sets the argument order of the
            // Producto_Empresa constructor.
            return ComposeStoreView("Producto_Empresa", "ProductoEmpresaSet", new string[,]
            {
                { "IDProductoEmpresa", "[Producto_Empresa.ID_Producto_Empresa]" },
                { "ALiquidar", "[Producto_Empresa.A_Liquidar]" },
                { "EsSaldo", "[Producto_Empresa.Es_Saldo]" },
                { "EdadRequeridaVTA", "[Producto_Empresa.Edad_Requerida_VTA]" },
                { "SaldoNivelProducto", "[Producto_Empresa.Saldo_Nivel_Producto]" },
                { "HabilitadoVenta", "[Producto_Empresa.Habilitado_Venta]" },
                { "Importado", "[Producto_Empresa.Importado]" },
                { "TagOn", "[Producto_Empresa.TAG_ON]" },
                { "NotaVendedor", "[Producto_Empresa.Nota_Vendedor]" },
                { "NotaCliente", "[Producto_Empresa.Nota_Cliente]" },
                { "CostoNivelProducto", "[Producto_Empresa.Costo_A_Nivel_Producto]" },
                { "PrecioCompetenciaNivelProducto", "[Producto_Empresa.Precio_Comp_Nivel_Prod]" },
                { "PrecioProveedorNivelProducto", "[Producto_Empresa.Precio_Prov_Nivel_Prod]" },
                { "GarantiaDias", "[Producto_Empresa.Garantia_Dias]" },
                { "IDProducto", "[Producto_Empresa.ID_Producto]" },
                { "IDCuentaContableStock", "[Producto_Empresa.ID_Cuenta_Contable_Stock]" },
                { "IDCuentaContableVentas", "[Producto_Empresa.ID_Cuenta_Contable_Ventas]" },
                { "IDEmpresa", "[Producto_Empresa.ID_Empresa]" },
                { "IDImpuesto", "[Producto_Empresa.ID_Impuesto]" },
                { "IDCosto", "[Producto_Empresa.ID_Costo]" },
                { "MarkupObjetivo", "[Producto_Empresa.MARKUP_OBJETIVO]" },
                { "FechaInicialPedidos", "[Producto_Empresa.Fecha_Inicial_Pedidos]" },
                { "FechaFinalPedidos", "[Producto_Empresa.Fecha_Final_Pedidos]" },
                { "Activo", "[Producto_Empresa.Activo]" },
                { "ActiveForReplication", "[Producto_Empresa.ACTIVE_FOR_REPLICATION]" },
                { "UsrCreacion", "[Producto_Empresa.Usr_Creacion]" },
                { "FechaCreacion", "[Producto_Empresa.Fecha_Creacion]" },
                { "UsrModificacion", "[Producto_Empresa.Usr_Modificacion]" },
                { "FechaModificacion", "[Producto_Empresa.Fecha_Modificacion]" },
                { "RowVersion", "[Producto_Empresa.Row_Version]" },
                { "Dato1", "[Producto_Empresa.Dato1]" },
                { "Dato2", "[Producto_Empresa.Dato2]" },
                { "Dato3", "[Producto_Empresa.Dato3]" },
                { "Dato4", "[Producto_Empresa.Dato4]" },
                { "Dato5", "[Producto_Empresa.Dato5]" },
                { "Dato6", "[Producto_Empresa.Dato6]" },
                { "Borrado", "[Producto_Empresa.Borrado]" },
                { "IDProveedor", "[Producto_Empresa.ID_PROVEEDOR]" },
                { "FechaInicioVenta", "[Producto_Empresa.Fecha_Inicio_Venta]" },
                { "IDCuentaContableDtoVentas", "[Producto_Empresa.ID_Cuenta_Contable_Dto_Ventas]" },
                { "StockMinimo", "[Producto_Empresa.Stock_Minimo]" },
                { "IDImpuestoInterno", "[Producto_Empresa.ID_Impuesto_Interno]" }
            });
        }

        /// <summary>
        /// View for the Producto_Relacionado store type over ProductoRelacionadoSet.
        /// </summary>
        private KeyValuePair<string, string> GetView116()
        {
            // IDProductoOrigen fills ID_Producto_1 and IDProductoDestino fills ID_Producto_2.
            // Swapping these two rows would also swap their constructor positions, so the
            // direction of each stored relation depends on this pairing.
            return ComposeStoreView("Producto_Relacionado", "ProductoRelacionadoSet", new string[,]
            {
                { "IDProductoOrigen", "[Producto_Relacionado.ID_Producto_1]" },
                { "IDProductoDestino", "[Producto_Relacionado.ID_Producto_2]" },
                { "Descripcion", "[Producto_Relacionado.Descripcion]" },
                { "UsrCreacion", "[Producto_Relacionado.Usr_Creacion]" },
                { "FechaCreacion", "[Producto_Relacionado.Fecha_Creacion]" },
                { "UsrModificacion", "[Producto_Relacionado.Usr_Modificacion]" },
                { "FechaModificacion", "[Producto_Relacionado.Fecha_Modificacion]" },
                { "RowVersion", "[Producto_Relacionado.Row_Version]" }
            });
        }

        /// <summary>
        /// View for the Producto_Restriccion store type over ProductoRestriccionSet. It is built
        /// from nine rows: a key, the product, branch and client references, and the audit columns.
        /// </summary>
        private KeyValuePair<string, string> GetView117()
        {
            // Each row pairs a conceptual property with its bracketed store column. The order
            // given here is the order of the Producto_Restriccion constructor arguments.
            return ComposeStoreView("Producto_Restriccion", "ProductoRestriccionSet", new string[,]
            {
                { "IDProdRestriccion", "[Producto_Restriccion.ID_Prod_Restriccion]" },
                { "IDProducto", "[Producto_Restriccion.ID_Producto]" },
                { "IDSucursal", "[Producto_Restriccion.ID_Sucursal]" },
                { "IDCliente", "[Producto_Restriccion.ID_Cliente]" },
                { "UsrCreacion", "[Producto_Restriccion.Usr_Creacion]" },
                { "FechaCreacion", "[Producto_Restriccion.Fecha_Creacion]" },
                { "UsrModificacion", "[Producto_Restriccion.Usr_Modificacion]" },
                { "FechaModificacion", "[Producto_Restriccion.Fecha_Modificacion]" },
                { "RowVersion", "[Producto_Restriccion.Row_Version]" }
            });
        }

        /// <summary>
        /// View for the Promocion_Financiera store type over PromocionFinancieraSet.
        /// </summary>
        private KeyValuePair<string, string> GetView118()
        {
            // Several long conceptual names map to abbreviated columns, for example
            // PorcentajeInteresAbsorcionBanco to Ptaje_Interes_Abs_Banco and DescuentoEnFactura to
            // Dcto_En_Factura. The seven Disponible rows run from Domingo to Sabado in the same
            // order as the constructor arguments they fill.
            return ComposeStoreView("Promocion_Financiera", "PromocionFinancieraSet", new string[,]
            {
                { "IDPromocionFinanciera", "[Promocion_Financiera.ID_Promocion_Financiera]" },
                { "IDPlanPagos", "[Promocion_Financiera.ID_Plan_Pagos]" },
                { "IDBanco", "[Promocion_Financiera.ID_Banco]" },
                { "DiasParaCobro", "[Promocion_Financiera.Dias_Para_Cobro]" },
                { "PorcentajeInteresAbsorcionBanco", "[Promocion_Financiera.Ptaje_Interes_Abs_Banco]" },
                { "PorcentajeInteresAbsorcionEmpresa", "[Promocion_Financiera.Ptaje_Interes_Abs_Empresa]" },
                { "VigenciaDesde", "[Promocion_Financiera.Vigencia_Desde]" },
                { "VigenciaHasta", "[Promocion_Financiera.Vigencia_Hasta]" },
                { "DescuentoEnFactura", "[Promocion_Financiera.Dcto_En_Factura]" },
                { "DescuentoEstadoCuenta", "[Promocion_Financiera.Dcto_Estado_Cuenta]" },
                { "PorcentajeAbosrcionPromo", "[Promocion_Financiera.Ptaje_Abosrcion_Promo]" },
                { "DisponibleDomingo", "[Promocion_Financiera.Disponible_Domingo]" },
                { "DisponibleLunes", "[Promocion_Financiera.Disponible_Lunes]" },
                { "DisponibleMartes", "[Promocion_Financiera.Disponible_Martes]" },
                { "DisponibleMiercoles", "[Promocion_Financiera.Disponible_Miercoles]" },
                { "DisponibleJueves", "[Promocion_Financiera.Disponible_Jueves]" },
                { "DisponibleViernes", "[Promocion_Financiera.Disponible_Viernes]" },
                { "DisponibleSabado", "[Promocion_Financiera.Disponible_Sabado]" },
                { "ImporteDesde", "[Promocion_Financiera.Importe_Desde]" },
                { "ImporteHasta", "[Promocion_Financiera.Importe_Hasta]" },
                { "UsrCreacion", "[Promocion_Financiera.Usr_Creacion]" },
                { "FechaCreacion", "[Promocion_Financiera.Fecha_Creacion]" },
                { "UsrModificacion", "[Promocion_Financiera.Usr_Modificacion]" },
                { "FechaModificacion", "[Promocion_Financiera.Fecha_Modificacion]" },
                { "RowVersion", "[Promocion_Financiera.Row_Version]" },
                { "Dato1", "[Promocion_Financiera.Dato1]" },
                { "Dato2", "[Promocion_Financiera.Dato2]" },
                { "Dato3", "[Promocion_Financiera.Dato3]" },
                { "Dato4", "[Promocion_Financiera.Dato4]" },
                { "Dato5", "[Promocion_Financiera.Dato5]" },
                { "Dato6", "[Promocion_Financiera.Dato6]" },
                { "Borrado", "[Promocion_Financiera.Borrado]" },
                { "Nombre", "[Promocion_Financiera.Nombre]" },
                { "TopeReintegro", "[Promocion_Financiera.Tope_Reintegro]" }
            });
        }

        /// <summary>
        /// View for the Propiedad_Producto store type over PropiedadProductoSet. The store type is
        /// constructed from exactly these fourteen rows; unlike several other sets here, it has no
        /// Borrado row.
        /// </summary>
        private KeyValuePair<string, string> GetView119()
        {
            // Column names match the property names apart from the underscores in the key and
            // audit fields. The row order sets the constructor argument order.
            return ComposeStoreView("Propiedad_Producto", "PropiedadProductoSet", new string[,]
            {
                { "IDPropiedadProducto", "[Propiedad_Producto.ID_Propiedad_Producto]" },
                { "Nombre", "[Propiedad_Producto.Nombre]" },
                { "Valor", "[Propiedad_Producto.Valor]" },
                { "UsrCreacion", "[Propiedad_Producto.Usr_Creacion]" },
                { "FechaCreacion", "[Propiedad_Producto.Fecha_Creacion]" },
                { "UsrModificacion", "[Propiedad_Producto.Usr_Modificacion]" },
                { "FechaModificacion", "[Propiedad_Producto.Fecha_Modificacion]" },
                { "RowVersion", "[Propiedad_Producto.Row_Version]" },
                { "Dato1", "[Propiedad_Producto.Dato1]" },
                { "Dato2", "[Propiedad_Producto.Dato2]" },
                { "Dato3", "[Propiedad_Producto.Dato3]" },
                { "Dato4", "[Propiedad_Producto.Dato4]" },
                { "Dato5", "[Propiedad_Producto.Dato5]" },
                { "Dato6", "[Propiedad_Producto.Dato6]" }
            });
        }

        /// <summary>
        /// View for the Proveedor store type over ProveedorSet. Plain aliases such as
        /// Proveedor_Nombre and Proveedor_Email are mixed with bracketed ones such as
        /// [Proveedor.Razon_Social]. Each alias is still reused verbatim by the helper.
        /// </summary>
        private KeyValuePair<string, string> GetView120()
        {
            // IDEmpresa comes last, so it is also the last argument of the Proveedor constructor.
            // Adding a row anywhere else would shift the position of every later argument.
            return ComposeStoreView("Proveedor", "ProveedorSet", new string[,]
            {
                { "IDProveedor", "[Proveedor.ID_Proveedor]" },
                { "Nombre", "Proveedor_Nombre" },
                { "Codigo", "Proveedor_Codigo" },
                { "NumRegImpositivo", "[Proveedor.Num_Reg_Impositivo]" },
                { "IDDatosEmpresa", "[Proveedor.ID_Datos_Empresa]" },
                { "UsrCreacion", "[Proveedor.Usr_Creacion]" },
                { "FechaCreacion", "[Proveedor.Fecha_Creacion]" },
                { "UsrModificacion", "[Proveedor.Usr_Modificacion]" },
                { "FechaModificacion", "[Proveedor.Fecha_Modificacion]" },
                { "RowVersion", "[Proveedor.Row_Version]" },
                { "Dato1", "Proveedor_Dato1" },
                { "Dato2", "Proveedor_Dato2" },
                { "Dato3", "Proveedor_Dato3" },
                { "Dato4", "Proveedor_Dato4" },
                { "Dato5", "Proveedor_Dato5" },
                { "Dato6", "Proveedor_Dato6" },
                { "Borrado", "Proveedor_Borrado" },
                { "Email", "Proveedor_Email" },
                { "Notas", "Proveedor_Notas" },
                { "RazonSocial", "[Proveedor.Razon_Social]" },
                { "Telefono1", "Proveedor_Telefono1" },
                { "Telefono2", "Proveedor_Telefono2" },
                { "Fax", "Proveedor_Fax" },
                { "NroContabilidad", "[Proveedor.Nro_Contabilidad]" },
                { "EsProveedorPlaza", "[Proveedor.Es_Proveedor_Plaza]" },
                { "IDEmpresa", "[Proveedor.ID_Empresa]" }
            });
        }
    }
}

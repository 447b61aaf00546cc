/*
 * Supplies, one method per store-side table, the Entity SQL text that rebuilds that table's rows
 * from the conceptual model's entity sets, paired with the name of the store extent it describes.
 * Each GetViewNN method works alone and shares no state with the others. Each returns a
 * KeyValuePair whose key is a MileLioModelStoreContainer extent name. Its value is a query that
 * selects every row of one MileLioEntities set, renames each conceptual property to its store
 * column name, and feeds the renamed columns into the store type's constructor. The methods differ
 * in the table, the column list and whether the text is assembled with a StringBuilder or written
 * as one literal.
 */
namespace Edm_EntityMappingGeneratedViews
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Text;
	using System.Collections.Generic;
	using System.Data.Mapping;
	using System.Data.Metadata.Edm;

	/// <summary>
	/// Class containing pre-generated views for mapping-related extents
	/// </summary>
	public sealed partial class ViewsForBaseEntitySets505D99511EB203029F784968FF97A71B972072D2E01593D04478986882569F75 : EntityViewContainer
	{
		/// <summary>
		/// Builds the view for the Cliente_Suspenciones store extent from
		/// MileLioEntities.ClienteSuspencionesSet. The query has two layers. The inner SELECT
		/// aliases each conceptual property to a dotted store name, for example
		/// IDClienteSuspenciones becomes [Cliente_Suspenciones.ID_Cliente_Suspenciones]. The outer
		/// SELECT VALUE then passes those aliases, read through T1, to the store type constructor.
		/// </summary>
		private KeyValuePair<string,string> GetView20()
		{
		    // The capacity only presizes the buffer; StringBuilder grows past it when the text is
		    // longer, so a wrong figure changes allocation, not the returned string.
		    StringBuilder builder = new StringBuilder(2083);
		    // The pieces are cut at fixed widths, often in the middle of an identifier, as "St"
		    // here continues as "ore" in the next Append, so an edit must keep each piece joined
		    // exactly to its neighbours. The "-- Constructing" text is an Entity SQL line comment
		    // that ends at the following \r\n; losing that line break would turn the constructor
		    // call into comment text.
		    builder.Append("\r\n    SELECT VALUE -- Constructing Cliente_Suspenciones\r\n        [MileLioModel.St");
		    builder.Append("ore.Cliente_Suspenciones](T1.[Cliente_Suspenciones.ID_Cliente_Suspenciones], T1.");
		    builder.Append("[Cliente_Suspenciones.Suspendido], T1.[Cliente_Suspenciones.Motivo], T1.[Cliente");
		    builder.Append("_Suspenciones.Responsable], T1.[Cliente_Suspenciones.ID_Cliente], T1.[Cliente_Su");
		    builder.Append("spenciones.Vigencia_Hasta], T1.[Cliente_Suspenciones.Usr_Creacion], T1.[Cliente_");
		    builder.Append("Suspenciones.Fecha_Creacion], T1.[Cliente_Suspenciones.Usr_Modificacion], T1.[Cl");
		    builder.Append("iente_Suspenciones.Fecha_Modificacion], T1.[Cliente_Suspenciones.Row_Version], T");
		    builder.Append("1.[Cliente_Suspenciones.Dato1], T1.[Cliente_Suspenciones.Dato2], T1.[Cliente_Sus");
		    builder.Append("penciones.Dato3], T1.[Cliente_Suspenciones.Dato4], T1.[Cliente_Suspenciones.Dato");
		    // Entity SQL type constructors take their arguments by position, so this list follows
		    // the property order of the store type. A new column has to be inserted at the
		    // matching position here and also aliased in the inner SELECT.
		    builder.Append("5], T1.[Cliente_Suspenciones.Dato6], T1.[Cliente_Suspenciones.Borrado])\r\n    FRO");
		    builder.Append("M (\r\n        SELECT \r\n            T.IDClienteSuspenciones AS [Cliente_Suspencion");
		    builder.Append("es.ID_Cliente_Suspenciones], \r\n            T.Suspendido AS [Cliente_Suspenciones");
		    builder.Append(".Suspendido], \r\n            T.Motivo AS [Cliente_Suspenciones.Motivo], \r\n       ");
		    builder.Append("     T.Responsable AS [Cliente_Suspenciones.Responsable], \r\n            T.IDClie");
		    builder.Append("nte AS [Cliente_Suspenciones.ID_Cliente], \r\n            T.VigenciaHasta AS [Clie");
		    builder.Append("nte_Suspenciones.Vigencia_Hasta], \r\n            T.UsrCreacion AS [Cliente_Suspen");
		    builder.Append("ciones.Usr_Creacion], \r\n            T.FechaCreacion AS [Cliente_Suspenciones.Fec");
		    builder.Append("ha_Creacion], \r\n            T.UsrModificacion AS [Cliente_Suspenciones.Usr_Modif");
		    builder.Append("icacion], \r\n            T.FechaModificacion AS [Cliente_Suspenciones.Fecha_Modif");
		    builder.Append("icacion], \r\n            T.RowVersion AS [Cliente_Suspenciones.Row_Version], \r\n  ");
		    builder.Append("          T.Dato1 AS [Cliente_Suspenciones.Dato1], \r\n            T.Dato2 AS [Cli");
		    builder.Append("ente_Suspenciones.Dato2], \r\n            T.Dato3 AS [Cliente_Suspenciones.Dato3],");
		    builder.Append(" \r\n            T.Dato4 AS [Cliente_Suspenciones.Dato4], \r\n            T.Dato5 AS");
		    builder.Append(" [Cliente_Suspenciones.Dato5], \r\n            T.Dato6 AS [Cliente_Suspenciones.Da");
		    builder.Append("to6], \r\n            T.Borrado AS [Cliente_Suspenciones.Borrado], \r\n            T");
		    // The constant _from0 column is projected by the subquery but not passed to the
		    // constructor, and there is no WHERE clause, so each row of ClienteSuspencionesSet
		    // yields one store row.
		    builder.Append("rue AS _from0\r\n        FROM MileLioEntities.ClienteSuspencionesSet AS T\r\n    ) AS");
		    builder.Append(" T1");
		    
		    // The key names the same table as the constructed store type, Cliente_Suspenciones,
		    // and the value is the joined query text.
		    return new KeyValuePair<string, string>("MileLioModelStoreContainer.Cliente_Suspenciones", builder.ToString());
		}
		/// <summary>
		/// Codigo_Barra view written as a single literal instead of a builder; the pair has the
		/// same shape either way. Conceptual names drop the underscores of the store names, so
		/// EsInterno becomes [Codigo_Barra.Es_Interno] and IDSKUEmpresa becomes
		/// [Codigo_Barra.ID_SKU_Empresa], all read from MileLioEntities.CodigoBarraSet.
		/// </summary>
		private KeyValuePair<string,string> GetView21()
		{
			// This column list has no Borrado entry, unlike Cliente_Suspenciones. The constructor
			// takes sixteen arguments, the ID, ten business and audit columns up to Row_Version
			// counted with it, and Dato1 to Dato6, matching the sixteen aliases that precede
			// _from0.
			return new KeyValuePair<string, string>("MileLioModelStoreContainer.Codigo_Barra", "\r\n    SELECT VALUE -- Constructing Codigo_Barra\r\n        [MileLioModel.Store.Codigo_Barra](T1.[Codigo_Barra.ID_Codigo_Barra], T1.[Codigo_Barra.Codigo_Barras], T1.[Codigo_Barra.Es_Interno], T1.[Codigo_Barra.ID_SKU_Empresa], T1.[Codigo_Barra.ID_Proveedor], T1.[Codigo_Barra.Usr_Creacion], T1.[Codigo_Barra.Fecha_Creacion], T1.[Codigo_Barra.Usr_Modificacion], T1.[Codigo_Barra.Fecha_Modificacion], T1.[Codigo_Barra.Row_Version], T1.[Codigo_Barra.Dato1], T1.[Codigo_Barra.Dato2], T1.[Codigo_Barra.Dato3], T1.[Codigo_Barra.Dato4], T1.[Codigo_Barra.Dato5], T1.[Codigo_Barra.Dato6])\r\n    FROM (\r\n        SELECT \r\n            T.IDCodigoBarra AS [Codigo_Barra.ID_Codigo_Barra], \r\n            T.CodigoBarras AS [Codigo_Barra.Codigo_Barras], \r\n            T.EsInterno AS [Codigo_Barra.Es_Interno], \r\n            T.IDSKUEmpresa AS [Codigo_Barra.ID_SKU_Empresa], \r\n            T.IDProveedor AS [Codigo_Barra.ID_Proveedor], \r\n            T.UsrCreacion AS [Codigo_Barra.Usr_Creacion], \r\n            T.FechaCreacion AS [Codigo_Barra.Fecha_Creacion], \r\n            T.UsrModificacion AS [Codigo_Barra.Usr_Modificacion], \r\n            T.FechaModificacion AS [Codigo_Barra.Fecha_Modificacion], \r\n            T.RowVersion AS [Codigo_Barra.Row_Version], \r\n            T.Dato1 AS [Codigo_Barra.Dato1], \r\n            T.Dato2 AS [Codigo_Barra.Dato2], \r\n            T.Dato3 AS [Codigo_Barra.Dato3], \r\n            T.Dato4 AS [Codigo_Barra.Dato4], \r\n            T.Dato5 AS [Codigo_Barra.Dato5], \r\n            T.Dato6 AS [Codigo_Barra.Dato6], \r\n            True AS _from0\r\n        FROM MileLioEntities.CodigoBarraSet AS T\r\n    ) AS T1");
		}
		/// <summary>
		/// Config_Cod_Barras view read from MileLioEntities.ConfiguracionCodBarrasSet, whose set
		/// name differs from the store table in more than underscores. Store column casing also
		/// varies: IgnorarCodCalidadInicial is aliased to the upper-case
		/// IGNORAR_COD_CALIDAD_INICIAL, and only the text after AS must equal the store column
		/// name.
		/// </summary>
		private KeyValuePair<string,string> GetView22()
		{
			// Fifteen constructor arguments: nine columns from ID_Config_Cod_Barras through
			// Row_Version, then Dato1 to Dato6, in the same order as the aliases in the inner
			// SELECT.
			return new KeyValuePair<string, string>("MileLioModelStoreContainer.Config_Cod_Barras", "\r\n    SELECT VALUE -- Constructing Config_Cod_Barras\r\n        [MileLioModel.Store.Config_Cod_Barras](T1.[Config_Cod_Barras.ID_Config_Cod_Barras], T1.[Config_Cod_Barras.ID_Unidad_Gestion], T1.[Config_Cod_Barras.ID_Empresa], T1.[Config_Cod_Barras.IGNORAR_COD_CALIDAD_INICIAL], T1.[Config_Cod_Barras.Usr_Creacion], T1.[Config_Cod_Barras.Fecha_Creacion], T1.[Config_Cod_Barras.Usr_Modificacion], T1.[Config_Cod_Barras.Fecha_Modificacion], T1.[Config_Cod_Barras.Row_Version], T1.[Config_Cod_Barras.Dato1], T1.[Config_Cod_Barras.Dato2], T1.[Config_Cod_Barras.Dato3], T1.[Config_Cod_Barras.Dato4], T1.[Config_Cod_Barras.Dato5], T1.[Config_Cod_Barras.Dato6])\r\n    FROM (\r\n        SELECT \r\n            T.IDConfigCodBarras AS [Config_Cod_Barras.ID_Config_Cod_Barras], \r\n            T.IDUnidadGestion AS [Config_Cod_Barras.ID_Unidad_Gestion], \r\n            T.IDEmpresa AS [Config_Cod_Barras.ID_Empresa], \r\n            T.IgnorarCodCalidadInicial AS [Config_Cod_Barras.IGNORAR_COD_CALIDAD_INICIAL], \r\n            T.UsrCreacion AS [Config_Cod_Barras.Usr_Creacion], \r\n            T.FechaCreacion AS [Config_Cod_Barras.Fecha_Creacion], \r\n            T.UsrModificacion AS [Config_Cod_Barras.Usr_Modificacion], \r\n            T.FechaModificacion AS [Config_Cod_Barras.Fecha_Modificacion], \r\n            T.RowVersion AS [Config_Cod_Barras.Row_Version], \r\n            T.Dato1 AS [Config_Cod_Barras.Dato1], \r\n            T.Dato2 AS [Config_Cod_Barras.Dato2], \r\n            T.Dato3 AS [Config_Cod_Barras.Dato3], \r\n            T.Dato4 AS [Config_Cod_Barras.Dato4], \r\n            T.Dato5 AS [Config_Cod_Barras.Dato5], \r\n            T.Dato6 AS [Config_Cod_Barras.Dato6], \r\n            True AS _from0\r\n        FROM MileLioEntities.ConfiguracionCodBarrasSet AS T\r\n    ) AS T1");
		}
		/// <summary>
		/// Config_Cod_Barras_Item view from MileLioEntities.ConfiguracionCodBarrasItemSet. Its
		/// ID_Config_Cod_Barras column has the same name as the key column of the Config_Cod_Barras
		/// view, while ID_Config_Cod_Barras_Item is the first constructor argument here.
		/// </summary>
		private KeyValuePair<string,string> GetView23()
		{
		    StringBuilder builder = new StringBuilder(2587);
		    builder.Append("\r\n    SELECT VALUE -- Constructing Config_Cod_Barras_Item\r\n        [MileLioModel.");
		    builder.Append("Store.Config_Cod_Barras_Item](T1.[Config_Cod_Barras_Item.ID_Config_Cod_Barras_It");
		    builder.Append("em], T1.[Config_Cod_Barras_Item.ID_Config_Cod_Barras], T1.[Config_Cod_Barras_Ite");
		    builder.Append("m.Posicion], T1.[Config_Cod_Barras_Item.Digitos_Desde], T1.[Config_Cod_Barras_It");
		    builder.Append("em.Digitos], T1.[Config_Cod_Barras_Item.Tipo_Item_Codigo], T1.[Config_Cod_Barras");
		    builder.Append("_Item.ID_Categoria_Producto], T1.[Config_Cod_Barras_Item.Caracter_Relleno], T1.[");
		    builder.Append("Config_Cod_Barras_Item.Tipo_Relleno], T1.[Config_Cod_Barras_Item.Usr_Creacion], ");
		    builder.Append("T1.[Config_Cod_Barras_Item.Fecha_Creacion], T1.[Config_Cod_Barras_Item.Usr_Modif");
		    builder.Append("icacion], T1.[Config_Cod_Barras_Item.Fecha_Modificacion], T1.[Config_Cod_Barras_");
		    builder.Append("Item.Row_Version], T1.[Config_Cod_Barras_Item.Dato1], T1.[Config_Cod_Barras_Item");
		    builder.Append(".Dato2], T1.[Config_Cod_Barras_Item.Dato3], T1.[Config_Cod_Barras_Item.Dato4], T");
		    builder.Append("1.[Config_Cod_Barras_Item.Dato5], T1.[Config_Cod_Barras_Item.Dato6], T1.[Config_");
		    // Separador ends the constructor list after Dato6, and it is likewise the last alias
		    // before _from0 in the inner SELECT; both lists keep this order.
		    builder.Append("Cod_Barras_Item.Separador])\r\n    FROM (\r\n        SELECT \r\n            T.IDConfig");
		    builder.Append("CodBarrasItem AS [Config_Cod_Barras_Item.ID_Config_Cod_Barras_Item], \r\n         ");
		    builder.Append("   T.IDConfigCodBarras AS [Config_Cod_Barras_Item.ID_Config_Cod_Barras], \r\n     ");
		    builder.Append("       T.Posicion AS [Config_Cod_Barras_Item.Posicion], \r\n            T.DigitosD");
		    builder.Append("esde AS [Config_Cod_Barras_Item.Digitos_Desde], \r\n            T.Digitos AS [Conf");
		    // The conceptual properties tTipoItemCodigo and tTipoRelleno keep their leading t,
		    // while the store columns Tipo_Item_Codigo and Tipo_Relleno have none; the AS alias is
		    // what joins the two spellings.
		    builder.Append("ig_Cod_Barras_Item.Digitos], \r\n            T.tTipoItemCodigo AS [Config_Cod_Barr");
		    builder.Append("as_Item.Tipo_Item_Codigo], \r\n            T.IDCategoriaProducto AS [Config_Cod_Ba");
		    builder.Append("rras_Item.ID_Categoria_Producto], \r\n            T.CaracterRelleno AS [Config_Cod");
		    builder.Append("_Barras_Item.Caracter_Relleno], \r\n            T.tTipoRelleno AS [Config_Cod_Barr");
		    builder.Append("as_Item.Tipo_Relleno], \r\n            T.UsrCreacion AS [Config_Cod_Barras_Item.Us");
		    builder.Append("r_Creacion], \r\n            T.FechaCreacion AS [Config_Cod_Barras_Item.Fecha_Crea");
		    builder.Append("cion], \r\n            T.UsrModificacion AS [Config_Cod_Barras_Item.Usr_Modificaci");
		    builder.Append("on], \r\n            T.FechaModificacion AS [Config_Cod_Barras_Item.Fecha_Modifica");
		    builder.Append("cion], \r\n            T.RowVersion AS [Config_Cod_Barras_Item.Row_Version], \r\n   ");
		    builder.Append("         T.Dato1 AS [Config_Cod_Barras_Item.Dato1], \r\n            T.Dato2 AS [Co");
		    builder.Append("nfig_Cod_Barras_Item.Dato2], \r\n            T.Dato3 AS [Config_Cod_Barras_Item.Da");
		    builder.Append("to3], \r\n            T.Dato4 AS [Config_Cod_Barras_Item.Dato4], \r\n            T.D");
		    builder.Append("ato5 AS [Config_Cod_Barras_Item.Dato5], \r\n            T.Dato6 AS [Config_Cod_Bar");
		    builder.Append("ras_Item.Dato6], \r\n            T.Separador AS [Config_Cod_Barras_Item.Separador]");
		    builder.Append(", \r\n            True AS _from0\r\n        FROM MileLioEntities.ConfiguracionCodBarr");
		    builder.Append("asItemSet AS T\r\n    ) AS T1");
		    
		    // Returns the Config_Cod_Barras_Item extent name with the concatenated query; the key
		    // matches the type named in the constructor.
		    return new KeyValuePair<string, string>("MileLioModelStoreContainer.Config_Cod_Barras_Item", builder.ToString());
		}
		/// <summary>
		/// Conversion_Unidad view from MileLioEntities.ConversionUnidadSet. Two unit ids,
		/// IDUnidadOrigen and IDUnidadDestino, map to ID_Unidad_Origen and ID_Unidad_Destino, and
		/// the Conversion property keeps the same name in the store.
		/// </summary>
		private KeyValuePair<string,string> GetView24()
		{
			// Fifteen constructor arguments, with the four table columns first, then the five
			// audit columns, then Dato1 to Dato6, mirrored by the inner aliases.
			return new KeyValuePair<string, string>("MileLioModelStoreContainer.Conversion_Unidad", "\r\n    SELECT VALUE -- Constructing Conversion_Unidad\r\n        [MileLioModel.Store.Conversion_Unidad](T1.[Conversion_Unidad.ID_Conversion_Unidad], T1.[Conversion_Unidad.ID_Unidad_Origen], T1.[Conversion_Unidad.ID_Unidad_Destino], T1.[Conversion_Unidad.Conversion], T1.[Conversion_Unidad.Usr_Creacion], T1.[Conversion_Unidad.Fecha_Creacion], T1.[Conversion_Unidad.Usr_Modificacion], T1.[Conversion_Unidad.Fecha_Modificacion], T1.[Conversion_Unidad.Row_Version], T1.[Conversion_Unidad.Dato1], T1.[Conversion_Unidad.Dato2], T1.[Conversion_Unidad.Dato3], T1.[Conversion_Unidad.Dato4], T1.[Conversion_Unidad.Dato5], T1.[Conversion_Unidad.Dato6])\r\n    FROM (\r\n        SELECT \r\n            T.IDConversionUnidad AS [Conversion_Unidad.ID_Conversion_Unidad], \r\n            T.IDUnidadOrigen AS [Conversion_Unidad.ID_Unidad_Origen], \r\n            T.IDUnidadDestino AS [Conversion_Unidad.ID_Unidad_Destino], \r\n            T.Conversion AS [Conversion_Unidad.Conversion], \r\n            T.UsrCreacion AS [Conversion_Unidad.Usr_Creacion], \r\n            T.FechaCreacion AS [Conversion_Unidad.Fecha_Creacion], \r\n            T.UsrModificacion AS [Conversion_Unidad.Usr_Modificacion], \r\n            T.FechaModificacion AS [Conversion_Unidad.Fecha_Modificacion], \r\n            T.RowVersion AS [Conversion_Unidad.Row_Version], \r\n            T.Dato1 AS [Conversion_Unidad.Dato1], \r\n            T.Dato2 AS [Conversion_Unidad.Dato2], \r\n            T.Dato3 AS [Conversion_Unidad.Dato3], \r\n            T.Dato4 AS [Conversion_Unidad.Dato4], \r\n            T.Dato5 AS [Conversion_Unidad.Dato5], \r\n            T.Dato6 AS [Conversion_Unidad.Dato6], \r\n            True AS _from0\r\n        FROM MileLioEntities.ConversionUnidadSet AS T\r\n    ) AS T1");
		}
		/// <summary>
		/// Costo_SKU view. The store extent and type are Costo_SKU, but rows come from
		/// MileLioEntities.CostoSet, so the set name cannot be derived from the table name.
		/// </summary>
		private KeyValuePair<string,string> GetView25()
		{
		    // Presizing only; the string is the same whatever capacity is given.
		    StringBuilder builder = new StringBuilder(2108);
		    builder.Append("\r\n    SELECT VALUE -- Constructing Costo_SKU\r\n        [MileLioModel.Store.Costo_S");
		    builder.Append("KU](T1.[Costo_SKU.ID_Costo_SKU], T1.[Costo_SKU.Costo], T1.[Costo_SKU.Costo_Finan");
		    builder.Append("ciero], T1.[Costo_SKU.Prtje_Costo_Segunda], T1.[Costo_SKU.Prtje_Prevision_Obs], ");
		    builder.Append("T1.[Costo_SKU.ID_EMPRESA], T1.[Costo_SKU.Vigencia], T1.[Costo_SKU.ID_Moneda], T1");
		    builder.Append(".[Costo_SKU.Usr_Creacion], T1.[Costo_SKU.Fecha_Creacion], T1.[Costo_SKU.Usr_Modi");
		    builder.Append("ficacion], T1.[Costo_SKU.Fecha_Modificacion], T1.[Costo_SKU.Row_Version], T1.[Co");
		    builder.Append("sto_SKU.Dato1], T1.[Costo_SKU.Dato2], T1.[Costo_SKU.Dato3], T1.[Costo_SKU.Dato4]");
		    // The three ULTIMA_COMPRA columns sit after Dato6 in the constructor and after Dato6
		    // in the inner SELECT as well, so their relative position matches in both lists.
		    builder.Append(", T1.[Costo_SKU.Dato5], T1.[Costo_SKU.Dato6], T1.[Costo_SKU.ULTIMA_COMPRA_COSTO]");
		    builder.Append(", T1.[Costo_SKU.ULTIMA_COMPRA_ID_MONEDA], T1.[Costo_SKU.ULTIMA_COMPRA_ID_DOCUMEN");
		    builder.Append("TO])\r\n    FROM (\r\n        SELECT \r\n            T.IDCosto AS [Costo_SKU.ID_Costo_");
		    // Here conceptual names are not just the store names without underscores: IDCosto
		    // feeds ID_Costo_SKU and CostoValor feeds Costo, so the pairing must be read from the
		    // aliases, not guessed from the names.
		    builder.Append("SKU], \r\n            T.CostoValor AS [Costo_SKU.Costo], \r\n            T.CostoFina");
		    builder.Append("nciero AS [Costo_SKU.Costo_Financiero], \r\n            T.PorcetajeCostoSegunda AS");
		    builder.Append(" [Costo_SKU.Prtje_Costo_Segunda], \r\n            T.PorcentajePrevisionObs AS [Cos");
		    builder.Append("to_SKU.Prtje_Prevision_Obs], \r\n            T.IDEmpresa AS [Costo_SKU.ID_EMPRESA]");
		    builder.Append(", \r\n            T.Vigencia AS [Costo_SKU.Vigencia], \r\n            T.IDMoneda AS ");
		    builder.Append("[Costo_SKU.ID_Moneda], \r\n            T.UsrCreacion AS [Costo_SKU.Usr_Creacion], ");
		    builder.Append("\r\n            T.FechaCreacion AS [Costo_SKU.Fecha_Creacion], \r\n            T.Usr");
		    builder.Append("Modificacion AS [Costo_SKU.Usr_Modificacion], \r\n            T.FechaModificacion ");
		    builder.Append("AS [Costo_SKU.Fecha_Modificacion], \r\n            T.RowVersion AS [Costo_SKU.Row_");
		    builder.Append("Version], \r\n            T.Dato1 AS [Costo_SKU.Dato1], \r\n            T.Dato2 AS [");
		    builder.Append("Costo_SKU.Dato2], \r\n            T.Dato3 AS [Costo_SKU.Dato3], \r\n            T.Da");
		    builder.Append("to4 AS [Costo_SKU.Dato4], \r\n            T.Dato5 AS [Costo_SKU.Dato5], \r\n        ");
		    builder.Append("    T.Dato6 AS [Costo_SKU.Dato6], \r\n            T.UltimaCompraCosto AS [Costo_SK");
		    builder.Append("U.ULTIMA_COMPRA_COSTO], \r\n            T.UltimaCompraIDMoneda AS [Costo_SKU.ULTIM");
		    builder.Append("A_COMPRA_ID_MONEDA], \r\n            T.UltimaCompraIDDocumento AS [Costo_SKU.ULTIM");
		    builder.Append("A_COMPRA_ID_DOCUMENTO], \r\n            True AS _from0\r\n        FROM MileLioEntitie");
		    builder.Append("s.CostoSet AS T\r\n    ) AS T1");
		    
		    // Returns the Costo_SKU extent name with the assembled query.
		    return new KeyValuePair<string, string>("MileLioModelStoreContainer.Costo_SKU", builder.ToString());
		}
		/// <summary>
		/// Credito_Generado view from MileLioEntities.CreditoGeneradoSet. Twenty constructor
		/// arguments: thirteen columns from ID_Credito_Generado through Row_Version, Dato1 to
		/// Dato6, then Borrado last, the same trailing Borrado layout as Cliente_Suspenciones.
		/// </summary>
		private KeyValuePair<string,string> GetView26()
		{
		    // Capacity hint only; the appended pieces define the text.
		    StringBuilder builder = new StringBuilder(2127);
		    builder.Append("\r\n    SELECT VALUE -- Constructing Credito_Generado\r\n        [MileLioModel.Store.");
		    builder.Append("Credito_Generado](T1.[Credito_Generado.ID_Credito_Generado], T1.[Credito_Generad");
		    builder.Append("o.Credito_Actual], T1.[Credito_Generado.Credito_Original], T1.[Credito_Generado.");
		    builder.Append("Descripcion], T1.[Credito_Generado.Fecha], T1.[Credito_Generado.Usado], T1.[Cred");
		    builder.Append("ito_Generado.Vencimiento], T1.[Credito_Generado.ID_Cliente_Retail], T1.[Credito_");
		    builder.Append("Generado.Usr_Creacion], T1.[Credito_Generado.Fecha_Creacion], T1.[Credito_Genera");
		    builder.Append("do.Usr_Modificacion], T1.[Credito_Generado.Fecha_Modificacion], T1.[Credito_Gene");
		    builder.Append("rado.Row_Version], T1.[Credito_Generado.Dato1], T1.[Credito_Generado.Dato2], T1.");
		    builder.Append("[Credito_Generado.Dato3], T1.[Credito_Generado.Dato4], T1.[Credito_Generado.Dato");
		    builder.Append("5], T1.[Credito_Generado.Dato6], T1.[Credito_Generado.Borrado])\r\n    FROM (\r\n   ");
		    builder.Append("     SELECT \r\n            T.IDCreditoGenerado AS [Credito_Generado.ID_Credito_Ge");
		    builder.Append("nerado], \r\n            T.CreditoActual AS [Credito_Generado.Credito_Actual], \r\n ");
		    builder.Append("           T.CreditoOriginal AS [Credito_Generado.Credito_Original], \r\n         ");
		    builder.Append("   T.Descripcion AS [Credito_Generado.Descripcion], \r\n            T.Fecha AS [Cr");
		    builder.Append("edito_Generado.Fecha], \r\n            T.Usado AS [Credito_Generado.Usado], \r\n    ");
		    builder.Append("        T.Vencimiento AS [Credito_Generado.Vencimiento], \r\n            T.IDClien");
		    builder.Append("teRetail AS [Credito_Generado.ID_Cliente_Retail], \r\n            T.UsrCreacion AS");
		    builder.Append(" [Credito_Generado.Usr_Creacion], \r\n            T.FechaCreacion AS [Credito_Gene");
		    builder.Append("rado.Fecha_Creacion], \r\n            T.UsrModificacion AS [Credito_Generado.Usr_M");
		    builder.Append("odificacion], \r\n            T.FechaModificacion AS [Credito_Generado.Fecha_Modif");
		    builder.Append("icacion], \r\n            T.RowVersion AS [Credito_Generado.Row_Version], \r\n      ");
		    builder.Append("      T.Dato1 AS [Credito_Generado.Dato1], \r\n            T.Dato2 AS [Credito_Gen");
		    builder.Append("erado.Dato2], \r\n            T.Dato3 AS [Credito_Generado.Dato3], \r\n            T");
		    builder.Append(".Dato4 AS [Credito_Generado.Dato4], \r\n            T.Dato5 AS [Credito_Generado.D");
		    builder.Append("ato5], \r\n            T.Dato6 AS [Credito_Generado.Dato6], \r\n            T.Borrad");
		    // The inner SELECT also ends with Borrado before _from0, keeping the alias order equal
		    // to the constructor order above.
		    builder.Append("o AS [Credito_Generado.Borrado], \r\n            True AS _from0\r\n        FROM MileLio");
		    builder.Append("Entities.CreditoGeneradoSet AS T\r\n    ) AS T1");
		    
		    // Returns the Credito_Generado extent name with the assembled query.
		    return new KeyValuePair<string, string>("MileLioModelStoreContainer.Credito_Generado", builder.ToString());
		}
		/// <summary>
		/// Cuenta_Contable view from MileLioEntities.CuentaContableSet. Several aliases shorten or
		/// recase names: NumeroAuxiliar becomes Nro_Auxiliar, NumeroCentroCostos becomes Nro_CC,
		/// and Descripcion becomes lower-case descripcion, which must be written exactly as the
		/// store column.
		/// </summary>
		private KeyValuePair<string,string> GetView27()
		{
		    StringBuilder builder = new StringBuilder(2408);
		    builder.Append("\r\n    SELECT VALUE -- Constructing Cuenta_Contable\r\n        [MileLioModel.Store.C");
		    builder.Append("uenta_Contable](T1.[Cuenta_Contable.ID_Cuenta_Contable], T1.[Cuenta_Contable.Cod");
		    builder.Append("igo], T1.[Cuenta_Contable.Nro_Auxiliar], T1.[Cuenta_Contable.Nro_CC], T1.[Cuenta");
		    builder.Append("_Contable.Nombre], T1.[Cuenta_Contable.descripcion], T1.[Cuenta_Contable.Usr_Cre");
		    builder.Append("acion], T1.[Cuenta_Contable.Fecha_Creacion], T1.[Cuenta_Contable.Usr_Modificacio");
		    builder.Append("n], T1.[Cuenta_Contable.Fecha_Modificacion], T1.[Cuenta_Contable.Row_Version], T");
		    builder.Append("1.[Cuenta_Contable.Dato1], T1.[Cuenta_Contable.Dato2], T1.[Cuenta_Contable.Dato3");
		    builder.Append("], T1.[Cuenta_Contable.Dato4], T1.[Cuenta_Contable.Dato5], T1.[Cuenta_Contable.D");
		    // Twenty-three constructor arguments. Borrado follows Dato6, and five more columns,
		    // Nombre_Auxiliar through Netear_Cuenta, come after it, the same order the inner
		    // SELECT uses.
		    builder.Append("ato6], T1.[Cuenta_Contable.Borrado], T1.[Cuenta_Contable.Nombre_Auxiliar], T1.[C");
		    builder.Append("uenta_Contable.Mueve_por_Aux_Sucursal], T1.[Cuenta_Contable.Mueve_por_CC_Sucursa");
		    builder.Append("l], T1.[Cuenta_Contable.ID_Empresa], T1.[Cuenta_Contable.Netear_Cuenta])\r\n    FR");
		    builder.Append("OM (\r\n        SELECT \r\n            T.IDCuentaContable AS [Cuenta_Contable.ID_Cue");
		    builder.Append("nta_Contable], \r\n            T.Codigo AS [Cuenta_Contable.Codigo], \r\n           ");
		    builder.Append(" T.NumeroAuxiliar AS [Cuenta_Contable.Nro_Auxiliar], \r\n            T.NumeroCentr");
		    builder.Append("oCostos AS [Cuenta_Contable.Nro_CC], \r\n            T.Nombre AS [Cuenta_Contable.");
		    builder.Append("Nombre], \r\n            T.Descripcion AS [Cuenta_Contable.descripcion], \r\n       ");
		    builder.Append("     T.UsrCreacion AS [Cuenta_Contable.Usr_Creacion], \r\n            T.FechaCreac");
		    builder.Append("ion AS [Cuenta_Contable.Fecha_Creacion], \r\n            T.UsrModificacion AS [Cue");
		    builder.Append("nta_Contable.Usr_Modificacion], \r\n            T.FechaModificacion AS [Cuenta_Con");
		    builder.Append("table.Fecha_Modificacion], \r\n            T.RowVersion AS [Cuenta_Contable.Row_Ve");
		    builder.Append("rsion], \r\n            T.Dato1 AS [Cuenta_Contable.Dato1], \r\n            T.Dato2 ");
		    builder.Append("AS [Cuenta_Contable.Dato2], \r\n            T.Dato3 AS [Cuenta_Contable.Dato3], \r\n");
		    builder.Append("            T.Dato4 AS [Cuenta_Contable.Dato4], \r\n            T.Dato5 AS [Cuenta");
		    builder.Append("_Contable.Dato5], \r\n            T.Dato6 AS [Cuenta_Contable.Dato6], \r\n          ");
		    builder.Append("  T.Borrado AS [Cuenta_Contable.Borrado], \r\n            T.NombreAuxiliar AS [Cue");
		    builder.Append("nta_Contable.Nombre_Auxiliar], \r\n            T.MuevePorAuxSucursal AS [Cuenta_Co");
		    builder.Append("ntable.Mueve_por_Aux_Sucursal], \r\n            T.MuevePorCCSucursal AS [Cuenta_Co");
		    builder.Append("ntable.Mueve_por_CC_Sucursal], \r\n            T.IDEmpresa AS [Cuenta_Contable.ID_");
		    // NetearCuenta is the last real alias before _from0, closing the list at the same
		    // place as Netear_Cuenta closes the constructor call.
		    builder.Append("Empresa], \r\n            T.NetearCuenta AS [Cuenta_Contable.Netear_Cuenta], \r\n   ");
		    builder.Append("         True AS _from0\r\n        FROM MileLioEntities.CuentaContableSet AS T\r\n   ");
		    builder.Append(" ) AS T1");
		    
		    // Returns the Cuenta_Contable extent name with the assembled query; like every method
		    // here it builds a fresh string on each call and keeps nothing between calls.
		    return new KeyValuePair<string, string>("MileLioModelStoreContainer.Cuenta_Contable", builder.ToString());
		}
	}
}

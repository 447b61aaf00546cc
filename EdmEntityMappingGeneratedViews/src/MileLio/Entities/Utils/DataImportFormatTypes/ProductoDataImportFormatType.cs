/*
 * Maps imported product rows to ImportProductoSelectionData objects, each carrying an
 * SKUEmpresaSelectionData. GetFieldList publishes the fixed columns plus a code column and a value
 * column for every product category, and GetData reads those same names back for each row, so the
 * two must use matching names, including the spellings NombrePorducto and CostoANivelPorducto.
 * Each row yields one product in input order. Optional booleans get per-field defaults, barcodes
 * are gathered into a one- or two-entry list, and category columns become TuplaCategoriaValor
 * entries only when filled. Any failure aborts the whole import and reports the row number.
 */
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities.PresentationModelDefinitions;
using MileLio.Entities.Utils.DataImportFormatTypes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MileLio.Entities.Utils.DataImportFormatTypes
{
    public class ProductoDataImportFormatType : DataImportFormatType
    {

        public ProductoDataImportFormatType(List<CategoriaProducto> allCategoriasProducto) : base(allCategoriasProducto) { }

        /// <summary>
        /// The fixed columns come first, in the order shown; GetData reads Temporalidad as raw text
        /// and IDMonedaCosto as a plain number, without checking them against the code lists given
        /// in their descriptions.
        /// </summary>
        protected override List<DataImportFormatField> GetFieldList(List<CategoriaProducto> allCategoriasProducto)
        {
            var list = new List<DataImportFormatField>
            {
                new DataImportFormatField("ProductoCodigo", "SkuEmpresa.ProductoCodigo", true, ""),
                new DataImportFormatField("NombrePorducto", "SkuEmpresa.Producto", true, ""),
                new DataImportFormatField("CodigoGTIN", "SkuEmpresa.Codigo_GTIN", false),
                new DataImportFormatField("CodigoUnidadGestion", "CodigoUnidadGestion", false, ""),
                new DataImportFormatField("CodigoCalidad", "SkuEmpresa.CalidadCod", false, ""),
                new DataImportFormatField("CodigoInternoSKU", "SkuEmpresa.CodigoInterno", true, ""),
                new DataImportFormatField("CodigoOrigen", "SkuEmpresa.Codigo_Origen", false, ""),
                new DataImportFormatField("ComentarioSKU", "SkuEmpresa.ComentarioSKU", false, ""),
                //Es saldo
                new DataImportFormatField("IndicadorSaldo", "EsSaldo", false, ""),
                new DataImportFormatField("CodigoTalle", "SkuEmpresa.TalleCodeAux", false, ""),
                //Temporalidad (De moda Basico,o Moda/Continuo,//)
                new DataImportFormatField("Temporalidad", "Temporalidad", false, "{ MODA_CONTINUO = 0, BASICO = 1, MODA = 2 }"),
                new DataImportFormatField("IndicadorBloqueado", "Bloqueado", false, ""),
                new DataImportFormatField("DescripcionProducto", "DescripcionProducto", false, ""),
                new DataImportFormatField("DescripcionAbreviada", "DescripcionAbreviada", false, ""),
                new DataImportFormatField("CodigoTemporada", "CodigoTemporada", false, ""),
                new DataImportFormatField("CodigoProveedor", "CodigoProveedor", false, ""),
                new DataImportFormatField("CodigoImpuestoIVA", "CodigoImpuestoIva", false, ""),
                new DataImportFormatField("CodigoBarrasAdicional", "SkuEmpresa.FirstCodigoBarrasAdicional", false, ""),
                new DataImportFormatField("RazonBloqueo", "RazonBloqueo", false, ""),
                new DataImportFormatField("PrecioLista1", "PrecioLista1", false, ""),
                new DataImportFormatField("PrecioLista2", "PrecioLista2", false, ""),
                new DataImportFormatField("PrecioLista3", "PrecioLista3", false, ""),
                new DataImportFormatField("PrecioLista4", "PrecioLista4", false, ""),
                new DataImportFormatField("PrecioLista5", "PrecioLista5", false, ""),
                new DataImportFormatField("PrecioLista6", "PrecioLista6", false, ""),
                new DataImportFormatField("Costo", "Costo", false, ""),
                new DataImportFormatField("Importado", "Importado", false, "S/N (N)"),
                new DataImportFormatField("TagOn", "TagOn", false, "S/N (N)"),
                new DataImportFormatField("SaldoANivelProducto", "SaldoANivelProducto", false, "S/N (S)"),
                new DataImportFormatField("CostoANivelPorducto", "CostoANivelPorducto", false, "S/N (S)"),
                //DATETIME
                new DataImportFormatField("FechaInicioVenta", "FechaInicioVenta", false),
                //Codigo moneda costo
                new DataImportFormatField("IDMonedaCosto", "IDMonedaCosto", false, "{ UYU = 1, ARS= 2, USD = 3, EUR =6 }")
            };

            // Two columns are added per category, so with categories named Color and Talla the
            // list ends with Codigo_Color, Valor_Color, Codigo_Talla, Valor_Talla, while their
            // targets are built from the category ID, not the name.
            foreach (var cat in allCategoriasProducto)
            {
                list.Add(new DataImportFormatField("Codigo_" + cat.NombreWithoutSpaces, StringUtils.FormatString("UNBOUND_CAT_COD_{0}", cat.IDCategoriaProducto), false, ""));
                list.Add(new DataImportFormatField("Valor_" + cat.NombreWithoutSpaces, StringUtils.FormatString("UNBOUND_CAT_VAL_{0}", cat.IDCategoriaProducto), false, ""));
            }

            return list;
        }

        public override List<EntitySelectionData> GetData(List<string> orderedFields, List<string[]> tokenList, List<CategoriaProducto> allCategoriasProducto)
        {
            // Row counter starting at 1, used only in the error message.
            int numLine = 0;
            try
            {
                List<EntitySelectionData> retVal = new List<EntitySelectionData>(tokenList.Count);

                foreach (var token in tokenList)
                {
                    numLine++;
                    // Builds a fresh product and SKU object for each row; the SKU is attached to
                    // the product only after all of its fields are filled.
                    var itemData = new ImportProductoSelectionData();
                    var itemDataSku = new SKUEmpresaSelectionData();

                    itemDataSku.ProductoCodigo = GetStringTokenFromOrderedFields(token, orderedFields, "ProductoCodigo");
                    itemDataSku.Producto = GetStringTokenFromOrderedFields(token, orderedFields, "NombrePorducto");
                    itemDataSku.Codigo_GTIN = GetStringTokenFromOrderedFields(token, orderedFields, "CodigoGTIN");
                    itemDataSku.CodigoOrigen = GetStringTokenFromOrderedFields(token, orderedFields, "CodigoOrigen");
                    itemDataSku.ComentarioSKU = GetStringTokenFromOrderedFields(token, orderedFields, "ComentarioSKU");
                    itemData.DescripcionProducto = GetStringTokenFromOrderedFields(token, orderedFields, "DescripcionProducto");
                    itemData.CodigoUnidadGestion = GetStringTokenFromOrderedFields(token, orderedFields, "CodigoUnidadGestion");
                    itemDataSku.CalidadCod = GetStringTokenFromOrderedFields(token, orderedFields, "CodigoCalidad");
                    itemData.CodigoTemporada = GetStringTokenFromOrderedFields(token, orderedFields, "CodigoTemporada");
                    itemData.CodigoProveedor = GetStringTokenFromOrderedFields(token, orderedFields, "CodigoProveedor");
                    itemData.Temporalidad = GetStringTokenFromOrderedFields(token, orderedFields, "Temporalidad");
                    // The parsed start date is stored as returned, with no fallback, unlike the
                    // required document date in the remito importer.
                    itemDataSku.FechaInicioVenta = DateTimeUtil.ParseDayMonthYear(GetStringTokenFromOrderedFields(token, orderedFields, "FechaInicioVenta"));

                    // The CodigoInternoSKU column supplies the main barcode, stored first with the
                    // flag true; the third tuple item is always 0 here.
                    String mainCodigoBarras = GetStringTokenFromOrderedFields(token, orderedFields, "CodigoInternoSKU");
                    var codigos = new List<Tuple<string, bool, long>>();
                    codigos.Add(new Tuple<string, bool, long>(mainCodigoBarras, true, 0));

                    String adicionalCodigoBarras = GetStringTokenFromOrderedFields(token, orderedFields, "CodigoBarrasAdicional");
                    // A blank or missing additional barcode adds nothing, so the list holds one
                    // entry, or two when CodigoBarrasAdicional is filled, the second flagged
                    // false.
                    if (adicionalCodigoBarras != null && !StringUtils.IsNullOrWhiteSpace(adicionalCodigoBarras))
                        codigos.Add(new Tuple<string, bool, long>(adicionalCodigoBarras, false, 0));

                    itemDataSku.CodigosBarra = codigos;

                    // A missing size code becomes an empty string rather than null.
                    itemDataSku.TalleCodeAux = GetStringTokenFromOrderedFields(token, orderedFields, "CodigoTalle") ?? string.Empty;

                    itemData.CodigoImpuestoIva = GetStringTokenFromOrderedFields(token, orderedFields, "CodigoImpuestoIVA");
                    // EsSaldo keeps null when its column is empty, whereas Bloqueado on the next
                    // line falls back to false.
                    itemData.EsSaldo = GetBooleanTokenFromOrderedFields(token, orderedFields, "IndicadorSaldo");
                    itemData.Bloqueado = GetBooleanTokenFromOrderedFields(token, orderedFields, "IndicadorBloqueado") ?? false;
                    itemData.RazonBloqueo = GetStringTokenFromOrderedFields(token, orderedFields, "RazonBloqueo");

                    itemData.DescripcionAbreviada = GetStringTokenFromOrderedFields(token, orderedFields, "DescripcionAbreviada");

                    // These defaults match the hints in the field list: Importado and TagOn fall
                    // back to false (N), SaldoANivelProducto and CostoANivelPorducto to true (S).
                    itemData.Importado = GetBooleanTokenFromOrderedFields(token, orderedFields, "Importado") ?? false;
                    itemData.TagOn = GetBooleanTokenFromOrderedFields(token, orderedFields, "TagOn") ?? false;
                    itemData.SaldoANivelProducto = GetBooleanTokenFromOrderedFields(token, orderedFields, "SaldoANivelProducto") ?? true;
                    itemData.CostoANivelPorducto = GetBooleanTokenFromOrderedFields(token, orderedFields, "CostoANivelPorducto") ?? true;

                    // Each price and the cost stay null when their columns are empty; the cost
                    // currency below is read as a whole number instead.
                    itemData.PrecioLista1 = GetDecimalTokenFromOrderedFields(token, orderedFields, "PrecioLista1");
                    itemData.PrecioLista2 = GetDecimalTokenFromOrderedFields(token, orderedFields, "PrecioLista2");
                    itemData.PrecioLista3 = GetDecimalTokenFromOrderedFields(token, orderedFields, "PrecioLista3");
                    itemData.PrecioLista4 = GetDecimalTokenFromOrderedFields(token, orderedFields, "PrecioLista4");
                    itemData.PrecioLista5 = GetDecimalTokenFromOrderedFields(token, orderedFields, "PrecioLista5");
                    itemData.PrecioLista6 = GetDecimalTokenFromOrderedFields(token, orderedFields, "PrecioLista6");
                    itemData.Costo = GetDecimalTokenFromOrderedFields(token, orderedFields, "Costo");

                    itemData.IDMonedaCosto = GetLongTokenFromOrderedFields(token, orderedFields, "IDMonedaCosto");

                    // The as-cast yields null if ValoresProdcutoTupla is not a List, and the first
                    // Add would then throw and be reported through the catch with the row number.
                    List<TuplaCategoriaValor> lst = itemDataSku.ValoresProdcutoTupla as List<TuplaCategoriaValor>;
                    // Looks up the same Codigo_ and Valor_ names that GetFieldList built; a
                    // category gets a tuple when either its code or its value is non-blank, so a
                    // row with code "R" and an empty value still adds an entry, with the value
                    // stored as read.
                    foreach (var cat in allCategoriasProducto)
                    {
                        string valor = GetStringTokenFromOrderedFields(token, orderedFields, "Valor_" + cat.NombreWithoutSpaces);
                        String codigo = GetStringTokenFromOrderedFields(token, orderedFields, "Codigo_" + cat.NombreWithoutSpaces);
                        if (!StringUtils.IsNullOrWhiteSpace(valor) || !StringUtils.IsNullOrWhiteSpace(codigo))
                            lst.Add(new TuplaCategoriaValor() { Codigo = codigo, Valor = valor, IDCategoria = cat.IDCategoriaProducto });
                    }

                    itemData.SkuEmpresa = itemDataSku;
                    retVal.Add(itemData);
                }
                return retVal;
            }
            catch (Exception ex)
            {
                // Whatever fails on a row, such as a parse error or a null value, is rethrown as a
                // BusinessException whose message starts with the row number followed by the
                // original message, and no partial list is returned.
                throw new BusinessException("Error en línea " + numLine + "\n" + ex.Message);
            }
        }
    }
}

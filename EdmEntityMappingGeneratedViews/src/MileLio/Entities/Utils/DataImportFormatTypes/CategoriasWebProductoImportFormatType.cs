/*
 * Turns parsed rows of web category data for products into CategoriaWebProductoDTO objects, one
 * per row and in input order. GetFieldList lists the columns this format defines. GetData reads
 * each row's tokens through the base helpers under those same column names, so a name has to match
 * in both places. Any exception raised while a row is read is rethrown as a BusinessException that
 * carries the row's position. The constructor only forwards the category list to the base type.
 */
using MileLio.Commons.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MileLio.Entities.Utils.DataImportFormatTypes
{
    public class CategoriasWebProductoImportFormatType : DataImportFormatType
    {
        /// <summary>
        /// Passes the category list straight to the base constructor and adds no state of its own.
        /// </summary>
        public CategoriasWebProductoImportFormatType(List<CategoriaProducto> allCategoriasProducto) : base(allCategoriasProducto)
        {
        }

        /// <summary>
        /// Builds one DTO per element of tokenList and returns them as EntitySelectionData. This
        /// method never indexes tokens itself: each value is looked up by column name, with
        /// orderedFields handed to the helper alongside it.
        /// </summary>
        public override List<EntitySelectionData> GetData(List<string> orderedFields, List<string[]> tokenList, List<CategoriaProducto> allCategoriasProducto)
        {
            // Rows are counted from 1 as they are read, so the catch block can report where
            // parsing stopped. The count stays 0 if the failure happens before the first row, for
            // example when tokenList is null and tokenList.Count throws.
            int lineNumber = 0;
            try
            {
                // The capacity is preset to the row count because exactly one entry is added per
                // row.
                List<EntitySelectionData> list = new List<EntitySelectionData>(tokenList.Count);

                foreach (string[] tokens in tokenList)
                {
                    lineNumber++;

                    // The CodigoProducto column ends up in the DTO's CODIGO_INTERNO property;
                    // every other column keeps its own name on the DTO.
                    string codigoProducto= GetStringTokenFromOrderedFields(tokens, orderedFields, "CodigoProducto");
                    string web= GetStringTokenFromOrderedFields(tokens, orderedFields, "WEB");
                    string val_cat_1 = GetStringTokenFromOrderedFields(tokens, orderedFields, "VAL_CAT_1");
                    string val_cat_2 = GetStringTokenFromOrderedFields(tokens, orderedFields, "VAL_CAT_2");
                    string val_cat_3 = GetStringTokenFromOrderedFields(tokens, orderedFields, "VAL_CAT_3");
                    string val_cat_4 = GetStringTokenFromOrderedFields(tokens, orderedFields, "VAL_CAT_4");
                    string val_cat_5 = GetStringTokenFromOrderedFields(tokens, orderedFields, "VAL_CAT_5");
                    string val_cat_6 = GetStringTokenFromOrderedFields(tokens, orderedFields, "VAL_CAT_6");
                    string val_cat_7 = GetStringTokenFromOrderedFields(tokens, orderedFields, "VAL_CAT_7");
                    string val_cat_8 = GetStringTokenFromOrderedFields(tokens, orderedFields, "VAL_CAT_8");
                    string val_cat_9 = GetStringTokenFromOrderedFields(tokens, orderedFields, "VAL_CAT_9");
                    string val_cat_10 = GetStringTokenFromOrderedFields(tokens, orderedFields, "VAL_CAT_10");
                    string val_cat_11 = GetStringTokenFromOrderedFields(tokens, orderedFields, "VAL_CAT_11");
                    string val_cat_12 = GetStringTokenFromOrderedFields(tokens, orderedFields, "VAL_CAT_12");
                    string val_cat_13 = GetStringTokenFromOrderedFields(tokens, orderedFields, "VAL_CAT_13");
                    string val_cat_14 = GetStringTokenFromOrderedFields(tokens, orderedFields, "VAL_CAT_14");
                    string val_cat_15 = GetStringTokenFromOrderedFields(tokens, orderedFields, "VAL_CAT_15");
                    string val_cat_16 = GetStringTokenFromOrderedFields(tokens, orderedFields, "VAL_CAT_16");
                    string val_cat_17 = GetStringTokenFromOrderedFields(tokens, orderedFields, "VAL_CAT_17");
                    string val_cat_18 = GetStringTokenFromOrderedFields(tokens, orderedFields, "VAL_CAT_18");
                    string val_cat_19 = GetStringTokenFromOrderedFields(tokens, orderedFields, "VAL_CAT_19");
                    string val_cat_20 = GetStringTokenFromOrderedFields(tokens, orderedFields, "VAL_CAT_20");
                    // The two priorities and STOCK_SEGURIDAD are read as long?, and HABILITADO
                    // below as bool?. These are copied into the DTO without .Value, so this method
                    // does not itself fail when a lookup gives null.
                    long? prioridad_home = GetLongTokenFromOrderedFields(tokens, orderedFields, "PRIORIDAD_HOME");
                    long? prioridad_categoria = GetLongTokenFromOrderedFields(tokens, orderedFields, "PRIORIDAD_CATEGORIA");
                    long? stock_seguridad = GetLongTokenFromOrderedFields(tokens, orderedFields, "STOCK_SEGURIDAD");
                    string nombre_producto = GetStringTokenFromOrderedFields(tokens, orderedFields, "NOMBRE_PRODUCTO");
                    bool? habilitado = GetBooleanTokenFromOrderedFields(tokens, orderedFields, "HABILITADO");
                    string codeecommerce = GetStringTokenFromOrderedFields(tokens, orderedFields, "CODEECOMMERCE");

                    // Assignments match the variables above one to one. Adding a column takes
                    // three matching edits: an entry in GetFieldList, a lookup above and a
                    // property here, all under the same name.
                    CategoriaWebProductoDTO catProdEntry = new CategoriaWebProductoDTO
                    {
                        CODIGO_INTERNO = codigoProducto,
                        WEB = web,
                        NOMBRE_PRODUCTO = nombre_producto,
                        VAL_CAT_1 = val_cat_1,
                        VAL_CAT_2 = val_cat_2,
                        VAL_CAT_3 = val_cat_3,
                        VAL_CAT_4 = val_cat_4,
                        VAL_CAT_5 = val_cat_5,
                        VAL_CAT_6 = val_cat_6,
                        VAL_CAT_7 = val_cat_7,
                        VAL_CAT_8 = val_cat_8,
                        VAL_CAT_9 = val_cat_9,
                        VAL_CAT_10 = val_cat_10,
                        VAL_CAT_11 = val_cat_11,
                        VAL_CAT_12 = val_cat_12,
                        VAL_CAT_13 = val_cat_13,
                        VAL_CAT_14 = val_cat_14,
                        VAL_CAT_15 = val_cat_15,
                        VAL_CAT_16 = val_cat_16,
                        VAL_CAT_17 = val_cat_17,
                        VAL_CAT_18 = val_cat_18,
                        VAL_CAT_19 = val_cat_19,
                        VAL_CAT_20 = val_cat_20,
                        CODEECOMMERCE = codeecommerce,
                        PRIORIDAD_CATEGORIA = prioridad_categoria,
                        PRIORIDAD_HOME = prioridad_home,
                        STOCK_SEGURIDAD = stock_seguridad,
                        HABILITADO = habilitado
                    };

                    list.Add(catProdEntry);
                }

                // An empty tokenList yields an empty list rather than an error.
                return list;
            }
            catch(Exception ex)
            {
                // Every failure, including one from the base token helpers, becomes a
                // BUSINESS-type BusinessException. Its text is "Error en línea", the row number, a
                // newline and the original message. Only that message is kept from the inner
                // exception.
                throw new BusinessException("Error en línea " + lineNumber + "\n" + ex.Message, ExceptionType.BUSINESS);
            }
        }

        /// <summary>
        /// Returns a new list on each call with 28 columns, in this order: CodigoProducto, WEB,
        /// VAL_CAT_1 to VAL_CAT_20, the two priorities, STOCK_SEGURIDAD, NOMBRE_PRODUCTO,
        /// HABILITADO and CODEECOMMERCE. Each entry repeats the name in its first two arguments.
        /// The third argument is true for CodigoProducto, WEB, STOCK_SEGURIDAD, NOMBRE_PRODUCTO and
        /// HABILITADO, and false for the other 23.
        /// </summary>
        protected override List<DataImportFormatField> GetFieldList(List<CategoriaProducto> allCategoriasProducto)
        {

            return new List<DataImportFormatField>
            {
                new DataImportFormatField("CodigoProducto", "CodigoProducto", true,""),
                new DataImportFormatField("WEB","WEB",true),


                new DataImportFormatField("VAL_CAT_1","VAL_CAT_1",false),
                new DataImportFormatField("VAL_CAT_2","VAL_CAT_2",false),
                new DataImportFormatField("VAL_CAT_3","VAL_CAT_3",false),
                new DataImportFormatField("VAL_CAT_4","VAL_CAT_4",false),
                new DataImportFormatField("VAL_CAT_5","VAL_CAT_5",false),
                new DataImportFormatField("VAL_CAT_6","VAL_CAT_6",false),
                new DataImportFormatField("VAL_CAT_7","VAL_CAT_7",false),
                new DataImportFormatField("VAL_CAT_8","VAL_CAT_8",false),
                new DataImportFormatField("VAL_CAT_9","VAL_CAT_9",false),
                new DataImportFormatField("VAL_CAT_10","VAL_CAT_10",false),
                new DataImportFormatField("VAL_CAT_11","VAL_CAT_11",false),
                new DataImportFormatField("VAL_CAT_12","VAL_CAT_12",false),
                new DataImportFormatField("VAL_CAT_13","VAL_CAT_13",false),
                new DataImportFormatField("VAL_CAT_14","VAL_CAT_14",false),
                new DataImportFormatField("VAL_CAT_15","VAL_CAT_15",false),
                new DataImportFormatField("VAL_CAT_16","VAL_CAT_16",false),
                new DataImportFormatField("VAL_CAT_17","VAL_CAT_17",false),
                new DataImportFormatField("VAL_CAT_18","VAL_CAT_18",false),
                new DataImportFormatField("VAL_CAT_19","VAL_CAT_19",false),
                new DataImportFormatField("VAL_CAT_20","VAL_CAT_20",false),
                new DataImportFormatField("PRIORIDAD_HOME","PRIORIDAD_HOME",false),
                new DataImportFormatField("PRIORIDAD_CATEGORIA","PRIORIDAD_CATEGORIA",false),
                new DataImportFormatField("STOCK_SEGURIDAD","STOCK_SEGURIDAD",true),
                new DataImportFormatField("NOMBRE_PRODUCTO","NOMBRE_PRODUCTO",true),
                new DataImportFormatField("HABILITADO","HABILITADO",true),
                new DataImportFormatField("CODEECOMMERCE","CODEECOMMERCE",false)
            };
        }
    }
}

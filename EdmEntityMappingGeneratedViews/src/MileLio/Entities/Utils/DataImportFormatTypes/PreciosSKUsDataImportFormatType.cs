/*
 * Reads price rows keyed by an internal SKU code and turns each into an
 * ImportProductoSelectionData with six list prices, a cost and a cost currency id. The SKU code is
 * not stored as a plain property. It is wrapped in a one-element CodigosBarra list on a fresh
 * SKUEmpresaSelectionData, which is then attached to the entry. Rows are converted in input order,
 * and any exception is rethrown as a BusinessException with the row's position.
 */
using MileLio.Commons.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MileLio.Entities.Utils.DataImportFormatTypes
{
    public class PreciosSKUsDataImportFormatType:DataImportFormatType
    {
        public PreciosSKUsDataImportFormatType(List<CategoriaProducto> allCategoriasProducto) : base(allCategoriasProducto)
        {
        }

        /// <summary>
        /// Nine columns. Only CodigoInternoSKU is flagged true, and its second argument is the
        /// dotted path SkuEmpresa.CodigoInterno. IDMonedaCosto is the only entry created without
        /// the fourth argument.
        /// </summary>
        protected override List<DataImportFormatField> GetFieldList(List<CategoriaProducto> allCategoriasProducto)
        {
            List<DataImportFormatField> ret = new List<DataImportFormatField>{
               new DataImportFormatField("CodigoInternoSKU", "SkuEmpresa.CodigoInterno", true,""),
               new DataImportFormatField("Costo","Costo",false,""),
               new DataImportFormatField("IDMonedaCosto","IDMonedaCosto",false),
               //Precios de Venta
               new DataImportFormatField("PrecioLista1","PrecioLista1",false,""),
               new DataImportFormatField("PrecioLista2","PrecioLista2",false,""),
               new DataImportFormatField("PrecioLista3","PrecioLista3",false,""),
               new DataImportFormatField("PrecioLista4","PrecioLista4",false,""),
               new DataImportFormatField("PrecioLista5","PrecioLista5",false,""),
               new DataImportFormatField("PrecioLista6","PrecioLista6",false,""),

            };
            return ret;
        }

        public override List<EntitySelectionData> GetData(List<string> orderedFields, List<string[]> tokenList, List<CategoriaProducto> allCategoriasProducto)
        {
            int lineNumber = 0;
            try
            {
                List<EntitySelectionData> list = new List<EntitySelectionData>(tokenList.Count);

                foreach (string[] tokens in tokenList)
                {
                    lineNumber++;
                    // Both objects are created anew for each row, so no two entries share a SKU
                    // object.
                    ImportProductoSelectionData pEntry = new ImportProductoSelectionData();
                    SKUEmpresaSelectionData skue = new SKUEmpresaSelectionData();

                    //Es obligatorio que exista
                    string val = GetStringTokenFromOrderedFields(tokens, orderedFields, "CodigoInternoSKU");
                    // The single tuple holds the code read above, with true and 0 as its other two
                    // items. This list is the only place the SKU code lands in the entry.
                    List<Tuple<string, bool, long>> codigosBarra = new List<Tuple<string, bool, long>>();
                    codigosBarra.Add(new Tuple<string, bool, long>(val, true, 0));
                    skue.CodigosBarra = codigosBarra;

                    // All prices and the cost are stored as decimal? without unwrapping, so a null
                    // lookup stays null in the entry instead of failing the row.
                    pEntry.PrecioLista1 = GetDecimalTokenFromOrderedFields(tokens, orderedFields, "PrecioLista1");
                    pEntry.PrecioLista2 = GetDecimalTokenFromOrderedFields(tokens, orderedFields, "PrecioLista2");
                    pEntry.PrecioLista3 = GetDecimalTokenFromOrderedFields(tokens, orderedFields, "PrecioLista3");
                    pEntry.PrecioLista4 = GetDecimalTokenFromOrderedFields(tokens, orderedFields, "PrecioLista4");
                    pEntry.PrecioLista5 = GetDecimalTokenFromOrderedFields(tokens, orderedFields, "PrecioLista5");
                    pEntry.PrecioLista6 = GetDecimalTokenFromOrderedFields(tokens, orderedFields, "PrecioLista6");
                    pEntry.Costo = GetDecimalTokenFromOrderedFields(tokens, orderedFields, "Costo");
                    // The currency id is read as long? and may likewise remain null.
                    pEntry.IDMonedaCosto = GetLongTokenFromOrderedFields(tokens, orderedFields, "IDMonedaCosto");

                    pEntry.SkuEmpresa = skue;





                    list.Add(pEntry);
                }


                return list;
            }
            catch (Exception ex)
            {
                // Wraps any failure, with the row number and the inner message as text, in a
                // BUSINESS-type BusinessException.
                throw new BusinessException("Error en línea " + lineNumber + "\n" + ex.Message, ExceptionType.BUSINESS);
            }
        }
    }
}

/*
 * Imports bare remito lines: each tokenized row becomes one RemitoLineaSelectionData with barcode,
 * quantity and an optional pre-tax unit price. Columns are read by name through the base class
 * helpers, rows keep their input order, and nothing is grouped into documents.
 */
using MileLio.Commons.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MileLio.Entities.Utils.DataImportFormatTypes
{
    public class RemitoLineasDataImportFormatType : DataImportFormatType
    {
        public RemitoLineasDataImportFormatType(List<CategoriaProducto> allCategoriasProducto) : base(allCategoriasProducto) { }

        protected override List<DataImportFormatField> GetFieldList(List<CategoriaProducto> allCategoriasProducto)
        {
            return new List<DataImportFormatField>
            {
                new DataImportFormatField("CodigoBarras", "CodigoSKU", true, ""),
                new DataImportFormatField("Cantidad", "Cantidad", true, ""),
                new DataImportFormatField("PrecioUnitarioSinIVA", "PrecioUnitarioSinIVA", false, "")
            };
        }

        public override List<EntitySelectionData> GetData(List<string> orderedFields, List<string[]> tokenList, List<CategoriaProducto> allCategoriasProducto)
        {
            // Row counter starting at 1, so the error message names the failing row.
            int numLine = 0;
            try
            {
                List<EntitySelectionData> retVal = new List<EntitySelectionData>(tokenList.Count);

                foreach (var token in tokenList)
                {
                    numLine++;

                    // The quantity is cast from a nullable decimal to double, which throws on an
                    // empty quantity, while an empty price simply stays null.
                    var itemData = new RemitoSelectionData.RemitoLineaSelectionData()
                    {
                        Cantidad = (double)GetDecimalTokenFromOrderedFields(token, orderedFields, "Cantidad"),
                        CodigoSKU = GetStringTokenFromOrderedFields(token, orderedFields, "CodigoBarras"),
                        PrecioUnitario = GetDecimalTokenFromOrderedFields(token, orderedFields, "PrecioUnitarioSinIVA")
                    };
                    retVal.Add(itemData);
                }
                return retVal;
            }
            catch (Exception ex)
            {
                // Any failure ends the import as a BusinessException prefixed with the row number,
                // and no lines from earlier rows are returned.
                throw new BusinessException("Error en línea " + numLine + "\n" + ex.Message);
            }
        }
    }
}

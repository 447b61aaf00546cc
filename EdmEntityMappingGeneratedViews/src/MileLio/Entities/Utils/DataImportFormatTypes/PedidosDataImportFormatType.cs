/*
 * Turns imported rows for an order into order lines. GetFieldList declares the two columns,
 * barcode and quantity. GetData walks the tokenized rows and reads each column by name through the
 * base class helpers and the supplied column order. It yields one PedidoLineaSelectionData per
 * row, in input order, with no grouping or merging of repeated barcodes.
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
    public class PedidosDataImportFormatType : DataImportFormatType
    {
        public PedidosDataImportFormatType(List<CategoriaProducto> allCategoriasProducto) : base(allCategoriasProducto) { }

        protected override List<DataImportFormatField> GetFieldList(List<CategoriaProducto> allCategoriasProducto)
        {
            return new List<DataImportFormatField>
            {
                new DataImportFormatField("CodigoBarras", "CodigoSKU", true, "Código de barras del artículo completo"),
                new DataImportFormatField("Cantidad", "Cantidad", true),
            };
        }

        public override List<EntitySelectionData> GetData(List<string> orderedFields, List<string[]> tokenList, List<CategoriaProducto> allCategoriasProducto)
        {
            // Counts rows from 1, so the error message names the row that failed.
            int numLine = 0;
            try
            {
                List<EntitySelectionData> retVal = new List<EntitySelectionData>(tokenList.Count);

                foreach (var token in tokenList)
                {
                    numLine++;

                    // Converting the nullable decimal quantity to double throws when the quantity
                    // comes back empty, which stops the whole import at this row.
                    var itemData = new PedidoSelectionData.PedidoLineaSelectionData()
                    {
                        Cantidad = (double)GetDecimalTokenFromOrderedFields(token, orderedFields, "Cantidad"),
                        CodigoSKU = GetStringTokenFromOrderedFields(token, orderedFields, "CodigoBarras")
                    };
                    retVal.Add(itemData);
                }
                return retVal;
            }
            catch (Exception ex)
            {
                // The rethrown message starts with the row number followed by the original
                // message, and no lines from earlier rows are returned.
                throw new BusinessException("Error en línea " + numLine + "\n" + ex.Message);
            }
        }

    }
}

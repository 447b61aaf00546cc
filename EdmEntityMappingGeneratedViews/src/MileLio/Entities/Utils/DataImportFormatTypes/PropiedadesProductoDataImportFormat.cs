/*
 * Reads product property rows, each with a product code, a property name and a property value,
 * into PropiedadProductoEdit objects, one per row in input order. Any exception while reading is
 * rethrown as a BusinessException that names the row.
 */
using MileLio.Commons.Exceptions;
using System;
using System.Collections.Generic;

namespace MileLio.Entities.Utils.DataImportFormatTypes
{
    public class PropiedadesProductoDataImportFormat : DataImportFormatType
    {
        public PropiedadesProductoDataImportFormat(List<CategoriaProducto> allCategoriasProducto) : base(allCategoriasProducto)
        {
        }

        /// <summary>
        /// Three columns. NombrePropiedad is flagged false while the other two are true, yet
        /// GetData reads all three the same way.
        /// </summary>
        protected override List<DataImportFormatField> GetFieldList(List<CategoriaProducto> allCategoriasProducto)
        {
            List<DataImportFormatField> ret = new List<DataImportFormatField>{
               new DataImportFormatField("CodigoProducto", "CodigoProducto", true,""),
               new DataImportFormatField("NombrePropiedad","NombrePropiedad",false,""),
               new DataImportFormatField("ValorPropiedad", "ValorPropiedad", true,""),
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
                    // All three values are strings assigned as returned, with no check added here.
                    // The columns CodigoProducto, NombrePropiedad and ValorPropiedad map to the
                    // properties CodigoProducto, Nombre_Propiedad and Valor_Propiedad.
                    PropiedadProductoEdit pEntry = new PropiedadProductoEdit
                    {
                        CodigoProducto=GetStringTokenFromOrderedFields(tokens, orderedFields, "CodigoProducto"),
                        Nombre_Propiedad = GetStringTokenFromOrderedFields(tokens, orderedFields, "NombrePropiedad"),
                        Valor_Propiedad = GetStringTokenFromOrderedFields(tokens, orderedFields, "ValorPropiedad")
                        
                    };

                    list.Add(pEntry);
                }


                return list;
            }
            catch (Exception ex)
            {
                // The error text is the 1-based row number followed by the original exception's
                // message.
                throw new BusinessException("Error en línea " + lineNumber + "\n" + ex.Message, ExceptionType.BUSINESS);
            }
        }
    }
}

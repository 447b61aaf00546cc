/*
 * Reads one row per employee holding an employee number, a monthly amount limit and a monthly unit
 * limit, and turns each row into a LimitesEmpleadoDTO. All three values are mandatory here,
 * because each is unwrapped with .Value. A missing value, like any other failure, is reported as a
 * BusinessException carrying the row's position.
 */
using MileLio.Commons.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MileLio.Entities.Utils.DataImportFormatTypes
{
    public class LimitesEmpleadosDataImportFormatType:DataImportFormatType
    {
        
        
        public LimitesEmpleadosDataImportFormatType(List<CategoriaProducto> allCategoriasProducto) : base(allCategoriasProducto)
        {
        }

        /// <summary>
        /// Returns one DTO per row, in input order. An empty tokenList gives an empty list.
        /// </summary>
        public override List<EntitySelectionData> GetData(List<string> orderedFields, List<string[]> tokenList, List<CategoriaProducto> allCategoriasProducto)
        {
            int lineNumber = 0;
            try
            {
                List<EntitySelectionData> list = new List<EntitySelectionData>(tokenList.Count);

                foreach (string[] tokens in tokenList)
                {
                    lineNumber++;
                    // A null result from any of the three lookups makes the .Value below throw
                    // InvalidOperationException. For example, a null LimiteMesUnidades in the
                    // second row surfaces as "Error en línea 2".
                    long? nroEmpleado = base.GetLongTokenFromOrderedFields(tokens, orderedFields, "NroEmpleado");
                     decimal? limiteMesMonto = base.GetDecimalTokenFromOrderedFields(tokens, orderedFields, "LimiteMesMonto");
                    decimal? limiteMesUnidades = base.GetDecimalTokenFromOrderedFields(tokens, orderedFields, "LimiteMesUnidades");

                    LimitesEmpleadoDTO dto = new LimitesEmpleadoDTO() {
                        NroEmpleado=nroEmpleado.Value,
                        LimiteMesMonto=limiteMesMonto.Value,
                        LimiteMesUnidades=limiteMesUnidades.Value
                    };



                    list.Add(dto);
                }


                return list;
            }
            catch (Exception ex)
            {
                // Only the row number and the inner message survive in the BusinessException text.
                throw new BusinessException("Error en línea " + lineNumber + "\n" + ex.Message, ExceptionType.BUSINESS);
            }
        }

        /// <summary>
        /// Three columns, each repeating its name and each flagged true.
        /// </summary>
        protected override List<DataImportFormatField> GetFieldList(List<CategoriaProducto> allCategoriasProducto)
        {

            return new List<DataImportFormatField>
            {
                new DataImportFormatField("NroEmpleado", "NroEmpleado", true),
                new DataImportFormatField("LimiteMesMonto","LimiteMesMonto",true),
                new DataImportFormatField("LimiteMesUnidades","LimiteMesUnidades",true)
            };
        }
    }
}

/*
 * Rebuilds orders with their lines from flat rows; several rows that carry the same Referencia
 * value form one OrdenSelectionData. Each row is matched against the orders already collected by a
 * linear search on ID. On the first row for a Referencia, the header columns are parsed and the
 * order is created and added to the result. Later rows only append another OrdenLineaSelectionData
 * to that same object. Any failure is rethrown as a BusinessException with the row's position.
 */
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MileLio.Entities.Utils.DataImportFormatTypes
{
    class OrdenCompletaDataImportFormatType : DataImportFormatType
    {
        
        
        public OrdenCompletaDataImportFormatType(List<CategoriaProducto> allCategoriasProducto) : base(allCategoriasProducto)
        {
            
            
        }

        /// <summary>
        /// Ten columns: seven order header columns followed by three line columns. Referencia, the
        /// name GetData looks up, is paired with ID as its second argument.
        /// </summary>
        protected override List<DataImportFormatField> GetFieldList(List<CategoriaProducto> allCategoriasProducto)
        {
            return new List<DataImportFormatField>
            {
                new DataImportFormatField("Referencia", "ID", true),
                new DataImportFormatField("Sucursal", "Sucursal", true),
                new DataImportFormatField("FechaCreacion", "FechaCreacion", true),
                new DataImportFormatField("NroOrdenProveedor","NroOrdenProveedor",true),
                new DataImportFormatField("FechaEntregaComlpetoEstimado","FechaEntregaComlpetoEstimado",false),
                new DataImportFormatField("Finalizado","Finalizado",false),
                new DataImportFormatField("CantidadTotalEnviada","CantidadTotalEnviada",true),


                new DataImportFormatField("CodigoInterno","CodigoInterno",false),


                new DataImportFormatField("Talle","Talle",false),
                new DataImportFormatField("Cantidad","Cantidad",false)
                               
            };
        }

        /// <summary>
        /// The result is ordered by the first appearance of each Referencia. For example, rows with
        /// Referencia 5, 5 and 7 give two orders: the first holds two lines and the second holds
        /// one.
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

                    // Reset for each row. It decides at the end whether the order must be added to
                    // the list or is already in it.
                    bool isNewOrden = true;
                    long?ID= GetLongTokenFromOrderedFields(tokens, orderedFields, "Referencia"); //Este es el nroDocumento de la base de datos


                    // Each row scans all orders collected so far. Convert.ToInt64 on a null long?
                    // gives 0, so a row without Referencia is searched as 0. If no order matches,
                    // the header branch then fails on nroDocumento.Value.
                    OrdenSelectionData ordenPar = this.FindOrdenSelectionDataByNumeroDocumento(list, Convert.ToInt64( ID));
                    if (ordenPar == null)
                    {
                        long? nroDocumento = ID;
                       var Sucursal = GetStringTokenFromOrderedFields(tokens, orderedFields, "Sucursal");
                        // The creation date is parsed with DateTimeUtil.ParseDayMonthYear and is
                        // mandatory. A null result throws ArgumentNullException named
                        // FechaCreación, which is reported as an error for the current row.
                        DateTime? fechaCreacion = DateTimeUtil.ParseDayMonthYear(GetStringTokenFromOrderedFields(tokens, orderedFields, "FechaCreacion"));
                        if (!fechaCreacion.HasValue) throw new ArgumentNullException("FechaCreación");
                        var NroOrdenProveedor = GetStringTokenFromOrderedFields(tokens, orderedFields, "NroOrdenProveedor");
                        // The estimated delivery date goes through the same parser but is
                        // optional; it is set on the order only when it has a value.
                        DateTime? fechaEntregaComlpetoEstimado =  DateTimeUtil.ParseDayMonthYear(GetStringTokenFromOrderedFields(tokens, orderedFields, "FechaEntregaComlpetoEstimado"));
                        bool? Finalizado = GetBooleanTokenFromOrderedFields(tokens, orderedFields, "Finalizado");
                        double CantidadTotalEnviada=Convert.ToDouble( GetDecimalTokenFromOrderedFields(tokens, orderedFields, "CantidadTotalEnviada"));

                        
                        // Header values come only from the first row of each Referencia; the same
                        // columns on later rows are never read. Lineas starts as a
                        // List<OrdenLineaSelectionData> so that the cast used when appending lines
                        // succeeds.
                        ordenPar = new OrdenSelectionData
                        {                           
                            ID= nroDocumento.Value,
                            Sucursal=Sucursal,
                            FechaCreacion=fechaCreacion.Value,
                            NroOrdenProveedor= NroOrdenProveedor,
                            CantidadTotalEnviada=CantidadTotalEnviada,
                            Lineas=new List<OrdenLineaSelectionData>()
                        };
                        // Optional values are assigned only when present; otherwise the order
                        // keeps whatever defaults OrdenSelectionData has.
                        if (fechaEntregaComlpetoEstimado.HasValue) ordenPar.FechaEntregaComlpetoEstimado = fechaEntregaComlpetoEstimado;
                        if (Finalizado.HasValue) ordenPar.Finalizado = Finalizado.Value;
                    }
                    else
                    {
                        // For an order already in the list, this row's header columns are skipped
                        // and only a line is appended to it.
                        isNewOrden = false;
                    }

                    string ProductoCodigo = GetStringTokenFromOrderedFields(tokens, orderedFields, "ProductoCodigo");
                    string CodigoInterno = GetStringTokenFromOrderedFields(tokens, orderedFields, "CodigoInterno");
                    decimal? Talle = GetDecimalTokenFromOrderedFields(tokens, orderedFields, "Talle");
                    decimal? Cantidad = GetDecimalTokenFromOrderedFields(tokens, orderedFields, "Cantidad");

                    // Every row, new order or not, contributes exactly one line, so an order ends
                    // up with as many lines as rows carrying its Referencia.
                    OrdenLineaSelectionData lineaPar = new OrdenLineaSelectionData
                    {
                        
                        SKUEmpresa=new SKUEmpresaSelectionData
                        {
                            
                        },
                    };
               
                    (ordenPar.Lineas as List<OrdenLineaSelectionData>).Add(lineaPar);

                    if (isNewOrden) list.Add(ordenPar); //si es nuevo, lo metemos en la lista de importación, de lo contrario, asumimos que se modificó el elemento en la lista, y lo que queremos es que se envie una Orden con 1 o varias lineas mas



                }
                return list;
            }
            catch (Exception ex)
            {
                // Rethrown as a BUSINESS-type BusinessException holding the row number and the
                // inner message.
                throw new BusinessException("Error en línea " + lineNumber + "\n" + ex.Message, ExceptionType.BUSINESS);
            }
        }

        /// <summary>
        /// Returns the first collected order whose ID equals numeroDocumento, or null if there is
        /// none. Each element is cast with as, which depends on the list holding only
        /// OrdenSelectionData, as GetData ensures.
        /// </summary>
        private OrdenSelectionData FindOrdenSelectionDataByNumeroDocumento(List<EntitySelectionData> list, long numeroDocumento)
        {

            
            return (list.Where(x => (x as OrdenSelectionData).ID
                .Equals(numeroDocumento))
                .FirstOrDefault() as OrdenSelectionData);
        }
    }
}

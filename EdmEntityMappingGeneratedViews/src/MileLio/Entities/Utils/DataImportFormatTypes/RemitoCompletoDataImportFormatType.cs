/*
 * Imports complete remitos from flat rows where each row is one line and the header columns
 * repeat. GetData splits the document number into serie and number, looks for a remito already
 * built with that pair, and either appends the row's line to it or builds a new remito from the
 * row's header columns. Header values therefore come from the first row of each document, and
 * later rows only contribute lines. Remitos come out in the order their first row appears.
 */
using MileLio.Commons.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Entities.Utils.DataImportFormatTypes;
using MileLio.Commons.Utils;

namespace MileLio.Entities.Utils.DataImportFormatTypes
{
    public class RemitoCompletoDataImportFormatType : DataImportFormatType
    {
        public RemitoCompletoDataImportFormatType(List<CategoriaProducto> allCategoriasProducto) : base(allCategoriasProducto) { }

        protected override List<DataImportFormatField> GetFieldList(List<CategoriaProducto> allCategoriasProducto)
        {
            return new List<DataImportFormatField>
            {
                new DataImportFormatField("NumeroDocumento", "SerieYNroInterno", true, ""),
                new DataImportFormatField("TotalArticulosRemito", "CantidadTotalEnviada", false, ""),
                new DataImportFormatField("SucursalOrigen", "SucursalOrigen", true, ""),
                new DataImportFormatField("DepositoOrigen", "DepositoOrigen", true, ""),
                new DataImportFormatField("SucursalDestino", "SucursalDestino", true, ""),
                new DataImportFormatField("DepositoDestino", "DepositoDestino", false, ""),
                new DataImportFormatField("FechaDocumento", "FechaDocumento", true, ""),
                new DataImportFormatField("FechaEstimadaArribo", "FechaEstimadaArribo", false, ""),
                new DataImportFormatField("FechaEnvio", "FechaEnviar", false, ""),
                new DataImportFormatField("CodigoBarras", "CantLineas", true, ""),
                new DataImportFormatField("Cantidad", "TotalArticulos", true, ""),
                new DataImportFormatField("PrecioUnitarioSinImp", "PrecioUnitario", false, "")
            };
        }

        public override List<EntitySelectionData> GetData(List<string> orderedFields, List<string[]> tokenList, List<CategoriaProducto> allCategoriasProducto)
        {
            int numLine = 0;
            try
            {
                List<EntitySelectionData> retVal = new List<EntitySelectionData>(tokenList.Count);

                foreach (var token in tokenList)
                {
                    numLine++;

                    // Set to false when the row belongs to a remito already in the result, so that
                    // remito is not added a second time.
                    bool addRemito = true;

                    string numeroDocumento = GetStringTokenFromOrderedFields(token, orderedFields, "NumeroDocumento");
                    // A number without a dash gets serie 0, so "1234" becomes "0-1234"; an empty
                    // column ends up as "0-", whose empty number part makes long.Parse throw
                    // below.
                    if (!numeroDocumento.Contains('-'))
                        numeroDocumento = "0-" + numeroDocumento;

                    // Splits at the first dash: "A-1234" gives serie "A" and numero 1234, while
                    // "A-B-12" leaves "B-12" for long.Parse, which throws.
                    int indexGuion = numeroDocumento.IndexOf('-');

                    long numero = long.Parse(numeroDocumento.Substring(indexGuion + 1));
                    string serie = numeroDocumento.Substring(0, indexGuion);

                    // Linear search over the remitos built so far; serie is compared exactly and
                    // case-sensitively and the number must be equal, so "a-1" and "A-1" produce
                    // two separate remitos.
                    var remitoParaAgregar = this.FindRemitoSelectionDataByNumeroDocumento(retVal, serie, numero);
                    if (remitoParaAgregar == null)
                    {
                        string sucursalOrigen = GetStringTokenFromOrderedFields(token, orderedFields, "SucursalOrigen");
                        string sucursalDestino = GetStringTokenFromOrderedFields(token, orderedFields, "SucursalDestino");
                        string depositoOrigen = GetStringTokenFromOrderedFields(token, orderedFields, "DepositoOrigen");
                        string depositoDestino = GetStringTokenFromOrderedFields(token, orderedFields, "DepositoDestino");
                        decimal? totalArticulosRemito = GetDecimalTokenFromOrderedFields(token, orderedFields, "TotalArticulosRemito");
                        long numeroInterno = numero;
                        String serieInterna = serie;
                        // FechaDocumento is required: when parsing gives no value, an
                        // ArgumentNullException is thrown, and the catch reports it with the row
                        // number.
                        DateTime fechaDocumento = DateTimeUtil.ParseDayMonthYear(GetStringTokenFromOrderedFields(token, orderedFields, "FechaDocumento")) ?? throw new ArgumentNullException("FechaDocumento");
                        DateTime? fechaEnvio = DateTimeUtil.ParseDayMonthYear(GetStringTokenFromOrderedFields(token, orderedFields, "FechaEnvio"));
                        DateTime? fechaEstimadaArribo = DateTimeUtil.ParseDayMonthYear(GetStringTokenFromOrderedFields(token, orderedFields, "FechaEstimadaArribo"));

                        remitoParaAgregar = new RemitoSelectionData()
                        {
                            SucursalOrigen = sucursalOrigen,
                            SucursalDestino = sucursalDestino,
                            DepositoOrigen = depositoOrigen,
                            DepositoDestino = depositoDestino,
                            NumeroInterno = numeroInterno,
                            SerieInterna = serieInterna,
                            FechaDocumento = fechaDocumento,
                            FechaEnviar = fechaEnvio,
                            FechaEstimadaArribo = fechaEstimadaArribo,
                            Lineas = new List<RemitoSelectionData.RemitoLineaSelectionData>()
                        };

                        // The declared article total is stored only when its column has a value.
                        if (totalArticulosRemito.HasValue)
                            remitoParaAgregar.CantidadTotalEnviadaParaValidacionImport = (double)totalArticulosRemito.Value;

                        // Missing dates cascade: FechaEnviar falls back to FechaDocumento, then
                        // FechaEstimadaArribo falls back to FechaEnviar, so a row with only a
                        // document date gets that date for all three.
                        if (!remitoParaAgregar.FechaEnviar.HasValue)
                            remitoParaAgregar.FechaEnviar = fechaDocumento;

                        if (!remitoParaAgregar.FechaEstimadaArribo.HasValue)
                            remitoParaAgregar.FechaEstimadaArribo = remitoParaAgregar.FechaEnviar;
                    }
                    else
                        addRemito = false;

                    // Cantidad is read as a whole number and .Value throws when it is empty,
                    // aborting the import at this row, while an empty price simply stays null.
                    long? cantidad = GetLongTokenFromOrderedFields(token, orderedFields, "Cantidad");
                    string codigoBarras = GetStringTokenFromOrderedFields(token, orderedFields, "CodigoBarras");
                    decimal? precioUnitario = GetDecimalTokenFromOrderedFields(token, orderedFields, "PrecioUnitarioSinImp");

                    var lineaRemito = new RemitoSelectionData.RemitoLineaSelectionData()
                    {
                        Cantidad = cantidad.Value,
                        CodigoSKU = codigoBarras,
                        PrecioUnitario = precioUnitario
                    };

                    ((List<RemitoSelectionData.RemitoLineaSelectionData>)remitoParaAgregar.Lineas).Add(lineaRemito);

                    // Only a newly built remito is appended; for an existing one, the line has
                    // already been added to the object that sits in the list.
                    if (addRemito)
                        retVal.Add(remitoParaAgregar);
                }
                return retVal;
            }
            catch (Exception ex)
            {
                throw new BusinessException("Error en línea " + numLine + "\n" + ex.Message);
            }
        }

        private RemitoSelectionData FindRemitoSelectionDataByNumeroDocumento(List<EntitySelectionData> list, string serie, long numero)
        {
            // Casts every element to RemitoSelectionData, which holds because this importer adds
            // only remitos to the list; returns null when no serie and number pair matches.
            return (RemitoSelectionData)list.Where(x => ((RemitoSelectionData)x).SerieInterna.Equals(serie) && ((RemitoSelectionData)x).NumeroInterno == numero).FirstOrDefault();
        }
    }
}

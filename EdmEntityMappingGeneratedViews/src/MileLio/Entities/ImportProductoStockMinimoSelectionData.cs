/*
 * Stock-minimum import row keyed by product code; Key joins that code and the branch code with
 * "_".
 */
namespace MileLio.Entities;

public class ImportProductoStockMinimoSelectionData : ImportStockMinimoSelectionData
{
    public string CodigoInterno { get; set; }

    public string Key
    {
        get
        {
            return CodigoInterno + "_" + CodigoSucursal;
        }
    }
}

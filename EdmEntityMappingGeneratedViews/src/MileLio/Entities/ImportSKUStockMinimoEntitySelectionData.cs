/*
 * Stock-minimum import row keyed by barcode; Key joins the barcode and the branch code with "_".
 */
namespace MileLio.Entities;

public class ImportSKUStockMinimoEntitySelectionData : ImportStockMinimoSelectionData
{
    public string CodigoBarras { get; set; }

    public string Key
    {
        get
        {
            return CodigoBarras + "_" + CodigoSucursal;
        }
    }
}

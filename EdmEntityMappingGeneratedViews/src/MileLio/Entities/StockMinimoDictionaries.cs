/*
 * Two lookup tables of stock-minimum item lists, one keyed per product and one per SKU.
 */
using System.Collections.Generic;

namespace MileLio.Entities;

public class StockMinimoDictionaries
{    
    public Dictionary<string, List<StockMinimoItem>> DiccionarioPorProducto { get; set; }
    public Dictionary<string, List<StockMinimoItem>> DiccionarioPorSKU { get; set; }
}

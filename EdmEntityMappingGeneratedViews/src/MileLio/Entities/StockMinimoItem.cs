/*
 * One stock-minimum entry for a product, with its barcodes, color, size code, branch and minimum
 * quantity.
 */
using System.Collections.Generic;

namespace MileLio.Entities;

public class StockMinimoItem
{
    public string CodigoInterno { get; set; }
    public List<string> CodigoBarras { get; set; }
    public string Nombre { get; set; }
    /// <summary>
    /// Always derived as code, " - " and name; values assigned to it are ignored.
    /// </summary>
    public string CodigoNombre { get { return CodigoInterno + " - " + Nombre; } set { } }
    public string Color { get; set; }
    public string TalleCod { get; set; }
    public string Sucursal { get; set; }
    public string SucursalCodigo { get; set; }
    public double StockMinimo { get; set; }
}

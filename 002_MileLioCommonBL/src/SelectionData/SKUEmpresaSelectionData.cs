using System.Collections.Generic;

namespace MileLio.Entities
{
    /// <summary>
    /// Un SKU de la empresa en las búsquedas de productos (fila de ALL_SKU_INFO), con su precio,
    /// imagen, valores de categorías y stock cuando se piden.
    /// </summary>
    public class SKUEmpresaSelectionData : EntitySelectionData<SKUEmpresa>
    {
        public long IDSKUEmpresa { get { return ID; } set { ID = value; } }
        public long IDSKU { get; set; }
        public long IDProducto { get; set; }
        public long IDProductoEmpresa { get; set; }
        public string CodigoInterno { get; set; }
        public string CodigoBarras { get; set; }
        public string NombreProducto { get; set; }
        public string Descripcion { get; set; }
        public string TalleCodigo { get; set; }
        public Talle Talle { get; set; }
        public double ImpuestoTasa { get; set; }
        public string CalidadNombre { get; set; }
        public bool EsSaldo { get; set; }
        public decimal? Precio { get; set; }
        public long? IDColor { get; set; }
        public long? IDImagen { get; set; }
        public string Thumbnail { get; set; }
        public string ImageURL { get; set; }
        /// <summary>Valor de cada categoría del producto (y del SKU), por ID de categoría.</summary>
        public Dictionary<long, string> ValoresCategoria { get; set; } = new Dictionary<long, string>();
        public bool ContabilizaStock { get; set; }
        public bool IncluirStockEmpresa { get; set; }
        public bool IncluirStockSucursal { get; set; }
        public double StockEmpresa { get; set; }
        public double StockSucursal { get; set; }
    }
}

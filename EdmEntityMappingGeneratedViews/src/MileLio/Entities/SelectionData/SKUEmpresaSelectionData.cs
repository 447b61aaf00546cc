using System;
using System.Collections.Generic;
using System.Linq;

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
        public string Color { get; set; }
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

        // Datos de la importación masiva de productos (ProductoDataImportFormatType, ServerFacade.ImportProductos_CopyToEntryTable)
        public string ProductoCodigo { get; set; }
        public string Producto { get; set; }
        public string CodigoOrigen { get; set; }
        public string ComentarioSKU { get; set; }
        public string TalleCodeAux { get; set; }
        public string CalidadCod { get; set; }
        public string Codigo_GTIN { get; set; }
        public DateTime? FechaInicioVenta { get; set; }
        /// <summary>Códigos de barras: código, si es el principal (interno) e ID del código (0 si es nuevo).</summary>
        public List<Tuple<string, bool, long>> CodigosBarra { get; set; } = new List<Tuple<string, bool, long>>();
        /// <summary>El primer código de barras que no es el principal (null si no hay).</summary>
        public string FirstCodigoBarrasAdicional
        {
            get { return CodigosBarra?.Where(x => !x.Item2).Select(x => x.Item1).FirstOrDefault(); }
        }
        public IEnumerable<TuplaCategoriaValor> ValoresProdcutoTupla { get; set; } = new List<TuplaCategoriaValor>();
        public IEnumerable<TuplaCategoriaValor> ValoresSKUTupla { get; set; } = new List<TuplaCategoriaValor>();
    }
}

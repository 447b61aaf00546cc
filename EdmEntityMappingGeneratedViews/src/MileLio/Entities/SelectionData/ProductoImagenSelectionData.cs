namespace MileLio.Entities
{
    /// <summary>
    /// Imagen de un producto para una variante (valor de categoría, p.ej. color).
    /// </summary>
    public class ProductoImagenSelectionData
    {
        public long IDProducto { get; set; }
        public long? IDCategoriaVariante { get; set; }
        public long IDImagen { get; set; }
        public string Thumbnail { get; set; }
        public string ImagenURL { get; set; }
    }
}

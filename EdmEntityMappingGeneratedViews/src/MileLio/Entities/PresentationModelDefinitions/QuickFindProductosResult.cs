namespace MileLio.Entities.PresentationModelDefinitions
{
    public class QuickFindProductosResult
    {
        public decimal Precio { get; set; }
        public string Nombre { get; set; }
        public string Codigo { get; set; }
        //Debido a que el precio esta definido por el empresa cliente, que además es multimoneda
        public string PrecioMoneda { get; set; }
        public long IDProductoEmpresa { get; set; }
        public byte[] Imagen { get; set; }
        public string ImageURL { get; set; }
        public long IDProducto { get; set; }

    }
}

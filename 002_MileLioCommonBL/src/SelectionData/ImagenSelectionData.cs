namespace MileLio.Entities
{
    public class ImagenSelectionData : EntitySelectionData<Imagen>
    {
        public byte[] Thumbnail { get; set; }
    }
}

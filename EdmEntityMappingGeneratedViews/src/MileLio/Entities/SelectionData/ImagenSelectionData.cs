/*
 * Adds a Thumbnail string to the selection data for Imagen entities.
 */
namespace MileLio.Entities
{
    public class ImagenSelectionData : EntitySelectionData<Imagen>
    {
        public string Thumbnail { get; set; }
    }
}

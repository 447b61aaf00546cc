/*
 * Pairs an RMA priority ID and label with a WPF Brush for its color.
 */
using System.Windows.Media;

namespace MileLio.Entities.PresentationModelDefinitions.RMA
{
    public class RMAPrioridadItem
    {
        public string Texto { get; set; }
        public Brush Color { get; set; }
        public int ID { get; set; }
    }
}

/*
 * Plain outcome of an RMA call: a success flag and message.
 */
namespace MileLio.Entities.PresentationModelDefinitions.RMA
{
    public class ResponseRMA
    {
        public bool Success { get; set; }
        public string Message { get; set; }
    }
}

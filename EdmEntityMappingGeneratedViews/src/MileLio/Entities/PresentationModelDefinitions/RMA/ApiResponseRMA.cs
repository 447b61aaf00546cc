/*
 * Generic envelope for RMA API replies, where T is the payload type. System.Text.Json maps the
 * JSON keys data, success and message onto Data, Success and Message.
 */
using System.Text.Json.Serialization;

namespace MileLio.Entities.PresentationModelDefinitions.RMA
{
    public class ApiResponseRMA<T> 
    {
        public ApiResponseRMA()
        {

        }
        [JsonPropertyName("data")]
        public T Data { get; set; }
        [JsonPropertyName("success")]
        public bool Success { get; set; }
        [JsonPropertyName("message")]
        public string Message { get; set; }
    }
}

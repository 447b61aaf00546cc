/*
 * Holds the terminal service's JSON reply to a query: the payment itself, a result code and
 * message, and the identifier and types of the request it answers.
 */
using Clover.Models.CloverResponse.QueryResponseModels;
using Newtonsoft.Json;
using System;

public class QueryResponse
{
    [JsonProperty("payment")]
    public Payment Payment { get; set; }

    [JsonProperty("code")]
    public string Code { get; set; }

    [JsonProperty("message")]
    public string Message { get; set; }

    [JsonProperty("requestId")]
    public string RequestId { get; set; }

    [JsonProperty("requestType")]
    public string RequestType { get; set; }

    [JsonProperty("type")]
    public string Type { get; set; }
}

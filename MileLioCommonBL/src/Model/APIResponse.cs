/*
 * Response envelope carrying a request id, a status, a message and an untyped data payload.
 */
using MileLio.Entities;
using System;

namespace MileLio.Common.BL.Model
{
    public class APIResponse
    {
        public string _idSolicitud { get; set; }
        public string status { get; set; }
        public string mensaje { get; set; }
        public Object data { get; set; }
    }
}

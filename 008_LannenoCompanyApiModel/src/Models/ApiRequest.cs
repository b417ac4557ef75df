/*
 * Holds a log record of one service call: timing, transaction id, status, error messages, and the
 * sent and returned payloads as plain objects.
 */
using System;
using System.Collections.Generic;

namespace Lanneno.Company.Api.Model.Models
{
    public class ApiRequest
    {
        public DateTime RequestedAt { get; set; }
        public DateTime ResponseAt { get; set; }
        public string TransactionId { get; set; }
        public int StatusCode { get; set; }
        /// <summary>
        /// Starts empty, so messages can be added without a null check.
        /// </summary>
        public List<string> ErrorMessages { get; set; } = new List<string>();

        public object ReturnedResponse { get; set; }
        public object SentRequest { get; set; }

        public int ServiceProvider { get; set; }
        public int ServiceName { get; set; }
    }
}

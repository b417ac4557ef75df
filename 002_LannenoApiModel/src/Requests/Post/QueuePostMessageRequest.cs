/*
 * Implements IMessageHeader to describe a queued post message. Dateipfade and CustomProperties
 * start as empty collections, so callers can add entries without null checks unless they replace
 * them.
 */
using System.Collections.Generic;
using Lanneno.Common.Messaging.Models;

namespace Lanneno.Api.Model.Requests.Post
{
	public sealed class QueuePostMessageRequest : IMessageHeader
	{
		public string CorrelationID { get; set; }
		public string MessageID { get; set; }
		public ICollection<string> Dateipfade { get; set; } = new List<string>();
		/// <summary>
		/// Typed as object, so any payload can be attached, and its shape is not constrained here.
		/// </summary>
		public object OriginalMessage { get; set; }
		public string Subject { get; set; }
		public IDictionary<string, object> CustomProperties { get; set; } = new Dictionary<string, object>();
	}
}

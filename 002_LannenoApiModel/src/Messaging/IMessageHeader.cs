namespace Lanneno.Common.Messaging.Models
{
    /// <summary>
    /// Stands for the interface of the never-shipped Lanneno.Common.Messaging library that
    /// QueuePostMessageRequest implements; no caller uses a member of it.
    /// </summary>
    public interface IMessageHeader
    {
    }
}

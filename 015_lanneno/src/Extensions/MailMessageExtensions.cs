/*
 * Writes a MailMessage to a file in its MIME form by driving the framework's non-public MailWriter
 * through reflection, without sending anything.
 */
using System.IO;
using System.Net.Mail;
using System.Reflection;

namespace lanneno.Extensions
{
    public static class MailMessageExtensions
    {
        public static void Save(this MailMessage message, string path)
        {
            var type = typeof(SmtpClient).Assembly.GetType("System.Net.Mail.MailWriter");
            using (var memoryStream = new MemoryStream())
            {
                var targetInstance = type.GetConstructor(BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(Stream) }, null).Invoke(new object[] { memoryStream });
                // Calls the non-public MailMessage.Send with the writer and two true flags, which
                // fills the memory stream with the serialized message.
                typeof(MailMessage).GetMethod("Send", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(message, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { targetInstance, true, true }, null);

                memoryStream.Position = 0L;
                File.WriteAllBytes(path, memoryStream.ToArray());
            }
        }
    }
}

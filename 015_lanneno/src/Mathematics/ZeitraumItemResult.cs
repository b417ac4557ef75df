/*
 * Holds one ZeitraumResult together with the ZeitraumResultMessage values collected for it, and
 * turns those values into description strings grouped by severity. Each getter checks the message
 * list against a fixed set of values, keeps list order and duplicates, and maps each match through
 * ToDescription. Values outside the four named ones never appear in any output.
 */
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Mathematics
{
    public class ZeitraumItemResult
    {
        private ZeitraumResult _zeitraumResult;
        private List<ZeitraumResultMessage> _messages;

        public ZeitraumResult ZeitraumResult { get => _zeitraumResult; set => _zeitraumResult = value; }
        public List<ZeitraumResultMessage> ZeitraumResultMessages
        {
            get => _messages;
            set => _messages = value;
        }

        /// <summary>
        /// Starting with an empty list lets the getters return empty lists before any message is
        /// added.
        /// </summary>
        public ZeitraumItemResult()
        {
            ZeitraumResultMessages = new List<ZeitraumResultMessage>();
        }

        public List<string> GetFailureMessages()
        {
            return ZeitraumResultMessages.Where(message => new[]
                {
                    ZeitraumResultMessage.ValueExists,
                    ZeitraumResultMessage.ValueCausesOverlap
                }
                .Contains(message)).Select(message => message.ToDescription()).ToList();
        }
    
        public List<string> GetWarningMessages()
        {
            return ZeitraumResultMessages.Where(message => new[]
                {
                    ZeitraumResultMessage.ValueCausesTimeGap,
                    ZeitraumResultMessage.NoValidValueForToday,
                }
                .Contains(message)).Select(message => message.ToDescription()).ToList();
        }

        /// <summary>
        /// Covers both the failure set and the warning set. The result holds the same strings as
        /// both filters together, but in the order of the original list rather than failures first.
        /// </summary>
        public List<string> GetAllMessages()
        {
            return ZeitraumResultMessages.Where(message => new[]
                {
                    ZeitraumResultMessage.ValueExists,
                    ZeitraumResultMessage.ValueCausesOverlap,
                    ZeitraumResultMessage.ValueCausesTimeGap,
                    ZeitraumResultMessage.NoValidValueForToday
                }
                .Contains(message)).Select(message => message.ToDescription()).ToList();
        }
    }
}

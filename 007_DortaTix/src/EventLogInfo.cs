/*
 * Wraps a single event log entry as text, which the constructor sets once.
 */
namespace DortaTix
{
    public class EventLogInfo
    {
        public string EventText { get; set; }

        public EventLogInfo(string eventText)
        {
            EventText = eventText;
        }
    }
}

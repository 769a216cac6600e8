/*
 * Event holding decimal value lists keyed by string, laid out like the other history events.
 */
using CryptoSystem_NuGetPackage.Abstraction;

namespace CryptoSystem_NuGetPackage.Events
{
    public class RatesHistoryEventWeek : MessagingEvent
    {
        public RatesHistoryEventWeek()
        {
            // Starts empty so entries can be added immediately.
            RatesHistory = new Dictionary<string, List<decimal>>();
        }
        public Dictionary<string, List<decimal>> RatesHistory { get; set; }
    }
}

/*
 * Event carrying current rates as one decimal per string key.
 */
using CryptoSystem_NuGetPackage.Abstraction;

namespace CryptoSystem_NuGetPackage.Events
{
    public class NewRatesEvent : MessagingEvent
    {
        public NewRatesEvent()
        {
            // Starts empty rather than null, though the public setter can replace it.
            Rates = new Dictionary<string, decimal>();
        }
        public Dictionary<string, decimal> Rates { get; set; }
    }
}

/*
 * Event carrying a name and a day count, with no rate values.
 */
using CryptoSystem_NuGetPackage.Abstraction;

namespace CryptoSystem_NuGetPackage.Events
{
    public class RatesInfoEvent : MessagingEvent
    {
        public string Name { get; set; }

        /// <summary>
        /// Left unset, Days is 0.
        /// </summary>
        public int Days { get; set; }
    }
}

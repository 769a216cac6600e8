/*
 * Empty abstract base that all the rate event classes derive from.
 */
namespace CryptoSystem_NuGetPackage.Abstraction
{
    public abstract class MessagingEvent
    {
        protected MessagingEvent() { }
    }
}

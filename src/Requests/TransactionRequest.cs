/*
 * Request naming an account, a currency and a decimal amount.
 */
using CryptoSystem_NuGetPackage.Enums;

namespace CryptoSystem_NuGetPackage.Requests
{
    public class TransactionRequest
    {
        public long AccountId { get; set; }

        /// <summary>
        /// Left unset, this is 0, which matches no Currency member.
        /// </summary>
        public Currency Currency { get; set; }

        public decimal Amount { get; set; }
    }
}

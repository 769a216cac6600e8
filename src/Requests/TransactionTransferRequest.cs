/*
 * Adds a recipient account and currency to the transaction request.
 */
using CryptoSystem_NuGetPackage.Enums;

namespace CryptoSystem_NuGetPackage.Requests
{
    public class TransactionTransferRequest : TransactionRequest
    {
        public long RecipientAccountId { get; set; }

        /// <summary>
        /// Left unset, this is 0, not USD, because USD is 1.
        /// </summary>
        public Currency RecipientCurrency { get; set; }
    }
}

/*
 * Kinds of transaction, numbered from one.
 */
namespace CryptoSystem_NuGetPackage.Enums
{
    public enum TransactionType
    {
        /// <summary>
        /// Deposit is 1 and Withdraw 2, so an unset value of 0 names neither.
        /// </summary>
        Deposit=1,
        Withdraw,
    }
}

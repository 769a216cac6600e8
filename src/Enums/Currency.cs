namespace CryptoSystem_NuGetPackage.Enums
{
    public enum Currency
    {
        /// <summary>
        /// Numbering from 1 gives BTC 2, ETH 3, LTC 4; a default 0 matches none.
        /// </summary>
        USD=1, 
        BTC,
        ETH, 
        LTC,
    }
}

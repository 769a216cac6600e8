/*
 * Checks that the library's message contracts come back intact after a System.Text.Json serialize
 * and deserialize, as they would when crossing a message bus. Each test builds a message and
 * either passes it through Bus.RoundTrip or reads it from raw JSON, then compares the fields. The
 * tests also fix behaviour a consumer relies on. A message with no Rates still yields a usable
 * dictionary, a missing currency arrives as enum value 0, and Days is not range-checked.
 */
using System.Text.Json;
using CryptoSystem_NuGetPackage.Enums;
using CryptoSystem_NuGetPackage.Events;
using CryptoSystem_NuGetPackage.Requests;
using Xunit;

namespace CryptoSystem_NuGetPackage.Tests
{
    /// <summary>
    /// Sends each message through System.Text.Json, the way it crosses a message bus.
    /// </summary>
    internal static class Bus
    {
        /// <summary>
        /// T is inferred from the argument's static type, and default serializer options are used
        /// both ways, so only what those defaults write and read back survives.
        /// </summary>
        public static T RoundTrip<T>(T message) => JsonSerializer.Deserialize<T>(JsonSerializer.Serialize(message));
    }

    public class RateEventTests
    {
        [Fact]
        public void NewRatesArriveWithTheirRates()
        {
            // The collection initializer adds to the dictionary the event already holds, because
            // no new one is assigned, so this needs Rates to be non-null right after construction.
            var sent = new NewRatesEvent { Rates = { ["BTC"] = 43210.5m, ["ETH"] = 2250.25m } };

            Assert.Equal(sent.Rates, Bus.RoundTrip(sent).Rates);
        }

        [Fact]
        public void NewRatesWithNoRatesStillHaveADictionaryToReadAndAddTo()
        {
            // "{}" carries no Rates property, so this checks that the constructor's dictionary
            // remains rather than becoming null.
            var received = JsonSerializer.Deserialize<NewRatesEvent>("{}");

            Assert.Empty(received.Rates);
            // Adding an entry proves the dictionary is writable, not just present.
            received.Rates.Add("LTC", 70m);
            Assert.Equal(70m, received.Rates["LTC"]);
        }

        [Fact]
        public void EachHistoryPeriodCarriesItsRatesPerCurrencyInOrder()
        {
            // The selector lets one generic helper read RatesHistory from each distinct period
            // type.
            AssertHistoryArrives(new RatesHistoryEventDay { RatesHistory = History() }, e => e.RatesHistory);
            AssertHistoryArrives(new RatesHistoryEventWeek { RatesHistory = History() }, e => e.RatesHistory);
            AssertHistoryArrives(new RatesHistoryEventMonth { RatesHistory = History() }, e => e.RatesHistory);
            AssertHistoryArrives(new RatesHistoryEventHalfYear { RatesHistory = History() }, e => e.RatesHistory);
            AssertHistoryArrives(new RatesHistoryEventYear { RatesHistory = History() }, e => e.RatesHistory);
            AssertHistoryArrives(new RatesHistoryEventEver { RatesHistory = History() }, e => e.RatesHistory);
        }

        /// <summary>
        /// Zero and a negative value pass unchanged in both directions.
        /// </summary>
        [Theory]
        [InlineData(0)]
        [InlineData(-3)]
        public void RatesInfoPassesItsNameAndUncheckedDays(int days)
        {
            var received = Bus.RoundTrip(new RatesInfoEvent { Name = "BTC", Days = days });

            Assert.Equal("BTC", received.Name);
            Assert.Equal(days, received.Days);
        }

        /// <summary>
        /// Each call builds a new instance, so the helper compares contents, not the same object,
        /// and each list's order (3, 1.5, 2) must arrive intact.
        /// </summary>
        private static Dictionary<string, List<decimal>> History() => new()
        {
            ["BTC"] = new List<decimal> { 3m, 1.5m, 2m },
            ["ETH"] = new List<decimal> { 0.1m, 0.3m },
        };

        private static void AssertHistoryArrives<T>(T sent, Func<T, Dictionary<string, List<decimal>>> history)
        {
            Assert.Equal(History(), history(Bus.RoundTrip(sent)));
        }
    }

    public class TransactionRequestTests
    {
        [Fact]
        public void SingleAccountRequestArrivesWithAccountCurrencyAndAmount()
        {
            var received = Bus.RoundTrip(new TransactionRequest { AccountId = 42, Currency = Currency.BTC, Amount = 0.25m });

            Assert.Equal(42, received.AccountId);
            Assert.Equal(Currency.BTC, received.Currency);
            Assert.Equal(0.25m, received.Amount);
        }

        [Fact]
        public void RequestSentWithoutACurrencyArrivesAsNoCurrency()
        {
            var received = JsonSerializer.Deserialize<TransactionRequest>("{\"AccountId\":42,\"Amount\":10}");

            // With "Currency" omitted, the enum keeps its default 0, and IsDefined being false
            // shows that 0 is not a named currency.
            Assert.Equal((Currency)0, received.Currency);
            Assert.False(Enum.IsDefined(received.Currency));
        }

        [Fact]
        public void TransferCarriesTheRecipientBesideTheBaseFields()
        {
            var sent = new TransactionTransferRequest
            {
                AccountId = 1, Currency = Currency.USD, Amount = 500m,
                RecipientAccountId = 2, RecipientCurrency = Currency.ETH,
            };

            var received = Bus.RoundTrip(sent);

            // The tuples compare all three base fields in one assertion, element by element.
            Assert.Equal((1L, Currency.USD, 500m), (received.AccountId, received.Currency, received.Amount));
            Assert.Equal((2L, Currency.ETH), (received.RecipientAccountId, received.RecipientCurrency));
        }
    }
}

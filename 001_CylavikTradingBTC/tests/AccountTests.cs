/*
 * Runs the signed v0 account calls against a StandIn server and checks each reply, parsed by the
 * library's getObjects parsers, against the account that StandIn loads. Each test starts its own
 * server inside a using block, so the coupon credit and the withdrawal debit do not carry over
 * into other tests.
 */
using System.Collections.Generic;
using System.Linq;
using Cylavik.Trading.BTC.MtGoxAPIClient.Exceptions;
using Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects;
using Cylavik.Trading.BTC.Utilities;
using Xunit;

namespace Cylavik.Trading.BTC.MtGoxAPIClient.Tests
{
    /// <summary>
    /// The signed account calls against the stand-in, parsed with the library's parsers.
    /// </summary>
    public class AccountTests
    {
        /// <summary>
        /// AttachShadow wraps a real MtGoxNetTools so the tests can call its non-public
        /// DoAuthenticatedAPIPost and EncodeParamsToSecret; xUnit builds a new class instance for
        /// each test, so each test gets its own.
        /// </summary>
        private readonly MtGoxNetTools_Accessor tools = MtGoxNetTools_Accessor.AttachShadow(new MtGoxNetTools());

        [Fact]
        public void InfoGivesTheAccountWithItsWallets()
        {
            using (new StandIn())
            {
                // info.php returns the wallets set in StandIn's data: 500 USD, and 2.5 BTC whose
                // maximum withdrawal equals that balance.
                MtGoxHistoryItem info = MtGoxHistoryItem_Accessor.getObjects(tools.DoAuthenticatedAPIPost(StandIn.Api0 + "info.php", StandIn.Key, StandIn.Secret, null));
                Assert.Equal("tester", info.Login);
                Assert.Equal(42, info.Index);
                Assert.Equal(new List<MtGoxCurrencySymbol> { MtGoxCurrencySymbol.USD, MtGoxCurrencySymbol.BTC }, info.Wallets.ConvertAll(w => w.name));
                Assert.Equal(500, info.Wallets[0].balance.value);
                Assert.Equal(2.5, info.Wallets[1].Max_Withdraw.value);

                MtGoxOrder[] orders = MtGoxOrder_Accessor.getObjects(tools.DoAuthenticatedAPIPost(StandIn.Api0 + "getOrders.php", StandIn.Key, StandIn.Secret, null)).ToArray();
                // order-1 bids 1 BTC at 90, which is 90 USD against 500, so it is Active; order-2
                // asks 3 BTC against a 2.5 BTC balance, so it is NotSufficientFunds.
                Assert.Equal(new List<MtGoxOrderStatus> { MtGoxOrderStatus.Active, MtGoxOrderStatus.NotSufficientFunds }, orders.Select(o => o.status).ToList());
                Assert.Equal(StandIn.Address, MtGoxBTCAddress_Accessor.getObjects(tools.DoAuthenticatedAPIPost(StandIn.Api0 + "btcAddress.php", StandIn.Key, StandIn.Secret, null)).ToString());
            }
        }

        [Fact]
        public void CouponIsCreditedOnce()
        {
            using (new StandIn())
            {
                // The first redemption of COUPON-1 credits its 25 USD; a second one in the same
                // server run must fail, and the balance ends at 500 + 25 = 525.
                MtGoxCouponRedemptionResult credit = MtGoxCouponRedemptionResult_Accessor.getObjects(
                    tools.DoAuthenticatedAPIPost(StandIn.Api0 + "redeemCode.php", StandIn.Key, StandIn.Secret, "code=COUPON-1")).Single();
                Assert.Equal(25, credit.amount);
                Assert.Equal(MtGoxCurrencySymbol.USD, credit.currency);
                Assert.Throws<PostFailedException>(() => tools.DoAuthenticatedAPIPost(StandIn.Api0 + "redeemCode.php", StandIn.Key, StandIn.Secret, "code=COUPON-1"));
                MtGoxHistoryItem info = MtGoxHistoryItem_Accessor.getObjects(tools.DoAuthenticatedAPIPost(StandIn.Api0 + "info.php", StandIn.Key, StandIn.Secret, null));
                Assert.Equal(525, info.Wallets[0].balance.value);
            }
        }

        [Fact]
        public void WithdrawalIsDebitedWithinTheBalanceOnly()
        {
            using (new StandIn())
            {
                // 2.6 BTC exceeds the 2.5 BTC balance, so the post fails and nothing is debited; 2
                // BTC then succeeds, leaving 2.5 − 2 = 0.5, which is compared to 10 decimal
                // places.
                Assert.Throws<PostFailedException>(() => tools.DoAuthenticatedAPIPost(StandIn.Api0 + "withdraw.php", StandIn.Key, StandIn.Secret, "group1=BTC&btca=" + StandIn.Address + "&amount=2.6"));
                MtGoxWithdrawalInformation_Accessor withdrawal = MtGoxWithdrawalInformation_Accessor.getObject(
                    tools.DoAuthenticatedAPIPost(StandIn.Api0 + "withdraw.php", StandIn.Key, StandIn.Secret, "group1=BTC&btca=" + StandIn.Address + "&amount=2")).Single();
                Assert.Equal("ok", withdrawal.returnCode);
                MtGoxHistoryItem info = MtGoxHistoryItem_Accessor.getObjects(tools.DoAuthenticatedAPIPost(StandIn.Api0 + "info.php", StandIn.Key, StandIn.Secret, null));
                Assert.Equal(0.5, info.Wallets[1].balance.value, 10);
            }
        }

        [Fact]
        public void MissingOrWrongCredentialsAreRefused()
        {
            using (new StandIn())
            {
                // A null secret, a wrong secret and an unknown key each count as failed
                // authentication, while a correctly signed cancelOrder.php call with no parameters
                // fails as a post instead.
                Assert.Throws<NotAuthenticatedException>(() => tools.DoAuthenticatedAPIPost(StandIn.Api0 + "info.php", StandIn.Key, null, null));
                // wrongSecret is derived from StandIn.Secret but differs from it, so the server
                // must reject a request signed with it.
                string wrongSecret = tools.EncodeParamsToSecret("other", StandIn.Secret);
                Assert.Throws<NotAuthenticatedException>(() => tools.DoAuthenticatedAPIPost(StandIn.Api0 + "info.php", StandIn.Key, wrongSecret, null));
                Assert.Throws<NotAuthenticatedException>(() => tools.DoAuthenticatedAPIPost(StandIn.Api0 + "info.php", "unknown-key", StandIn.Secret, null));
                Assert.Throws<PostFailedException>(() => tools.DoAuthenticatedAPIPost(StandIn.Api0 + "cancelOrder.php", StandIn.Key, StandIn.Secret, null));
            }
        }
    }
}

/*
 * Checks the AGP screens for a signed-in account: one indicator page per period, with target,
 * result and hit rate on each page, the up button, and a notice shown instead of pages when there
 * are no periods or the call fails.
 */
using Xunit;

namespace CydaTec.Tests
{
    [Collection("app")]
    public class AgpTests
    {
        [Fact]
        public void AGPFragment_PagePerPeriod()
        {
            var device = App.SignedIn("myuser", "my1234", 2);
            var screen = device.Do("tap agplinearLayout");
            Assert.Contains("TabPageIndicator #indicator: 2025 Q4 * | 2026 Q1 | 2026 Q2", screen);
            Assert.Contains("#textViewTargetValue \"100000\"", screen);
            Assert.Contains("#textViewResultValue \"112500\"", screen);
            // 112.5% is result × 100 ÷ target with one decimal, the form WebApiServer builds for
            // each period: 112500 × 100 ÷ 100000 = 112.5. Page 2 below gives 60000 × 100 ÷ 150000
            // = 40.0.
            Assert.Contains("#textViewTargetHitRateValue \"112.5%\"", screen);

            screen = device.Do("page indicator 2");
            Assert.Contains("#textViewTargetValue \"150000\"", screen);
            Assert.Contains("#textViewResultValue \"60000\"", screen);
            Assert.Contains("#textViewTargetHitRateValue \"40.0%\"", screen);
        }

        [Fact]
        public void AGPActivity_ShowsFragment_UpCloses()
        {
            var device = App.SignedIn("myuser", "my1234", 2);
            device.Do("launch LogonActivity");
            var screen = device.Do("tap AGP");
            Assert.Contains("actionbar: \"AGP\" [up]", screen);
            Assert.Contains("#indicator: 2025 Q4 * | 2026 Q1 | 2026 Q2", screen);
            Assert.Contains("#textViewTargetHitRateValue \"75.0%\"", device.Do("page indicator 1"));
            Assert.Contains("activity: LogonActivity", device.Do("menu home"));
        }

        [Theory]
        [InlineData("sguser", "sg1234", 3, false)]
        [InlineData("myuser", "my1234", 2, true)]
        public void NoPeriodOrFailedCall_ShowsEmptyMessage(string id, string password, int country, bool expired)
        {
            var device = App.SignedIn(id, password, country);
            // Removing the account's sessions on the server makes the AGP call get the
            // not-signed-in answer. The test expects the same notice as for an account with no
            // periods.
            if (expired)
                T3.Expire(id);
            var screen = device.Do("tap agplinearLayout");
            // The "\r" characters are stripped so the expected "\n" between the two nested lines
            // also matches CRLF screen text.
            Assert.Contains("LinearLayout #fragment_down\n      TextView \"目前沒有資料\"", screen.Replace("\r", ""));
            Assert.DoesNotContain("indicator", screen);
        }
    }
}

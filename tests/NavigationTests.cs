/*
 * Drives the signed-in app through its help menu, side drawer, about screen and sign-out, using a
 * fresh App.SignedIn device in each test. Each step sends a text command through device.Do, and
 * the tests assert on the returned screen dump, the current activity type or the fragment name.
 * The country index, 0 to 3, decides which help rows and drawer rows exist. The same drawer index
 * can therefore open different screens in different countries.
 */
using Xunit;

namespace CydaTec.Tests
{
    [Collection("app")]
    public class NavigationTests
    {
        [Theory]
        [InlineData("twuser", "tw1234", 0, "agplinearLayout", "askslinearLayout", "SupportFragment", "技術支援")]
        [InlineData("cnuser", "cn1234", 1, "agplinearLayout askslinearLayout", "newslinearLayout", "NewsFragment", "最新消息")]
        [InlineData("myuser", "my1234", 2, "", "agplinearLayout", "AGPFragment", "AGP")]
        public void HelpMenu_RowsPerCountry_RowOpensTitledScreen(string id, string password, int country, string missing, string row, string fragment, string title)
        {
            var device = App.SignedIn(id, password, country);
            var screen = device.Screen();
            // Each of the seven help rows must be on screen exactly when its id is not a substring
            // of missing. With missing empty, all seven are expected; for country 1 the agp and
            // asks rows are expected to be absent.
            foreach (var r in new[] { "productlinearLayout", "serialnolinearLayout", "contactuslinearLayout", "courselinearLayout", "agplinearLayout", "askslinearLayout", "newslinearLayout" })
                Assert.Equal(!missing.Contains(r), screen.Contains("#" + r));

            screen = device.Do("tap " + row);
            Assert.Equal(fragment, T1.Shown(device));
            Assert.Contains("actionbar: \"" + title + "\"", screen);
            device.Do("back");
            // After going back, the serial row is expected to open SerialNoActivity as its own
            // activity rather than as a fragment.
            device.Do("tap serialnolinearLayout");
            Assert.Equal("SerialNoActivity", device.CurrentActivity.GetType().Name);
        }

        [Theory]
        [InlineData("twuser", "tw1234", 0, 6, 4, "SupportFragment", "技術支援")]
        [InlineData("twuser", "tw1234", 0, 6, 5, "NewsFragment", "最新消息")]
        [InlineData("cnuser", "cn1234", 1, 5, 4, "NewsFragment", "最新消息")]
        [InlineData("sguser", "sg1234", 3, 7, 4, "AGPFragment", "AGP")]
        [InlineData("sguser", "sg1234", 3, 7, 2, "ContactUsFragment", "聯絡我們")]
        public void Drawer_RowOpensScreen_ChecksRowSetsTitleCloses(string id, string password, int country, int rows, int row, string fragment, string title)
        {
            var device = App.SignedIn(id, password, country);
            var screen = device.Do("menu home");
            // Opening the drawer shows the app title with the open marker and hides the options
            // menu. The row count differs by country: 6 for index 0, 5 for index 1 and 7 for index
            // 3.
            Assert.Contains("actionbar: \"CydaTec\" [drawer open]", screen);
            Assert.DoesNotContain("menu:", screen);
            Assert.Contains("ListView #left_drawer (" + rows + " rows)", screen);

            // Row 4 opens the support screen for country 0, news for country 1 with its shorter
            // list, and AGP for country 3, so indices follow each country's own row set.
            screen = device.Do("item left_drawer " + row);
            Assert.Equal(fragment, T1.Shown(device));
            Assert.Contains("actionbar: \"" + title + "\" [drawer]", screen);
            Assert.Contains("menu: action_about \"關於\", action_logout \"登出\"", screen);
            // Reopening the drawer must show the chosen row as checked, marked by "*" after its
            // index.
            Assert.Contains("[" + row + "] * ", device.Do("menu home"));
        }

        [Fact]
        public void Drawer_AfterChinaSession_OtherCountryHasAllRowsWithIcons()
        {
            var device = App.SignedIn("cnuser", "cn1234", 1);
            // Signs out of a five-row China session and back in as country 2. It then expects the
            // full seven-row drawer, with the news icon on its last row and no crash.
            device.Do("menu action_logout");
            device.Do("select LoginCountryCode 2");
            device.Do("type LoginEmail myuser");
            device.Do("type LoginPassword my1234");
            device.Do("tap LoginButton");
            var screen = device.Do("menu home");
            Assert.Contains("ListView #left_drawer (7 rows)", screen);
            Assert.Contains("[6] ImageView #imageViewIcon @drawable/icon_news | TextView #textViewName \"最新消息\"", screen);
            Assert.DoesNotContain("crash", screen);
        }

        [Fact]
        public void About_ShowsNameAndVersion_Logout_ClearsSessionShowsSignIn()
        {
            var device = App.SignedIn("sguser", "sg1234", 3);
            var screen = device.Do("menu action_about");
            Assert.Contains("activity: AboutActivity", screen);
            Assert.Contains("TextView #textViewName \"CydaTec\"", screen);
            Assert.Contains("#textViewAboutCurrentVersionValue \"1.0\"", screen);
            device.Do("back");

            // Sign-out is expected to land on MainActivity with the email field still filled in
            // and both stored values empty.
            screen = device.Do("menu action_logout");
            Assert.Equal("MainActivity", device.CurrentActivity.GetType().Name);
            Assert.Contains("EditText #LoginEmail \"sguser\"", screen);
            Assert.Equal("", T1.Pref(device, "UserSessionKey"));
            Assert.Equal("", T1.Pref(device, "CountryCode"));
        }

        [Fact]
        public void AGPActivity_About_Logout_ClearsSessionShowsLoginActivity()
        {
            var device = App.SignedIn("myuser", "my1234", 2);
            // Starts LogonActivity directly and opens its AGP entry; sign-out from there is
            // expected to land on LoginActivity instead.
            device.Do("launch LogonActivity");
            device.Do("tap AGP");
            Assert.Contains("activity: AboutActivity", device.Do("menu action_about"));
            device.Do("back");

            device.Do("menu action_logout");
            Assert.Equal("LoginActivity", device.CurrentActivity.GetType().Name);
            Assert.Equal("", T1.Pref(device, "UserSessionKey"));
            Assert.Equal("", T1.Pref(device, "CountryCode"));
        }

        [Fact]
        public void NoNetwork_DrawerRow_ToastsClearsSessionShowsSignIn()
        {
            var device = App.SignedIn("twuser", "tw1234", 0);
            // With the network off, drawer row 3 is expected to show the toast, clear the session
            // and return to the sign-in fragment.
            device.Do("network off");
            device.Do("menu home");
            var screen = device.Do("item left_drawer 3");
            Assert.Contains("toast: 資料未下載，請檢查網路連線", screen);
            Assert.Equal("LoginFragment", T1.Shown(device));
            Assert.Equal("MainLogonActivity", device.CurrentActivity.GetType().Name);
            Assert.Equal("", T1.Pref(device, "UserSessionKey"));
            Assert.Equal("", T1.Pref(device, "Country"));
        }

        [Fact]
        public void Back_ReturnsToHelpMenu_SerialRowOpensActivity()
        {
            var device = App.SignedIn("myuser", "my1234", 2);
            device.Do("tap newslinearLayout");
            // Back from a help-row screen and back from drawer row 0 both return to LogonFragment
            // under the app title; drawer row 1 opens the serial activity.
            var screen = device.Do("back");
            Assert.Equal("LogonFragment", T1.Shown(device));
            Assert.Contains("actionbar: \"CydaTec\"", screen);
            device.Do("menu home");
            device.Do("item left_drawer 0");
            device.Do("back");
            Assert.Equal("LogonFragment", T1.Shown(device));

            device.Do("menu home");
            device.Do("item left_drawer 1");
            Assert.Equal("SerialNoActivity", device.CurrentActivity.GetType().Name);
        }
    }
}

/*
 * Drives the app on a simulated Android device through sign-in, password reset, navigation and the
 * leave dialog, and checks the screen text, the current activity and fragment, the app's default
 * preferences and the records in ServerFixture.Api. Each test starts its own device with App.Start
 * or App.SignedIn and sends it text commands through Device.Do, whose returned screen text the
 * assertions search. T1 reads a default preference (null when the key is absent) and the fragment
 * in content_frame, both on the UI thread. Tests that submit credentials remove the account's
 * FailedLogins entry so its count does not carry into later tests.
 */
using Android.Preferences;
using Android.Support.V4.App;
using AndroidDevice;
using Xunit;

namespace CydaTec.Tests
{
    /// <summary>Helpers of the sign-in, navigation and contact tests.</summary>
    static class T1
    {
        /// <summary>A value of the app's default preferences.</summary>
        public static string Pref(Device device, string key) =>
            device.OnUiThread(() => PreferenceManager.GetDefaultSharedPreferences(device.CurrentActivity).GetString(key, null));

        /// <summary>The class name of the fragment shown in content_frame.</summary>
        public static string Shown(Device device) =>
            device.OnUiThread(() => ((FragmentActivity)device.CurrentActivity).SupportFragmentManager.FindFragmentById(Resource.Id.content_frame)?.GetType().Name);
    }

    /// <summary>
    /// In xUnit, tests in one collection do not run in parallel with each other, which keeps these
    /// tests from racing on the shared server records.
    /// </summary>
    [Collection("app")]
    public class SignInTests
    {
        [Fact]
        public void Launcher_ShowsSignInScreen()
        {
            var device = App.Start();
            // Captured right after launch, before any command, so it shows the launcher's first
            // screen.
            var screen = device.Screen();
            Assert.Equal("MainActivity", device.CurrentActivity.GetType().Name);
            Assert.Equal("LoginFragment", T1.Shown(device));
            Assert.Contains("actionbar: \"CydaTec\"", screen);
            // The entry order fixes the spinner indexes the other tests use: 0 Taiwan, 1 China, 2
            // Malaysia, 3 Singapore.
            Assert.Contains("Spinner #LoginCountryCode \"Taiwan\" of [Taiwan | China | Malaysia | Singapore]", screen);
            Assert.Contains("Button #LoginButton \"登入\"", screen);
        }

        [Fact]
        public void SignIn_Good_SavesSessionOpensMainLogon_RemembersUserName()
        {
            // The third argument is the country index, so 2 gives Malaysia, as the Country and
            // CountryCode checks below expect.
            var device = App.SignedIn("myuser", "my1234", 2);
            Assert.Equal("MainLogonActivity", device.CurrentActivity.GetType().Name);
            Assert.Equal("LogonFragment", T1.Shown(device));
            // Indexing Sessions throws if the stored key is unknown, so an unsaved or wrong
            // session key fails here too.
            Assert.Equal("myuser", ServerFixture.Api.Sessions[T1.Pref(device, "UserSessionKey")]);
            Assert.Equal("Malaysia", T1.Pref(device, "Country"));
            Assert.Equal("MY", T1.Pref(device, "CountryCode"));

            // A new Device over the same data directory acts as a relaunch: the user name is still
            // filled in, but the session key reads as an empty string rather than null.
            var again = new Device(device.DataDir);
            Assert.Contains("EditText #LoginEmail \"myuser\"", again.Launch());
            Assert.Equal("", T1.Pref(again, "UserSessionKey"));
        }

        /// <summary>
        /// Each row gives the account, password, country index, the command that submits, and the
        /// expected status text. The Enter key, IME done and a button tap are all covered, and
        /// twnew is run with both Enter and a tap.
        /// </summary>
        [Theory]
        [InlineData("twuser", "bad", 0, "key LoginPassword enter", "帳號或密碼錯誤")]
        [InlineData("twnew", "tw1234", 0, "key LoginPassword enter", "帳號尚未完成確認")]
        [InlineData("myuser", "", 2, "ime LoginPassword done", "帳號或密碼錯誤")]
        [InlineData("twreset", "tw1234", 0, "tap LoginButton", "請先重新設定密碼")]
        [InlineData("twnew", "tw1234", 0, "tap LoginButton", "帳號尚未完成確認")]
        public void SignIn_Refused_ShowsStatusMessage(string id, string password, int country, string action, string message)
        {
            var device = App.Start();
            device.Do("select LoginCountryCode " + country);
            device.Do("type LoginEmail " + id);
            device.Do("type LoginPassword " + password);
            var screen = device.Do(action);
            // This runs before the assertions, so a failing assertion still clears the count. Rows
            // whose login never failed just find no entry.
            ServerFixture.Api.FailedLogins.Remove(id);
            Assert.Equal("MainActivity", device.CurrentActivity.GetType().Name);
            Assert.Contains("TextView #textViewMessage \"" + message + "\"", screen);
        }

        [Fact]
        public void SignIn_ThirdWrongPasswordInARow_ShowsLock()
        {
            var device = App.Start();
            device.Do("type LoginEmail sguser");
            device.Do("select LoginCountryCode 3");
            device.Do("type LoginPassword nope");
            try
            {
                device.Do("tap LoginButton");
                // Enter counts as one attempt.
                Assert.Contains("#textViewMessage \"帳號或密碼錯誤\"", device.Do("key LoginPassword enter"));
                // After a tap and an Enter the count is 2, so the next tap is the third failure in
                // a row and gets the lock message.
                Assert.Equal(2, ServerFixture.Api.FailedLogins["sguser"]);
                Assert.Contains("#textViewMessage \"密碼連續錯誤三次，帳號已鎖定\"", device.Do("tap LoginButton"));
            }
            finally { ServerFixture.Api.FailedLogins.Remove("sguser"); }
        }

        [Fact]
        public void SignIn_NoNetwork_Enter_ShowsNetworkMessage()
        {
            var device = App.Start();
            device.Do("type LoginEmail twuser");
            device.Do("type LoginPassword tw1234");
            // The network is turned off only after typing, so only the submission itself runs
            // without a connection.
            device.Do("network off");
            Assert.Contains("#textViewMessage \"登入失敗，請檢查網路連線\"", device.Do("key LoginPassword enter"));
            Assert.Equal("MainActivity", device.CurrentActivity.GetType().Name);
        }

        /// <summary>
        /// A null fragment marks a section that opens its own activity, so the fragment check is
        /// skipped for it.
        /// </summary>
        [Theory]
        [InlineData("NavBar_Product", "MainActivity", "產品", "ProductFragment")]
        [InlineData("NavBar_ContactUs", "MainActivity", "聯絡我們", "ContactUsFragment")]
        [InlineData("NavBar_SerialNo", "SerialNoActivity", "產品序號", null)]
        public void NavBar_SignedOut_OpensSection(string nav, string activity, string title, string fragment)
        {
            var device = App.Start();
            var screen = device.Do("tap " + nav);
            Assert.Equal(activity, device.CurrentActivity.GetType().Name);
            Assert.Contains("actionbar: \"" + title + "\"", screen);
            if (fragment != null) Assert.Equal(fragment, T1.Shown(device));
        }

        [Fact]
        public void ForgetPassword_SendsCountryIdAndEmail_ShowsAnswer()
        {
            var device = App.Start();
            device.Do("select LoginCountryCode 1");
            Assert.Contains("activity: ForgetPasswordActivity", device.Do("tap ForgetPasswordTextView"));
            device.Do("type editTextLoginId cnuser");
            device.Do("type editTextEmail cnuser@mail.example");
            Assert.Contains("#textViewMessage \"新密碼已寄至您的電子郵件信箱\"", device.Do("tap buttonSubmit"));
            // Only the email changes on the same form, and this mismatch now gets a different
            // answer from the matching pair above.
            device.Do("type editTextEmail someone@mail.example");
            Assert.Contains("#textViewMessage \"帳號與電子郵件不符\"", device.Do("tap buttonSubmit"));
        }

        [Fact]
        public void LoginActivity_SignIn_LogonEntriesOpenTheirScreens()
        {
            // Passing an activity name starts the device directly in that activity instead of the
            // launcher.
            var device = App.Start("LoginActivity");
            device.Do("type eLogin_account cnuser");
            device.Do("type eLogin_password bad");
            Assert.Contains("TextView #tip \"登入失敗: 帳號或密碼錯誤\"", device.Do("tap button1"));
            // The failed attempt is cleared before the correct-password retry.
            ServerFixture.Api.FailedLogins.Remove("cnuser");
            // Index 1 picks China, which the Country "China" and CountryCode "CN" checks then
            // confirm.
            device.Do("select sLocation 1");
            device.Do("type eLogin_password cn1234");
            device.Do("tap button1");
            Assert.Equal("LogonActivity", device.CurrentActivity.GetType().Name);
            Assert.Equal("China", T1.Pref(device, "Country"));
            Assert.Equal("CN", T1.Pref(device, "CountryCode"));

            // The entries come in pairs: an even index is the view to tap, and the next index is
            // the activity it must open.
            var entries = new[] { "AForumLogon", "ProductActivity", "ContactUs", "ContactUsActivity", "Course", "CourseActivity", "News", "NewsActivity", "AGP", "AGPActivity", "Support", "SupportActivity", "SN", "SerialNoActivity" };
            for (int i = 0; i < entries.Length; i += 2)
            {
                Assert.Equal("LogonActivity", device.CurrentActivity.GetType().Name);
                device.Do("tap " + entries[i]);
                Assert.Equal(entries[i + 1], device.CurrentActivity.GetType().Name);
                // Back returns to LogonActivity, which the next iteration checks before tapping
                // again.
                device.Do("back");
            }
        }

        [Fact]
        public void LogonActivity_Back_AsksToLeave()
        {
            var device = App.Start("LogonActivity");
            Assert.Contains("dialog: \"確認\" \"離開 CydaTec?\" [positive: 確定] [negative: 取消]", device.Do("back"));
            device.Do("dialog negative");
            Assert.Equal("LogonActivity", device.CurrentActivity.GetType().Name);
            device.Do("back");
            // The positive button sends a home-screen intent and leaves no current activity, while
            // the negative one above keeps LogonActivity.
            Assert.Contains("intent: home screen", device.Do("dialog positive"));
            Assert.Null(device.CurrentActivity);
        }
    }
}

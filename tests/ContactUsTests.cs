/*
 * Checks the contact screen signed in and signed out: which rows show for each device locale, what
 * is saved to preferences, and how saved values fill in when a lookup brings nothing or the
 * network is off. A fake proxy is used to check that an unreadable answer sends the user back to
 * the sign-in screen, and a separate test covers the contact page reached from LoginActivity.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using AndroidDevice;
using Xunit;

namespace CydaTec.Tests
{
    [Collection("app")]
    public class ContactUsTests
    {
        /// <summary>Opens contact us from the sign-in nav bar with the device's locale set, on a fresh start of the device.</summary>
        static string Contact(Device device, string locale)
        {
            // Relaunching gives each visit the same starting screen. Going back afterwards leaves
            // the device ready for the next call, and the returned screen is the one captured
            // before the back.
            device.Launch();
            device.Do("locale " + locale);
            var screen = device.Do("tap NavBar_ContactUs");
            device.Do("back");
            return screen;
        }

        [Fact]
        public void SignedIn_LocaleCountry_ShowsAndStoresContact()
        {
            var device = App.SignedIn("cnuser", "cn1234", 1);
            var screen = device.Do("tap contactuslinearLayout");
            Assert.Contains("actionbar: \"聯絡我們\"", screen);
            Assert.Contains("TextView #tvContactName \"聯絡人：陳美玲\"", screen);
            Assert.Contains("TextView #tvContactEmail \"service.tw@vendor.example\"", screen);
            Assert.Contains("TextView #tvContactPhone \"02-2345-6789\"", screen);
            Assert.Contains("menu: action_about \"關於\", action_logout \"登出\"", screen);
            Assert.Equal("陳美玲", T1.Pref(device, "ContactUsPerson"));
            Assert.Equal("02-2345-6789", T1.Pref(device, "ContactUsPhone"));
        }

        [Theory]
        [InlineData("ms_MY", "聯絡人：Siti Aminah", "service.my@vendor.example", null)]
        [InlineData("zh_CN", "聯絡人：张伟", null, null)]
        [InlineData("en_US", null, null, null)]
        public void SignedOut_Locale_ShowsNonBlankRows(string locale, string name, string email, string phone)
        {
            var screen = Contact(new Device(), locale);
            // The newline right after About means no logout item follows it, so the signed-out
            // menu must hold About alone.
            Assert.Contains("menu: action_about \"關於\"\n", screen);
            // With an expected value of null the searched text is the view id followed by an empty
            // quoted string. The test then requires that no blank row appears. For en_US, for
            // example, all three checks require the row to be absent.
            Assert.Equal(name != null, screen.Contains("#tvContactName \"" + name + "\""));
            Assert.Equal(email != null, screen.Contains("#tvContactEmail \"" + email + "\""));
            Assert.Equal(phone != null, screen.Contains("#phone_label"));
        }

        [Fact]
        public void StoredContact_FillsScreen_WhenNoContactOrNoNetwork_BlankPhoneStaysHidden()
        {
            var device = new Device();
            // The zh_TW visit saves the contact. The en_US visit then shows that saved name and
            // phone in place of its own lookup.
            Contact(device, "zh_TW");
            var screen = Contact(device, "en_US");
            Assert.Contains("#tvContactName \"聯絡人：陳美玲\"", screen);
            Assert.Contains("#tvContactPhone \"02-2345-6789\"", screen);

            screen = Contact(device, "ms_MY");
            Assert.Contains("#tvContactEmail \"service.my@vendor.example\"", screen);
            // The ms_MY contact has a blank phone, so the phone row stays hidden. The fr_FR visit
            // with the network off still shows the zh_TW phone, which proves the blank phone did
            // not overwrite the saved one, while the name comes from ms_MY.
            Assert.DoesNotContain("#phone_label", screen);

            device.Do("network off");
            screen = Contact(device, "fr_FR");
            Assert.Contains("#tvContactName \"聯絡人：Siti Aminah\"", screen);
            Assert.Contains("#tvContactPhone \"02-2345-6789\"", screen);
        }

        [Fact]
        public void UnreadableAnswer_OpensMainActivity()
        {
            var device = App.Start();
            var fake = new TcpListener(IPAddress.Loopback, 0);
            fake.Start();
            // The fake answers every request with a JSON array that holds only a status, with no
            // contact fields. Like the real server, it sends no length and ends the answer by
            // closing the connection.
            new Thread(() =>
            {
                try
                {
                    while (true)
                        using (var client = fake.AcceptTcpClient())
                        using (var stream = client.GetStream())
                        {
                            var reader = new StreamReader(stream);
                            while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                            var answer = Encoding.UTF8.GetBytes("HTTP/1.1 200 OK\r\nConnection: close\r\n\r\n[\"0\"]");
                            stream.Write(answer, 0, answer.Length);
                        }
                }
                catch (SocketException) { }
            }) { IsBackground = true }.Start();
            var proxy = WebRequest.DefaultWebProxy;
            // All web calls go through the default proxy, so swapping it sends only this tap to
            // the fake. The finally block restores it so later tests in the collection reach the
            // shared server again.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)fake.LocalEndpoint).Port);
            string screen;
            try { screen = device.Do("tap NavBar_ContactUs"); }
            finally { WebRequest.DefaultWebProxy = proxy; fake.Stop(); }

            // After the tap, the sign-in button is on screen. Back shows the contact page, and
            // MainActivity is still the current activity.
            Assert.Contains("Button #LoginButton", screen);
            Assert.Contains("actionbar: \"聯絡我們\"", device.Do("back"));
            Assert.Equal("MainActivity", device.CurrentActivity.GetType().Name);
        }

        [Fact]
        public void ContactUsActivity_ShowsContactPage_UpCloses()
        {
            // Starting at LoginActivity lets the final check prove that home returns there.
            var device = App.Start("LoginActivity");
            var screen = device.Do("tap mainMenu_contactUs");
            Assert.Contains("actionbar: \"聯絡我們\" [up]", screen);
            Assert.Contains("TextView \"聯絡人：CydaTec 客服中心\"", screen);
            Assert.Contains("TextView \"電子郵件：service@cydatec.example\"", screen);
            device.Do("menu home");
            Assert.Equal("LoginActivity", device.CurrentActivity.GetType().Name);
        }
    }
}

/*
 * Tests the support-request form a signed-in user opens from the main logon screen, and what
 * ServerFixture.Api.SupportRequests ends up holding. Form signs in, opens the form, checks it is
 * shown instead of the no-data text, and fills it in up to the send confirmation. Each test then
 * picks a dialog button and checks the screen and the server. Tests that send a request remove it
 * by subject afterwards.
 */
using System.Linq;
using Xunit;

namespace CydaTec.Tests
{
    [Collection("app")]
    public class SupportTests
    {
        /// <summary>
        /// This is the TypeGuid the server must receive when the second type entry, index 1 in
        /// Form, is chosen.
        /// </summary>
        const string Repair = "8c4e7a2b-1d9f-4b3c-a6e5-2f8d0b7c4a12";

        /// <summary>
        /// Returns the device with the confirmation dialog still open, so each caller decides
        /// whether to send.
        /// </summary>
        static AndroidDevice.Device Form(string subject, string content)
        {
            var device = App.SignedIn("twuser", "tw1234", 0);
            var screen = device.Do("tap askslinearLayout");
            Assert.Contains("Spinner #spType \"產品問題\" of [產品問題 | 維修服務 | 其他]", screen);
            Assert.DoesNotContain("#textViewNoData", screen);
            device.Do("select spType 1");
            device.Do("type etSubject " + subject);
            device.Do("type etSupportContent " + content);
            Assert.Contains("dialog: \"送出這個問題?\"", device.Do("tap btnSend"));
            return device;
        }

        [Fact]
        public void SupportFragment_Send_OpensSentScreen_ServerHoldsIt()
        {
            var device = Form("#12 送修 & 進度", "G15 & X13 何時修好?");
            var screen = device.Do("dialog positive");
            // ToList takes a snapshot before RemoveAll. Without it, the lazy Where query would be
            // run after the removal and come back empty.
            var sent = ServerFixture.Api.SupportRequests.Where(r => r.Subject == "#12 送修 & 進度").ToList();
            ServerFixture.Api.SupportRequests.RemoveAll(r => r.Subject == "#12 送修 & 進度");
            Assert.Contains("activity: SupportSendActivity", screen);
            Assert.Contains("#textViewSupportSubject \"#12 送修 & 進度\"", screen);
            Assert.Contains("#textViewSupportContent \"G15 & X13 何時修好?\"", screen);
            Assert.Single(sent);
            // The account comes from the signed-in user, not from anything typed into the form.
            Assert.Equal("twuser", sent[0].Account);
            Assert.Equal(Repair, sent[0].TypeGuid);
            Assert.Equal("G15 & X13 何時修好?", sent[0].Content);
        }

        [Fact]
        public void Cancel_SendsNothing()
        {
            var device = Form("不要送出", "取消");
            var screen = device.Do("dialog negative");
            // Cancelling leaves the form with its typed subject and no dialog.
            Assert.Contains("#etSubject \"不要送出\"", screen);
            Assert.DoesNotContain("dialog:", screen);
            Assert.DoesNotContain(ServerFixture.Api.SupportRequests, r => r.Subject == "不要送出");
        }

        [Fact]
        public void ServerRefusal_ToastsItsMessage()
        {
            // The empty subject makes the server refuse the request, so the app toasts the
            // server's message and stays on MainLogonActivity.
            var device = Form("", "沒有主旨的問題");
            var screen = device.Do("dialog positive");
            Assert.Contains("toast: Error Msg: 請輸入主旨", screen);
            Assert.Contains("activity: MainLogonActivity", screen);
            Assert.DoesNotContain(ServerFixture.Api.SupportRequests, r => r.Content == "沒有主旨的問題");
        }

        [Fact]
        public void SignedOut_EmptyTextInPlaceOfForm()
        {
            var device = App.SignedIn("twuser", "tw1234", 0);
            T3.Expire("twuser");
            var screen = device.Do("tap askslinearLayout");
            Assert.Contains("TextView #textViewNoData \"目前沒有可顯示的資料\"", screen);
            Assert.DoesNotContain("spType", screen);
        }

        [Fact]
        public void SupportActivity_ShowsFragment_UpCloses()
        {
            var device = App.SignedIn("myuser", "my1234", 2);
            // Opens LogonActivity on top of the signed-in session to reach the activity-hosted
            // form.
            device.Do("launch LogonActivity");
            var screen = device.Do("tap Support");
            Assert.Contains("actionbar: \"技術支援\" [up]", screen);
            Assert.Contains("of [產品問題 | 維修服務 | 其他]", screen);
            device.Do("type etSubject 保固查詢");
            // Only the subject is typed here, and that is enough for the send to reach the sent
            // screen.
            device.Do("tap btnSend");
            screen = device.Do("dialog positive");
            ServerFixture.Api.SupportRequests.RemoveAll(r => r.Subject == "保固查詢");
            Assert.Contains("#textViewSupportSubject \"保固查詢\"", screen);
            device.Do("back");
            // After back leaves the sent screen, the up button closes the support activity and
            // returns to LogonActivity.
            Assert.Contains("activity: LogonActivity", device.Do("menu home"));
        }
    }
}

/*
 * Tests the serial number screen: keying in a serial with its check code, scanning a barcode,
 * attaching a photo, the history list and uploading to the test server. T2 supplies the steps.
 * Open starts the activity on a fresh install and can sign in through its own menu form; KeyIn
 * fills both fields and submits; Rows reads the SerialNoHistory table straight from the app's
 * SQLite file. In that table, status 0 marks a stored entry not yet sent, 1 an accepted upload and
 * 3 a rejection with its memo.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Android.Support.V4.App;
using Android.Widget;
using AndroidDevice;
using Mono.Data.Sqlite;
using Xunit;

namespace CydaTec.Tests
{
    /// <summary>Helpers of the serial number tests.</summary>
    class T2 : SerialNoActivity
    {
        /// <summary>
        /// Calls the inherited static checkCN by its bare name, which works because T2 derives from
        /// SerialNoActivity.
        /// </summary>
        public static bool CheckCN(string sn, string cn) => checkCN(sn, cn);

        /// <summary>SerialNoActivity, fresh install; signed in from its own menu form when an account is given.</summary>
        public static Device Open(string id = null, string password = null)
        {
            var device = App.Start("SerialNoActivity");
            if (id != null)
            {
                device.Do("menu loginMenu");
                device.Do("type editeext_login_userCode " + id);
                device.Do("type editeext_login_password " + password);
                // Only the tap is sent; whether the sign-in succeeded is left to the calling test.
                device.Do("tap button_login_submit");
            }
            return device;
        }

        public static string Pref(Device device, string key) =>
            device.OnUiThread(() => Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(device.CurrentActivity).GetString(key, null));

        /// <summary>
        /// Returns the screen dump taken after the submit tap, which is where toasts and refusal
        /// messages appear.
        /// </summary>
        public static string KeyIn(Device device, string sn, string cn)
        {
            device.Do("type Editext_SerialNo " + sn);
            device.Do("type Editext_CheckNo " + cn);
            return device.Do("tap Button_Submit");
        }

        /// <summary>The history table's rows, oldest first: "SERIAL_NO status memo image".</summary>
        public static List<string> Rows(Device device)
        {
            var rows = new List<string>();
            using (var c = new SqliteConnection("Data Source=" + Path.Combine(device.DataDir, "files", "CydaTec.db") + ";Version=3;"))
            {
                c.Open();
                using (var r = new SqliteCommand("SELECT SERIAL_NO, UPLOAD_STATUS, ERROR_MEMO, IMAGE_NAME FROM SerialNoHistory ORDER BY ID", c).ExecuteReader())
                    while (r.Read()) rows.Add(string.Join(" ", r[0], r[1], r[2], r[3]).Trim());
            }
            return rows;
        }

        /// <summary>A picture file of the given size.</summary>
        public static string Picture(int width, int height)
        {
            // Each call writes a new temporary JPEG of one solid colour, named with a GUID so
            // repeated calls get distinct files; tests hand it to the camera command.
            var file = Path.Combine(Path.GetTempPath(), "t2-" + Guid.NewGuid().ToString("N") + ".jpg");
            using (var b = new Bitmap(width, height))
            {
                using (var g = Graphics.FromImage(b)) g.Clear(Color.SteelBlue);
                b.Save(file, ImageFormat.Jpeg);
            }
            return file;
        }
    }

    [Collection("app")]
    public class SerialNoTests
    {
        [Fact]
        public void KeyIn_GoodEntry_StoredPendingWithToast()
        {
            var device = T2.Open();
            // A valid entry is stored with status 0, the serial field is cleared and a toast
            // confirms it.
            var screen = T2.KeyIn(device, "H7NXBC12345678A", "8616");
            Assert.Contains("toast: 序號已加入歷史清單", screen);
            Assert.Contains("EditText #Editext_SerialNo \"\"", screen);
            Assert.Equal(new[] { "H7NXBC12345678A 0" }, T2.Rows(device));
        }

        [Theory]
        [InlineData("", "1836", "請填入序號與檢查碼")]
        [InlineData("G5NXBC012345", " ", "請填入序號與檢查碼")]
        [InlineData("G5NXBC012345", "1837", "檢查碼有誤")]
        [InlineData("G5NXBC0123456", "1836", "檢查碼有誤")]
        public void KeyIn_Refused_ShowsMessage(string sn, string cn, string message)
        {
            var device = T2.Open();
            // An empty serial or a blank check code gives the fill-in message, and a wrong code or
            // a 13-character serial gives the mismatch message. Carriage returns are stripped so
            // the newline and four-space indent between the error layout and its label match.
            Assert.Contains("RelativeLayout #Layout_ErrorMsg\n    TextView #labelNotice \"" + message + "\"", T2.KeyIn(device, sn, cn).Replace("\r", ""));
            Assert.Empty(T2.Rows(device));
        }

        [Fact]
        public void KeyIn_PendingDuplicate_Refused_NextEntryStillStored()
        {
            var device = T2.Open();
            T2.KeyIn(device, "G5NXBC012345", "1836");
            // The same serial, while still pending, is refused with the already-in-history
            // message, and a different serial entered right after is still stored.
            Assert.Contains("TextView #labelNotice \"序號已存在歷史清單\"", T2.KeyIn(device, "G5NXBC012345", "1836"));
            Assert.Contains("toast: 序號已加入歷史清單", T2.KeyIn(device, "B8NXAS987654321", "6748"));
            Assert.Equal(new[] { "G5NXBC012345 0", "B8NXAS987654321 0" }, T2.Rows(device));
        }

        /// <summary>Digits 1, 9, 10 and 11 (0-9, A-Z as 10-35) give the code; only 12 or 15 characters are checked.</summary>
        [Theory]
        [InlineData("G5NXBC012345", "1836", true)]
        [InlineData("H7NXBC12345678A", "8616", true)]
        [InlineData("AB00000000CD", "8092", true)]
        [InlineData("G5NXBC012345", "01836", false)]
        [InlineData("G5NXBC01234", "1836", false)]
        [InlineData("G5NXBC0123456", "1836", false)]
        [InlineData("G-NXBC012345", "1836", false)]
        [InlineData("AB00000000cd", "8092", false)]
        public void CheckCN(string sn, string cn, bool ok)
        {
            // The refused inputs are a five-character code, serials of 11 or 13 characters, a '-'
            // in the serial, and lowercase letters where the valid AB00000000CD has capitals.
            Assert.Equal(ok, T2.CheckCN(sn, cn));
        }

        [Theory]
        [InlineData("0", 0)]
        [InlineData("9", 9)]
        [InlineData("A", 10)]
        [InlineData("Z", 35)]
        [InlineData("a", 42)]
        public void GetStrNum_DigitOrLetter(string c, int value)
        {
            // The expected values fit a letter's character code minus 55: 'A' (65) gives 10, 'Z'
            // (90) gives 35, and lowercase 'a' (97) gives 42, so lowercase is not folded to
            // capitals.
            Assert.Equal(value, SerialNoActivity.getStrNum(c));
        }

        [Fact]
        public void GetStrNum_OtherCharacter_Throws()
        {
            // A character that is neither a digit nor a letter throws FormatException instead of
            // returning a value.
            Assert.Throws<FormatException>(() => SerialNoActivity.getStrNum("-"));
        }

        [Fact]
        public void Scan_FillsSerial_CancelClears_OverlayTogglesTorch()
        {
            var device = T2.Open();
            var file = Path.Combine(Path.GetTempPath(), "t2-" + Guid.NewGuid().ToString("N") + ".png");
            // Renders the serial as a 400 by 120 Code 128 barcode with ZXing and saves it as a
            // PNG, which the scan command receives before the scan button is tapped.
            var writer = new ZXing.BarcodeWriter { Format = ZXing.BarcodeFormat.CODE_128, Options = new ZXing.Common.EncodingOptions { Width = 400, Height = 120 } };
            using (var b = writer.Write("B8NXAS987654321")) b.Save(file, ImageFormat.Png);

            device.Do("scan " + file);
            Assert.Contains("EditText #Editext_SerialNo \"B8NXAS987654321\"", device.Do("tap Button_Scanning"));
            // The scanner is read from SerialNoActivity's static field; clicking the flash toggle
            // in its custom overlay on the UI thread is expected to turn the torch on.
            var scanner = SerialNoActivity.scanner;
            device.OnUiThread(() => scanner.CustomOverlay.FindViewById<ToggleButton>(Resource.Id.flashButton).PerformClick());
            Assert.True(scanner.IsTorchOn);

            // A second tap on the scan button is expected to end as cancelled and leave the serial
            // field empty.
            var screen = device.Do("tap Button_Scanning");
            Assert.Contains("scanner: cancelled", screen);
            Assert.Contains("EditText #Editext_SerialNo \"\"", screen);
        }

        [Fact]
        public void Photo_CroppedTo100_AddressStoredWithNextEntry()
        {
            var device = T2.Open();
            device.Do("camera " + T2.Picture(640, 480));
            // A 640 by 480 camera picture is shown as a 100 by 100 preview, and exactly one file
            // is saved under DCIM in the device's sdcard folder.
            Assert.Contains("ImageView #imageGallery bitmap 100x100", device.Do("tap Button_Photo"));
            var pictures = Directory.GetFiles(Path.Combine(device.DataDir, "sdcard", "DCIM", "CydaTec"));
            Assert.Single(pictures);

            Assert.DoesNotContain("bitmap 100x100", T2.KeyIn(device, "G5NXBC012345", "1836"));
            T2.KeyIn(device, "B8NXAS987654321", "6748");
            Assert.Equal(new[] { "G5NXBC012345 0  file://" + pictures[0], "B8NXAS987654321 0" }, T2.Rows(device));
        }

        [Fact]
        public void Photo_Cancelled_NothingShownOrStored()
        {
            var device = T2.Open();
            // With no camera picture queued, the photo tap ends with no crash and no preview, and
            // the next entry is stored without an image.
            var screen = device.Do("tap Button_Photo");
            Assert.DoesNotContain("crash", screen);
            Assert.DoesNotContain("#imageGallery", screen);
            T2.KeyIn(device, "G5NXBC012345", "1836");
            Assert.Equal(new[] { "G5NXBC012345 0" }, T2.Rows(device));
        }

        [Fact]
        public void History_NewestFirst_SignedOutNoUpload_PictureOpensViewer()
        {
            var device = T2.Open();
            T2.KeyIn(device, "G5NXBC012345", "1836");
            device.Do("camera " + T2.Picture(300, 300));
            device.Do("tap Button_Photo");
            T2.KeyIn(device, "B8NXAS987654321", "6748");

            // While signed out, the history tab has no upload button and lists the newest entry
            // first. That entry is dated today in yyyy-MM-dd form and shows the pending status
            // text.
            var screen = device.Do("tab 1");
            Assert.DoesNotContain("Button_Upload", screen);
            Assert.Contains("[0] TextView #textViewSerialNo \"B8NXAS987654321\" | TextView #date \"" + DateTime.Now.ToString("yyyy-MM-dd"), screen);
            Assert.Contains("[1] TextView #textViewSerialNo \"G5NXBC012345\"", screen);
            Assert.Contains("TextView #uploadStatusValue \"未上傳\"", screen);
            // Tapping the row with a picture sends a viewer intent for its JPEG with the
            // image/jpeg type; tapping a row without a picture sends none.
            Assert.Matches("intent: viewer file://.*/DCIM/CydaTec/IMG_\\d{14}\\.jpg image/jpeg", device.Do("item ListView_SnHistory 0"));
            Assert.DoesNotContain("intent:", device.Do("item ListView_SnHistory 1"));
        }

        [Fact]
        public void Upload_AcceptedAndRejectedWithMemo_RejectedRetried()
        {
            var device = T2.Open("twuser", "tw1234");
            T2.KeyIn(device, "G5NXBC012345", "1836");
            T2.KeyIn(device, "Z9N0ZZ000111", "8169");
            T2.KeyIn(device, "K3N0AS556677", "6080");
            T2.KeyIn(device, "E2N0CV204681", "8426");
            device.Do("tab 1");
            // The finally block clears the owner recorded for G5NXBC012345, even if an assert
            // fails, so later tests using this serial find it free.
            try
            {
                // The first entry is accepted with status 1; the other three are rejected with
                // status 3 and the server's reason stored as their memo. The newest entry is
                // listed first, with its reason in the status text.
                var screen = device.Do("tap Button_Upload");
                Assert.Contains("\"E2N0CV204681\" | TextView #date", screen);
                Assert.Contains("TextView #uploadStatusValue \"登錄失敗: 此序號已由其他帳號登錄\"", screen);
                Assert.Equal(new[] { "G5NXBC012345 1", "Z9N0ZZ000111 3 查無此序號", "K3N0AS556677 3 檢查碼錯誤", "E2N0CV204681 3 此序號已由其他帳號登錄" }, T2.Rows(device));
                // An accepted upload records the signed-in account as the serial's owner on the
                // server.
                Assert.Equal("twuser", ServerFixture.Api.SerialOwners["G5NXBC012345"]);

                // After the session is dropped from the server, the accepted row keeps status 1,
                // and each rejected row is retried and now carries the expired-session memo.
                ServerFixture.Api.Sessions.Remove(T2.Pref(device, "UserSessionKey"));
                device.Do("tap Button_Upload");
                Assert.Equal(new[] { "G5NXBC012345 1", "Z9N0ZZ000111 3 登入已失效，請重新登入", "K3N0AS556677 3 登入已失效，請重新登入", "E2N0CV204681 3 登入已失效，請重新登入" }, T2.Rows(device));
            }
            finally { ServerFixture.Api.SerialOwners.Remove("G5NXBC012345"); }
        }

        [Fact]
        public void SignInFromMenu_SavesSession_ReloadsHistory_RebuildsMenu()
        {
            var device = T2.Open();
            // While signed out, the menu holds sign-in, about and home, and the sign-in form's
            // country spinner starts at Taiwan.
            Assert.Contains("menu: loginMenu \"登入\", aboutMenu \"關於\", homeMenu \"首頁\"", device.Do("tab 1"));
            Assert.Contains("Spinner #Spinner_Country \"Taiwan\" of [Taiwan | China | Malaysia | Singapore]", device.Do("menu loginMenu"));
            device.Do("menu loginMenu");
            device.Do("select Spinner_Country 2");
            device.Do("type editeext_login_userCode myuser");
            device.Do("type editeext_login_password bad");
            var screen = device.Do("tap button_login_submit");
            // The failed-sign-in count is read and removed before the asserts run, so the shared
            // server is left clean; a single bad submit must count once.
            int failed = ServerFixture.Api.FailedLogins["myuser"];
            ServerFixture.Api.FailedLogins.Remove("myuser");
            Assert.Contains("TextView #label_login_notice \"登入失敗: 帳號或密碼錯誤\"", screen);
            Assert.Equal(1, failed);

            device.Do("type editeext_login_password my1234");
            screen = device.Do("tap button_login_submit");
            // After a good sign-in, the menu loses its sign-in item, the form closes and the
            // upload button appears. The session key maps to myuser, and the country is saved as
            // Malaysia from spinner index 2.
            Assert.Contains("menu: aboutMenu \"關於\", homeMenu \"首頁\"", screen);
            Assert.DoesNotContain("#Linear_LoginForm", screen);
            Assert.Contains("Button #Button_Upload", screen);
            Assert.Equal("myuser", ServerFixture.Api.Sessions[T2.Pref(device, "UserSessionKey")]);
            Assert.Equal("Malaysia", T2.Pref(device, "Country"));

            // While signed in, back goes to MainLogonActivity's help menu, and after a relaunch
            // the action bar home does the same.
            screen = device.Do("back");
            Assert.Contains("activity: MainLogonActivity", screen);
            Assert.Contains("LinearLayout #productlinearLayout", screen);
            Assert.DoesNotContain(device.Log, l => l.Contains("crash"));
            device.Launch("SerialNoActivity");
            Assert.Contains("activity: MainLogonActivity", device.Do("menu home"));
        }

        [Fact]
        public void SignedOut_BackClosesFormThenGoesMain_HomeMenu_SwipeChangesTab()
        {
            var device = T2.Open();
            // Swiping left selects the history tab and swiping right returns to key-in; a second
            // right swipe stays there.
            Assert.Contains("tabs: @drawable/sn_keyIn | @drawable/sn_history *", device.Do("swipe left"));
            Assert.Contains("tabs: @drawable/sn_keyIn * | @drawable/sn_history", device.Do("swipe right"));
            Assert.Contains("tabs: @drawable/sn_keyIn * | @drawable/sn_history", device.Do("swipe right"));

            device.Do("menu loginMenu");
            // The first back closes the open sign-in form without leaving the activity, and a
            // second back, while signed out, goes to MainActivity.
            var screen = device.Do("back");
            Assert.Contains("activity: SerialNoActivity", screen);
            Assert.DoesNotContain("#Linear_LoginForm", screen);
            Assert.Contains("activity: MainActivity", device.Do("back"));

            device.Launch("SerialNoActivity");
            // While signed out, the action bar home opens MainActivity, while the homeMenu item
            // sends a home-screen intent and leaves no current activity.
            Assert.Contains("activity: MainActivity", device.Do("menu home"));
            device.Launch("SerialNoActivity");
            Assert.Contains("intent: home screen", device.Do("menu homeMenu"));
            Assert.Null(device.CurrentActivity);
        }

        [Fact]
        public void SerialNoFragment_PageChecksSerialWithServer()
        {
            var device = App.SignedIn("twuser", "tw1234", 0);
            // Puts a SerialNoFragment in the content frame on the UI thread; its indicator has a
            // single serial page.
            device.OnUiThread(() => ((FragmentActivity)device.CurrentActivity).SupportFragmentManager.BeginTransaction()
                .Replace(Resource.Id.content_frame, new Fragments.SerialNoFragment()).Commit());
            Assert.Contains("TabPageIndicator #Indicator: 產品序號 *", device.Do("screen"));
            // The finally block clears any owner the server recorded for G5NXBC012345 during the
            // check.
            try
            {
                device.Do("type Editext_SerialNo K3N0AS556677");
                device.Do("type Editext_CheckNo 6080");
                // The fragment checks the pair with the server. K3N0AS556677 with 6080, which the
                // upload test sees rejected for its check code, gets the error toast, and
                // G5NXBC012345 with 1836 gets the success toast.
                Assert.Contains("toast: 序號/檢查碼錯誤", device.Do("tap Button_Submit"));
                device.Do("type Editext_SerialNo G5NXBC012345");
                device.Do("type Editext_CheckNo 1836");
                Assert.Contains("toast: 序號/檢查碼正確", device.Do("tap Button_Submit"));
            }
            finally { ServerFixture.Api.SerialOwners.Remove("G5NXBC012345"); }
        }
    }
}

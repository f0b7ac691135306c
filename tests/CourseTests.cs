/*
 * Covers the course screens: tabs or a spinner built from the course types, lists filtered by
 * type, the content page with its video, test and download buttons, the separate Acc catalogue for
 * the country-1 account, and how the screens behave when the server session has ended or no one
 * signed in. T3.Expire ends an account's sessions on the test server so that the next call gets
 * the not-signed-in answer.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace CydaTec.Tests
{
    /// <summary>Helpers of the course, news, AGP and support tests.</summary>
    static class T3
    {
        /// <summary>Ends the account's sessions on the server, as a timed-out sign-in.</summary>
        public static void Expire(string account)
        {
            // The ToList copies the keys before any removal. Removing entries from a Dictionary
            // while enumerating it would throw InvalidOperationException.
            var sessions = ServerFixture.Api.Sessions;
            foreach (var key in sessions.Where(s => s.Value == account).Select(s => s.Key).ToList())
                sessions.Remove(key);
        }
    }

    [Collection("app")]
    public class CourseTests
    {
        [Fact]
        public void CourseActivity_TabsPerType_SwipeChangesTab()
        {
            var device = App.SignedIn("twuser", "tw1234", 0);
            device.Do("launch LogonActivity");
            var screen = device.Do("tap Course");
            // The asterisk marks the selected tab. The first tab lists every course, so it has the
            // most rows.
            Assert.Contains("tabs: 全部 * | 產品訓練 | 銷售技巧", screen);
            Assert.Contains("ListView #ListView_Course (3 rows)", screen);
            Assert.Contains("#CourseListItem_uploadDate \"2026/01/15\"", screen);

            screen = device.Do("swipe left");
            Assert.Contains("tabs: 全部 | 產品訓練 * | 銷售技巧", screen);
            Assert.Contains("(2 rows)", screen);
            Assert.DoesNotContain("門市銷售技巧", screen);

            // Two more swipes from the middle tab: the first reaches the last tab and the second
            // leaves it selected. Swiping past the end does not wrap around.
            device.Do("swipe left");
            screen = device.Do("swipe left");
            Assert.Contains("tabs: 全部 | 產品訓練 | 銷售技巧 *", screen);
            Assert.Contains("\"門市銷售技巧\"", screen);

            // Row 0 of the last tab is its only course, so the opened content page carries the
            // same title.
            device.Do("item ListView_Course 0");
            Assert.Equal("CourseContentActivity", device.CurrentActivity.GetType().Name);
            Assert.Contains("#CourseContent_Title \"門市銷售技巧\"", device.Screen());
        }

        [Fact]
        public void CourseActivity_China_AccCatalogue_OpensCourse()
        {
            var device = App.SignedIn("cnuser", "cn1234", 1);
            device.Do("launch LogonActivity");
            var screen = device.Do("tap Course");
            Assert.Contains("tabs: 全部 * | 产品培训 | 销售技巧", screen);
            Assert.Contains("ListView #ListView_Course (2 rows)", screen);
            // The expected lists come from the coursesAcc section, which the server uses for calls
            // whose name ends in Acc.
            Assert.Contains("(1 rows)", device.Do("swipe left"));

            Assert.Contains("#CourseContent_Title \"X13 产品介绍\"", device.Do("item ListView_Course 0"));
        }

        [Fact]
        public void CourseFragment_AllOrOneType_OpensCourse()
        {
            var device = App.SignedIn("twuser", "tw1234", 0);
            var screen = device.Do("tap courselinearLayout");
            Assert.Contains("Spinner #spinnerCourseType \"全部\" of [全部 | 產品訓練 | 銷售技巧]", screen);
            Assert.Contains("ListView #listViewCourseList (3 rows)", screen);
            // The level value is shown in the view with id itemCountry.
            Assert.Contains("#itemCourseDate \"2026/01/20\" | TextView \"等級：\" | TextView #itemCountry \"初級\"", screen);

            // Spinner row 2 is the third type, so only the one sales course is listed.
            screen = device.Do("select spinnerCourseType 2");
            Assert.Contains("(1 rows)", screen);
            Assert.Contains("#itemCourseTitle \"門市銷售技巧\"", screen);
            Assert.Contains("#itemScore \"10\"", screen);

            screen = device.Do("item listViewCourseList 0");
            Assert.Contains("activity: CourseContentActivity", screen);
            Assert.Contains("#CourseContent_Description \"從需求訪談到成交的五個步驟。\"", screen);
        }

        [Theory]
        [InlineData(0, "C101", true)]
        [InlineData(1, "C102", false)]
        public void CourseContent_Attachment_Movie_Test(int row, string id, bool attached)
        {
            var device = App.SignedIn("twuser", "tw1234", 0);
            device.Do("tap courselinearLayout");
            var screen = device.Do("item listViewCourseList " + row);
            Assert.Contains("#CourseContent_Date \"" + (attached ? "2026/01/20" : "2026/02/10") + "\"", screen);
            Assert.Contains("#CourseContent_Point \"" + (attached ? "20" : "10") + "\"", screen);
            Assert.Contains("menu: menu_info \"關於\", menu_home \"首頁\"", screen);
            Assert.Equal(attached, screen.Contains("CourseContent_buttonContainer"));
            Assert.Contains("intent: browser https://video.example/watch/" + id, device.Do("tap CourseContent_Movie"));

            screen = device.Do("tap buttonTest");
            Assert.Equal(attached, screen.Contains("intent: browser https://university.example/test/" + id));
            if (attached)
            {
                screen = device.Do("tap CourseContent_downloadbutton");
                // The download link carries a session key. Looking it up in the server's Sessions
                // proves it is the key issued at this sign-in.
                var m = Regex.Match(screen, "intent: browser https://university.example/download.aspx\\?file=C101.pdf&sessionKey=(\\w+)");
                Assert.True(m.Success, screen);
                Assert.Equal("twuser", ServerFixture.Api.Sessions[m.Groups[1].Value]);
            }
            Assert.Contains("Spinner #spinnerCourseType", device.Do("menu home"));
        }

        [Fact]
        public void China_AccCatalogue_AndNoTestButton()
        {
            var device = App.SignedIn("cnuser", "cn1234", 1);
            var screen = device.Do("tap courselinearLayout");
            Assert.Contains("of [全部 | 产品培训 | 销售技巧]", screen);
            Assert.Contains("(2 rows)", screen);
            Assert.Contains("#itemCourseTitle \"X13 产品介绍\"", device.Do("select spinnerCourseType 1"));

            screen = device.Do("item listViewCourseList 0");
            Assert.Contains("#CourseContent_Title \"X13 产品介绍\"", screen);
            Assert.Contains("#CourseContent_downloadbutton", screen);
            Assert.DoesNotContain("buttonTest", screen);
            Assert.Contains("download.aspx?file=A101.pdf&sessionKey=", device.Do("tap CourseContent_downloadbutton"));
        }

        [Fact]
        public void SignedOut_CourseScreensGetNothing()
        {
            var device = App.SignedIn("twuser", "tw1234", 0);
            // With the session gone, the type call is refused, so the spinner keeps only its All
            // entry and the list area shows the fragment_down view.
            T3.Expire("twuser");
            var screen = device.Do("tap courselinearLayout");
            Assert.Contains("of [全部]", screen);
            Assert.Contains("LinearLayout #fragment_down", screen);
            Assert.DoesNotContain("fragment_up", screen);

            device.Do("launch LogonActivity");
            screen = device.Do("tap Course");
            Assert.DoesNotContain("tabs:", screen);
            Assert.Contains("ListView #ListView_Course (0 rows)", screen);
            // With no tabs built, a swipe must not crash. The log is searched for a crash entry.
            device.Do("swipe left");
            Assert.DoesNotContain(device.Log, l => l.Contains("crash"));
        }

        [Fact]
        public void CourseActivity_SessionEndsAfterTypes_TabShowsNoOlderList()
        {
            var device = App.SignedIn("twuser", "tw1234", 0);
            device.Do("launch LogonActivity");
            Assert.Contains("(3 rows)", device.Do("tap Course"));
            T3.Expire("twuser");
            // The types loaded before the session ended. The tab's list call is then refused, and
            // the test expects an empty list, not the 3 rows shown earlier.
            Assert.Contains("ListView #ListView_Course (0 rows)", device.Do("tab 1"));
        }

        [Fact]
        public void NeverSignedIn_CourseScreensOpenWithoutCrash_ContentCloses()
        {
            // A fresh install opened straight at CourseActivity has never signed in.
            // CourseContentActivity, launched directly, must show the toast and close itself
            // without crashing.
            var device = App.Start("CourseActivity");
            Assert.Contains("ListView #ListView_Course (0 rows)", device.Screen());
            var screen = device.Do("launch CourseContentActivity");
            Assert.Contains("toast: 資料未下載，請檢查網路連線", screen);
            Assert.DoesNotContain("activity: CourseContentActivity", screen);
            Assert.DoesNotContain(device.Log, l => l.Contains("crash"));
        }
    }
}

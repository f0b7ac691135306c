/*
 * Checks the news list and article screens and their SQLite cache in the app's data folder. Db and
 * Query open the same database file the app writes. Tests use them to count cached rows, pre-seed
 * a row before the app runs, or read a column back. Articles are opened by list index and moved
 * through with swipes that stop at the first and last items.
 */
using System.IO;
using Mono.Data.Sqlite;
using Xunit;

namespace CydaTec.Tests
{
    [Collection("app")]
    public class NewsTests
    {
        /// <summary>
        /// GUID of the news item listed at index 0; Cache_InsertsOnce pre-seeds a row under it so
        /// cached data can be told apart from downloaded data.
        /// </summary>
        const string First = "9a1f0c3e-2b7d-4c5a-8e6f-0d1b2c3a4e51";

        static string Db(AndroidDevice.Device device) => Path.Combine(device.DataDir, "files", "CydaTec.db");

        /// <summary>
        /// Opens a new connection on every call and returns the first column of the first row. The
        /// result is ignored for CREATE and INSERT, and COUNT(*) comes back as a long, hence 3L.
        /// </summary>
        static object Query(AndroidDevice.Device device, string sql)
        {
            using (var con = new SqliteConnection("Data Source=" + Db(device) + ";Version=3;"))
            {
                con.Open();
                return new SqliteCommand(sql, con).ExecuteScalar();
            }
        }

        [Fact]
        public void NewsFragment_ListsAndCaches_OpensArticle()
        {
            var device = App.SignedIn("twuser", "tw1234", 0);
            var screen = device.Do("tap newslinearLayout");
            Assert.Contains("ListView #list_view (3 rows)", screen);
            Assert.Contains("[1] TextView #itemTitle \"春季教育訓練開課\" | TextView #itemDate \"2026/02/16\"", screen);
            Assert.Equal(3L, Query(device, "SELECT COUNT(*) FROM News"));
            Assert.Equal("2026/01/28", Query(device, "SELECT DATE FROM News WHERE TITLE = '農曆春節服務時間'"));

            screen = device.Do("item list_view 1");
            Assert.Contains("activity: NewsContentActivity", screen);
            Assert.Contains("#NewsContent_Title \"春季教育訓練開課\"", screen);
            Assert.Contains("WebView #news_webview \"春季教育訓練開課 數位學院新增兩門課程，歡迎報名。\"", screen);
        }

        [Fact]
        public void Article_SwipesStopAtBothEnds()
        {
            var device = App.SignedIn("twuser", "tw1234", 0);
            device.Do("tap newslinearLayout");
            device.Do("item list_view 1");
            // Swipe left moves to the next, older item and swipe right moves back toward index 0.
            // At index 2 and at index 0, a further swipe leaves the same article on screen.
            var screen = device.Do("swipe left");
            Assert.Contains("#NewsContent_Title \"農曆春節服務時間\"", screen);
            Assert.Contains("#NewsContent_Date \"2026/01/28\"", screen);
            Assert.Contains("農曆春節服務時間", device.Do("swipe left"));
            device.Do("swipe right");
            screen = device.Do("swipe right");
            Assert.Contains("#NewsContent_Title \"X13 新機上市\"", screen);
            Assert.Contains("全新輕薄筆電 X13", screen);
            Assert.Contains("#NewsContent_Title \"X13 新機上市\"", device.Do("swipe right"));
        }

        [Fact]
        public void NewsActivity_FreshDataFolder_ListArticleSwipe()
        {
            // A country 2 user opens news from LogonActivity, whose list has its own ListView id.
            // The article must keep the apostrophe in X13's, and the log must show no crash.
            var device = App.SignedIn("myuser", "my1234", 2);
            device.Do("launch LogonActivity");
            var screen = device.Do("tap News");
            Assert.Contains("ListView #listViewNews (3 rows)", screen);

            screen = device.Do("item listViewNews 0");
            Assert.Contains("#NewsContent_Title \"X13 新機上市\"", screen);
            Assert.Contains("#NewsContent_Date \"2026/03/02\"", screen);
            Assert.Contains("全新輕薄筆電 X13", screen);
            Assert.Contains("X13's", screen);
            screen = device.Do("swipe left");
            Assert.Contains("WebView #news_webview \"春季教育訓練開課", screen);
            Assert.Contains("#NewsContent_Title \"春季教育訓練開課\"", screen);
            Assert.Contains("#NewsContent_Date \"2026/02/16\"", screen);
            Assert.DoesNotContain(device.Log, l => l.Contains("crash"));
        }

        [Fact]
        public void Cache_InsertsOnce_ArticleReadsCachedRow()
        {
            var device = App.SignedIn("twuser", "tw1234", 0);
            // Creates the database and News table before the app first opens them. The table gets
            // one row under First, with a title, date and content unlike the server's.
            Directory.CreateDirectory(Path.GetDirectoryName(Db(device)));
            SqliteConnection.CreateFile(Db(device));
            Query(device, "CREATE TABLE News (GUID ntext PRIMARY KEY, TITLE ntext, DATE ntext, CONTENT ntext)");
            Query(device, "INSERT INTO News VALUES ('" + First + "', '舊標題', '2025/12/31', '<p>快取內容</p>')");

            Assert.Contains("[0] TextView #itemTitle \"X13 新機上市\"", device.Do("tap newslinearLayout"));
            // The count is still three and the old title is kept, so the download neither
            // duplicates nor overwrites an existing GUID.
            Assert.Equal(3L, Query(device, "SELECT COUNT(*) FROM News"));
            Assert.Equal("舊標題", Query(device, "SELECT TITLE FROM News WHERE GUID = '" + First + "'"));

            device.Do("item list_view 1");
            // Swiping right from index 1 reaches index 0, whose article is expected to come from
            // the cached row rather than from the downloaded list title.
            var screen = device.Do("swipe right");
            Assert.Contains("#NewsContent_Title \"舊標題\"", screen);
            Assert.Contains("#NewsContent_Date \"2025/12/31\"", screen);
            Assert.Contains("WebView #news_webview \"快取內容\"", screen);
        }

        [Fact]
        public void SignedOut_ListsEmpty()
        {
            var device = App.SignedIn("twuser", "tw1234", 0);
            T3.Expire("twuser");
            // After T3.Expire for this account, the fragment is expected to stay on its progress
            // view with no list, and the activity's list to show zero rows.
            var screen = device.Do("tap newslinearLayout");
            Assert.Contains("LinearLayout #progressContainer", screen);
            Assert.DoesNotContain("list_view", screen);

            device.Do("launch LogonActivity");
            Assert.Contains("ListView #listViewNews (0 rows)", device.Do("tap News"));
            Assert.DoesNotContain(device.Log, l => l.Contains("crash"));
        }
    }
}

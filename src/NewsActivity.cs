/*
 * Lists news items: reads the session key saved in the default shared preferences, fetches the
 * news list synchronously in OnCreate, deserializes its third element into NewsItem records,
 * stores each record's guid, title and date in a local SQLite table, and binds the records to a
 * NewsAdapter. Tapping a row opens NewsContentActivity with that item's fields and the guids of
 * every item in list order.
 */
namespace CydaTec
{
    using System;
    using System.Collections.Generic;
    using Android.App;
    using Android.Content;
    using Android.OS;
    using Android.Widget;
    using Android.Views;
    using Android.Preferences;
    using Newtonsoft.Json;
    using Mono.Data.Sqlite;
    using Xamarin.ActionbarSherlockBinding.App;

    [Activity(Label = "最新消息", Icon = "@drawable/icon", Theme = "@style/Theme.Cydatec")]	
    public class NewsActivity : SherlockActivity
    {
        /// <summary>
        /// Stays null when loading fails; the adapter then gets an empty list, so no row exists to
        /// index into it.
        /// </summary>
        List<NewsItem> datas;
        ListView listView;
        /// <summary>
        /// Guids in the same order as datas, handed to the content screen along with the tapped
        /// item.
        /// </summary>
        List<string> GuidList = new List<string>();

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.NewsLayout);
            SupportActionBar.SetHomeButtonEnabled(true);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);

            ISharedPreferences pf = PreferenceManager.GetDefaultSharedPreferences(this);
            // A missing key yields null, which string.Format inserts into the query as an empty
            // value.
            string SessionKey = pf.GetString("UserSessionKey", null);
            
            string[] result = Data.newsList(SessionKey);

            try
            {
                // Any failure lands in the empty catch below: newsList's one-element error array
                // makes result[2] throw, and bad JSON or a database error ends the block the same
                // way, keeping whatever was loaded before the fault.
                datas = JsonConvert.DeserializeObject<List<NewsItem>>(result[2]);
                foreach(NewsItem item in datas)
                {
                    GuidList.Add(item.guid);
                }

                // Keeps the list's guid, title and date in table News, as NewsFragment does, so
                // NewsContentActivity can show them after a swipe.
                using (SqliteConnection con = new SqliteConnection(string.Format("Data Source={0};Version=3;", GetFileStreamPath("") + "/CydaTec.db")))
                {
                    con.Open();
                    new SqliteCommand("CREATE TABLE IF NOT EXISTS News (GUID ntext PRIMARY KEY, TITLE ntext, DATE ntext, CONTENT ntext)", con).ExecuteNonQuery();
                    foreach (NewsItem data in datas)
                    {
                        // The NOT EXISTS guard skips guids already stored, so revisiting the
                        // screen neither duplicates rows nor overwrites a CONTENT value saved
                        // earlier; a plain INSERT would hit the primary key, and the exception
                        // would skip the remaining items.
                        SqliteCommand commandInsert = new SqliteCommand("INSERT INTO News (\"GUID\",\"TITLE\",\"DATE\") SELECT @guid, @title, @date WHERE NOT EXISTS(SELECT 1 FROM News WHERE GUID = @guid);", con);
                        commandInsert.Parameters.AddWithValue("@guid", data.guid.Trim());
                        commandInsert.Parameters.AddWithValue("@title", data.title.Trim());
                        commandInsert.Parameters.AddWithValue("@date", data.date);
                        commandInsert.ExecuteNonQuery();
                    }
                }
            }
            catch(Exception)
            {
            }

            listView = FindViewById<ListView>(Resource.Id.listViewNews);
            listView.Adapter = new NewsAdapter(this, datas ?? new List<NewsItem>());

            listView.ItemClick += listView_ItemClick;

        }

        void listView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // e.Position indexes datas directly, which lines up because the adapter was built on
            // the same list.
            Intent intent = new Intent(this, typeof(NewsContentActivity));
            intent.PutExtra("Title", datas[e.Position].title);
            intent.PutExtra("Date", datas[e.Position].date);
            intent.PutExtra("Guid", datas[e.Position].guid);
            intent.PutStringArrayListExtra("NewsGuid", GuidList);
            StartActivity(intent);
        }

        public override bool OnOptionsItemSelected(Xamarin.ActionbarSherlockBinding.Views.IMenuItem item)
        {
            int id = item.ItemId;
            // The action bar's home button, enabled in OnCreate, closes this screen and returns to
            // the one below it.
            if (id == Android.Resource.Id.Home)
            {
                this.Finish();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}

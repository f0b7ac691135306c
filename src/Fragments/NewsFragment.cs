/*
 * Fetches the news list for the stored session key, shows it in a list view, records each item's
 * guid, title and date in a local SQLite table, and opens a detail activity for a tapped row.
 * OnCreateView only inflates and stores the layout. OnActivityCreated then installs it as the
 * content, fetches and deserializes the response, caches the items, binds the list and collects
 * the guids. ObtainData then hides the content, and m_Handler shows it again 2000 ms later. The
 * same datas list feeds the adapter, the cache and the click handler, so a row position indexes it
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;

using Newtonsoft.Json;

using Mono.Data.Sqlite;
using UrlImageViewHelper;

namespace CydaTec.Fragments
{
    class NewsFragment : ProgressFragment
    {
        private View m_ContentView;
        private Handler m_Handler = new Handler();
        /// <summary>
        /// The last deserialized response; it is the adapter's list too, so row N of the view is
        /// datas[N].
        /// </summary>
        private List<NewsItem> datas;
        private ListView listView;
        /// <summary>
        /// Guids in response order, handed whole to the detail activity with every click.
        /// </summary>
        private List<string> GuidList = new List<string>();

        /// <summary>
        /// Static and set only by setNewsCache, so it stays null until a non-empty list has been
        /// cached once.
        /// </summary>
        public static string sqlLiteFilePath;

        public NewsFragment()
        {
            // The fragment and its fields survive activity re-creation, and OnActivityCreated runs
            // again on the same instance.
            RetainInstance = true;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            HasOptionsMenu = true;
            // The layout is inflated without a parent and only stored here; it becomes the content
            // in OnActivityCreated, while the view returned is the one base builds.
            base.OnCreateView(inflater, container, savedInstanceState);
            View view = inflater.Inflate(Resource.Layout.news_fragment, null);
            m_ContentView = view;

            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);

            // Must follow base.OnActivityCreated, after the base view exists.
            ContentView = m_ContentView;
            SetEmptyText(Resource.String.no_hit_rate_user_guide);

            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(Activity);
            // Null when no key is stored; it is passed on unchanged.
            string UserSessionKey = prefs.GetString("UserSessionKey", null);

            // Element 2 of the returned array holds the JSON list of news items.
            string[] responseMessage = Data.newsList(UserSessionKey);

            try
            {
                // A parse error, or a JSON null that makes datas.Count throw, lands in the catch
                // below with the list hidden.
                datas = JsonConvert.DeserializeObject<List<NewsItem>>(responseMessage[2]);
                if (datas.Count > 0)
                {
                    // The cache is written before the list is bound; a cache failure only shows a
                    // toast, and binding still goes ahead.
                    setNewsCache();
                    listView = ContentView.FindViewById<ListView>(Resource.Id.list_view);
                    listView.Adapter = new NewsAdapter(Activity, datas);
                    listView.ItemClick += listView_ItemClick;
                }
                else
                {
                    ContentView.FindViewById<LinearLayout>(Resource.Id.progressContainer).Visibility = ViewStates.Visible;
                    ContentView.FindViewById<ListView>(Resource.Id.list_view).Visibility = ViewStates.Gone;
                }

                // Runs for an empty list too, leaving GuidList empty; the retained list is refilled,
                // not appended to, when OnActivityCreated runs again.
                GuidList.Clear();
                foreach (NewsItem data in datas)
                {
                    GuidList.Add(data.guid);
                }
            }
            catch (Exception)
            {
                ContentView.FindViewById<LinearLayout>(Resource.Id.progressContainer).Visibility = ViewStates.Visible;
                ContentView.FindViewById<ListView>(Resource.Id.list_view).Visibility = ViewStates.Gone;
            }

            // Runs on every path, including an empty or unreadable response.
            ObtainData();
        }

        void listView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            var intent = new Intent(Activity, typeof(NewsContentActivity));
            // Position indexes datas, which matches the adapter's rows because both use the same
            // list.
            intent.PutExtra ("Title", datas [e.Position].title);
            intent.PutExtra ("Date", datas [e.Position].date);
            intent.PutExtra ("Guid", datas [e.Position].guid);
            // The full guid list goes along with the clicked item's own guid.
            intent.PutStringArrayListExtra ("NewsGuid", GuidList);
            StartActivity(intent);
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            inflater.Inflate(Resource.Menu.refresh, menu);
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();

            // Drops a pending show so it cannot run after the view is gone.
            m_Handler.RemoveCallbacks(ShowContentRunnable);
        }

        private void ShowContentRunnable()
        {
            ContentShown = true;
        }

        private void ObtainData()
        {
            ContentShown = false;

            // Content stays hidden for 2000 ms after each load.
            m_Handler.PostDelayed(ShowContentRunnable, 2000);
        }

        private void setNewsCache()
        {
            // The database file sits in the app's private files directory under a fixed name.
            sqlLiteFilePath = Activity.GetFileStreamPath ("") + "/" + "CydaTec.db";

            // An existing file is reused, so cached rows persist between runs.
            if (!File.Exists(sqlLiteFilePath))
            {
                SqliteConnection.CreateFile(sqlLiteFilePath);
            }

            try
            {
                string connectionString = string.Format ("Data Source={0};Version=3;", sqlLiteFilePath);
                SqliteConnection con = new SqliteConnection (connectionString);

                // IF NOT EXISTS lets this run on every load; GUID is the primary key.
                SqliteCommand createTableCommand = new SqliteCommand("CREATE TABLE IF NOT EXISTS News (GUID ntext PRIMARY KEY, TITLE ntext, DATE ntext, CONTENT ntext)", con);
                createTableCommand.CommandType = CommandType.Text;

                con.Open();
                createTableCommand.ExecuteNonQuery();
                con.Close();

                con.Open();

                foreach (NewsItem data in datas)
                {
                    SqliteCommand commandInsert = new SqliteCommand(con);
                    // A row is added only when its guid is absent, so old rows keep their first
                    // title and date, and CONTENT is never set here. For example, guid " a1 " is
                    // stored as "a1", and a later load with "a1" inserts nothing.
                    commandInsert.CommandText = "INSERT INTO News (\"GUID\",\"TITLE\",\"DATE\") SELECT @guid, @title, @date WHERE NOT EXISTS(SELECT 1 FROM News WHERE GUID = @guid);";
                    commandInsert.Parameters.AddWithValue("@guid", data.guid.Trim());
                    commandInsert.Parameters.AddWithValue("@title", data.title.Trim());
                    // Unlike guid and title, the date is stored untrimmed.
                    commandInsert.Parameters.AddWithValue("@date", data.date);
                    commandInsert.CommandType = CommandType.Text;

                    commandInsert.ExecuteNonQuery();
                }
                // No transaction wraps the loop, so rows inserted before a failure stay in the
                // table.
                con.Close();
            }
            catch(Exception ex)
            {
                // Any database error is shown as a short toast with the exception message.
                Toast.MakeText(Activity, "資料表建立失敗: " + ex.Message, ToastLength.Short).Show();
            }
        }
    }
}

/*
 * Four action-bar screens show one course, one news article, product lines with hot products, and
 * the products of one line. Each screen fetches data through the static Data class, mostly as JSON
 * turned into objects by Newtonsoft, and fills its views from the result. The course, news and
 * product-list screens read the session key from the default shared preferences, and their menus
 * use top_menu_nm when that key is set and top_menu otherwise. News content is read first from a
 * local SQLite table and fetched only when missing, and a horizontal fling steps through the
 * article ids passed in by the caller. The product screens hand the chosen item's ids and names to
 * the next activity as intent extras, and the product-list screen can log the user in and store a
 * new session key and country.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Net;
using System.Web;
using System.Text;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Android.Preferences;
using Android.Support.V4.View;

using DK.Ostebaronen.Droid.ViewPagerIndicator;

using UrlImageViewHelper;
using System.Diagnostics;

using Newtonsoft.Json;
using Mono.Data.Sqlite;

using Xamarin.ActionbarSherlockBinding.App;

namespace CydaTec
{
/// <summary>
/// Shows the course named by the "Id" extra, with optional download, video and test links that open
/// in another app.
/// </summary>
[Activity(Label = "數位學院", Icon = "@drawable/icon", Theme = "@style/Theme.Cydatec")]
public class CourseContentActivity :SherlockActivity
{
    /// <summary>
    /// Set once in OnCreate and read again by the click handlers, which look up its fields only
    /// when a button is tapped.
    /// </summary>
    CourseItem datas;
    protected override void OnCreate(Bundle bundle)
    {
        base.OnCreate(bundle);

        this.SetContentView(Resource.Layout.CoursePage);

        SupportActionBar.SetHomeButtonEnabled(true);
        SupportActionBar.SetDisplayHomeAsUpEnabled(true);
        SupportActionBar.Title = this.Resources.GetString(Resource.String.TabCourse);

        ISharedPreferences preference = PreferenceManager.GetDefaultSharedPreferences(this);
        // Null when nobody has logged in; the key is passed to Data and is also added to the
        // download link.
        string UserSessionKey = preference.GetString ("UserSessionKey", null);
        string Country = preference.GetString ("Country", "");
        // If the caller gave no "Id" extra, the placeholder text is sent to Data as the id.
        string Id = this.Intent.GetStringExtra ("Id") ?? "Data not available";

        string item=string.Empty;
        // The comparison is lowercased, so "China" and "CHINA" both take the first branch, while
        // the empty default takes the second.
        if(Country.ToLower().Equals("china")){
            item=Data.getCourseContentAcc(UserSessionKey,Id);
        }else{
            item=Data.getCourseContent(UserSessionKey,Id);
        }

        // Any deserialization exception is swallowed and leaves datas null, which the check below
        // handles.
        try{
            datas = JsonConvert.DeserializeObject <CourseItem>(item);
        }catch(Exception){
        }
        // An error answer, an unreadable one or none leaves no course to show.
        if (datas == null) {
            Toast.MakeText (this, "資料未下載，請檢查網路連線", ToastLength.Long).Show ();
            Finish ();
            return;
        }
            

        var imgView=FindViewById<ImageView>(Resource.Id.CourseContent_Image);
        imgView.SetUrlDrawable (datas.image);

        var CourseContent_Title=FindViewById<TextView>(Resource.Id.CourseContent_Title);
        CourseContent_Title.Text = datas.title;

        var CourseContent_Date = FindViewById<TextView> (Resource.Id.CourseContent_Date);
        // Convert.ToDateTime parses effectivedate with the current culture and the result is shown
        // as four-digit year, month and day separated by slashes; text that does not parse throws
        // here.
        CourseContent_Date.Text = Convert.ToDateTime(datas.effectivedate).ToString("yyyy/MM/dd");

        var CourseContent_Desc=FindViewById<TextView>(Resource.Id.CourseContent_Description);
        CourseContent_Desc.Text = datas.description;

        var CourseContent_Level = FindViewById<TextView> (Resource.Id.CourseContent_Level);
        CourseContent_Level.Text = datas.level;

        var CourseContent_Point = FindViewById<TextView> (Resource.Id.CourseContent_Point);
        CourseContent_Point.Text = datas.point;

        SupportActionBar.Subtitle = datas.title;

        var buttonDownload = FindViewById<TextView> (Resource.Id.CourseContent_downloadbutton);
        // With no attachment the whole button container is hidden, not only the button.
        if (datas.attached != null) {
            buttonDownload.Click += delegate {
                // The link is built at tap time from the attached file's url under the site root,
                // with the session key URI-encoded as a sessionKey parameter.
                Android.Net.Uri uri = Android.Net.Uri.Parse ("https://university.example/" +datas.attached.file.url + "&sessionKey=" + Android.Net.Uri.Encode (UserSessionKey));
                // ActionView gives the link to whichever installed app handles it, for example a
                // browser.
                Intent webIntent = new Intent(Intent.ActionView, uri);
                StartActivity (webIntent);
            };
        } else {
            LinearLayout CourseContent_buttonContainer = FindViewById<LinearLayout> (Resource.Id.CourseContent_buttonContainer);
            CourseContent_buttonContainer.Visibility = ViewStates.Gone;
        }
        var MovieImg=FindViewById<RelativeLayout>(Resource.Id.CourseContent_Movie);
        // The video tile is always wired; datas.viedo.link.url is read only when it is tapped.
        MovieImg.Click+=delegate {
            Android.Net.Uri uri = Android.Net.Uri.Parse(datas.viedo.link.url);
            Intent webIntent = new Intent(Intent.ActionView, uri);
            StartActivity (webIntent);
        };
            
        // The test button gets a handler only when the test link is not the empty string.
        if(datas.test != ""){
            var buttonTest = FindViewById<Button> (Resource.Id.buttonTest);
            buttonTest.Click += delegate {
                Android.Net.Uri uri = Android.Net.Uri.Parse (datas.test);
                Intent webIntent = new Intent(Intent.ActionView, uri);
                StartActivity (webIntent);
            };
        }

        // Runs after the wiring above, so China accounts never see the test button, whatever the
        // link holds.
        if(Country.ToLower().Equals("china")){
            var buttonTest = FindViewById<Button> (Resource.Id.buttonTest);
            buttonTest.Visibility= ViewStates.Gone;
        }
    }

    /// <summary>
    /// Downloads the whole image synchronously with WebClient, blocking the calling thread, and
    /// decodes it; a zero-length download gives null instead of a bitmap.
    /// </summary>
    private Bitmap GetImageBitmapFromUrl(string url)
    {
        Bitmap imageBitmap = null;

        using (var webClient = new WebClient())
        {
            var imageBytes = webClient.DownloadData(url);
            if (imageBytes != null && imageBytes.Length > 0)
            {
                imageBitmap = BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
            }
        }
        return imageBitmap;
    }

    /// <summary>
    /// A null or empty session key counts as logged out and inflates top_menu.
    /// </summary>
    public override bool OnCreateOptionsMenu(Xamarin.ActionbarSherlockBinding.Views.IMenu menu)
    {
        ISharedPreferences preference = PreferenceManager.GetDefaultSharedPreferences(this);
        string UserSessionKey = preference.GetString ("UserSessionKey", null);
        if(UserSessionKey!=null && UserSessionKey!=""){
            SupportMenuInflater.Inflate(Resource.Menu.top_menu_nm,menu);
        }else{
            SupportMenuInflater.Inflate(Resource.Menu.top_menu, menu);
        }

        return base.OnCreateOptionsMenu(menu);
    }

    public override bool OnOptionsItemSelected(Xamarin.ActionbarSherlockBinding.Views.IMenuItem item)
    {
        switch (item.ItemId) {
        // The Up arrow enabled above closes this page and returns to the previous one.
        case Android.Resource.Id.Home:
            Finish ();
            return true;
        case Resource.Id.menu_info:
            base.StartActivity (typeof(AboutActivity));
            return true;
        case Resource.Id.menu_home: 
            // Launches the home screen with this activity's intent flags copied; the activity
            // itself is not finished.
            Intent intent = new Intent (Intent.ActionMain);
            intent.AddCategory (Intent.CategoryHome);
            intent.SetFlags (this.Intent.Flags);
            StartActivity (intent);
            return true;
        }
        return base.OnOptionsItemSelected(item);
    }
}

/// <summary>
/// Shows one news article; title and date first come from extras, the HTML body from getNewsItem,
/// and a fling switches to the neighbouring article.
/// </summary>
[Activity(Label = "最新消息", Icon = "@drawable/icon", Theme = "@style/Theme.Cydatec")]
public class NewsContentActivity :SherlockActivity, GestureDetector.IOnGestureListener
{
    private GestureDetector _gestureDetector;
    /// <summary>
    /// Minimum horizontal travel, in pixels, between the down and up events for a fling to count.
    /// </summary>
    private int horizontalMinDistance=20;
    /// <summary>
    /// Never assigned, so it stays 0 and the speed test passes for any nonzero horizontal velocity.
    /// </summary>
    private int minVelocity;
    private string guid=string.Empty;
    private string UserSessionKey = string.Empty;
    /// <summary>
    /// Ordered article ids from the caller; flings move one step along this list.
    /// </summary>
    private List<string> GuidList=new List<string>();
    /// <summary>
    /// The article on screen, replaced on every successful fling.
    /// </summary>
    private NewsItem newsItem=new NewsItem();

    protected override void OnCreate(Bundle bundle)
    {
        base.OnCreate(bundle);

        this.SetContentView(Resource.Layout.NewsPage);

        SupportActionBar.SetHomeButtonEnabled(true);
        SupportActionBar.SetDisplayHomeAsUpEnabled(true);

        // Only the first article takes its title and date from the extras; after a fling they come
        // from newsItem.
        string Title = this.Intent.GetStringExtra ("Title") ?? "Data not available";
        var txtTitle=FindViewById<TextView>(Resource.Id.NewsContent_Title);
        txtTitle.Text=Title;

        string Date= this.Intent.GetStringExtra ("Date") ?? "Data not available";
        var txtDate=FindViewById<TextView>(Resource.Id.NewsContent_Date);
        txtDate.Text=Date;

        ISharedPreferences preference = PreferenceManager.GetDefaultSharedPreferences(this);
        UserSessionKey = preference.GetString ("UserSessionKey", null);
        // The current position is found by looking up this guid in GuidList, so it should be one
        // of the NewsGuid entries.
        guid = this.Intent.GetStringExtra ("Guid");
        var guidList=this.Intent.GetStringArrayListExtra("NewsGuid");
        GuidList = guidList.ToList();
        
        newsItem=getNewsItem(guid);


        var webview=FindViewById<Android.Webkit.WebView>(Resource.Id.news_webview);
        // The body is passed as an HTML string with no base URL.
        webview.LoadDataWithBaseURL(null, newsItem.content, "text/html", "utf-8", null);
        WebSettings webSettings = webview.Settings;
        webSettings.UseWideViewPort = false;
 

        // The detector, with this activity as listener, receives events only through OnTouchEvent
        // below.
        _gestureDetector = new GestureDetector (this);
    }

    public override bool OnCreateOptionsMenu(Xamarin.ActionbarSherlockBinding.Views.IMenu menu)
    {
        ISharedPreferences preference = PreferenceManager.GetDefaultSharedPreferences(this);
        string UserSessionKey = preference.GetString ("UserSessionKey", null);
        if(UserSessionKey!=null && UserSessionKey!=""){
            SupportMenuInflater.Inflate(Resource.Menu.top_menu_nm,menu);
        }else{
            SupportMenuInflater.Inflate(Resource.Menu.top_menu, menu);
        }

        return base.OnCreateOptionsMenu(menu);
    }

    public override bool OnOptionsItemSelected(Xamarin.ActionbarSherlockBinding.Views.IMenuItem item)
    {
        switch (item.ItemId) {
        case Android.Resource.Id.Home:
            Finish ();
            return true;
        case Resource.Id.menu_info:
            base.StartActivity (typeof(AboutActivity));
            return true;
        case Resource.Id.menu_home: 
            Intent intent = new Intent (Intent.ActionMain);
            intent.AddCategory (Intent.CategoryHome);
            intent.SetFlags (this.Intent.Flags);
            StartActivity (intent);
            return true;
        }
        return base.OnOptionsItemSelected(item);
    }

    public bool OnDown (MotionEvent e)
    {
        return false;
    }

    /// <summary>
    /// e1 is the down event and e2 the up event. With GuidList [a, b, c] and b shown (index 1), a
    /// leftward swipe of more than 20 px loads c and a rightward one loads a; at c (index 2 = total
    /// − 1) a leftward swipe does nothing. If guid is not in the list, index is −1, so a leftward
    /// swipe loads a and a rightward one does nothing. The method returns true in every case.
    /// </summary>
    public bool OnFling (MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
    {
        int index = GuidList.IndexOf (guid);
        int total = GuidList.Count;
        if (e1.GetX () - e2.GetX () > this.horizontalMinDistance && Math.Abs (velocityX) > minVelocity) { 
            if (index < total - 1) {
                guid = GuidList [index + 1];
                newsItem = getNewsItem (guid);
                var txtTitle=FindViewById<TextView>(Resource.Id.NewsContent_Title);
                // Title and date come from the item itself here, so a fetched item without those
                // fields leaves them blank.
                txtTitle.Text=newsItem.title;
                var txtDate=FindViewById<TextView>(Resource.Id.NewsContent_Date);
                txtDate.Text=newsItem.date;
                var webview=FindViewById<Android.Webkit.WebView>(Resource.Id.news_webview);
                webview.LoadDataWithBaseURL (null, newsItem.content, "text/html", "utf-8", null);
                WebSettings webSettings = webview.Settings;
                webSettings.UseWideViewPort = false;
            }
        } else if (e2.GetX () - e1.GetX () > this.horizontalMinDistance && Math.Abs (velocityX) > minVelocity) { 
            if (index > 0) {
                guid = GuidList [index-1];
                newsItem = getNewsItem (guid);
                var txtTitle=FindViewById<TextView>(Resource.Id.NewsContent_Title);
                txtTitle.Text=newsItem.title;
                var txtDate=FindViewById<TextView>(Resource.Id.NewsContent_Date);
                txtDate.Text=newsItem.date;
                var webview=FindViewById<Android.Webkit.WebView>(Resource.Id.news_webview);
                webview.LoadDataWithBaseURL (null, newsItem.content, "text/html", "utf-8", null);
                WebSettings webSettings = webview.Settings;
                webSettings.UseWideViewPort = false;
            }
        } 
        return true;
    }

    public void OnLongPress (MotionEvent e)
    {
        
    }

    public bool OnScroll (MotionEvent e1, MotionEvent e2, float distanceX, float distanceY)
    {
        return false;
    }

    public void OnShowPress (MotionEvent e)
    {
        
    }

    public bool OnSingleTapUp (MotionEvent e)
    {
        return false;
    }

    /// <summary>
    /// Android calls this only for touches that no view in the layout consumed; each one goes to
    /// the detector and the result is ignored.
    /// </summary>
    public override bool OnTouchEvent(MotionEvent e)
    {
        _gestureDetector.OnTouchEvent (e);
        return false;
    }

    /// <summary>
    /// Looks in the cache first and returns the row when its content is present. Otherwise it
    /// fetches the article through Data.newsContent, and only the content field is filled. A
    /// fetched article is not written back to the table here. A failed fetch returns an item whose
    /// content is still unset.
    /// </summary>
    public NewsItem getNewsItem(string guid)
    {
        NewsItem newsItem = new NewsItem ();
        // The local cache is the CydaTec.db file in the app's private files directory.
        string dbPath = GetFileStreamPath ("").ToString() + "/CydaTec.db";
        string connectionString = string.Format(@"Data Source={0};Version=3;", dbPath);
        SqliteConnection conn = new SqliteConnection(connectionString);
        conn.Open();
        // Creating the table if it is absent lets the query run on a first launch, before any
        // article has been stored.
        new SqliteCommand("CREATE TABLE IF NOT EXISTS News (GUID ntext PRIMARY KEY, TITLE ntext, DATE ntext, CONTENT ntext)", conn).ExecuteNonQuery();
        SqliteCommand cmd = new SqliteCommand(conn);
        cmd.CommandText = "SELECT * FROM News where GUID = @guid";
        cmd.Parameters.AddWithValue ("@guid", guid);
        cmd.CommandType = System.Data.CommandType.Text;
        SqliteDataReader r = cmd.ExecuteReader();
        // GUID is the primary key, so this loop reads at most one row.
        while(r.Read())
        {
            newsItem.guid=r["guid"].ToString();
            newsItem.title=r["title"].ToString();
            newsItem.date=r["date"].ToString();
            newsItem.content=r["Content"].ToString();
        }

        // Both null and empty content count as a cache miss, so the connection is closed and the
        // network path is taken.
        if (newsItem.content != "" && newsItem.content !=null) {
            conn.Close ();
            return newsItem;
        }

        conn.Close ();
        string[] datas = Data.newsContent(UserSessionKey,guid);
        // Element 0 is a status where "0" means success, and element 2 holds the article HTML.
        if (datas [0].Equals ("0")) {
            // The appended style keeps text blocks and images within the view width.
            newsItem.content = datas [2] + @"<style> div, p, span {max-width: 100%; width:auto; height: auto;} img {max-width: 100%; max-height: 100%; width:auto; height: auto;}</style>";
        }
        return newsItem;
    }
}

/// <summary>
/// Product browser with two tabs: product lines at position 0 and hot products at position 1. Both
/// tabs share one grid.
/// </summary>
[Activity(Label = "華碩產品", Icon = "@drawable/Icon", Theme="@style/Theme.Cydatec")]
public class ProductActivity :SherlockActivity, Xamarin.ActionbarSherlockBinding.App.ActionBar.ITabListener
{
    /// <summary>
    /// Filled by loadProductData and indexed by grid clicks on tab 0.
    /// </summary>
    private List<ProductLineItem> ProductLineList;
    /// <summary>
    /// Filled by loadHotProductData and indexed by grid clicks on tab 1.
    /// </summary>
    private List<ProductListItem> ProductListList;
    private GridView gridView;

    protected override void OnCreate (Bundle bundle)
    {
        base.OnCreate (bundle);
        this.SetContentView (Resource.Layout.Product);

        SupportActionBar.SetHomeButtonEnabled(true);
        SupportActionBar.SetDisplayHomeAsUpEnabled(true);
        SupportActionBar.NavigationMode = (int)ActionBarNavigationMode.Tabs;


        // The loop body runs once with i = 0, adding "類別" at position 0 and then "熱門產品" at
        // position 1; OnTabSelected and gridView_ItemClick depend on those positions.
        for (int i = 0; i < 1; i++) {
            if (i.Equals (0)) {
                var tab0 = SupportActionBar.NewTab ();
                tab0.SetText ("類別");
                tab0.SetTabListener (this);
                SupportActionBar.AddTab (tab0);
            }
            var tab = SupportActionBar.NewTab ();
            tab.SetText ("熱門產品");
            tab.SetTabListener (this);
            SupportActionBar.AddTab (tab);

        }
    }

    public void OnTabReselected(Xamarin.ActionbarSherlockBinding.App.ActionBar.Tab tab, Android.Support.V4.App.FragmentTransaction transaction)
    {

    }

    public void OnTabSelected(Xamarin.ActionbarSherlockBinding.App.ActionBar.Tab tab, Android.Support.V4.App.FragmentTransaction transaction)
    {
        // Each selection reloads its list from Data and rebuilds the grid adapter.
        int position = tab.Position;
        if (position.Equals (0)) {
            loadProductData ();
        } else if (tab.Position.Equals (1)) {
            loadHotProductData ();
        }
    }

    public void OnTabUnselected(Xamarin.ActionbarSherlockBinding.App.ActionBar.Tab tab, Android.Support.V4.App.FragmentTransaction transaction)
    {

    }

    /// <summary>
    /// The selected tab decides both which list e.Position indexes and which activity opens next.
    /// </summary>
    void gridView_ItemClick (object sender, AdapterView.ItemClickEventArgs e)
    {
        int position = this.ActionBar.SelectedTab.Position;
        if (position.Equals (0)) {
            Intent intent = new Intent (this, typeof(ProductListActivity));
            intent.PutExtra ("ProductLevel1Id", ProductLineList [e.Position].ProductLevel1Id);
            intent.PutExtra ("ProductLevel2Id", ProductLineList [e.Position].ProductLevel2Id);
            intent.PutExtra ("ProductLineName", ProductLineList [e.Position].ProductLineName);
            StartActivity (intent);
        } else if (position.Equals (1)) {// hot product
            Intent intent = new Intent (this, typeof(ProductContentActivity));
            intent.PutExtra ("ProductName", ProductListList [e.Position].ProductName);
            intent.PutExtra ("ProductHashedId", ProductListList [e.Position].ProductHashedId);
            intent.PutExtra ("WebPath", ProductListList [e.Position].webpath);
            StartActivity (intent);
        
        }
    }
    public void loadProductData()
    {
        // The device locale's region code, such as "TW", chooses which product lines are fetched.
        string country = Java.Util.Locale.Default.Country;
        string item = Data.getProductLine (country);
        // A failed parse keeps the previous value, which may be null, and that value goes to the
        // adapter.
        try{
            ProductLineList = JsonConvert.DeserializeObject <List<ProductLineItem>>(item);
        }catch(Exception){
        }

        gridView = FindViewById<GridView> (Resource.Id.gridview);
        RunOnUiThread (()=>{
            gridView.Adapter = new ProductAdapter (this,ProductLineList);
        });
        // Removing before adding keeps one handler however often the tabs are switched; otherwise
        // each selection would add another and one tap would open several activities.
        gridView.ItemClick -= gridView_ItemClick;
        gridView.ItemClick += new EventHandler<AdapterView.ItemClickEventArgs> (gridView_ItemClick);
    }

    public void loadHotProductData()
    {
        string country = Java.Util.Locale.Default.Country;
        // The empty second argument asks for products without a line filter, which this screen
        // shows as hot products.
        string item = Data.getProductList(country,"");
        try{
            ProductListList = JsonConvert.DeserializeObject <List<ProductListItem>>(item);
        }catch(Exception){
        }
        gridView = FindViewById<GridView> (Resource.Id.gridview);
        RunOnUiThread (()=>{
            gridView.Adapter = new ProductListAdapter (this,ProductListList);
        });
        gridView.ItemClick -= gridView_ItemClick;
        gridView.ItemClick += new EventHandler<AdapterView.ItemClickEventArgs> (gridView_ItemClick);
    }
    public override bool OnOptionsItemSelected(Xamarin.ActionbarSherlockBinding.Views.IMenuItem item)
    {
        switch (item.ItemId) {
        case Android.Resource.Id.Home:
            Finish ();
            return true;
        }
        return base.OnOptionsItemSelected(item);
    }
}

/// <summary>
/// Shape of one product in the JSON lists that Newtonsoft maps onto these properties by name.
/// </summary>
class ProductListItem
{
    public string ProductName { get; set; }
    public string ProductHashedId { get; set; }
    public string Image { get; set; }
    public string BlockId { get; set; }
    public string webpath { get; set; }
    public string ProductId { get; set; }
    public string ProductCompareCookieId { get; set; }
}

/// <summary>
/// Shape of one product line in the JSON that Newtonsoft maps onto these properties by name; the
/// two level ids are passed on to ProductListActivity.
/// </summary>
class ProductLineItem
{
    public string ProductLevel1Id { get; set; }
    public string ProductLevel2Id { get; set; }
    public string ProductLineName { get; set; }
    public string ProductLineURL { get; set; }
    public string ProductLineImg { get; set; }
}

/// <summary>
/// Lists the products of the line chosen in ProductActivity; its refresh menu item shows a login
/// form.
/// </summary>
[Activity(Label = "華碩產品", Icon = "@drawable/Icon", Theme="@style/Theme.Cydatec")]
public class ProductListActivity :SherlockActivity
{
    private List<ProductListItem> ProductListList;
    private GridView gridView;
    /// <summary>
    /// Kept in a field so that a later menu choice can detach the previous login handler.
    /// </summary>
    private EventHandler loginClick;

    protected override void OnCreate(Bundle bundle)
    {
        base.OnCreate(bundle);
        SupportActionBar.SetHomeButtonEnabled(true);
        SupportActionBar.SetDisplayHomeAsUpEnabled(true);

        // Only the level-2 id is used to filter the product list; the level-1 extra is never read.
        string ProductLevel2Id = this.Intent.GetStringExtra ("ProductLevel2Id") ?? "Data not available";
        string ProductLineName  = this.Intent.GetStringExtra ("ProductLineName") ?? "Data not available";

        SupportActionBar.Title = this.Resources.GetString(Resource.String.tabs_product);
        SupportActionBar.Subtitle = ProductLineName;
        this.SetContentView (Resource.Layout.ProductList);
        var ProductProgressBar = FindViewById<ProgressBar> (Resource.Id.progressBarProductList);
        ProductProgressBar.Visibility = ViewStates.Visible;
        // The task waits one second and then queues the fetch and parse on the UI thread, so
        // Data.getProductList runs there. The progress bar is hidden by a second post queued after
        // the first, so it goes away only once the grid is filled.
        Task.Factory.StartNew(() =>
            {
                Thread.Sleep(1000);
                RunOnUiThread (()=>{
                    
                    string country = Java.Util.Locale.Default.Country;
                    string item=Data.getProductList (country,ProductLevel2Id);
                    try{
                        ProductListList = JsonConvert.DeserializeObject <List<ProductListItem>>(item);
                    }catch(Exception){
                    }

                    gridView = FindViewById<GridView> (Resource.Id.gridviewProductList);
                    // An empty or failed list leaves the grid with no adapter and no click
                    // handler.
                    if (ProductListList != null &&  ProductListList.Count > 0) {
                       gridView.Adapter = new ProductListAdapter (this,ProductListList);
                       gridView.ItemClick += new EventHandler<AdapterView.ItemClickEventArgs> (gridView_ItemClick);
                       
                    }

                });
                RunOnUiThread (() => {
                    ProductProgressBar.Visibility = ViewStates.Gone;
                });
            });
    }

    void gridView_ItemClick (object sender, AdapterView.ItemClickEventArgs e)
    {
        Intent intent = new Intent (this, typeof(ProductContentActivity));
        intent.PutExtra ("ProductName", ProductListList [e.Position].ProductName);
        intent.PutExtra ("ProductHashedId", ProductListList [e.Position].ProductHashedId);
        intent.PutExtra ("WebPath", ProductListList [e.Position].webpath);
        StartActivity (intent);
    }

    public override bool OnCreateOptionsMenu(Xamarin.ActionbarSherlockBinding.Views.IMenu menu)
    {
        ISharedPreferences preference = PreferenceManager.GetDefaultSharedPreferences(this);
        string UserSessionKey = preference.GetString ("UserSessionKey", null);
        if(UserSessionKey!=null && UserSessionKey!=""){
            SupportMenuInflater.Inflate(Resource.Menu.top_menu_nm,menu);
        }else{
            SupportMenuInflater.Inflate(Resource.Menu.top_menu, menu);
        }

        return base.OnCreateOptionsMenu(menu);
    }

    public override bool OnOptionsItemSelected(Xamarin.ActionbarSherlockBinding.Views.IMenuItem item)
    {
        switch (item.ItemId) {
        case Android.Resource.Id.Home:
            Finish();
            return true;
        case Resource.Id.menu_info:
            base.StartActivity (typeof(AboutActivity));
            return true;
        case Resource.Id.menu_home: 
            Intent intent = new Intent (Intent.ActionMain);
            intent.AddCategory (Intent.CategoryHome);
            intent.SetFlags (this.Intent.Flags);
            StartActivity (intent);
            return true;
        // The refresh item reveals the login form and rewires its button.
        case Resource.Id.menu_refresh:
            var linearLayoutLogin=FindViewById<LinearLayout>(Resource.Id.linearLayoutLogin);
            linearLayoutLogin.Visibility = ViewStates.Visible;

            Spinner editCountry = FindViewById<Spinner> (Resource.Id.login_country);
            // The country spinner is refilled from login_country_arrays each time the item is
            // chosen, which resets the selection.
            var countryAdapter = ArrayAdapter.CreateFromResource (this, Resource.Array.login_country_arrays, Android.Resource.Layout.SimpleSpinnerItem);
            countryAdapter.SetDropDownViewResource (Android.Resource.Layout.SimpleSpinnerDropDownItem);
            editCountry.Adapter = countryAdapter;

            var LoginButtonCheck=FindViewById<RelativeLayout>(Resource.Id.buttonLayoutLogin);
            LoginButtonCheck.Visibility = ViewStates.Visible;

            Button button=FindViewById<Button>(Resource.Id.buttonLogin);
            var vb=(Vibrator)GetSystemService(Context.VibratorService);
            var progressBarLoading=FindViewById<ProgressBar>(Resource.Id.progressBarProductList);

            // The handler of an earlier choice of this item is removed first, so a tap logs in once.
            button.Click -= loginClick;
            // Each tap vibrates for 100 ms, shows the progress bar, and after one second checks
            // the account on the UI thread.
            loginClick = delegate{
                vb.Vibrate(100);

                progressBarLoading.Visibility=ViewStates.Visible;
                Task.Factory.StartNew(() =>
                    {
                        Thread.Sleep(1000);
                        RunOnUiThread (()=>{
                            Spinner country=FindViewById<Spinner>(Resource.Id.login_country);
                            EditText email=FindViewById<EditText>(Resource.Id.email);
                            EditText Password=FindViewById<EditText>(Resource.Id.password);
                            TextView txtResult=FindViewById<TextView>(Resource.Id.textResult);
                            try{
                                // A "0" at index 0 means success, with the session key at index 6;
                                // on failure index 1 holds the message.
                                string[] array= Data.accountCheck(country.SelectedItem.ToString(),email.Text,Password.Text);
                                if(array[0]== "0"){
                                    ISharedPreferences preference = PreferenceManager.GetDefaultSharedPreferences(this);
                                    ISharedPreferencesEditor editor = preference.Edit();
                                    editor.PutString("UserSessionKey", array[6]);
                                    // The spinner text is stored as the country, which
                                    // CourseContentActivity later compares with "china".
                                    editor.PutString("Country",country.SelectedItem.ToString());
                                    // Apply updates the in-memory preferences at once and writes
                                    // them to disk in the background, so the menu rebuilt next
                                    // already sees the key.
                                    editor.Apply();

                                    linearLayoutLogin.Visibility = ViewStates.Gone;
                                    // Rebuilding the menu calls OnCreateOptionsMenu again, which
                                    // now inflates top_menu_nm because a key is stored.
                                    this.InvalidateOptionsMenu ();

                                }else{
                                    txtResult.Text= "登入失敗: "+array[1];
                                }
                            }catch(Exception e){
                                // Exceptions thrown by the check or by reading the array are shown
                                // in the form as a login failure.
                                txtResult.Text= "登入失敗: "+e.Message;
                            }
                        });
                        RunOnUiThread (() => {
                            progressBarLoading.Visibility = ViewStates.Gone;
                        });
                    });
            };
            button.Click += loginClick;
            return true;
        }
        return base.OnOptionsItemSelected(item);
    }
}
}

/*
 * Hosts a two-tab screen where the user enters product serial numbers with their check codes, and
 * where the entries kept in a local SQLite table are listed and uploaded. The input tab checks the
 * code locally with checkCN and rejects a serial already pending through checkSnExists. It then
 * inserts a row with UPLOAD_STATUS 0 and an optional photo URI taken with the camera app. The
 * history tab reads that table; when shared preferences hold a session key it also offers an
 * upload, which sends each pending row through uploadSn to Data.snCheck and marks it 1 or 3.
 * Static fields carry the database path, the photo file and the resources between the activity,
 * its nested fragments and worker threads, so OnCreate must run before any of them is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Preferences;
using Android.Provider;
using Android.Views;
using Android.Widget;
using Android.Webkit;
using Newtonsoft.Json;

using DK.Ostebaronen.Droid.ViewPagerIndicator;
using Mono.Data.Sqlite;
using System.Data;

using Java.IO;
using ZXing;
using ZXing.Common;
using ZXing.Mobile;
using Android.Hardware;

namespace CydaTec
{
    /// <summary>
    /// SingleTop launch mode reuses the running instance when this activity is started while
    /// already on top. The fixed portrait orientation means rotation does not recreate it.
    /// </summary>
    [Activity (Label = "產品序號", Icon = "@drawable/icon", Theme="@style/Theme.Cydatec", LaunchMode = LaunchMode.SingleTop , ScreenOrientation=ScreenOrientation.Portrait)]
	public class SerialNoActivity : Activity, Android.Views.GestureDetector.IOnGestureListener
    {
        /// <summary>
        /// The photo file the camera app is asked to write. TakeAPicture sets it; it is cleared to
        /// null on a cancelled capture and after a successful insert; the submit handler reads it
        /// to build the stored image URI.
        /// </summary>
        public static File _file;
        /// <summary>
        /// Folder under the public DCIM directory, set by CreateDirectoryForPictures. TakeAPicture
        /// places each new photo here, so it must be set before the photo button is used.
        /// </summary>
        public static File _dir;
        /// <summary>
        /// URI string of _file that the insert writes into IMAGE_NAME. It is reset to an empty
        /// string after each successful insert, so the next entry does not inherit it.
        /// </summary>
        public static string _filePath;
        /// <summary>
        /// When set, the input tab shows it in its preview on its next inflation and then clears
        /// it.
        /// </summary>
        public static Bitmap bitmap;
        private ImageView _imageView;
        public Container parent;
        /// <summary>
        /// Resources captured in OnCreate so that the static uploadSn can look up its error
        /// strings. It stays null until an instance of this activity has been created.
        /// </summary>
        public static Resources res;
        /// <summary>
        /// Scanner from the latest scan tap; each tap replaces it, and the overlay's flash toggle
        /// acts on whichever instance is stored here.
        /// </summary>
        public static MobileBarcodeScanner scanner;
        private TextView textViewNotice;
        /// <summary>
        /// Login handler currently attached to the login button. It is kept so that the next
        /// selection of the login item can detach it before attaching a new one.
        /// </summary>
        private EventHandler loginClick;

        public static AutoFocusCallback cb;
        public static Android.Hardware.Camera.IShutterCallback scb;

        /// <summary>
        /// Full path of CydaTec.db in the app's files directory. It is set in OnCreate and used by
        /// checkSnExists and by the insert in the input tab.
        /// </summary>
        public static string sqlLiteFilePath;
        /// <summary>
        /// Holds the tab most recently built by AddTab; each call overwrites it.
        /// </summary>
        private ActionBar.Tab tab;

        //手勢
        private GestureDetector _gestureDetector;
        /// <summary>
        /// Minimum horizontal travel, in MotionEvent X pixels, that OnFling accepts as a swipe.
        /// </summary>
        int horizontalMinDistance = 120;
        /// <summary>
        /// With zero, any fling whose horizontal velocity is non-zero passes the velocity test in
        /// OnFling.
        /// </summary>
        int minVelocity = 0;

        protected override void OnCreate (Bundle bundle)
        {
            base.OnCreate (bundle);
            res = this.Resources;
            this.ActionBar.Title = this.Resources.GetString(Resource.String.SerialNo);

            this.SetContentView(Resource.Layout.SerialNoLayout);
            ActionBar.NavigationMode = ActionBarNavigationMode.Tabs;
            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            // Tabs are added before the saved index is restored, because GetTabAt needs them to
            // exist. The first tab added becomes the selected one, so its TabSelected handler puts
            // its fragment into fragmentContainer.
            this.AddTab("", Resource.Drawable.sn_keyIn, new SerialNoInputTabFragment());
            this.AddTab("", Resource.Drawable.sn_history, new SerialNoHistoryTabFragment());

            if (bundle != null)
            {
                // Restores the tab index that OnSaveInstanceState wrote under the key "tab"; it
                // falls back to 0 when the key is missing.
                this.ActionBar.SelectTab(this.ActionBar.GetTabAt(bundle.GetInt("tab", 0)));
            }

            //建立SQLlite
            sqlLiteFilePath = this.GetFileStreamPath("") + "/CydaTec.db";
            // The SQLite file is created only when absent, so existing history survives restarts.
            // The CREATE TABLE below uses IF NOT EXISTS and does nothing when the table is already
            // there.
            if (!System.IO.File.Exists(sqlLiteFilePath))
            {
                SqliteConnection.CreateFile(sqlLiteFilePath);
            }
            try
            {
                string connectionString = string.Format("Data Source={0};Version=3;", sqlLiteFilePath);
                SqliteConnection dbConnection = new SqliteConnection(connectionString);
                // UPLOAD_STATUS is 0 for a new entry, 1 once the server check passed and 3 once it
                // failed; ERROR_MEMO holds the message for 3. The autoincrement ID gives the
                // newest-first order that the history queries use.
                SqliteCommand dbCommandSyncDataTables = new SqliteCommand("CREATE TABLE IF NOT EXISTS SerialNoHistory (ID INTEGER PRIMARY KEY AUTOINCREMENT , SERIAL_NO ntext, CHECK_NO ntext, KEYIN_DATE ntext, UPLOAD_STATUS INTEGER, IMAGE_NAME ntext, ACCOUNT ntext, ERROR_MEMO ntext)", dbConnection);
                dbCommandSyncDataTables.CommandType = CommandType.Text;
                dbConnection.Open();
                dbCommandSyncDataTables.ExecuteNonQuery();
                dbConnection.Close();
            }
            catch (Exception e)
            {
                // A failure here is only reported; later queries against the table then fail
                // inside their own try blocks.
                Toast.MakeText(this, "資料表建立失敗: " + e.Message, ToastLength.Short).Show();
            }
            
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            ActionBar.SetHomeButtonEnabled(true);
            // The activity itself is the listener, so flings reach OnFling. The detector is fed
            // from both DispatchTouchEvent and OnTouchEvent.
            _gestureDetector = new GestureDetector(this);
        }

        /// <summary>
        /// Builds a send intent whose stream extra is a file URI for monkey.png in the app's files
        /// directory; it does not check that the file exists.
        /// </summary>
        private Intent CreateIntent()
        {
            Intent intent = new Intent(Intent.ActionSend);
            intent.SetType("image/*");
            Android.Net.Uri uri = Android.Net.Uri.FromFile(GetFileStreamPath("monkey.png"));
            intent.PutExtra(Intent.ExtraStream, uri);
            return intent;
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            // Saves the selected tab position so that OnCreate can reselect it after the activity
            // is recreated.
            outState.PutInt("tab", ActionBar.SelectedNavigationIndex);
            base.OnSaveInstanceState(outState);
        }

        /// <summary>
        /// Each tab keeps one fragment instance, captured by both handlers. Selecting the tab
        /// removes whatever fragment occupies fragmentContainer and adds this one; unselecting
        /// removes it again. Both changes go into the transaction the ActionBar passes in the event
        /// args, and the ActionBar commits it.
        /// </summary>
        private void AddTab(string tabText, int iconResourceId, Android.App.Fragment view)
        {
            tab = this.ActionBar.NewTab();
            tab.SetText(tabText);
            tab.SetIcon(iconResourceId);
            tab.TabSelected += delegate(object sender, ActionBar.TabEventArgs e)
            {
                // Removing by container ID rather than by this tab's own fragment also clears a
                // fragment put there by the login's Replace, which no tab handler holds.
                var fragment = this.FragmentManager.FindFragmentById(Resource.Id.fragmentContainer);
                if (fragment != null)
                    e.FragmentTransaction.Remove(fragment);
                e.FragmentTransaction.Add(Resource.Id.fragmentContainer, view);
            };
            tab.TabUnselected += delegate(object sender, ActionBar.TabEventArgs e)
            {
                e.FragmentTransaction.Remove(view);
            };
            ActionBar.AddTab(tab);
        }

        /// <summary>
        /// Sends the serial and check code typed in root to Data.snCheck, using the session key and
        /// country saved at login, and reports the outcome only as a toast. Data.snCheck is called
        /// once for the null test and again for the result, so each check makes two calls. A first
        /// element of "0" counts as valid; every other code and any exception ends in a toast.
        /// </summary>
        public static void checkSerialNo(View root, Activity act)
        {
            try
            {
                var textSn = root.FindViewById<EditText>(Resource.Id.Editext_SerialNo);
                var textCN = root.FindViewById<EditText>(Resource.Id.Editext_CheckNo);
                ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(act);
                var sessionKey = prefs.GetString("UserSessionKey", null);
                var country = prefs.GetString("Country", null);
                
                if (!Data.snCheck(country, textSn.Text, textCN.Text, sessionKey).Equals(null))
                {
                    var result = Data.snCheck(country, textSn.Text, textCN.Text, sessionKey);
                    //序號檢查正常時
                    if (result[0] == "0")
                    {
                        Toast.MakeText(act, "序號/檢查碼正確", ToastLength.Short).Show();
                    }
                    else
                    {
                        Toast.MakeText(act, "序號/檢查碼錯誤", ToastLength.Short).Show();
                    }
                }
                else
                {
                    Toast.MakeText(act, "序號/檢查碼錯誤", ToastLength.Short).Show();
                }
            }
            catch (Exception e)
            {
                Toast.MakeText(act, e.Message, ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// Returns the scanned text, or an empty string when the scan gave no result or empty text.
        /// The caller can therefore assign the return value straight to the serial field.
        /// </summary>
        public static string HandleScanResult(ZXing.Result result, View view, Activity act)
        {
            string msg = "";

            if (result != null && !string.IsNullOrEmpty(result.Text))
            {
                msg = result.Text;
            }
            return msg;
        }

        /// <summary>
        /// Sends every row with UPLOAD_STATUS 0 or 3 to Data.snCheck, one call per row, and writes
        /// the outcome back. A "0" result sets the row to 1; any other result sets it to 3 with an
        /// ERROR_MEMO looked up from the code. It runs on a worker thread, so its error toast is
        /// posted to the UI thread, and the returned string is always empty. Rows left at 3 are
        /// sent again on every upload.
        /// </summary>
        public static string uploadSn(Activity act)
        {
            string msg = string.Empty;
            // The path is rebuilt from act rather than read from the static sqlLiteFilePath.
            string _sqlLiteFilePath = act.GetFileStreamPath("") + "/CydaTec.db";

            try
            {
                string connectionString = string.Format("Data Source={0};Version=3;", _sqlLiteFilePath);
                SqliteConnection dbConnection = new SqliteConnection(connectionString);
                dbConnection.Open();

                SqliteCommand dbcmdReadSerialNoHistory = new SqliteCommand(dbConnection);
                dbcmdReadSerialNoHistory.CommandText = "SELECT * FROM SerialNoHistory where upload_status in (0, 3)";
                dbcmdReadSerialNoHistory.CommandType = CommandType.Text;
                SqliteDataReader dbreader = dbcmdReadSerialNoHistory.ExecuteReader();

                while (dbreader.Read())
                {
                    //sn驗證
                    ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(act);
                    var sessionKey = prefs.GetString("UserSessionKey", null);
                    var country = prefs.GetString("Country", null);

                    var result = Data.snCheck(country, dbreader["SERIAL_NO"].ToString(), dbreader["CHECK_NO"].ToString(), sessionKey);

                    //序號檢查正常時
                    if (result[0] == "0")
                    {
                        SqliteCommand updateCmd = new SqliteCommand(dbConnection);
                        // ID comes from the table's integer key and is formatted into the SQL
                        // directly, while the free-text memo below goes through a parameter.
                        updateCmd.CommandText = string.Format("UPDATE SerialNoHistory SET upload_status = {0} WHERE ID = {1}", 1, dbreader["ID"].ToString());
                        updateCmd.CommandType = CommandType.Text;
                        updateCmd.ExecuteNonQuery();
                    }
                    else
                    {
                        String errorMsg = String.Empty;
                        // Codes not listed here, for example "-1" or "-3", leave errorMsg empty:
                        // the row still becomes status 3, but with a blank memo.
                        switch (result[0])
                        {
                            case "-2":
                                errorMsg = res.GetString(Resource.String.UploadErrormsg_2);
                                break;
                            case "-4":
                                errorMsg = res.GetString(Resource.String.UploadErrormsg_4);
                                break;
                            case "-5":
                                errorMsg = res.GetString(Resource.String.UploadErrormsg_5);
                                break;
                            case "-6":
                                errorMsg = res.GetString(Resource.String.UploadErrormsg_6);
                                break;
                            case "-10":
                                errorMsg = res.GetString(Resource.String.UploadErrormsg_10);
                                break;
                            case "-11":
                                errorMsg = res.GetString(Resource.String.UploadErrormsg_11);
                                break;
                            case "-12":
                                errorMsg = res.GetString(Resource.String.UploadErrormsg_12);
                                break;
                            case "-13":
                                errorMsg = res.GetString(Resource.String.UploadErrormsg_13);
                                break;
                        }
                        //回傳錯誤訊息
                        SqliteCommand updateCmd = new SqliteCommand(dbConnection);
                        // Each update runs on the same open connection while the reader is still
                        // stepping through the result set.
                        updateCmd.CommandText = string.Format("UPDATE SerialNoHistory SET upload_status = {0}, ERROR_MEMO = @errorMemo WHERE ID = {1}", 3, dbreader["ID"].ToString());
                        updateCmd.Parameters.AddWithValue("@errorMemo", errorMsg);
                        updateCmd.CommandType = CommandType.Text;
                        updateCmd.ExecuteNonQuery();
                    }
                }
                dbConnection.Close();
            }
            catch (Exception e)
            {
                // An exception ends the loop. Rows already updated keep their new status, and the
                // rest stay as they were until the next upload.
                act.RunOnUiThread(() => Toast.MakeText(act, "資料上傳失敗: " + e.Message, ToastLength.Long).Show());
            }
            return msg;
        }

        /// <summary>
        /// Computes a check code from the characters at positions 1, 9, 10 and 11, each read as a
        /// base-36 digit by getStrNum, and compares it with cn as text. Example: digits 1, 2, 3, 4
        /// at those positions give 1+2+3 = 6, (2+5)*(3+7) = 70 and (4+13)^2 = 289; 6*70*289*999 =
        /// 121258620, and Substring(4, 4) of that string is "5862". A wrong length, an unparsable
        /// character or a mismatch returns false.
        /// </summary>
        protected static bool checkCN(string sn, string cn)
        {
            bool result = false;
            try
            {
                // Only the first 12 characters affect the result; the last three of a 15-character
                // serial are never read.
                if (sn.Length.Equals(12) || sn.Length.Equals(15))
                {
                    //產品序號用0~Z36進制,所以需將各碼轉為數值
                    int sn_Num1 = SerialNoActivity.getStrNum(sn.Substring(1, 1)) + SerialNoActivity.getStrNum(sn.Substring(9, 1)) + 3;
                    int sn_Num2 = (SerialNoActivity.getStrNum(sn.Substring(9, 1)) + 5) * (SerialNoActivity.getStrNum(sn.Substring(10, 1)) + 7);
                    int sn_Num3 = (int)Math.Pow(SerialNoActivity.getStrNum(sn.Substring(11, 1)) + 13, 2);
                    // The product uses int arithmetic. In the default unchecked context, a product
                    // above int.MaxValue wraps, and the code is then taken from the wrapped
                    // value's text, including a minus sign when it is negative.
                    var sn_Sum = sn_Num1 * sn_Num2 * sn_Num3 * 999;
                    // Takes the four characters that end one before the last: for a string of
                    // length n this is Substring(n - 5, 4), which drops the final digit.
                    var checkCode = sn_Sum.ToString().Substring(sn_Sum.ToString().Length - 5, 4);
                    if (cn.Equals(checkCode))
                    {
                        result = true;
                    }
                }
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Returns true when the table already holds this serial with an UPLOAD_STATUS other than
        /// 1, that is, a row still pending or rejected. A serial whose only rows were accepted can
        /// be entered again. Any exception yields false, which lets the caller go on to the insert.
        /// </summary>
        protected static bool checkSnExists(string sn)
        {
            bool result = false;
            try
            {
                string connectionString = string.Format("Data Source={0};Version=3;", sqlLiteFilePath);
                SqliteConnection dbConnection = new SqliteConnection(connectionString);
                dbConnection.Open();

                SqliteCommand dbcmdReadSerialNoHistory = new SqliteCommand(dbConnection);
                // UPLOAD_STATUS is an INTEGER column compared with the text '1'. SQLite's numeric
                // affinity converts the literal, so rows holding 1 are excluded.
                dbcmdReadSerialNoHistory.CommandText = "SELECT * FROM SerialNoHistory where SERIAL_NO = @serialNo and UPLOAD_STATUS <> '1'";
                dbcmdReadSerialNoHistory.Parameters.AddWithValue("@serialNo", sn);
                dbcmdReadSerialNoHistory.CommandType = CommandType.Text;
                SqliteDataReader dbreader = dbcmdReadSerialNoHistory.ExecuteReader();

                // Closing releases the read lock that an open reader would keep on the file.
                result = dbreader.HasRows;
                dbConnection.Close();
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Input tab: collects a serial and check code by typing or scanning, optionally attaches a
        /// photo from the camera app, validates the pair and stores it as a new history row.
        /// </summary>
        public class SerialNoInputTabFragment : Android.App.Fragment
        {
            /// <summary>
            /// Preview of the latest photo. It stays null when no camera app is found, which is why
            /// the submit handler checks it before clearing.
            /// </summary>
            private ImageView _imageView;

            public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
            {
                base.OnCreateView(inflater, container, savedInstanceState);

                var view = inflater.Inflate(Resource.Layout.SerialNoInputTabFragment, container, false);
                // Capital-letter input matches the base-36 serial; the check code field takes
                // digits only, matching the numeric text that checkCN compares against.
                view.FindViewById<EditText>(Resource.Id.Editext_SerialNo).SetRawInputType(Android.Text.InputTypes.TextFlagCapCharacters);
                view.FindViewById<EditText>(Resource.Id.Editext_CheckNo).SetRawInputType(Android.Text.InputTypes.ClassNumber);    //設定輸入文字型態

                var textViewNotice = view.FindViewById<TextView>(Resource.Id.labelNotice);
                var submitButton = view.FindViewById<Button>(Resource.Id.Button_Submit);
                // Fetched once and used for a 100 ms vibration on each submit.
                var vb = (Vibrator)this.Activity.GetSystemService(Context.VibratorService);
                //檢查是否有相機
                if (IsThereAnAppToTakePictures())
                {
                    // The folder is created only when a camera app exists, which is also the only
                    // case in which the photo button gets a handler.
                    CreateDirectoryForPictures();

                    //照相功能
                    var button = view.FindViewById<Button>(Resource.Id.Button_Photo);
                    button.Click += TakeAPicture;
                    _imageView = view.FindViewById<ImageView>(Resource.Id.imageGallery);
                    // A pending static bitmap is shown once and then cleared, so later inflations
                    // of this tab start with an empty preview.
                    if (bitmap != null)
                    {
                        _imageView.SetImageBitmap(bitmap);
                        bitmap = null;
                    }
                }
                // Submit runs its checks in order: both fields non-empty, check code valid by
                // checkCN, serial not already pending by checkSnExists. The first failure shows
                // its message in the error layout and nothing is written. On success one row is
                // inserted with status 0; the inputs, preview and photo state are cleared and the
                // error layout is hidden.
                submitButton.Click += (o, e) =>
                {
                    vb.Vibrate(100);
                    EditText txtSn = view.FindViewById<EditText>(Resource.Id.Editext_SerialNo);
                    EditText txtCn = view.FindViewById<EditText>(Resource.Id.Editext_CheckNo);
                    // The trimmed values are the ones validated and stored, so a field holding
                    // only spaces counts as empty.
                    string sn = txtSn.Text.Trim();
                    string cn = txtCn.Text.Trim();

                    if (sn != "" && cn != "")
                    {
                        if (checkCN(sn, cn))
                        {
                            //檢查本機序號是否存在
                            if (!checkSnExists(sn))
                            {
                                try
                                {
                                    string connectionString = string.Format("Data Source={0};Version=3;", sqlLiteFilePath);
                                    SqliteConnection dbConnection = new SqliteConnection(connectionString);
                                    // Without a new photo, _filePath keeps its last value: null
                                    // before any photo, which the insert stores as an empty
                                    // string, or empty after a successful insert.
                                    if(_file != null)
                                    { 
                                        _filePath = Android.Net.Uri.FromFile(SerialNoActivity._file).ToString();
                                    }
                                    dbConnection.Open();
                                    SqliteCommand dbcmdSyncData = new SqliteCommand(dbConnection);
                                    // UPLOAD_STATUS 0 marks the row as pending so that uploadSn
                                    // picks it up. KEYIN_DATE is stored as local time text in
                                    // yyyy-MM-dd HH:mm:ss form.
                                    dbcmdSyncData.CommandText = "INSERT INTO SerialNoHistory (\"SERIAL_NO\",\"CHECK_NO\",\"KEYIN_DATE\",\"UPLOAD_STATUS\",\"IMAGE_NAME\") VALUES(@serialNo, @checkNo, @keyinDate, 0 , @imageName);";
                                    dbcmdSyncData.Parameters.AddWithValue("@serialNo", txtSn.Text.Trim());
                                    dbcmdSyncData.Parameters.AddWithValue("@checkNo", txtCn.Text.Trim());
                                    dbcmdSyncData.Parameters.AddWithValue("@keyinDate", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                                    dbcmdSyncData.Parameters.AddWithValue("@imageName", _filePath ?? "");
                                    dbcmdSyncData.CommandType = CommandType.Text;
                                    dbcmdSyncData.ExecuteNonQuery();
                                    dbConnection.Close();

                                    //顯示成功訊息
                                    txtSn.Text = "";
                                    txtCn.Text = "";
                                    // Without a camera app there is no preview to clear.
                                    if (_imageView != null)
                                        _imageView.SetImageBitmap(null);
                                    // Photo state is cleared only after a successful write, so a
                                    // failed insert keeps the photo for the next attempt.
                                    _filePath = "";
                                    _file = null;
                                    RelativeLayout errorMsg = view.FindViewById<RelativeLayout>(Resource.Id.Layout_ErrorMsg);
                                    errorMsg.Visibility = ViewStates.Gone;
                                    Toast.MakeText(this.Activity, Resource.String.SnAdded, ToastLength.Short).Show();
                                }
                                catch (Exception ex)
                                {
                                    // A write failure shows the exception message in the error
                                    // layout and leaves the inputs and the photo as they were.
                                    RelativeLayout errorMsg = view.FindViewById<RelativeLayout>(Resource.Id.Layout_ErrorMsg);
                                    errorMsg.Visibility = ViewStates.Visible;
                                    textViewNotice.Text = "資料寫入失敗:" + ex.Message;
                                }
                            }
                            else
                            {
                                RelativeLayout errorMsg = view.FindViewById<RelativeLayout>(Resource.Id.Layout_ErrorMsg);
                                errorMsg.Visibility = ViewStates.Visible;
                                textViewNotice.Text = "序號已存在歷史清單";
                            }
                        }
                        else
                        {
                            RelativeLayout errorMsg = view.FindViewById<RelativeLayout>(Resource.Id.Layout_ErrorMsg);
                            errorMsg.Visibility = ViewStates.Visible;
                            textViewNotice.Text = "檢查碼有誤";
                        }
                    }
                    else
                    {
                        RelativeLayout errorMsg = view.FindViewById<RelativeLayout>(Resource.Id.Layout_ErrorMsg);
                        errorMsg.Visibility = ViewStates.Visible;
                        textViewNotice.Text = "請填入序號與檢查碼";
                    }
                };

                ImageView scanButton = view.FindViewById<ImageView> (Resource.Id.Button_Scanning);
                // The handler is async, so the UI stays responsive while Scan is awaited. The code
                // after the await resumes on the UI thread, where it writes into the serial field.
                scanButton.Click += async (o, e) =>
                {
                    // A new scanner with a custom overlay is built on each tap. The overlay's
                    // flash button toggles the torch of the scanner held in the static field.
                    scanner = new MobileBarcodeScanner(this.Activity);
                    scanner.UseCustomOverlay = true;
                    View ScannerOverlay = LayoutInflater.FromContext(this.Activity).Inflate(Resource.Layout.ScannerOverlay, null);
                    ScannerOverlay.FindViewById<ToggleButton>(Resource.Id.flashButton).Click += (sender, args) => scanner.ToggleTorch();
                    
                    scanner.CustomOverlay = ScannerOverlay;

                    var result = await scanner.Scan ();
                    var serialNoEditext = view.FindViewById<EditText>(Resource.Id.Editext_SerialNo);
                    // A missing or empty scan result clears the serial field, because
                    // HandleScanResult then returns an empty string.
                    serialNoEditext.Text = SerialNoActivity.HandleScanResult (result, ScannerOverlay, this.Activity);
                };

                return view;
            }

            /// <summary>
            /// Returns true when at least one activity resolves the image-capture intent under
            /// MatchDefaultOnly; this decides whether the photo button gets a handler.
            /// </summary>
            private bool IsThereAnAppToTakePictures()
            {
                Intent intent = new Intent(MediaStore.ActionImageCapture);
                IList<Android.Content.PM.ResolveInfo> availableActivities =
                    this.Activity.PackageManager.QueryIntentActivities(intent, Android.Content.PM.PackageInfoFlags.MatchDefaultOnly);
                return availableActivities != null && availableActivities.Count > 0;
            }
            private void CreateDirectoryForPictures()
            {
                // Photos go to a CydaTec folder in the shared DCIM directory. Mkdirs also creates
                // missing parent folders, and its result is not checked.
                _dir = new File(
                    Android.OS.Environment.GetExternalStoragePublicDirectory(
                        Android.OS.Environment.DirectoryDcim), "CydaTec");
                if (!_dir.Exists())
                {
                    _dir.Mkdirs();
                }
            }

            public void TakeAPicture(object sender, System.EventArgs eventArgs)
            {
                Intent intent = new Intent(MediaStore.ActionImageCapture);
                // The name has one-second resolution, so two captures within the same second get
                // the same file name.
                _file = new File(_dir, String.Format("IMG_{0}.jpg", DateTime.Now.ToString("yyyyMMddHHmmss")));
                intent.PutExtra(MediaStore.ExtraOutput, Android.Net.Uri.FromFile(_file));
                // OnActivityResult does not check request code 0; any result reaching this
                // fragment is treated as the photo.
                StartActivityForResult(intent, 0);
            }

            /// <summary>
            /// A cancelled capture leaves no picture at _file: nothing is shown or stored with the
            /// next entry.
            /// </summary>
            public override void OnActivityResult(int requestCode, Android.App.Result resultCode, Intent data)
            {
                base.OnActivityResult(requestCode, resultCode, data);
                if (resultCode != Android.App.Result.Ok)
                {
                    _file = null;
                    return;
                }

                // Make it available in the gallery

                Intent mediaScanIntent = new Intent(Intent.ActionMediaScannerScanFile);
                Android.Net.Uri contentUri = Android.Net.Uri.FromFile(_file);
                mediaScanIntent.SetData(contentUri);
                Activity.SendBroadcast(mediaScanIntent);

                // Display in ImageView. We will resize the bitmap to fit the display
                // Loading the full sized image will consume too much memory
                // and cause the application to crash.

                int height = 100;
                int width = 100;
                // LoadAndResizeBitmap is given 100 by 100 as its target size. The using block
                // disposes the loaded bitmap once the cropped bitmap has been created.
                using (Bitmap bitmap = BitmapHelpers.LoadAndResizeBitmap(_file.Path, width, height))
                {
                    // A 100-pixel square is cut from the top-left corner. For a 100 by 150 result,
                    // both checks leave the origin at 0, 0; the origin moves only when the bitmap
                    // is narrower or shorter than 100 pixels.
                    int orginX = 0, orginY = 0, cutWH = 100;

                    if (orginX + cutWH > bitmap.Width)
                    {
                        orginX = bitmap.Width - cutWH;
                    }
                    if (orginY + cutWH > bitmap.Height)
                    {
                        orginY = bitmap.Height - cutWH;
                    }

                    _imageView.Visibility = ViewStates.Visible;
                    _imageView.SetImageBitmap(Bitmap.CreateBitmap(bitmap, orginX, orginY, cutWH, cutWH));
                }
            }
        }

        /// <summary>
        /// History tab: lists every stored entry newest first. For a logged-in user it also offers
        /// an upload of pending rows, followed by a reload of the list.
        /// </summary>
        class SerialNoHistoryTabFragment : Android.App.Fragment
        {
            /// <summary>
            /// Backs both the adapter and the item-click handler, which indexes it by list
            /// position, so it must always be replaced together with the adapter.
            /// </summary>
            List<SerialNoInfo> snDatas;

            public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
            {
                base.OnCreateView(inflater, container, savedInstanceState);

                var view = inflater.Inflate(Resource.Layout.SerialNoHistoryTabFragment, container, false);
                ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this.Activity);
                var sessionKey = prefs.GetString("UserSessionKey", null);

                var listViewSnHistory = view.FindViewById<ListView>(Resource.Id.ListView_SnHistory);

                // A missing or empty session key hides the upload section; the list is still
                // loaded from the local table below.
                if (sessionKey != null && sessionKey != "")
                {

                    Button button = view.FindViewById<Button> (Resource.Id.Button_Upload);
                    var vb = (Vibrator)this.Activity.GetSystemService(Context.VibratorService);
                    var progressBarLoading = view.FindViewById<Android.Widget.ProgressBar>(Resource.Id.progress_bar_loading);
 
                    button.Click += (o, e) => {
                        vb.Vibrate(100);
                        progressBarLoading.Visibility = ViewStates.Visible;
                        // The one-second sleep and the upload run on a worker thread so the
                        // progress bar can appear first and the network calls do not block the
                        // UI. The reload then runs on the UI thread.
                        Task.Factory.StartNew(() =>
                        {
                            System.Threading.Thread.Sleep(1000);
                            //上傳
                            SerialNoActivity.uploadSn(this.Activity);
                            //【這裡性資料執行部分】
                            this.Activity.RunOnUiThread(() =>
                            {
                                //重新取得
                                string _sqlLiteFilePathUpload = this.Activity.GetFileStreamPath("") + "/CydaTec.db";
                                try
                                {
                                    string connectionString = string.Format("Data Source={0};Version=3;", _sqlLiteFilePathUpload);
                                    SqliteConnection dbConnection = new SqliteConnection(connectionString);
                                    dbConnection.Open();
                                    SqliteCommand dbcmdReadSerialNoHistory = new SqliteCommand(dbConnection);
                                    // This result is replaced by the all-rows query below before
                                    // the adapter is set, so the list shown after an upload holds
                                    // every row.
                                    dbcmdReadSerialNoHistory.CommandText = "SELECT * FROM SerialNoHistory Where UPLOAD_STATUS <> '1' order by ID desc";
                                    dbcmdReadSerialNoHistory.CommandType = CommandType.Text;
                                    SqliteDataReader dbreader = dbcmdReadSerialNoHistory.ExecuteReader();
                                    snDatas = new List<SerialNoInfo>();
                                    while (dbreader.Read())
                                    {
                                        snDatas.Add(new SerialNoInfo
                                        {
                                            Title = dbreader["SERIAL_NO"].ToString(),
                                            Date = dbreader["KEYIN_DATE"].ToString(),
                                            Time = "20:00:12",
                                            Status = dbreader["UPLOAD_STATUS"].ToString(),
                                            ERROR_MEMO = dbreader["ERROR_MEMO"].ToString(),
                                            Image = dbreader["IMAGE_NAME"].ToString()
                                        });
                                    }
                                    dbConnection.Close();
                                }
                                catch (Exception ex)
                                {
                                    Toast.MakeText(this.Activity, "資料查詢失敗:" + ex.Message, ToastLength.Short).Show();
                                }
                                string _sqlLiteFilePathnotEmpty = this.Activity.GetFileStreamPath("") + "/CydaTec.db";
                                try
                                {
                                    string connectionString = string.Format("Data Source={0};Version=3;", _sqlLiteFilePathnotEmpty);
                                    SqliteConnection dbConnection = new SqliteConnection(connectionString);
                                    dbConnection.Open();
                                    SqliteCommand dbcmdReadSerialNoHistory = new SqliteCommand(dbConnection);
                                    // All rows, accepted ones included, newest first by ID; this
                                    // is the list the adapter receives.
                                    dbcmdReadSerialNoHistory.CommandText = "SELECT * FROM SerialNoHistory order by ID desc";
                                    dbcmdReadSerialNoHistory.CommandType = CommandType.Text;
                                    SqliteDataReader dbreader = dbcmdReadSerialNoHistory.ExecuteReader();
                                    snDatas = new List<SerialNoInfo>();
                                    while (dbreader.Read())
                                    {
                                        snDatas.Add(new SerialNoInfo
                                        {
                                            Title = dbreader["SERIAL_NO"].ToString(),
                                            Date = dbreader["KEYIN_DATE"].ToString(),
                                            Time = "20:00:12",
                                            Status = dbreader["UPLOAD_STATUS"].ToString(),
                                            ERROR_MEMO = dbreader["ERROR_MEMO"].ToString(),
                                            Image = dbreader["IMAGE_NAME"].ToString()
                                        });
                                    }
                                    dbConnection.Close();
                                }
                                catch (Exception ex)
                                {
                                    Toast.MakeText(this.Activity, "資料查詢失敗: " + ex.Message, ToastLength.Short).Show();
                                }

                                if (snDatas != null)
                                {
                                    listViewSnHistory.Adapter = new SerialNoAdapter(this.Activity, snDatas);
                                    // Detaching before attaching keeps a single item-click
                                    // handler, even though each upload reassigns the adapter.
                                    listViewSnHistory.ItemClick -= listViewSnHistory_ItemClick;
                                    listViewSnHistory.ItemClick += listViewSnHistory_ItemClick;
                                }
                            });

                            //讀取結束後須將此進度條隱藏
                            this.Activity.RunOnUiThread(() =>
                            {
                                // Posted from the same worker thread after the reload, so it runs
                                // once the list has been rebuilt.
                                progressBarLoading.Visibility = ViewStates.Gone;
                            });
                        });

                    };
                }
                else
                {
                    LinearLayout ll = view.FindViewById<LinearLayout> (Resource.Id.Linearlayout_sn_upload);
                    ll.Visibility = ViewStates.Gone;
                }
                // Initial load on every inflation: all rows, newest first by ID. If the query
                // fails, snDatas keeps its previous value (null on first creation) and no adapter
                // is set.
                string _sqlLiteFilePath = this.Activity.GetFileStreamPath("") + "/CydaTec.db";
                try
                {
                    string connectionString = string.Format("Data Source={0};Version=3;", _sqlLiteFilePath);
                    SqliteConnection dbConnection = new SqliteConnection(connectionString);
                    dbConnection.Open();
                    SqliteCommand dbcmdReadSerialNoHistory = new SqliteCommand(dbConnection);
                    dbcmdReadSerialNoHistory.CommandText = "SELECT * FROM SerialNoHistory order by ID desc";
                    dbcmdReadSerialNoHistory.CommandType = CommandType.Text;
                    SqliteDataReader dbreader = dbcmdReadSerialNoHistory.ExecuteReader();
                    snDatas = new List<SerialNoInfo>();
                    while (dbreader.Read())
                    {
                        snDatas.Add(new SerialNoInfo
                        {
                            Title = dbreader["SERIAL_NO"].ToString(),
                            Date = dbreader["KEYIN_DATE"].ToString(),
                            Time = "20:00:12",
                            Status = dbreader["UPLOAD_STATUS"].ToString(),
                            ERROR_MEMO = dbreader["ERROR_MEMO"].ToString(),
                            Image = dbreader["IMAGE_NAME"].ToString()
                        });
                    }
                    dbConnection.Close();
                }
                catch (Exception e)
                {
                    Toast.MakeText(this.Activity, "資料查詢失敗: " + e.Message, ToastLength.Short).Show();
                }

                if (snDatas != null)
                {
                    listViewSnHistory.Adapter = new SerialNoAdapter(this.Activity, snDatas);
                    listViewSnHistory.ItemClick += listViewSnHistory_ItemClick;
                }
                return view;
            }

            void listViewSnHistory_ItemClick(object sender, Android.Widget.AdapterView.ItemClickEventArgs e)
            {
                if (snDatas[e.Position].Image != "")
                {
                    Intent intent = new Intent();
                    intent.SetAction("android.intent.action.VIEW");
                    string Extension = MimeTypeMap.GetFileExtensionFromUrl(snDatas[e.Position].Image.Replace("file:///", ""));
                    if (Extension == null || "".Equals(Extension))
                    {
                        return;
                    }
                    string mimeType = MimeTypeMap.Singleton.GetMimeTypeFromExtension(Extension);
                    File files = new File(snDatas[e.Position].Image.Replace("file:///", ""));
                    intent.SetDataAndType(Android.Net.Uri.FromFile(files), mimeType);
                    this.StartActivity(intent);
                }
                
            }
        }

        /// <summary>
        /// Picks the menu from the stored session key: a non-empty key gets menu, otherwise
        /// menuNotLogin. InvalidateOptionsMenu after a login makes this run again.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            var sessionKey = prefs.GetString("UserSessionKey", null);

            if (sessionKey != null && sessionKey != "")
            {
                MenuInflater.Inflate(Resource.Menu.menu, menu);
            }
            else
            {
                MenuInflater.Inflate(Resource.Menu.menuNotLogin, menu);
            }
            return true;
        }

        public override bool OnOptionsItemSelected (IMenuItem item)
        {
			switch (item.ItemId) {
                // The up button goes to MainLogonActivity when a session key is stored and to
                // MainActivity otherwise, the same rule the Back key follows in OnKeyDown.
                case Android.Resource.Id.Home:
                    {
                        ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                        var sessionKey = prefs.GetString("UserSessionKey", null);
                        if (sessionKey != null && sessionKey != "")
                        {
                            this.StartActivity(typeof(MainLogonActivity));
                        }
                        else
                        {
                            this.StartActivity(typeof(MainActivity));
                        }
						return true;		
					}
				case Resource.Id.aboutMenu:
					this.StartActivity(typeof(AboutActivity));
					return true;
                case Resource.Id.homeMenu:
                    // Opens the device home screen; NewTask starts the launcher in its own task.
                    Intent intent = new Intent(Intent.ActionMain);
                    intent.AddCategory(Intent.CategoryHome);
                    intent.SetFlags(ActivityFlags.NewTask);
                    this.StartActivity(intent);
                    return true;
                case Resource.Id.loginMenu:
                     // Login item: shows the login form and the serial-number layout, fills the
                     // country spinner, and rebinds the submit button.
                     LinearLayout linearLayoutLogin = FindViewById<LinearLayout>(Resource.Id.Linear_LoginForm);
                     linearLayoutLogin.Visibility = ViewStates.Visible;
                     Spinner spinnerCountry = FindViewById<Spinner>(Resource.Id.Spinner_Country);
                     // Spinner values come from country_array; the selected item's text is both
                     // sent to accountCheck and saved as Country.
                     var adapterCountry = ArrayAdapter.CreateFromResource(this, Resource.Array.country_array, Android.Resource.Layout.SimpleSpinnerItem);
                     adapterCountry.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
                     spinnerCountry.Adapter = adapterCountry;
                     
                     var serialNoView = FindViewById<RelativeLayout>(Resource.Id.relyout_serialno);
                     serialNoView.Visibility = ViewStates.Visible;

                     Button button = FindViewById<Button> (Resource.Id.button_login_submit);
                     var vb = (Vibrator)GetSystemService(Context.VibratorService);
                     //進度條ID
                     var progressBarLoading = FindViewById<Android.Widget.ProgressBar>(Resource.Id.progress_bar_loading);

                     // The handler added at an earlier selection of this item is removed first,
                     // so one tap sends one login request.
                     button.Click -= loginClick;
                     // After a one-second sleep on a worker thread, the account check runs in a
                     // UI-thread callback, because it reads the form views and writes the outcome
                     // back into them.
                     loginClick = (o, e) => {
                         vb.Vibrate(100);
                         //登入時進度條顯示
                         progressBarLoading.Visibility = ViewStates.Visible;
                         Task.Factory.StartNew(() =>
                         {
                             System.Threading.Thread.Sleep(1000);
                             //【這裡性資料執行部分】
                             this.RunOnUiThread(() =>
                             {
                                 var spineerCountry = FindViewById<Spinner>(Resource.Id.Spinner_Country);
                                 var userCode = FindViewById<EditText> (Resource.Id.editeext_login_userCode);
                                 var password = FindViewById<EditText> (Resource.Id.editeext_login_password);
                                 var textViewNotice = FindViewById<TextView> (Resource.Id.label_login_notice);

                                 try {
                                     // A first element of "0" means success, with the session key
                                     // at index 6; on failure, index 1 holds the message that is
                                     // shown.
                                     string[] result = Data.accountCheck(spineerCountry.SelectedItem.ToString(), userCode.Text, password.Text);
                                     if (result[0] == "0")
                                     {
                                         //用sharePreference存值
                                         ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                                         ISharedPreferencesEditor editor = prefs.Edit();
                                         // Apply writes to disk asynchronously, but the in-memory
                                         // preferences hold the new values at once for the reads
                                         // that follow.
                                         editor.PutString("UserSessionKey", result[6]);
                                         editor.PutString("Country", spineerCountry.SelectedItem.ToString());
                                         editor.Apply();

                                         //隱藏登入顯示
                                         linearLayoutLogin.Visibility = ViewStates.Gone;
                                         //判斷是否在歷史清單
                                         if(ActionBar.SelectedTab.Position.Equals(1))
                                         {
                                             FragmentManager.BeginTransaction()
                                                 .Replace(Resource.Id.fragmentContainer, new SerialNoHistoryTabFragment())
                                                 .Commit();
                                         }
                                         //顯示新選單
                                         InvalidateOptionsMenu();
                                     }
                                     else
                                     {
                                         textViewNotice.Text = "登入失敗: " + result[1];
                                     }

                                 }catch(Exception ex){
                                    textViewNotice.Text = "登入失敗: " + ex.Message;
                                 }
                             });

                             //讀取結束後須將此進度條隱藏
                             this.RunOnUiThread(() =>
                             {
                                 // Posted from the same worker thread after the login callback, so
                                 // the progress bar hides once the result is shown.
                                 progressBarLoading.Visibility = ViewStates.Gone;
                             });
                         });

                     };
                     button.Click += loginClick;
                     return true;
                default:
					return base.OnOptionsItemSelected (item);
			}			
		}

        //實體按鈕回首頁
        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            // Back first closes an open login form; otherwise it starts the main screen that
            // matches the current login state. Returning true keeps the default Back handling from
            // finishing this activity.
            if (keyCode == Keycode.Back)
            {
                LinearLayout loginForm = FindViewById<LinearLayout>(Resource.Id.Linear_LoginForm);
                if (loginForm.Visibility == ViewStates.Visible)
                {
                    loginForm.Visibility = ViewStates.Gone;
                }
                else
                {
                    ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                    var sessionKey = prefs.GetString("UserSessionKey", null);
                    if (sessionKey != null && sessionKey != "")
                    {
                        this.StartActivity(typeof(MainLogonActivity));
                    }
                    else
                    {
                        this.StartActivity(typeof(MainActivity));
                    }
                }
                return true;
            }
            return base.OnKeyDown(keyCode, e);
        }

        //實作手勢

        public bool OnDown(MotionEvent e)
        {
            //您在觸碰裝置時呼叫的通知。傳回TRUE，以指出您也想要來完成這個動作。
            //例如，該OnDown的行為的所有呼叫，應該完成的手勢，
            //如果您返回false。
            return false;
        }
        
        /// <summary>
        /// A fling with more than 120 pixels of leftward travel selects the next tab, and one with
        /// more than 120 pixels rightward selects the previous, staying within the tab range.
        /// Example: with two tabs and tab 0 selected, a fling from x 400 to x 200 travels 200
        /// leftward and selects tab 1; the same fling on tab 1 does nothing. It returns true in
        /// every case.
        /// </summary>
        public bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
        {
            //這是通知上一個這樣姆指墊手勢偵測到拋擲事件移動事件。

            int i = ActionBar.SelectedTab.Position;
            int count = ActionBar.TabCount;
            if (e1.GetX() - e2.GetX() > horizontalMinDistance && Math.Abs(velocityX) > minVelocity)
            {
                if (i < count - 1)
                {
                    ActionBar.SelectTab(ActionBar.GetTabAt(i + 1));
                }
            }
            else if (e2.GetX() - e1.GetX() > horizontalMinDistance && Math.Abs(velocityX) > minVelocity)

            {
                if (i > 0)
                {
                    ActionBar.SelectTab(ActionBar.GetTabAt(i - 1));
                }
            }
            return true;
        }

        /// <summary>
        /// Long press, show press and single tap are ignored; only OnFling acts on gestures.
        /// </summary>
        public void OnLongPress(MotionEvent e)
        {
            //點擊並按住操作，觸碰螢幕。這是通知執行的手勢。不跟隨由單一的解僱。
        }

        public bool OnScroll (MotionEvent e1, MotionEvent e2, float distanceX, float distanceY)
        {
            //這是通知執行的手勢通過滾動動作發起，追隨onDown。此提示並未解僱拋擲。
            return false;

        }

        public void OnShowPress(MotionEvent e)
        {
            //正常單擊通知執行的手勢。按下表示觸發動作UP在裝置的觸控面板。雙按下手勢將，反之...
        }

        public bool OnSingleTapUp(MotionEvent e)
        {
            //通知單擊輕觸執行的手勢，這表示有肯定不會是一個雙...
            return false;
        }
        /// <summary>
        /// Feeds touches that no view consumed to the detector; returning false leaves them
        /// unhandled. These events also reach the detector from DispatchTouchEvent, so it receives
        /// them twice.
        /// </summary>
        public override bool OnTouchEvent(MotionEvent e)
        {
            _gestureDetector.OnTouchEvent(e);
            return false;
        }
        //手勢OnTouch事件先於傳遞，並進行手勢OnTouch事件;
        public override bool DispatchTouchEvent(MotionEvent e)
        {
            // Views handle the event first, and the detector then sees every dispatched event,
            // including ones a child consumed, so a fling across the list still switches tabs. A
            // true result from the detector marks the event as handled.
            bool handled = base.DispatchTouchEvent(e);
            if (_gestureDetector.OnTouchEvent(e))
                handled = true;
            return handled;

        }
        /// <summary>
        /// Converts a one-character string to its base-36 value. A letter maps to its UTF-16 code
        /// minus 55, so 'A' (65) gives 10 and 'Z' (90) gives 35; anything else is parsed as an
        /// integer, so "7" gives 7. A character that is neither a letter nor a digit throws
        /// FormatException, which checkCN catches.
        /// </summary>
        public static int getStrNum(string sn)
        {
            int result = 0;
            //判斷是否為英文字母
            if (Char.IsLetter(sn, 0))
            {
                result = Convert.ToInt32(sn[0]);
                result = result - 55;
            }
            else
            {
                result = Int32.Parse(sn);
            }
            return result;
        }

        /// <summary>
        /// Auto-focus callback with an empty handler, so focus results are ignored.
        /// </summary>
        public class AutoFocusCallback : Java.Lang.Object, Android.Hardware.Camera.IAutoFocusCallback
        {
            public void OnAutoFocus(bool success, Android.Hardware.Camera camera)
            {
            }
        }
    }
}

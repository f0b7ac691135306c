/*
 * Shows the main menu: each of the seven tiles in the layout starts its own activity, and the Back
 * key asks for confirmation before leaving.
 */
namespace CydaTec
{
    using Android.App;
    using Android.Content;
    using Android.OS;
    using Android.Widget;
    using Android.Views;
    using Newtonsoft.Json;
    using ZXing.Mobile;

    [Activity(Label = "CydaTec", Icon = "@drawable/icon", Theme = "@style/Theme.Cydatec")]
    public class LogonActivity : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.LogonLayout);
            
            LinearLayout btnAForumLogon = FindViewById<LinearLayout>(Resource.Id.AForumLogon);
            // Each handler starts the target activity on top of this one without finishing this
            // one, so closing the target shows the menu again.
            btnAForumLogon.Click += delegate
            {
                StartActivity(typeof(ProductActivity)); 
            };

            LinearLayout btnSN = FindViewById<LinearLayout>(Resource.Id.SN);
            btnSN.Click += delegate
            {
                StartActivity(typeof(SerialNoActivity)); 
            };

            LinearLayout btnContactUs = FindViewById<LinearLayout>(Resource.Id.ContactUs);
            btnContactUs.Click += delegate
            {
                StartActivity(typeof(ContactUsActivity)); 
            };
           
            LinearLayout btnCourse = FindViewById<LinearLayout>(Resource.Id.Course);
            btnCourse.Click += delegate
            {
                StartActivity(typeof(CourseActivity));
            };

            LinearLayout btnNews = FindViewById<LinearLayout>(Resource.Id.News);
            btnNews.Click += delegate
            {
                StartActivity(typeof(NewsActivity));
            };

            LinearLayout btnAGP = FindViewById<LinearLayout>(Resource.Id.AGP);
            btnAGP.Click += delegate
            {
                StartActivity(typeof(AGPActivity));
            };

            LinearLayout btnSupport = FindViewById<LinearLayout>(Resource.Id.Support);
            btnSupport.Click += delegate
            {
                StartActivity(typeof(SupportActivity));
            };
        }

        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            // Back is intercepted so it never finishes this activity directly; returning true
            // below stops the default handling.
            if (keyCode == Keycode.Back)
            {
                AlertDialog.Builder alert = new AlertDialog.Builder(this);
                alert.SetTitle("確認");
                alert.SetMessage("離開 CydaTec?");
                // The dialog cannot be dismissed by touching outside it or pressing Back, so one
                // of the two buttons has to be chosen.
                alert.SetCancelable(false);
                alert.SetPositiveButton("確定",(senderAlert, args) =>
                {
                    // Confirming brings up the home screen as a new task instead of finishing, so
                    // the app's activities stay in their task behind it.
                    var intent = new Intent(Intent.ActionMain);
                    intent.AddCategory(Intent.CategoryHome);
                    intent.SetFlags(ActivityFlags.NewTask);
                    StartActivity(intent);
                });
                alert.SetNegativeButton("取消", (senderAlert, args) =>
                {
                    // Cancelling starts a new LogonActivity on top of this one; the dialog itself
                    // closes when either button is pressed.
                    StartActivity(typeof(LogonActivity));
                });
                alert.Show();
                return true;
            }
            else
            {
                return base.OnKeyDown(keyCode, e);
            }
        }   
    }
}

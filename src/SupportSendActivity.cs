using Android.App;
using Android.OS;
using Android.Widget;

namespace CydaTec
{
    /// <summary>
    /// Shown after a support request was stored: its subject and content (extras SupportSubject,
    /// SupportContent).
    /// </summary>
    [Activity(Label = "技術支援", Icon = "@drawable/icon", Theme = "@style/Theme.Cydatec")]
    public class SupportSendActivity : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.SupportSend);

            FindViewById<TextView>(Resource.Id.textViewSupportSubject).Text = Intent.GetStringExtra("SupportSubject");
            FindViewById<TextView>(Resource.Id.textViewSupportContent).Text = Intent.GetStringExtra("SupportContent");
        }
    }
}

using Android.App;
using Android.OS;
using Android.Widget;

namespace CydaTec
{
    /// <summary>
    /// Forgotten password: sends the login id and email, with the country chosen on the sign-in
    /// screen (extra Country), to Data.pwRetrive and shows the server's answer.
    /// </summary>
    [Activity(Label = "忘記密碼", Icon = "@drawable/icon", Theme = "@style/Theme.Cydatec")]
    public class ForgetPasswordActivity : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.ForgetPassword);

            string country = Intent.GetStringExtra("Country");
            FindViewById<Button>(Resource.Id.buttonSubmit).Click += delegate
            {
                string[] result = Data.pwRetrive(country, FindViewById<EditText>(Resource.Id.editTextLoginId).Text, FindViewById<EditText>(Resource.Id.editTextEmail).Text);
                // The answer is [status, message]; a failed call gives only the error text.
                FindViewById<TextView>(Resource.Id.textViewMessage).Text = result.Length > 1 ? result[1] : result[0];
            };
        }
    }
}

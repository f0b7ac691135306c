/*
 * Shows one product, named by the ProductName extra, in three action bar tabs that switch the
 * visibility of three views. OnCreate fetches the introduction HTML into a WebView and the picture
 * list into a row of image views, passing the device locale's country, the ProductHashedId extra
 * and the WebPath extra. The spec tab shows the container of ProductContentSpecFragment. Up
 * finishes the screen.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Webkit;
using Android.Widget;

using Newtonsoft.Json;

using UrlImageViewHelper;

namespace CydaTec
{
    /// <summary>
    /// One product (extras ProductName, ProductHashedId, WebPath), titled by its name, in three
    /// action bar tabs: introduction (HTML), pictures, and specification (ProductContentSpecFragment).
    /// Products are asked for the device locale's country; the web path is the call's type.
    /// </summary>
    [Activity(Label = "產品", Icon = "@drawable/icon", Theme = "@style/Theme.Cydatec")]
    public class ProductContentActivity : FragmentActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.ProductContent);
            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            ActionBar.Title = Intent.GetStringExtra("ProductName");

            // Locale.Default.Country is the region code of the device locale and can be empty.
            string country = Java.Util.Locale.Default.Country;
            string id = Intent.GetStringExtra("ProductHashedId");
            string type = Intent.GetStringExtra("WebPath");

            var webview = FindViewById<WebView>(Resource.Id.webViewProductContentIntro);
            // With a null base URL, relative links in the HTML have nothing to resolve against.
            webview.LoadDataWithBaseURL(null, Data.getProductContentIntro(country, id, type), "text/html", "utf-8", null);

            var pictures = FindViewById<LinearLayout>(Resource.Id.linearLayoutPicture);
            try
            {
                // A list of {ID, url}.
                foreach (var picture in JsonConvert.DeserializeObject<List<Dictionary<string, string>>>(Data.getProductContentPic(country, id, type)))
                {
                    var image = new ImageView(this);
                    // Each entry needs a url key. A missing key, or a null list, throws into the
                    // catch, which keeps any pictures already added.
                    image.SetUrlDrawable(picture["url"]);
                    pictures.AddView(image);
                }
            }
            catch (Exception)
            {
                // No pictures: the tab stays empty.
            }

            // The spec fragment is added only on a first start; after recreation the fragment
            // manager brings it back.
            if (bundle == null)
            {
                SupportFragmentManager.BeginTransaction().Add(Resource.Id.fragmentContainerProductContent, new ProductContentSpecFragment()).Commit();
            }

            // Tabs mode is set before the first AddTab because the first tab added is selected at
            // once, which fires its TabSelected.
            ActionBar.NavigationMode = ActionBarNavigationMode.Tabs;
            AddTab(Resource.String.ProductContentIntro, webview);
            AddTab(Resource.String.ProductContentPic, pictures);
            AddTab(Resource.String.ProductContentSpec, FindViewById(Resource.Id.fragmentContainerProductContent));
        }

        private void AddTab(int textId, View page)
        {
            var tab = ActionBar.NewTab();
            tab.SetText(Resources.GetString(textId));
            // Selecting a tab only toggles visibility and ignores the tab's fragment transaction,
            // so the spec fragment stays added while it is hidden.
            tab.TabSelected += delegate { page.Visibility = ViewStates.Visible; };
            tab.TabUnselected += delegate { page.Visibility = ViewStates.Gone; };
            ActionBar.AddTab(tab);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                Finish();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}

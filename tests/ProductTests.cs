/*
 * Walks the product screens of a signed-out app: the product fragment's two pages,
 * ProductActivity's shared grid, the line list, the content tabs and sign-in from the list's menu.
 * Screen dumps are checked for grid rows, image addresses built on Tw and action bar titles. The
 * current activity type shows where a tap led. The last theory swaps a one-item adapter into the
 * grid to check how each adapter rewrites an image address to its 300 size.
 */
using System.Collections.Generic;
using Android.Preferences;
using Android.Widget;
using Xunit;

namespace CydaTec.Tests
{
    [Collection("app")]
    public class ProductTests
    {
        /// <summary>
        /// Base of the image addresses in the Taiwan product data; asserts append the path of each
        /// expected picture to it.
        /// </summary>
        const string Tw = "http://www.vendor.example/websites/tw/";

        [Fact]
        public void ProductFragment_LinesAndHotProductPages_OpenListAndProduct()
        {
            var device = App.Start();
            var screen = device.Do("tap NavBar_Product");
            // The indicator has a lines page and a hot-products page, with the first selected;
            // both pages use a grid with the id gridView.
            Assert.Contains("TabPageIndicator #indicator: 類別 * | 熱門產品", screen);
            Assert.Contains("[0] ImageView #productLineIcon url " + Tw + "images/line_notebook_300.png | TextView #ProductItem_productLineName \"筆記型電腦\"", screen);
            Assert.Contains("[1] ImageView #productLineIcon url " + Tw + "images/line_desktop_300.png | TextView #ProductItem_productLineName \"桌上型電腦\"", screen);

            screen = device.Do("page indicator 1");
            Assert.Contains("GridView #gridView (2 rows)", screen);
            Assert.Contains("[0] ImageView #ProductListItem_image url " + Tw + "products/x13/x13_300.jpg | TextView #ProductListItem_productName \"輕薄筆電 X13\"", screen);
            Assert.Contains("[1] ImageView #ProductListItem_image url " + Tw + "products/d500/d500_300.jpg | TextView #ProductListItem_productName \"桌上型電腦 D500\"", screen);
            // A hot product opens ProductContentActivity titled with the product name. A line on
            // page 0 opens ProductListActivity with a two-part title whose second part is the line
            // name.
            Assert.Contains("actionbar: \"桌上型電腦 D500\"", device.Do("item gridView 1"));
            Assert.Equal("ProductContentActivity", device.CurrentActivity.GetType().Name);

            device.Do("back");
            device.Do("page indicator 0");
            Assert.Contains("actionbar: \"產品\" / \"桌上型電腦\"", device.Do("item gridView 1"));
            Assert.Equal("ProductListActivity", device.CurrentActivity.GetType().Name);
        }

        [Fact]
        public void ProductFragment_OtherLocale_ShowsThatCountrysProducts()
        {
            var device = App.Start();
            // With the locale set to zh_CN, the product screen shows a one-line grid, and the line
            // and product names differ from the default ones.
            device.Do("locale zh_CN");
            var screen = device.Do("tap NavBar_Product");
            Assert.Contains("GridView #gridView (1 rows)", screen);
            Assert.Contains("images/line_notebook_300.png | TextView #ProductItem_productLineName \"笔记本电脑\"", screen);
            Assert.Contains("TextView #ProductListItem_productName \"轻薄笔记本 X13\"", device.Do("page indicator 1"));
        }

        [Fact]
        public void ProductActivity_TabsFillOneGrid_TapFollowsSelectedTab()
        {
            // ProductActivity fills a single gridview from whichever tab is selected, and a tap
            // opens either a line list or a product, depending on that tab.
            var device = App.Start("ProductActivity");
            var screen = device.Screen();
            Assert.Contains("tabs: 類別 * | 熱門產品", screen);
            Assert.Contains("GridView #gridview (2 rows)", screen);
            Assert.Contains("TextView #ProductItem_productLineName \"筆記型電腦\"", screen);
            Assert.Contains("actionbar: \"產品\" / \"筆記型電腦\"", device.Do("item gridview 0"));
            device.Do("back");

            screen = device.Do("tab 1");
            Assert.Contains("[0] ImageView #ProductListItem_image url " + Tw + "products/x13/x13_300.jpg | TextView #ProductListItem_productName \"輕薄筆電 X13\"", screen);
            Assert.Contains("actionbar: \"輕薄筆電 X13\"", device.Do("item gridview 0"));
            Assert.Equal("ProductContentActivity", device.CurrentActivity.GetType().Name);
        }

        [Fact]
        public void ProductListActivity_LineProducts_SignInFromMenuRebuildsMenu()
        {
            var device = App.Start("ProductActivity");
            var screen = device.Do("item gridview 0");
            Assert.Contains("GridView #gridviewProductList (2 rows)", screen);
            Assert.Contains("[1] ImageView #ProductListItem_image url " + Tw + "products/g15/g15_300.jpg | TextView #ProductListItem_productName \"電競筆電 G15\"", screen);
            // While signed out, the menu offers sign-in, about and home; the sign-in item opens a
            // form whose country spinner starts at Taiwan.
            Assert.Contains("menu: menu_refresh \"登入\", menu_info \"關於\", menu_home \"首頁\"", screen);
            Assert.Contains("actionbar: \"電競筆電 G15\"", device.Do("item gridviewProductList 1"));
            device.Do("back");

            Assert.Contains("Spinner #login_country \"Taiwan\" of [Taiwan | China | Malaysia | Singapore]", device.Do("menu menu_refresh"));
            device.Do("type email twuser");
            device.Do("type password nope");
            screen = device.Do("tap buttonLogin");
            // The server counts failed sign-ins per account; removing this entry leaves the shared
            // server unchanged for later tests.
            ServerFixture.Api.FailedLogins.Remove("twuser");
            Assert.Contains("TextView #textResult \"登入失敗: 帳號或密碼錯誤\"", screen);

            device.Do("type password tw1234");
            screen = device.Do("tap buttonLogin");
            // A good sign-in hides the form and rebuilds the menu without the sign-in item. The
            // stored session key must map to twuser in the server's sessions, and the country is
            // saved by name.
            Assert.Contains("menu: menu_info \"關於\", menu_home \"首頁\"", screen);
            Assert.DoesNotContain("#linearLayoutLogin", screen);
            var prefs = device.OnUiThread(() => PreferenceManager.GetDefaultSharedPreferences(device.CurrentActivity));
            Assert.Equal("twuser", ServerFixture.Api.Sessions[prefs.GetString("UserSessionKey", null)]);
            Assert.Equal("Taiwan", prefs.GetString("Country", null));
        }

        [Fact]
        public void ProductContentActivity_IntroPicturesAndSpecTabs()
        {
            var device = App.Start("ProductActivity");
            device.Do("tab 1");
            var screen = device.Do("item gridview 0");
            Assert.Contains("tabs: 產品介紹 * | 產品圖片 | 產品規格", screen);
            // Intro, pictures and spec are three tabs of one activity, and only the selected tab's
            // content appears in the dump.
            Assert.Contains("WebView #webViewProductContentIntro \"輕薄筆電 X13 13 吋輕薄機身，重量僅 1.1 公斤，續航 12 小時。\"", screen);

            screen = device.Do("tab 1");
            Assert.DoesNotContain("#webViewProductContentIntro", screen);
            Assert.Contains("ImageView url " + Tw + "products/x13/x13_pic1.jpg", screen);
            Assert.Contains("ImageView url " + Tw + "products/x13/x13_pic2.jpg", screen);

            screen = device.Do("tab 2");
            Assert.Contains("ListView #ListView_ProductContentSpec (3 rows)", screen);
            Assert.Contains("[1] TextView #textViewSpecText \"記憶體\" | TextView #textViewSpecValue \"16 GB\"", screen);
            Assert.Contains("activity: ProductActivity", device.Do("menu home"));
        }

        [Fact]
        public void ProductContentActivity_NoSpec_EmptyList()
        {
            var device = App.Start("ProductActivity");
            device.Do("tab 1");
            device.Do("item gridview 1");
            var screen = device.Do("tab 2");
            Assert.Contains("actionbar: \"桌上型電腦 D500\"", screen);
            // D500 has no spec entries, so its spec tab shows an empty list.
            Assert.Contains("ListView #ListView_ProductContentSpec (0 rows)", screen);
        }

        /// <summary>Line icons: "100.png"/"100.jpg" become 300; product images: the part after the last "_" becomes 300.</summary>
        [Theory]
        [InlineData(false, "http://h/i/line_100.png", "http://h/i/line_300.png")]
        [InlineData(false, "http://h/i/line100.jpg", "http://h/i/line300.jpg")]
        [InlineData(false, "http://h/i/line_100.gif", "http://h/i/line_100.gif")]
        [InlineData(true, "http://h/p/x13_100.jpg", "http://h/p/x13_300.jpg")]
        [InlineData(true, "http://h/p/x_13_s.png", "http://h/p/x_13_300.png")]
        public void Adapters_RewriteImageAddressTo300(bool product, string image, string shown)
        {
            // A .gif line icon is left as given. For products only the text after the last
            // underscore is replaced, so x_13_s.png keeps its first underscore and becomes
            // x_13_300.png.
            var device = App.Start("ProductActivity");
            // Replaces the grid's adapter on the UI thread with one holding a single item built
            // from image; the lambda returns a value, as every OnUiThread call here does.
            device.OnUiThread(() =>
            {
                var a = device.CurrentActivity;
                a.FindViewById<GridView>(Resource.Id.gridview).Adapter = product
                    ? (BaseAdapter)new ProductListAdapter(a, new List<ProductListItem> { new ProductListItem { ProductName = "P", Image = image } })
                    : new ProductAdapter(a, new List<ProductLineItem> { new ProductLineItem { ProductLineName = "L", ProductLineImg = image } });
                return 0;
            });
            device.Screen();
            // Row 0 must show the rewritten address under the image id that belongs to the adapter
            // in use.
            Assert.Contains("[0] ImageView #" + (product ? "ProductListItem_image" : "productLineIcon") + " url " + shown + " |", device.Screen());
        }
    }
}

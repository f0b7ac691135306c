/*
 * Binds ProductContentSpecItem entries to the rows of the ProductContentSpecItem layout, showing
 * each item's name.cdata beside its spec.cdata.
 */
namespace CydaTec
{
    using System.Collections.Generic;
    using Android.App;
    using Android.Views;
    using Android.Widget;

    /// <summary>
    /// Specification rows: item name and its value.
    /// </summary>
    class ProductContentSpecAdapter : BaseAdapter<ProductContentSpecItem>
    {
        private List<ProductContentSpecItem> items;
        private Activity context;

        public ProductContentSpecAdapter(Activity context, List<ProductContentSpecItem> items)
            : base()
        {
            this.context = context;
            this.items = items;
        }

        /// <summary>
        /// The id is the position.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override ProductContentSpecItem this[int position]
        {
            get { return items[position]; }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = items[position];

            var view = convertView;
            // A recycled row has both texts set again; inflating with a null parent drops the
            // layout root's layout parameters.
            if (view == null) // no view to re-use, create new
                view = context.LayoutInflater.Inflate(Resource.Layout.ProductContentSpecItem, null);
            // Every item needs both name and spec set, because a null one throws here.
            view.FindViewById<TextView>(Resource.Id.textViewSpecText).Text = item.name.cdata;
            view.FindViewById<TextView>(Resource.Id.textViewSpecValue).Text = item.spec.cdata;
            return view;
        }
    }
}

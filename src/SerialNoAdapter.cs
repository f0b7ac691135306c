/*
 * Binds SerialNoInfo entries to the SerialNoHistoryItem layout, showing the serial, the date and a
 * status text derived from Status; Time and Image are not shown.
 */
namespace CydaTec
{
    using System.Collections.Generic;
    using Android.App;
    using Android.Views;
    using Android.Widget;

    /// <summary>
    /// Serial number history rows: serial, key-in date and upload status (with the memo of a
    /// rejected one).
    /// </summary>
    class SerialNoAdapter : BaseAdapter<SerialNoInfo>
    {
        private List<SerialNoInfo> items;
        private Activity context;

        public SerialNoAdapter(Activity context, List<SerialNoInfo> items)
            : base()
        {
            this.context = context;
            this.items = items;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override SerialNoInfo this[int position]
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
            // A recycled row has all three texts set again, so nothing from its previous item
            // remains.
            if (view == null) // no view to re-use, create new
                view = context.LayoutInflater.Inflate(Resource.Layout.SerialNoHistoryItem, null);
            view.FindViewById<TextView>(Resource.Id.textViewSerialNo).Text = item.Title;
            view.FindViewById<TextView>(Resource.Id.date).Text = item.Date;
            // Status "1" shows 已登錄, and "3" shows 登錄失敗: followed by ERROR_MEMO, so "3" with memo X
            // reads 登錄失敗: X. Any other value, null included, shows 未上傳.
            view.FindViewById<TextView>(Resource.Id.uploadStatusValue).Text =
                item.Status == "1" ? "已登錄" : item.Status == "3" ? "登錄失敗: " + item.ERROR_MEMO : "未上傳";
            return view;
        }
    }
}

/*
 * A row in the user drawer with a thumbnail and a name; tapping its button opens a logout
 * confirmation dialog that reports back through this item. The dialog's positive choice logs the
 * user out and then hides the touch overlay, and the negative choice only hides the overlay. Both
 * choices do nothing until SetLoginOutCallbacks has supplied a receiver.
 */
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using RelativeLayout = Android.Widget.RelativeLayout;
using Android.Widget;

namespace DrateNex
{
    public class IfitUserDrawerItem : RelativeLayout, View.IOnClickListener, IfitDialogInterface
    {
        ImageView _thumbNail;
        IfitTextView _text;

        public string Text
        {
            get { return _text.Text; }
            set { _text.Text = value; }
        }

        /// <summary>
        /// Receives logout and overlay actions; it stays null until SetLoginOutCallbacks is called.
        /// </summary>
        LogInOutInterface _callbacks;

        public IfitUserDrawerItem(Context context)
            : base(context)
        {
            Initialize(context);
        }

        public IfitUserDrawerItem(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Initialize(context);
        }

        public IfitUserDrawerItem(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
            Initialize(context);
        }

        /// <summary>
        /// Shared by all three constructors: inflates the row into this view, sets its height from
        /// the item-height dimension (truncated to whole pixels) with wrap-content width, and
        /// routes the button's clicks to this item.
        /// </summary>
        private void Initialize(Context context)
        {
            LayoutInflater.From(context).Inflate(Resource.Layout.ifit_user_drawer_item, this, true);
            LayoutParameters = new LayoutParams(
                LayoutParams.WrapContent,
                (int)(Resources.GetDimension(Resource.Dimension.user_drawer_item_height)));
            _thumbNail = FindViewById<ImageView>(Resource.Id.user_drawer_item_thumbnail);
            _text = FindViewById<IfitTextView>(Resource.Id.user_drawer_item_text);
            FindViewById(Resource.Id.user_drawer_item_button).SetOnClickListener(this);
        }

        public void SetLoginOutCallbacks(LogInOutInterface callbacks)
        {
            _callbacks = callbacks;
        }

        #region IOnClickListener

        public void OnClick(View v)
        {
            ShowLogoutDialog();
        }

        #endregion

        #region IfitDialogInterface

        public void NegativeButtonClick()
        {
            if (_callbacks != null)
            {
                _callbacks.HideLogoutRemoveTouchOverlay();
            }
        }

        public void PositiveButtonClick()
        {
            if (_callbacks != null)
            {
                _callbacks.LogoutUser();
                _callbacks.HideLogoutRemoveTouchOverlay();
            }
        }

        #endregion

        public void SetThumbnailImage(int id)
        {
            _thumbNail.SetImageResource(id);
        }

        public void SetThumbnailImage(Android.Graphics.Bitmap img)
        {
            _thumbNail.SetImageBitmap(img);
        }

        /// <summary>
        /// Casts Context to Activity, so the item must be created with an Activity context or this
        /// throws; the dialog gets this item as its button-click target and is shown under the
        /// "logout_dialog" tag.
        /// </summary>
        public void ShowLogoutDialog()
        {
            var ft = ((Activity)Context).FragmentManager.BeginTransaction();
            var logoutDialog = LogoutFragment.NewInstance(this);
            logoutDialog.Show(ft, "logout_dialog");
        }
    }
}

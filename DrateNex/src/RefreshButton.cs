/*
 * A compound view that shows a refresh image button and swaps it for a progress spinner when
 * tapped. A tap calls the optional RefreshCallbacks listener, and the owner must call Completed to
 * bring the button back.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace DrateNex
{
    public class RefreshButton : RelativeLayout, View.IOnClickListener
    {
        public interface IRefreshListener
        {
            void OnRefresh();
        }


        ProgressBar _progressBar;
        ImageButton _refreshBtn;

        public IRefreshListener RefreshCallbacks { get; set; }

        public RefreshButton(Context context) : base(context)
        {
            Init(context);
        }

        public RefreshButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Init(context);
        }

        /// <summary>
        /// Both constructors inflate the layout into this view and look up the two children by id.
        /// </summary>
        void Init(Context context)
        {
            LayoutInflater.From(context).Inflate(Resource.Layout.refresh_btn_layout, this, true);

            _progressBar = FindViewById<ProgressBar>(Resource.Id.refresh_loading);
            _refreshBtn = FindViewById<ImageButton>(Resource.Id.refresh_image_btn);

            _refreshBtn.SetOnClickListener(this);
        }

        public void OnClick(View view)
        {
            if (view.Id == Resource.Id.refresh_image_btn)
            {
                // The listener is optional. Without one, the spinner still appears.
                if (RefreshCallbacks != null)
                {
                    RefreshCallbacks.OnRefresh();
                }

                _refreshBtn.Visibility = ViewStates.Gone;
                _progressBar.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Undoes the click state. Until this runs, the button stays hidden behind the spinner.
        /// </summary>
        public void Completed()
        {
            _progressBar.Visibility = ViewStates.Gone;
            _refreshBtn.Visibility = ViewStates.Visible;
        }
    }

}

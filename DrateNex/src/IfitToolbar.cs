/*
 * Provides a toolbar whose content is chosen by the configType XML attribute. Settings,
 * ModuleMachine and Firmware inflate one layout with a title and a back arrow, while Queue and
 * Basic inflate another that has the user's name and picture, a refresh button, a settings button
 * and a quit-workout button. Clicks are passed on to the host through the Callbacks interface. The
 * profile picture is downloaded on demand and kept in a static field that all toolbar instances
 * share.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Support.V4.Graphics.Drawable;

namespace DrateNex
{
    public class IfitToolbar : Android.Support.V7.Widget.Toolbar, RefreshButton.IRefreshListener
    {
        /// <summary>
        /// Implemented by the hosting screen to receive the toolbar's button events; assign it to
        /// Callbacks before the user can tap anything.
        /// </summary>
        public interface IStandAloneActionBar
        {
            void FinishActivity();

            void UserInfoContainerClicked();

            void RefreshList();

            void SettingsButtonClicked();

            void QuitWorkoutClicked();
        }

        /// <summary>
        /// Cast from the integer configType attribute, so the XML values must match this order:
        /// Settings 0, Queue 1, Basic 2, ModuleMachine 3, Firmware 4.
        /// </summary>
        public enum StandAloneScreenType
        {
            Settings,
            Queue,
            Basic,
            ModuleMachine,
            Firmware
        }

		public enum SortType
		{
			Alphabetic,
			Distance,
			Elevation,
			Time,
			Newest
		}

        private IfitTextView _titleText;
        private ImageButton _backArrowBtn;
        private StandAloneScreenType _screenType;
        private RefreshButton _refreshBtn;
        private ImageButton _bluetoothBtn;
        private ImageView _userProfileImage;
        private IfitTextView _quitWorkoutButton;
        private ImageView _settingsBtn;

        /// <summary>
        /// Static, so a picture downloaded by one toolbar is shown immediately by toolbars created
        /// afterwards.
        /// </summary>
        private static Bitmap _userImage;

        public ImageView SettingsBtn
        {
			get { return this._settingsBtn; }
        }

        public IStandAloneActionBar Callbacks { get; set; }

        public RefreshButton RefreshButton {
            get { return this._refreshBtn; }
            set { this._refreshBtn = value; }
        }

       	public ImageButton BluetoothBtn {
			get { return this._bluetoothBtn; }
        }

        public IfitTextView QuitWorkoutBtn {
            get { return this._quitWorkoutButton; }
        }

        public IfitToolbar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            //Custom view attributes
            TypedArray styledAttributes = context.ObtainStyledAttributes(attrs, Resource.Styleable.ToolbarType);
            int tempType = styledAttributes.GetInt(Resource.Styleable.ToolbarType_configType, -1);

            // When the attribute is missing the value defaults to 0, which makes the toolbar a
            // Settings toolbar.
            _screenType = (StandAloneScreenType)styledAttributes.GetInt(Resource.Styleable.ToolbarType_configType, 0);
            // A TypedArray has to be recycled once its values have been read.
            styledAttributes.Recycle();

            Background = new ColorDrawable(Color.White);

            View view;
            // An integer that matches no enum value hits no case, so nothing is inflated and every
            // view field stays null.
            switch (_screenType)
            {
                case StandAloneScreenType.ModuleMachine:
                    // The three settings-style types share one layout and differ only in the title
                    // text set by their Display method.
                    view = LayoutInflater.From(context).Inflate(Resource.Layout.stand_alone_action_bar_settings_layout, this, true);
                    _titleText = view.FindViewById<IfitTextView>(Resource.Id.screen_title_text);
                    _backArrowBtn = view.FindViewById<ImageButton>(Resource.Id.back_arrow_btn);
                    _bluetoothBtn = view.FindViewById<ImageButton>(Resource.Id.bluetooth_icon);

                    DisplayModuleMachine();
                    break;

                case StandAloneScreenType.Settings:
                    view = LayoutInflater.From(context).Inflate(Resource.Layout.stand_alone_action_bar_settings_layout, this, true);
                    _titleText = view.FindViewById<IfitTextView>(Resource.Id.screen_title_text);
                    _backArrowBtn = view.FindViewById<ImageButton>(Resource.Id.back_arrow_btn);
                    _bluetoothBtn = view.FindViewById<ImageButton>(Resource.Id.bluetooth_icon);

                    DisplaySettings();
                    break;

                case StandAloneScreenType.Firmware:
                    view = LayoutInflater.From(context).Inflate(Resource.Layout.stand_alone_action_bar_settings_layout, this, true);
                    _titleText = view.FindViewById<IfitTextView>(Resource.Id.screen_title_text);
                    _backArrowBtn = view.FindViewById<ImageButton>(Resource.Id.back_arrow_btn);
                    _bluetoothBtn = view.FindViewById<ImageButton>(Resource.Id.bluetooth_icon);

                    DisplayFirmware();
                    break;

                case StandAloneScreenType.Queue:
                case StandAloneScreenType.Basic:
                    // Queue and Basic share this layout; the refresh button is shown only for
                    // Queue.
                    view = LayoutInflater.From(context).Inflate(Resource.Layout.stand_alone_action_bar_queue_layout, this, true);
                    _userProfileImage = view.FindViewById<ImageView>(Resource.Id.user_profile_image);
                    var userInfoContainer = view.FindViewById<LinearLayout>(Resource.Id.user_info_container);
                    userInfoContainer.Click += (sender, e) =>
                    {
                        if (Callbacks != null)
                            Callbacks.UserInfoContainerClicked();
                    };
                    _quitWorkoutButton = view.FindViewById<IfitTextView>(Resource.Id.toolbar_quit_workout_button);
                    var usernameText = view.FindViewById<IfitTextView>(Resource.Id.username_text);
                    // The name is read once, at construction, so later account changes do not
                    // reach an existing toolbar.
                    usernameText.Text = IfitAccountManager.FirstName;
                    _bluetoothBtn = view.FindViewById<ImageButton>(Resource.Id.bluetooth_icon);

                    _refreshBtn = view.FindViewById<RefreshButton>(Resource.Id.refresh_btn);
                    _refreshBtn.Visibility = (_screenType == StandAloneScreenType.Queue) ? ViewStates.Visible : ViewStates.Gone;
                    // Registers this toolbar as the refresh listener, so a tap on the refresh
                    // button reaches OnRefresh and then Callbacks.RefreshList.
                    _refreshBtn.RefreshCallbacks = this;

                    _settingsBtn = FindViewById<ImageView>(Resource.Id.settings_btn);
                    _settingsBtn.Click += (sender, e) =>
                    {
						// Unlike the other handlers, this one calls Callbacks without a null
						// check, so Callbacks must be set before the user taps settings.
						this.Callbacks.SettingsButtonClicked ();
                    };
                    break;
            }
        }

        /// <summary>
        /// Like the settings handler, this relies on Callbacks being set.
        /// </summary>
        public void OnRefresh()
        {
            Callbacks.RefreshList();
        }

        /// <summary>
        /// Does nothing on settings-style toolbars, which have no profile image view, and does
        /// nothing once the view already holds a drawable. Otherwise it shows the cached picture at
        /// once and still starts a download that replaces it.
        /// </summary>
        public void GetUserImage()
        {
            if (_userProfileImage == null)
                return;

            if (_userProfileImage.Drawable != null)
                return;

            if (_userImage != null) {
                _userProfileImage.SetImageBitmap(
                    ImageHelper.CropBitmapToCircle(_userImage));
            }

            new BitmapDownloaderTask((wrapper) =>
            {
                // A null result leaves any cached picture displayed and the cache unchanged.
                if (wrapper == null)
                    return;

                // The mutable copy goes into the shared cache and the downloaded bitmap is cropped
                // to a circle for display, so later toolbars can crop their own copy from the
                // cache.
                _userImage = wrapper.Bitmap.Copy(wrapper.Bitmap.GetConfig(), true);
                _userProfileImage.SetImageBitmap(ImageHelper.CropBitmapToCircle(wrapper.Bitmap));
            }).Execute(IfitAccountManager.ImageUrl);
        }

        /// <summary>
        /// Called once from the constructor; each call would add another back-arrow handler.
        /// </summary>
        private void DisplayModuleMachine()
        {
            _titleText.Text = Context.GetString(Resource.String.done);
            _backArrowBtn.Visibility = ViewStates.Visible;
            _backArrowBtn.Click += (sender, e) =>
            {
                if (Callbacks != null)
                    Callbacks.FinishActivity();
            };
        }

        private void DisplaySettings()
        {
            _titleText.Text = Context.GetString(Resource.String.settings);
            _backArrowBtn.Visibility = ViewStates.Visible;
            _backArrowBtn.Click += (sender, e) =>
            {
                if (Callbacks != null)
                    Callbacks.FinishActivity();
            };
        }

        private void DisplayFirmware()
        {
            _titleText.Text = Context.GetString(Resource.String.firmware);
            _backArrowBtn.Visibility = ViewStates.Visible;
            _backArrowBtn.Click += (sender, e) =>
            {
                if (Callbacks != null)
                    Callbacks.FinishActivity();
            };
        }

        /// <summary>
        /// Only valid for Queue and Basic toolbars, where the quit button exists. Each call adds a
        /// new Click handler, so calling it twice makes one tap raise QuitWorkoutClicked twice.
        /// </summary>
        public void DisplayQuitWorkout()
        {
            _quitWorkoutButton.Visibility = ViewStates.Visible;
            _quitWorkoutButton.Click += (sender, e) =>
            {
                if (Callbacks != null)
                    Callbacks.QuitWorkoutClicked();
            };
        }
    }
}

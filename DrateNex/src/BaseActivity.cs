/*
 * Base Android activity that runs full screen and, unless a subclass marks itself stand-alone,
 * builds a custom action bar, a user drawer and a full-screen touch overlay around the activity's
 * content. An account-manager listener calls UpdateActionBarView whenever the device accounts
 * change, so the action bar and the drawer's items are rebuilt each time. The listener is added in
 * OnCreate and removed in OnDestroy. Taps on the action-bar sign-in, sign-up and user buttons and
 * on the overlay all arrive in OnClick, which starts a core screen for a result or opens and
 * closes the drawer together with the overlay. Subclasses that carry their own toolbar call
 * SetupToolbar after setting a layout that contains it.
 */
using System;
using Android.Accounts;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using xamarinvelrenia;

namespace DrateNex
{
    [Activity(Label = "BaseActivity")]
    public class BaseActivity : AppCompatActivity, LogInOutInterface, IActivity, View.IOnClickListener, IfitToolbar.IStandAloneActionBar
    {
        /// <summary>
        /// Passes AccountManager callbacks on to the owning activity; it derives from
        /// Java.Lang.Object so it can be handed to the Java account API.
        /// </summary>
        private class BaseOnAccountUpdateListener : Java.Lang.Object, IOnAccountsUpdateListener
        {
            private readonly BaseActivity _activity;

            public BaseOnAccountUpdateListener(BaseActivity activity)
            {
                _activity = activity;
            }

            public void OnAccountsUpdated(Account[] accounts)
            {
                _activity.UpdateActionBarView();
            }
        }

        protected IfitToolbar _toolbar;

        private RelativeLayout _touchOverlay;
        private IfitUserDrawerLayout _userDrawer;
        private IfitActionBarLayout _actionBarLayout;

        private BaseOnAccountUpdateListener _accountUpdateListener;

        public bool IsShown { get; set; }

        /// <summary>
        /// Read in OnCreate, so it must be set before this class's OnCreate runs. When true, no
        /// listener, overlay, drawer or action bar is set up, and the drawer and overlay methods
        /// below have no views to act on.
        /// </summary>
        protected bool IsStandAlone { get; set; }
        /// <summary>
        /// fragment must be a support-library DialogFragment: any other object makes the as cast
        /// yield null and the Show call throw.
        /// </summary>
        public void ShowDialogFragment(object fragment, string tag)
        {
            (fragment as Android.Support.V4.App.DialogFragment).Show(SupportFragmentManager, tag);
        }

        public object FindFragmentByTag(string tag)
        {
             return SupportFragmentManager.FindFragmentByTag(tag);
        }

        /// <summary>
        /// Hides Activity.Application to return the typed application; yields null if the running
        /// application is not a BaseApplication.
        /// </summary>
        public new BaseApplication Application
        {
            get
            {
                return base.Application as BaseApplication;
            }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            Window.SetFlags(WindowManagerFlags.Fullscreen, WindowManagerFlags.Fullscreen);
            base.OnCreate(savedInstanceState);

            if (!IsStandAlone)
            {
                _accountUpdateListener = new BaseOnAccountUpdateListener(this);
                // Passing true asks AccountManager to also report the current accounts right away,
                // so the action bar reflects the present accounts without waiting for a change.
                AccountManager.Get(this).AddOnAccountsUpdatedListener(_accountUpdateListener, null, true);

                // The overlay is added before the drawer. AddContentView stacks later views on
                // top, so the drawer is drawn above the full-screen overlay.
                AddOverlayToView();
                AddUserDrawerToView();
                SetupActionBar();
                // Must follow AddOverlayToView, which creates the overlay; before that
                // _touchOverlay is null.
                _touchOverlay.SetOnClickListener(this);
            }
        }

        /// <summary>
        /// Needs a content view holding Resource.Id.toolbar to be set first, otherwise FindViewById
        /// returns null and the next line throws. The toolbar becomes the support action bar with
        /// its settings and Bluetooth buttons, home icon and title hidden, and sends its callbacks
        /// to this activity.
        /// </summary>
        protected void SetupToolbar()
        {
            _toolbar = FindViewById<IfitToolbar>(Resource.Id.toolbar);

            _toolbar.SettingsBtn.Visibility = ViewStates.Gone;
            _toolbar.BluetoothBtn.Visibility = ViewStates.Gone;

            _toolbar.Callbacks = this;

            SetSupportActionBar(_toolbar);

            if (SupportActionBar != null)
            {
                SupportActionBar.SetDisplayShowHomeEnabled(false);
                SupportActionBar.SetDisplayShowTitleEnabled(false);
            }
        }

        protected override void OnResume()
        {
            base.OnResume();

            // _toolbar is only set by SetupToolbar, so activities that never call it skip the
            // user-image refresh.
            if (_toolbar != null)
                _toolbar.GetUserImage();

            // IsShown is true only between OnResume and OnPause.
            IsShown = true;
        }

        protected override void OnPause()
        {
            base.OnPause();

            IsShown = false;
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            // The listener exists only when OnCreate ran in non-stand-alone mode, so stand-alone
            // activities have nothing to remove.
            if (_accountUpdateListener != null)
            {
                AccountManager.Get(this).RemoveOnAccountsUpdatedListener(_accountUpdateListener);
            }
        }

        private void SetupActionBar()
        {
            // When ActionBar is null no layout is made, and UpdateActionBarView returns early from
            // then on.
            if (ActionBar != null)
            {
                ActionBar.SetDisplayShowHomeEnabled(false);
                ActionBar.SetDisplayShowTitleEnabled(false);
                ActionBar.SetDisplayShowCustomEnabled(true);

                _actionBarLayout = new IfitActionBarLayout(this);

                _actionBarLayout.SetActionBarListeners(this);

                ActionBar.CustomView = _actionBarLayout;

                UpdateActionBarView();
            }
        }

        private void AddOverlayToView()
        {
            var touchOverlayParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);

            _touchOverlay = new RelativeLayout(this);
            _touchOverlay.Id = Resource.Id.touch_overlay;

            AddContentView(_touchOverlay, touchOverlayParams);

            // Stays hidden until the user button in OnClick shows it; while visible it covers the
            // whole screen, and a tap on it closes the drawer.
            _touchOverlay.Visibility = ViewStates.Gone;
        }

        private void AddUserDrawerToView()
        {
            // Width and left margin come from dimension resources; GetDimension returns pixels as
            // a float, which the cast truncates.
            var userDrawerParams = new RelativeLayout.LayoutParams((int)Resources.GetDimension(Resource.Dimension.user_drawer_width), ViewGroup.LayoutParams.WrapContent);

            userDrawerParams.LeftMargin = (int)Resources.GetDimension(Resource.Dimension.user_drawer_margin_left);

            _userDrawer = new IfitUserDrawerLayout(this);

            AddContentView(_userDrawer, userDrawerParams);

            _userDrawer.Visibility = ViewStates.Gone;
        }

        private void UpdateActionBarView()
        {
            // The account listener is registered before SetupActionBar runs, and the layout is
            // only made when ActionBar exists, so a callback can arrive when there is no layout.
            if (_actionBarLayout == null)
                return;

            _actionBarLayout.SetActionBarLeftItemsVisibility();
            _actionBarLayout.SetupSignInUpButtons();
            _actionBarLayout.SetupActionBarUserViews();
            // Each account change rebuilds the drawer's items as well as the action bar.
            SetupUserDrawer();
        }

        private void StartCoreActivityForResult(IntentHelper.CoreScreen screen)
        {
            IntentHelper.StartCoreActivityForResult(this, screen);
        }

        /// <summary>
        /// Needs the overlay and drawer that OnCreate creates, so it applies only to
        /// non-stand-alone activities.
        /// </summary>
        public void HideLogoutRemoveTouchOverlay()
        {
            _touchOverlay.Visibility = ViewStates.Gone;
            _userDrawer.CloseDrawer();
        }

        public void SetupUserDrawer()
        {
            // Sub-users and bottom items are cleared before adding, so repeated calls leave a
            // single logout item instead of stacking copies.
            _userDrawer.ClearSubUsers();
            _userDrawer.ClearBottomItems();
            _userDrawer.AddBottomItem(GetLogoutItem());
        }

        public virtual void QuitWorkoutClicked()
        {
            // Subclasses that handle quitting a workout override this; the base version always
            // throws.
            throw new NotImplementedException("This should only be called from and implemented in the Console screen!");
        }

        private IfitUserDrawerItem GetLogoutItem()
        {
            var item = new IfitUserDrawerItem(this);

            item.Text = Resources.GetString(Resource.String.log_out);

            item.SetLoginOutCallbacks(this);

            return item;
        }

        public void LogoutUser()
        {
            IfitAccountManager.RemoveAllAccounts();

            // _actionBarLayout is null in stand-alone mode or without an ActionBar, so this call
            // relies on SetupActionBar having built the layout.
            _actionBarLayout.ClearUserImage();
        }

        public virtual void OnClick(View view)
        {
            var id = view.Id;

            if (id == Resource.Id.action_bar_sign_in_button)
            {
                StartCoreActivityForResult(IntentHelper.CoreScreen.SIGN_IN);
            }
            else if (id == Resource.Id.action_bar_sign_up_button)
            {
                StartCoreActivityForResult(IntentHelper.CoreScreen.SIGN_UP);
            }
            else if (id == Resource.Id.action_bar_user_button)
            {
                // The user button toggles: the drawer slides, and the overlay is shown if it was
                // hidden; otherwise the overlay is hidden and the drawer closed.
                _userDrawer.SlideUpDown();

                if (_touchOverlay.Visibility == ViewStates.Gone)
                    _touchOverlay.Visibility = ViewStates.Visible;
                else
                    HideLogoutRemoveTouchOverlay();
            }
            else if (id == Resource.Id.touch_overlay)
            {
                // A tap anywhere on the visible overlay closes the drawer and hides the overlay.
                HideLogoutRemoveTouchOverlay();
            }
        }

        public void FinishActivity()
        {
            
        }

        public void UserInfoContainerClicked()
        {
            
        }

        public void RefreshList()
        {
            
        }

        public void SettingsButtonClicked()
        {
            
        }

        public void MapButtonClicked()
        {
            
        }


    }
}

/*
 * Runs the first-time Bluetooth pairing screen as a small state machine. SetState hides every
 * panel, shows the one for the new state and, for Scanning, starts a fresh scan. Scan results
 * arrive through the DeviceDiscoveryCallback methods, which fill the found list and move to Found
 * or NotFound only while still Scanning. Picking a device moves to Connecting and hands the device
 * to the connecting view. When the base class reports Bluetooth ready, a success flag is saved and
 * the schedule screen opens.
 */
using System.Linq;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;

using BleConnectionManager;
using DrateNex;
using PreLoginPagerActivity = Standalone.NewLoginActivity;

namespace Standalone
{
	[Activity(ScreenOrientation = ScreenOrientation.Landscape, Theme = "@style/DrateNexTheme", Icon = "@mipmap/ic_launcher", WindowSoftInputMode = SoftInput.AdjustResize)]
	public class FirstBleConnectionActivity : StandaloneBaseActivity, DeviceDiscoveryCallback
	{
        /// <summary>
        /// Scan length passed to the scanner, in seconds.
        /// </summary>
        private const int SCAN_FOR_SECONDS = 30;

		private BleScanner _scanner;
		#region GUI Stuff
		private ImageButton _closeBtn;
		private IfitTextView _supportBtn;
		#endregion GUI Stuff
		private FirstBleScanningView ScanningView;
		private FirstBleTryAgainView TryAgainView;
		private FirstBleFoundView FoundView;
		private FirstBleConnectingView ConnectingView;
		private FirstBleSkipView SkipView;

		private ImageView _backgroundImage;
		private Bitmap _bitmap;

		public enum FirstBleState
		{
			Scanning,
			NotFound,
			Found,
			Connecting,
			Skip
		}
		public FirstBleState CurrentState
		{
			get;
			private set;
		}


		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
            
            this.SetContentView(Resource.Layout.CompatLayout);
            this.SetupToolBar();

		    this._closeBtn = this.FindViewById<ImageButton>(Resource.Id.close);
			// A first press shows the skip question; pressing again while it is shown opens the
			// schedule screen and closes this activity.
			this._closeBtn.Click += delegate { 
				if(this.CurrentState != FirstBleState.Skip)
					this.SetState(FirstBleState.Skip);
				else
				{
					this.StartActivity(typeof(ScheduleActivity));
					this.Finish ();
				}
			};

		    FindViewById(Resource.Id.tv_support).Click += (sender, e) =>
		    {
		        HelpDialog dg = new HelpDialog();
                dg.SetStyle(DialogFragmentStyle.Normal, Resource.Style.LeanbackGuidedStepTheme);
                dg.Show(this.FragmentManager.BeginTransaction(), "help_dialog");
		    };

		    ScanningView   = this.FindViewById<FirstBleScanningView>(Resource.Id.scanning_view);
		    TryAgainView   = this.FindViewById<FirstBleTryAgainView>(Resource.Id.no_ble_view);
		    FoundView      = this.FindViewById<FirstBleFoundView>   (Resource.Id.found_view);
		    ConnectingView = this.FindViewById<FirstBleConnectingView>(Resource.Id.connecting_view);
		    SkipView       = this.FindViewById<FirstBleSkipView>(Resource.Id.skip_ble_view);
		    _backgroundImage = this.FindViewById<ImageView>(Resource.Id.background_image);
		    // The background bitmap needs the measured size, so it is built in the first pre-draw
		    // pass, and the handler then removes itself.
		    _backgroundImage.ViewTreeObserver.PreDraw += this.OnPreDraw;

		    FoundView.SetConnectCB((device)=>{
				this.SetState(FirstBleState.Connecting);
				ConnectingView.SetDevice(device);
			});
			this.TryAgainView.AddClickListener((obj, e)=>{
				RunOnUiThread(()=>{
					this.SetState(FirstBleState.Scanning);
				});
			});
			// The no answer returns to scanning; the yes answer opens the schedule screen without
			// finishing this activity.
			this.SkipView.AddOnClickListeners((obj, e)=>{
				this.SetState(FirstBleState.Scanning);
			},(obj, e)=>{
				StartActivity(typeof(ScheduleActivity));
			});

            this.SetState(FirstBleState.Scanning);
		}

		/// <summary>
		/// Called by the base activity when Bluetooth is ready to communicate; the success flag is
		/// saved before the schedule screen replaces this activity.
		/// </summary>
		protected override void BluetoothReadyToCommunicate()
		{
			base.BluetoothReadyToCommunicate ();

			StandalonePrefHelper.FirstBleSuccess = true;
			StartActivity(typeof(ScheduleActivity));
			this.Finish ();
		}

		void OnPreDraw (object sender, ViewTreeObserver.PreDrawEventArgs e)
		{
			_backgroundImage.ViewTreeObserver.PreDraw -= this.OnPreDraw;
			if (_bitmap == null) {
				// The bitmap is made at two thirds of the view size, e.g. a 1200x900 view gets an
				// 800x600 bitmap.
				_bitmap = ImageUtil.CreateBitmap (this, 
					(int)( _backgroundImage.MeasuredWidth / 1.5), 
					(int)( _backgroundImage.MeasuredHeight / 1.5), 
					Resource.Drawable.back_s_image);
				_backgroundImage.SetImageBitmap(_bitmap);
			}
		}

		protected override void OnResume()
		{
			base.OnResume();
			FenrevioToolbar?.GetUserImage ();
		}

		/**
         * Hide all the views so they stack and only one is visible.
         */
		private void HideViews()
		{
			this.ScanningView.Visibility = ViewStates.Gone;
			this.TryAgainView.Visibility = ViewStates.Gone;
			this.FoundView.Visibility = ViewStates.Gone;
			this.ConnectingView.Visibility = ViewStates.Gone;
			this.SkipView.Visibility = ViewStates.Gone;
		}
		/// <summary>
		/// Any thread may call this, as the work is posted to the UI thread; the close button is
		/// shown again for every state except Connecting.
		/// </summary>
		public void SetState(FirstBleState state)
		{
			RunOnUiThread(() => {
				HideViews();
				CurrentState = state;
				_closeBtn.Visibility = ViewStates.Visible;
				switch(state)
				{

    				case FirstBleState.Scanning:
    					ScanningView.Visibility = ViewStates.Visible;
    					StartScan();
    				    break;

    				case FirstBleState.NotFound:
    					TryAgainView.Visibility = ViewStates.Visible;
    					break;

    				case FirstBleState.Found:
    					FoundView.Visibility = ViewStates.Visible;
					    break;

    				case FirstBleState.Connecting:
    					this._closeBtn.Visibility = ViewStates.Gone;
    					ConnectingView.Visibility = ViewStates.Visible;
					    break;
					
    				case FirstBleState.Skip:
    					SkipView.Visibility = ViewStates.Visible;
    					break;
				}
			});
		}

		private void StartScan()
		{
			// The scan runs on a background thread; the found list is cleared on the UI thread,
			// and this thread pauses 300 ms before scanning.
			new Java.Lang.Thread (() => {
				RunOnUiThread(()=>{
					FoundView.Clear();
				});

				Java.Lang.Thread.Sleep(300);

    			_scanner = BleScanner.Instance;
    			// The whitelist is emptied and given a single UUID on every scan, so retries don't
    			// build up entries.
    			_scanner.Whitelist_Clear ();
    			_scanner.Whitelist_Add_UUID("00001533-1412-efde-1523-785feabcd123");
				// If Scan returns false, the scanner is stopped and the NotFound panel is shown so
				// the user can try again.
				if (!_scanner.Scan (SCAN_FOR_SECONDS, this)) {
					xamarinvelrenia.Logger.L ("FIRST_BLE_CONNECTION", "Scanning for a bluetooth device was broken by something");
					_scanner.StopScan ();
					this.RunOnUiThread (() => {
						SetState (FirstBleState.NotFound);
					});                    
				}
			}).Start();
		}

		public override void OnBackPressed ()
		{
			this.Finish ();
            this.StartActivity(typeof(PreLoginPagerActivity));
		}

		#region BleConnectionManager
		public void onDeviceDiscovered(BleDevice d)
		{
			// Each discovery is added to the list; its callback switches to Found only while still
			// Scanning, so later discoveries don't move the user away from another panel.
			FoundView.AddDevice (new PairDeviceModel(d, false), ()=>{
				if(CurrentState == FirstBleState.Scanning)
				{
					SetState (FirstBleState.Found);
				}
			});
		}
		public void onScanEnded()
		{
			// A scan that ends after a discovery moved the screen to Found, or after the user left
			// Scanning, changes nothing.
			if(CurrentState == FirstBleState.Scanning)
			{
				SetState (FirstBleState.NotFound);
			}
		}
		#endregion BleConnectionManager
	}
}

/*
 * Test screen for two control sliders. The left slider spans -6 to 30 and the right one 0 to 15.
 * Each has buttons that request the current value plus or minus 0.5 or 5, and a text view showing
 * each value the slider reports. Slider listeners and button handlers are attached in OnResume and
 * detached in OnPause, so the controls respond only while the screen is in the foreground.
 */
using Android.App;
using Android.OS;
using Xamarin;
using DrateNex;
using Android.Widget;
using System;

namespace Standalone
{
	public class TestSlidersActivity : Activity
	{
		private ControlSliderView _sliderRight, _sliderLeft;
		private TextView _leftText, _rightText;
		private Button _addHalfLeftBtn, _add5LeftBtn, _minusHalfLeftBtn, _minus5LeftBtn, _addHalfRightBtn, _add5RightBtn, _minusHalfRightBtn, _minus5RightBtn;

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			IfitTypeface.Init(this);
			SetContentView(Resource.Layout.TestSliders);

			_sliderRight = FindViewById<ControlSliderView>(Resource.Id.right_slider);
			_sliderLeft = FindViewById<ControlSliderView>(Resource.Id.left_slider);
			_leftText = FindViewById<TextView>(Resource.Id.left_text);
			_rightText = FindViewById<TextView>(Resource.Id.right_text);
			_addHalfLeftBtn = FindViewById<Button>(Resource.Id.leftAddHalf);
			_add5LeftBtn = FindViewById<Button>(Resource.Id.leftAdd5);
			_minusHalfLeftBtn = FindViewById<Button>(Resource.Id.leftMinusHalf);
			_minus5LeftBtn = FindViewById<Button>(Resource.Id.leftMinus5);
			_addHalfRightBtn = FindViewById<Button>(Resource.Id.rightAddHalf);
			_add5RightBtn = FindViewById<Button>(Resource.Id.rightAdd5);
			_minusHalfRightBtn = FindViewById<Button>(Resource.Id.rightMinusHalf);
			_minus5RightBtn = FindViewById<Button>(Resource.Id.rightMinus5);

			// Assigned once per creation, unlike the button handlers that OnResume adds on every
			// resume.
			_sliderLeft.OnValueUpdated = (newValue) =>
			{
				_leftText.Text = newValue.ToString();
			};
			_sliderRight.OnValueUpdated = (newValue) =>
			{
				_rightText.Text = newValue.ToString();
			};

			// Maximum comes first: the left range is -6 to 30 and the right range is 0 to 15.
			_sliderLeft.SetMaxAndMin (30, -6);
			_sliderRight.SetMaxAndMin (15, 0);
		}

		protected override void OnPause()
		{
			base.OnPause();
			_sliderRight.ClearListeners ();
			_sliderLeft.ClearListeners ();
			// Every handler added in OnResume is removed here, which keeps each button at a single
			// subscription across pause and resume cycles.
			_addHalfLeftBtn.Click -= addHalfLeftBtnClick;
			_add5LeftBtn.Click -= add5LeftBtnClick;
			_minusHalfLeftBtn.Click -= minusHalfLeftBtnClick;
			_minus5LeftBtn.Click -= minus5LeftBtnClick;
			_addHalfRightBtn.Click -= addHalfRightBtnClick;
			_add5RightBtn.Click -= add5RightBtnClick;
			_minusHalfRightBtn.Click -= minusHalfRightBtnClick;
			_minus5RightBtn.Click -= minus5RightBtnClick;
		}

		protected override void OnResume ()
		{
			base.OnResume ();
			_sliderRight.SetListeners ();
			_sliderLeft.SetListeners ();
			_addHalfLeftBtn.Click += addHalfLeftBtnClick;
			_add5LeftBtn.Click += add5LeftBtnClick;
			_minusHalfLeftBtn.Click += minusHalfLeftBtnClick;
			_minus5LeftBtn.Click += minus5LeftBtnClick;
			_addHalfRightBtn.Click += addHalfRightBtnClick;
			_add5RightBtn.Click += add5RightBtnClick;
			_minusHalfRightBtn.Click += minusHalfRightBtnClick;
			_minus5RightBtn.Click += minus5RightBtnClick;
		}

		/// <summary>
		/// Requests the current value plus 0.5, so starting at 2 the request is 2.5; any limiting
		/// to the range set in OnCreate is left to SetControlValue.
		/// </summary>
		private void addHalfLeftBtnClick (object sender, EventArgs e)
		{
			_sliderLeft.SetControlValue (_sliderLeft.CurrentValue + .5f, false);
		}

		private void add5LeftBtnClick (object sender, EventArgs e)
		{
			_sliderLeft.SetControlValue (_sliderLeft.CurrentValue + 5, false);
		}

		private void minusHalfLeftBtnClick (object sender, EventArgs e)
		{
			_sliderLeft.SetControlValue (_sliderLeft.CurrentValue - .5f, false);
		}

		/// <summary>
		/// The same pattern with -5: from 3 the request is -2, which is within the left slider's -6
		/// minimum.
		/// </summary>
		private void minus5LeftBtnClick (object sender, EventArgs e)
		{
			_sliderLeft.SetControlValue (_sliderLeft.CurrentValue - 5, false);
		}

		private void addHalfRightBtnClick (object sender, EventArgs e)
		{
			_sliderRight.SetControlValue (_sliderRight.CurrentValue + .5f, false);
		}

		private void add5RightBtnClick (object sender, EventArgs e)
		{
			_sliderRight.SetControlValue (_sliderRight.CurrentValue + 5, false);
		}

		private void minusHalfRightBtnClick (object sender, EventArgs e)
		{
			_sliderRight.SetControlValue (_sliderRight.CurrentValue - .5f, false);
		}

		/// <summary>
		/// From 3 the request is -2, which is below the right slider's minimum of 0 set in
		/// OnCreate.
		/// </summary>
		private void minus5RightBtnClick (object sender, EventArgs e)
		{
			_sliderRight.SetControlValue (_sliderRight.CurrentValue - 5, false);
		}
	}
}

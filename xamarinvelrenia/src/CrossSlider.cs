/*
 * Adapts an Android SeekBar, whose progress always starts at 0, to a slider with any minimum.
 * Value and Max are stored relative to Min, so Min must be set before them. Changing Min
 * afterwards shifts both values as read back. The Color setter rebuilds the progress drawable from
 * a neutral background layer and a colored progress layer.
 */
using System;
using Android.Widget;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Graphics;
using Android.OS;

namespace xamarinvelrenia
{
	public class CrossSlider : ICrossView, ICrossSlider<SeekBar.ProgressChangedEventArgs>
	{
		private readonly Context _context;

		private CrossColor _color;
		private bool _colorSet;

		public 	SeekBar Slider { get; set; }

		public CrossSlider (SeekBar slider, Context context)
		{
			this._context = context;
			Slider = slider;
		}

		public event EventHandler<SeekBar.ProgressChangedEventArgs> ValueChanged {
			add {
				Slider.ProgressChanged += value;
			}
			remove {
				Slider.ProgressChanged -= value;
			}
		}

		public float Value {
			get {
				// With Min 10, setting Max to 50 stores a SeekBar Max of 40. Setting Value to 25
				// then stores progress 15, which reads back as 25. Fractions are truncated when
				// stored.
				return (Slider.Progress + Min);
			}
			set {
				Slider.Progress = (int)(value - Min);
			}
		}			

		public CrossImage Thumb {
			get {
				return (CrossImage)(Slider.Thumb as BitmapDrawable);
			}
			set {
				// Converts the image to a new BitmapDrawable around its bitmap.
				Slider.SetThumb (value);
			}
		}

		public float Min { get; set; }

		public float Max {
			get {
				return Slider.Max + Min;
			}
			set {
				Slider.Max = (int)(value - Min);
			}
		}

		/// <summary>
		/// The setter stores a LayerDrawable, so the last color set is kept for the getter.
		/// </summary>
		public CrossColor Color {
			get {
				if (_colorSet)
					return _color;
				var colorDrawable = Slider.ProgressDrawable as ColorDrawable;
				// Before any set, only a plain ColorDrawable can be read back, and any other
				// drawable yields null.
				return colorDrawable != null ? (CrossColor)colorDrawable.Color : default(CrossColor);
			}
			set {						
				_color = value;
				_colorSet = true;
				var percentBehindDrawable = new SeekBarBackgroundDrawable (this._context, CrossColor.NamedCECECE, 2);
				var percentAheadDrawable  = new SeekBarProgressDrawable (new ColorDrawable(value),GravityFlags.Left, ClipDrawableOrientation.Horizontal, _context, 2);
				var drawLayers = new LayerDrawable (new Drawable[]{ percentBehindDrawable, percentAheadDrawable  });

				// These ids tell the SeekBar which layer is the track and which layer it clips to
				// show progress.
				drawLayers.SetId (0, Android.Resource.Id.Background);
				drawLayers.SetId (1, Android.Resource.Id.Progress);

				Slider.ProgressDrawable = drawLayers;
			}
		}

		public View GetContainedView(int index=-1)
		{
			return Slider;
		}
		 
		public static implicit operator SeekBar (CrossSlider slider)
		{
			return slider.Slider;
		}
	}
}

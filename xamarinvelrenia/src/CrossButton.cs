/*
 * Wraps an Android Button behind the ICrossButton and ICrossTextView interfaces and forwards click
 * subscriptions, enabled state and text straight to the wrapped view, so every read reflects the
 * Button itself. A CrossButton can wrap an existing Button or build one from a context, and
 * implicit conversions let callers pass either type where the other is expected.
 */
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace xamarinvelrenia
{
	public class CrossButton : ICrossButton, ICrossTextView
    {
        public Button Button { get; set; }

        public CrossColor BackgroundColor { get; set; }

        /// <summary>
        /// Handlers are attached to the Button's own Click event, so removing one needs the same
        /// delegate instance that was added.
        /// </summary>
        public event EventHandler OnClick
        {
            add { Button.Click += value; }
            remove { Button.Click -= value; }
        }

        public bool Enabled
        {
            get { return Button.Enabled; }
            set { Button.Enabled = value; }
        }

		public string Text
		{
			get { return Button.Text; }
			set { Button.Text = value; }
		}

		public void SetAttributedString(Android.Text.SpannableString text)
		{
			Button.TextFormatted = text;
		}

        public CrossButton(Button button)
		{
			this.Button = button;
		}

        public CrossButton(Context context)
        {
            this.Button = new Button(context);
        }

        public CrossButton(Context context, IAttributeSet attrs)
        {
            this.Button = new Button(context, attrs);
        }

        public CrossButton(Context context, IAttributeSet attrs, int style)
        {
            this.Button = new Button(context, attrs, style);  
        }

		public static implicit operator Button(CrossButton crossButton)
		{
			return crossButton.Button;
		}

		/// <summary>
		/// Each conversion allocates a new wrapper, so converting one Button twice gives two
		/// distinct objects sharing the same view.
		/// </summary>
		public static implicit operator CrossButton(Button button)
		{
			return new CrossButton(button);
		}

        public void SetImage(CrossImage img, CrossButtonState state)
        {
            Button.SetBackgroundDrawable(new BitmapDrawable(Button.Resources,img.Image));
        }
    }
}

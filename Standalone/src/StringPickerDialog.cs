/*
 * Modal dialog for choosing one string from a list with a NumberPicker. Content and title may be
 * set before or after the view exists. The setters store the value and update the picker or title
 * only once OnViewCreated has found those views, and OnViewCreated also applies whatever was
 * stored. The positive button reports the chosen index and string, then dismisses. Any other
 * dismissal, including the negative button, reports through OnNegativeBtnClicked from OnDismiss.
 */
namespace Standalone
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Android.App;
    using Android.Content;
    using Android.OS;
    using Android.Views;
    using Android.Widget;

    public class StringPickerDialog : DialogFragment
    {
        private string _titleText = "";
        private NumberPicker _picker;
        private TextView _title;
        /// <summary>
        /// Set only by the positive button and never reset, so OnDismiss skips the negative
        /// callback for this instance afterwards.
        /// </summary>
        private bool _posBtnWasClicked;
        private List<string> _pickerContent;
        public List<string> PickerContent
        {
            get
            {
                return _pickerContent;
            }
            set
            {
                _pickerContent = value;
                // Before the view exists this does nothing; OnViewCreated applies the content
                // later.
                SetPickerContent();
            }
        }
        public string TitleText 
        {
            get 
            { 
                return _titleText; 
            }
            set
            {
                _titleText = value;

                if (_title != null)
                {
                    _title.Text = _titleText;
                }
            }
        }

        public Action<int, string> OnPositiveBtnClicked { get; set; }
        public Action OnNegativeBtnClicked { get; set; }

        public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            Dialog.RequestWindowFeature((int)WindowFeatures.NoTitle);
            return inflater.Inflate (Resource.Layout.dialog_number_picker, container, true);
        }

        public override void OnViewCreated (View view, Bundle savedInstanceState)
        {
            _picker = view.FindViewById<NumberPicker> (Resource.Id.picker);
            _title = view.FindViewById<TextView>(Resource.Id.title);
            view.FindViewById<TextView> (Resource.Id.negative_btn).Click += (object sender, EventArgs e) => 
            {
                Dismiss();
            };
            view.FindViewById<TextView> (Resource.Id.positive_btn).Click += (object sender, EventArgs e) => 
            {
                _posBtnWasClicked = true;

                if (OnPositiveBtnClicked != null)
                {
                    // With empty content the picker shows one blank entry at index 0, which is
                    // reported as an empty string.
                    string chosen = _pickerContent != null && _picker.Value < _pickerContent.Count ? _pickerContent[_picker.Value] : string.Empty;
                    OnPositiveBtnClicked(_picker.Value, chosen);
                }

                Dismiss();
            };

            // Keeps the picker's text field from taking focus, so entries are chosen by scrolling,
            // not typing.
            _picker.DescendantFocusability = DescendantFocusability.BlockDescendants;
            SetPickerContent();
            _title.Text = _titleText ?? string.Empty;
            // Back presses and outside touches cannot close it, so the dialog closes through its
            // buttons.
            Cancelable = false;
        }

        private void SetPickerContent()
        {
            if (_picker == null)
            {
                return;
            }
            if (this.PickerContent != null && this.PickerContent.Count > 0)
            {
                // Displayed values are cleared before the range changes, so the previous array
                // never has to match the new range; a list of three gives range 0 to 2.
                _picker.SetDisplayedValues(null);
                _picker.MinValue = 0;
                _picker.MaxValue = this.PickerContent.Count - 1;
                _picker.SetDisplayedValues(this.PickerContent.ToArray());
            }
            else
            {
                // Empty or null content shows a single blank entry at value 0.
                _picker.MinValue = 0;
                _picker.MaxValue = 0;
                _picker.SetDisplayedValues(new[] { "" });
            }
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            if (!_posBtnWasClicked)
            {
                if (OnNegativeBtnClicked != null)
                {
                    OnNegativeBtnClicked();
                }
            }

            base.OnDismiss(dialog);
        }
    }
}

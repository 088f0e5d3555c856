/*
 * Compound search field. Init inflates ifit_search_box into this LinearLayout, keeps its EditText
 * and ImageButton, and applies an optional hint from XML attributes. The public methods forward
 * listeners to those two children, read or clear the text and hide the soft keyboard. Every
 * constructor calls Init, so both children exist before any other method runs.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Views.InputMethods;

namespace Standalone 
{
  public class IfitSearchBox : LinearLayout
  {
    ImageButton _imageButton;
    EditText _editText;

    public IfitSearchBox(Context context) : base(context) {
      Init (context, null);
    }

    public IfitSearchBox(Context context, IAttributeSet attrs) : base(context, attrs) {
      Init (context, attrs);
    }

    public IfitSearchBox(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) {
      Init (context, attrs);
    }

    void Init(Context context, IAttributeSet attrs) {
      LayoutInflater inflater = LayoutInflater.From (context);
      // attachToRoot true makes the layout's views children of this one, so FindViewById below
      // finds them by the framework ids Edit and Icon, which the layout must use.
      inflater.Inflate (Resource.Layout.ifit_search_box, this, true);

      _editText = FindViewById<EditText> (Android.Resource.Id.Edit);
      _imageButton = FindViewById<ImageButton> (Android.Resource.Id.Icon);


      TypedArray styles = null;
      try {
        styles = context.ObtainStyledAttributes (attrs, Resource.Styleable.IfitSearchBox);

        // Index 0 of the IfitSearchBox styleable is read as the hint only when XML attributes
        // exist; boxes built in code keep the layout's own hint.
        if (attrs != null) {
          string hint = styles.GetText (0);
          _editText.Hint = hint;
        }
      } finally {
        // The finally block recycles the TypedArray even if reading it throws.
        if (styles != null)
          styles.Recycle ();
      }

    }

    /// <summary>
    /// Clicks are routed to the search icon only, not to the layout itself.
    /// </summary>
    public override void SetOnClickListener(View.IOnClickListener onClickListener) {
      _imageButton.SetOnClickListener (onClickListener);
    }

    public void SetOnClickListener(System.EventHandler eventHandler) {
      // Handlers are added with +=, so each call adds another and none are removed; the same holds
      // for EditorAction below.
      _imageButton.Click += eventHandler;
    }

    public void SetOnEditorActionListener(TextView.IOnEditorActionListener listener) {
      _editText.SetOnEditorActionListener (listener);
    }

    public void SetOnEditorActionListener(EventHandler<TextView.EditorActionEventArgs> eventHandler) {
      _editText.EditorAction += eventHandler;
    }

    public string GetText() {
      return _editText.Text.ToString ();
    }

    public void ClearEditText() {
      _editText.Text = "";
    }

    public void DismissKeyboard() {
      // Hides the soft keyboard by the EditText's window token.
      var imm = (InputMethodManager) Context.GetSystemService(Context.InputMethodService);
      imm.HideSoftInputFromWindow( _editText.WindowToken, 0);
    }

  }
}

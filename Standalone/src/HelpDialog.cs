/*
 * Shows a help dialog with two text views, each turned into a clickable link that opens a web
 * page, and a button that closes the dialog. SetLinkText builds a spannable from the whole string
 * and places an IfitLinkText span over part of it. It then sets LinkMovementMethod so that taps on
 * the span reach OnClick.
 */
using System;
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Text;
using Android.Text.Method;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Fragment = Android.Support.V4.App.Fragment;
using DrateNex;

namespace Standalone
{
	public class HelpDialog : DialogFragment
    {
		public Action OnPositiveBtnClicked { get; set; }

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// The no-title feature has to be requested before the dialog's content is inflated.
			Dialog.RequestWindowFeature((int)WindowFeatures.NoTitle);
			return inflater.Inflate(Resource.Layout.help_dialog, container, true);
		}
		public override void OnViewCreated(View view, Bundle savedInstanceState)
		{
			var knowledgeLinkText = view.FindViewById<IfitTextView>(Resource.Id.account_knowledge_link_text);
			var fitpartFaqLinkText = view.FindViewById<IfitTextView>(Resource.Id.account_fitpart_faq_link_text);

			var standaloneCenterTerms = GetString(Resource.String.dialog_main_help_standalone_knowledge_center);
			var fitpartFaqTerms = GetString(Resource.String.dialog_fitpart_faq);

			// The span runs from Length − 5 up to Length − 1, end exclusive: for a 20-character
			// string it covers indexes 15 to 18 and leaves the last character plain.
			IfitLinkText.SetLinkText(Activity, knowledgeLinkText, "https://support.example/hc/en-us/sections/202886617", standaloneCenterTerms, standaloneCenterTerms.Length - 5, standaloneCenterTerms.Length - 1);
			IfitLinkText.SetLinkText(Activity, fitpartFaqLinkText, "https://support.example/hc/en-us/sections/200362384-App-for-Android", fitpartFaqTerms, fitpartFaqTerms.Length - 5, fitpartFaqTerms.Length - 1);

			view.FindViewById<TextView>(Resource.Id.header).Text = GetString(Resource.String.dialog_main_help_header);

			view.FindViewById<TextView>(Resource.Id.account_screen_help_button).Click += (sender, e) =>
			{
				Dismiss();
			};
		}
	}


	/// <summary>
	/// A ClickableSpan that opens its URL through an ACTION_VIEW intent on the stored context and
	/// draws in the app's link color.
	/// </summary>
	public class IfitLinkText : ClickableSpan {

		private readonly Context _context;
		private readonly string _url;

		public IfitLinkText(Context context, string url)
		{
			_context = context;
			_url = url;
		}

		public override void OnClick(View widget)
		{
			var i = new Intent(Intent.ActionView);
			i.SetData(Android.Net.Uri.Parse(_url));
			_context.StartActivity(i);
		}

		public override void UpdateDrawState(TextPaint ds)
		{
			// The base call keeps the standard link styling, and only the color is replaced.
			base.UpdateDrawState(ds);
			ds.Color = _context.Resources.GetColor(Resource.Color.ifitbluecolor);
		}

		public static void SetLinkText(Context context, IfitTextView view, string linkUrl, string text, int linkStartIndex, int linkEndIndex)
		{
			var span = new SpannableStringBuilder(text);
			var clickable = new IfitLinkText(context, linkUrl);
			// ExclusiveExclusive keeps text inserted at either edge out of the link.
			span.SetSpan(clickable, linkStartIndex, linkEndIndex, SpanTypes.ExclusiveExclusive);
			view.TextFormatted = span;
			// Without LinkMovementMethod the text view would not pass taps on to the span.
			view.MovementMethod = new LinkMovementMethod();
		}
	}

}

/*
 * Builds one Android NumberPicker per column inside a parent ViewGroup and fills each with display
 * strings. Entries are truncated first. Each picker is then created from Entries by column index
 * and added to the parent at once, in column order. The first constructor repeats one list in
 * every column, and the second takes one list per column.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using System.Linq;
using Android.Content;

namespace xamarinvelrenia
{
	public class CrossPicker:ICrossView
	{
		private const int DEFAULT_MAX_ELEMENT_LENGTH = 100;

		public List<string[]> Entries { get; set;}
		public List<NumberPicker> Pickers { get; set;}
		public CrossPicker (ViewGroup parent, string[] entries, int columns, bool wrapWheel = true, int maxElementLength = DEFAULT_MAX_ELEMENT_LENGTH)
		{
			this.Entries = new List<string[]> ();
			this.Entries.Add (TruncateElements (entries, maxElementLength));	

			Pickers = new List<NumberPicker> ();

			for (var i = 0; i < columns; i++) {
				// Every column reads Entries[0], the single truncated list.
				Pickers.Add (createPicker (parent, 0, wrapWheel));
			}
		}

		public CrossPicker (ViewGroup parent, List<string[]> entries, bool wrapWheel = true, int maxElementLength = DEFAULT_MAX_ELEMENT_LENGTH)
		{
			Entries = new List<string[]> ();

			foreach (var elements in entries) {
				Entries.Add (TruncateElements (elements, maxElementLength));					
			}

			Pickers = new List<NumberPicker> ();

			for (var i = 0; i < entries.Count; i++) {
				Pickers.Add (this.createPicker (parent, i, wrapWheel));
			}
		}

		private NumberPicker createPicker (ViewGroup parent, int columnIndex, bool wrapWheel)
		{
			var numberPicker = new NumberPicker (parent.Context);
			// Zero width with weight 1 lets a LinearLayout parent split its width equally among
			// the pickers.
			var layoutParams = new LinearLayout.LayoutParams (0, LinearLayout.LayoutParams.MatchParent);
			layoutParams.Weight = 1.0f;
			numberPicker.LayoutParameters = layoutParams;
			// Keeps the picker's inner text field from taking focus, so values change only by
			// scrolling.
			numberPicker.DescendantFocusability = DescendantFocusability.BlockDescendants;		
			numberPicker.MinValue = 0;

			// An entry list of length 5 gives values 0 to 4, one for each displayed string.
			numberPicker.MaxValue = Entries[columnIndex].Length - 1; //value = 0 + length -1

			numberPicker.SetDisplayedValues (Entries[columnIndex]);

			numberPicker.WrapSelectorWheel = wrapWheel;

			parent.AddView (numberPicker);

			return numberPicker;
		}

		private string[] TruncateElements (string[] elements, int maxElementLength)
		{
			//Alter elements
			string[] truncatedElements = new string[elements.Count ()];
			for (int i = 0; i < elements.Count (); i++) {
				// Longer strings are cut and get "..." appended, so a 120-character entry with
				// limit 100 becomes 103 characters.
				truncatedElements [i] = (elements [i].Length > maxElementLength) ? elements [i].Substring (0, maxElementLength) + "..." : elements [i];			
			}
			return truncatedElements;
		}

		public View GetContainedView(int index=0)
		{
			// The index selects the column.
			return Pickers [index];
		}
	}
}

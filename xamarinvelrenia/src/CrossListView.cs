/*
 * Adapts an Android ListView to a sectioned data source. CrossListAdapter asks CrossListView for a
 * row count and for a view at each flat position. CrossListView converts that position to a
 * section and row, builds or reuses a cell, and fills it through ListSource.PopulateListRow. When
 * ListSource reports section headers, each section gets one extra leading position shown as a
 * header that cannot be clicked. Clicks go through OnItemClick to ListCallback.ListRowSelected.
 */
using System;
using Android.Widget;
using System.Collections.Generic;
using Android.Runtime;
using Android.Content;
using Android.Views;
using System.Reflection;

namespace xamarinvelrenia
{
	
	public class CrossListView : Java.Lang.Object, AdapterView.IOnItemClickListener
	{
		/// <summary>
		/// Tag set on header containers so that GetView never reuses one as a row cell.
		/// </summary>
		const string SECTION_HEADER_TAG="sectionheadertag";
		ListView listView;
		List<Type>  rowTypes;
		public ICrossListViewSource ListSource{ get; set;}
		public Type RowType {get; set;}
		List<string> Keys;
		/// <summary>
		/// Create method of RowType, turned into a delegate on first use in GetView and then
		/// cached.
		/// </summary>
		Func<Context, ViewGroup> Create;
		List<Func<Context, ViewGroup>> Creates;

		private ICrossListViewCallback  listCallback;
		public ICrossListViewCallback ListCallback
		{
			get{ 
				return listCallback;
			}
			// Setting the callback also registers this object as the ListView's item click
			// listener.
			set
			{
				listView.OnItemClickListener = this;
				listCallback = value;
			}
		}

		public List<Type> RowTypes {
			get {
				return rowTypes;
			}
			// Each type needs a public static string field Key and a public static Create(Context)
			// that returns ViewGroup. If either is missing, GetField or GetMethod returns null and
			// this setter throws. Keys and Creates stay index-aligned with rowTypes.
			set {
				rowTypes = new List<Type>();
				Keys = new List<string>();
				Creates = new List<Func<Context, ViewGroup>> ();
				foreach (var type in value) {
					var key = (string)type.GetField ("Key", BindingFlags.Static | BindingFlags.Public).GetValue (null);
					var createFunction = (Func<Context, ViewGroup>)type.GetMethod ("Create", BindingFlags.Public | BindingFlags.Static).CreateDelegate (typeof(Func<Context, ViewGroup>));
					rowTypes.Add (type);
					Keys.Add (key);
					Creates.Add (createFunction);
				}
			}
		}

		public bool HeadersHaveSeparators = true;

		public CrossListView (ListView listView)
		{
			this.listView = listView;
			this.listView.Adapter = new CrossListAdapter (this);
		}

		public void Redraw()
		{   
			// ListView wraps its adapter in a HeaderViewListAdapter once header or footer views
			// are added, so the inner adapter is unwrapped before it is notified.
			if (this.listView.Adapter is HeaderViewListAdapter) {
				((BaseAdapter)((HeaderViewListAdapter)this.listView.Adapter).WrappedAdapter).NotifyDataSetChanged ();
			} else {
				((BaseAdapter)this.listView.Adapter).NotifyDataSetChanged ();
			}
		
		}

		public void RedrawDeleteAnimated(int section, int row, int count)
		{
			Redraw ();
		}

		public void RedrawInsertAnimated(int section, int row, int count)
		{
			Redraw ();
		}

		public void RedrawCells(int section, int row, int count)
		{
			Redraw ();
		}

		public Context Context
		{
			get{ return listView.Context; }
		}

		public int RowsInSection(int section)
		{
			if (ListSource == null) {
				return 0;
			}
			return ListSource.NumberOfRowsInSection (section);
		}

		public  int NumberOfSections()
		{
			if (ListSource == null) {
				return 0;
			}

			return ListSource.NumberOfSectionsInList ();
		}

		public int Count
		{
			get{ 
				if (ListSource == null) 
				{
					return 0;
				}
				// Each section adds its rows plus one header slot when headers are on. For
				// example, sections of 3 and 2 rows give 3+1+2+1 = 7.
				var hasHeader = ListSource.HasSectionHeader () ? 1:0;
				var count = 0;
				for (int i = 0; i < NumberOfSections (); i++) 
				{
					count += RowsInSection (i) + hasHeader;
				}

				return count;
			}
		}

		public CrossContainer GetSectionHeader(int section)
		{
			return ListSource.SectionHeader (section);
		}

		public View GetView(IndexPath path, View convertView, ViewGroup  parent)
		{
			if (ListSource == null) {
				return null;
			}

			var context = listView.Context;

			ViewGroup viewGroup ;
			if (RowTypes != null && RowTypes.Count > 0) {
				var key = ListSource.GetKeyForCell (path.Section, path.Row);
				var index = Keys.FindIndex (x => x.ToString().Equals (key));
				// A recycled view is reused only when it was built for the same key.
				if (convertView != null && convertView.Tag != null && convertView.Tag.Equals((Java.Lang.Object)key)) {
					viewGroup = (ViewGroup)convertView;
				} else {
					viewGroup = Creates [index] (context);
					viewGroup.Tag = key;
				}
			} else {
				// Without row types, any recycled view is reused unless it is a header container.
				if (convertView != null && (convertView.Tag == null || !convertView.Tag.Equals ((Java.Lang.Object)SECTION_HEADER_TAG))) {
					viewGroup = (ViewGroup)convertView;
				} else {
					if (Create == null) {
						Create = (Func<Context, ViewGroup>)RowType.GetMethod ("Create", BindingFlags.Public | BindingFlags.Static).CreateDelegate( typeof (Func<Context, ViewGroup>));
					}
					viewGroup= Create (context);
				}
			}
			// The cell view must implement ICrossListViewCell, or this cast throws.
			ListSource.PopulateListRow( path.Section, path.Row, (ICrossListViewCell)viewGroup);
			return viewGroup;
		}

		public void OnItemClick(AdapterView parent, View view, int position, long id)
		{
			ForceClick (position);
		}

		public void ForceClick(int position){
			
			var path = ConvertPositionToIndexPath (position);
			if (ListCallback == null) {
				return;
			}
			ListCallback.ListRowSelected (path.Section, path.Row);
		}

		/// <summary>
		/// Adds each section's rows and header slot to count until the position falls inside a
		/// section. Trace with sections of 3 and 2 rows plus headers: position 4 fails 4 &lt;
		/// 3+0+1, so count becomes 4. It then passes 4 &lt; 2+4+1 and gives (1, 4-5) = (1, -1), the
		/// header of section 1. Position 5 gives (1, 0). Positions past the end give (-1, -1).
		/// </summary>
		public IndexPath ConvertPositionToIndexPath(int position)
		{
			var hasHeader = ListSource.HasSectionHeader () ? 1:0;

			var count = 0;
			for (int i = 0; i < NumberOfSections (); i++) 
			{
				var rowCount = RowsInSection (i);
				int adjRowCount = rowCount + hasHeader;
				if (position < rowCount + count + hasHeader)
				{
					return new IndexPath (i, position - (count + hasHeader));
				} 
				else {
					count += adjRowCount;
				}
			}

			return new IndexPath (-1, -1);
		}

		public class CrossListAdapter : BaseAdapter
		{
			CrossListView crossListView;

			public CrossListAdapter(CrossListView crossListView)
			{
				this.crossListView = crossListView;
			}

			public override int Count
			{
				get{ return crossListView.Count; }
			}

			public override Java.Lang.Object GetItem(int position)
			{
				return null;
			}

			public override long GetItemId(int position)
			{
				return 0;
			}

			public virtual View GetHeaderView (int section)
			{
				return (View)crossListView.GetSectionHeader (section);
			}

			public override View GetView (int position, View convertView, ViewGroup parent)
			{
				var path = crossListView.ConvertPositionToIndexPath (position);
				View view = null;
				// Row -1 marks a header. A new vertical LinearLayout wraps the source's header
				// view, and convertView is not reused.
				if (path.Row == -1) {
					
					var linearLayout = new LinearLayout (crossListView.Context);
					linearLayout.Tag = SECTION_HEADER_TAG;
					linearLayout.Orientation = Orientation.Vertical;
					view = GetHeaderView (path.Section);
					if (view != null) {
						linearLayout.AddView (view);

						if (crossListView.HeadersHaveSeparators) {
							var partition = new View(crossListView.Context);
							partition.SetBackgroundResource(17301524);
							// The one-pixel separator is left out for a header whose view is Gone.
							// Its height is set after AddView, because AddView supplies its layout
							// parameters.
							if (view.Visibility != ViewStates.Gone) {
								linearLayout.AddView (partition);
								partition.LayoutParameters.Height = 1;
							}

						}
					}

					return linearLayout;
				} 
				else {
					return GetCellView (path, convertView, parent);
				}
			}

			public View GetCellView (IndexPath path, View convertView, ViewGroup parent)
			{
				return crossListView.GetView (path, convertView, parent);
			}

			public override bool IsEnabled(int position)
			{
				var path = crossListView.ConvertPositionToIndexPath (position);
				// Header positions are reported as disabled, so they are not treated as clickable
				// rows.
				if (path.Row == -1) {
					return false;
				}
				return true;
			}


		}

		/// <summary>
		/// Row -1 marks a section header, and (-1, -1) marks a position outside the list.
		/// </summary>
		public class IndexPath
		{
			public int Section {get;set;}
			public int Row {get;set;}
			public IndexPath(){}
			public IndexPath(int section, int row)
			{
				this.Section = section;
				this.Row = row;
			}
		}
	}
}

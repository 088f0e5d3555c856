/*
 * Builds a paging panel: a flipper view holding one FlipperItem per FlipperValueType, plus a
 * circle indicator that switches between them and takes clicks on the whole container. Init
 * inflates the layout, reads optional styled attributes for the indicator's look and the item
 * resources, and can preload items from an integer array. Two dictionaries keyed by value type
 * track each item and its position, so AnimateTo and the OnValueUpdated callback can reach an item
 * by type. ResetItems and AddItem keep the dictionaries, the flipper's children and the indicator
 * in step.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Util;
using Android.Widget;
using System;
using System.Collections.Generic;

namespace DrateNex
{
    public class FlipperContainer : RelativeLayout
    {
        IfitViewFlipper _itemContainer;
        CircleFlipperIndicator _indicator;
        Dictionary<FlipperValueType, FlipperItem> _itemMap;
        /// <summary>
        /// Maps a value type to its child position in _itemContainer; the indicator gets this same
        /// dictionary instance in Init, so entries added later are visible to it.
        /// </summary>
        Dictionary<FlipperValueType, int?> _indexMap;
        /// <summary>
        /// Taken around every change to both dictionaries and around the label loop in
        /// UpdateLabels.
        /// </summary>
        readonly object LOCK = new object();
        /// <summary>
        /// These three hold resource ids, not pixel values, for every FlipperItem built by AddItem;
        /// they are assigned only inside the attrs block of Init.
        /// </summary>
        int _layoutResId;
        int _imageHeightResId;
        int _valueSmallTextSizeResId;

        /// <summary>
        /// Callers invoke this with a value type and preformatted text; it updates the matching
        /// item and ignores types that have no item.
        /// </summary>
        Action<FlipperValueType, string> _onValueUpdated;
        public Action<FlipperValueType, string> OnValueUpdated
        {
            get
            {
                return _onValueUpdated;
            }
        }

        public FlipperContainer(Context context) : base(context)
        {
            Init(context, null);
        }

        public FlipperContainer(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Init(context, attrs);
        }

        public FlipperContainer(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Init(context, attrs);
        }

        void Init(Context context, IAttributeSet attrs)
        {
            LayoutParameters = new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);

            _indexMap = new Dictionary<FlipperValueType, int?>();
            _itemMap = new Dictionary<FlipperValueType, FlipperItem>();

            LayoutInflater.From(context).Inflate(Resource.Layout.view_flipper_container, this, true);

            // Both views come from the layout inflated just above, so the inflate call must run
            // before these lookups.
            _itemContainer = (IfitViewFlipper)FindViewById(Resource.Id.flipperItemContainer);
            _itemContainer.SetInAnimation(context, Resource.Animation.slide_in);
            _itemContainer.SetOutAnimation(context, Resource.Animation.slide_out);

            _indicator = (CircleFlipperIndicator)FindViewById(Resource.Id.flipperIndicator);
            // The indicator gets the flipper and the shared index map before any item is added,
            // including items preloaded from attributes below.
            _indicator.SetItemContainer(_itemContainer, _indexMap);

            // Clicks anywhere on the container go to the indicator, which serves as the click
            // listener.
            SetOnClickListener(_indicator);

            if (attrs != null)
            {
                // Each setter below falls back to a default dimension or color resource when its
                // attribute is absent.
                var a = context.ObtainStyledAttributes(attrs, Resource.Styleable.FlipperContainer);
                try
                {
                    _indicator.SetRadius(a.GetDimensionPixelSize(Resource.Styleable.FlipperContainer_indicator_radius,
                            Resources.GetDimensionPixelSize(Resource.Dimension.flipper_indicator_default_radius)));

                    _indicator.SetSpaceWidth(a.GetDimensionPixelSize(
                            Resource.Styleable.FlipperContainer_indicator_space,
                            Resources.GetDimensionPixelSize(Resource.Dimension.flipper_indicator_default_space)));

                    _indicator.SetStrokeWidth(a.GetDimensionPixelSize(
                            Resource.Styleable.FlipperContainer_indicator_activeStrokeWidth,
                            Resources.GetDimensionPixelSize(Resource.Dimension.flipper_indicator_default_stroke_width)));

                    _indicator.SetMinWidth(a.GetDimensionPixelSize(
                            Resource.Styleable.FlipperContainer_indicator_minWidth,
                            Resources.GetDimensionPixelSize(Resource.Dimension.flipper_indicator_default_min_width)));

                    _indicator.SetStrokeColor(a.GetColor(
                            Resource.Styleable.FlipperContainer_indicator_activeStrokeColor,
                            Resources.GetColor(Resource.Color.flipper_default_active_stroke)));

                    _indicator.SetActiveColor(a.GetColor(
                            Resource.Styleable.FlipperContainer_indicator_activeColor,
                            Resources.GetColor(Resource.Color.flipper_default_active_indicator)));

                    _indicator.SetInactiveColor(a.GetColor(
                            Resource.Styleable.FlipperContainer_indicator_inactiveColor,
                            Resources.GetColor(Resource.Color.flipper_default_inactive_indicator)));

                    // LayoutParams here is RelativeLayout.LayoutParams because the indicator sits
                    // in this RelativeLayout subclass; the margin is written into the existing
                    // params object.
                    var lp = _indicator.LayoutParameters as LayoutParams;
                    lp.TopMargin = a.GetDimensionPixelSize(
                            Resource.Styleable.FlipperContainer_indicator_marginTop,
                            Resources.GetDimensionPixelSize(Resource.Dimension.flipper_indicator_default_marginTop));

                    _layoutResId = a.GetResourceId(Resource.Styleable.FlipperContainer_flipper_layout, Resource.Layout.view_flipper_item);
                    _imageHeightResId = a.GetResourceId(Resource.Styleable.FlipperContainer_flipper_image_height, Resource.Dimension.flipper_default_image_height);
                    _valueSmallTextSizeResId = a.GetResourceId(Resource.Styleable.FlipperContainer_flipper_value_small_textSize, Resource.Dimension.flipper_default_small_textSize);

                    // -1 marks an absent flipper_values attribute; otherwise the integer array
                    // lists value type codes in display order.
                    var resId = a.GetResourceId(Resource.Styleable.FlipperContainer_flipper_values, -1);
                    if (resId != -1)
                    {
                        var newFlipperValues = Resources.GetIntArray(resId);
                        // The item resource ids were read just above, so the preloaded items are
                        // built with them.
                        ResetItems(newFlipperValues);
                    }
                }
                finally
                {
                    // Runs in finally so the TypedArray is recycled even when one of the setters
                    // throws.
                    if (a != null)
                    {
                        a.Recycle();
                    }
                }
            }

            _onValueUpdated = (type, formattedValue) =>
            {
                if (_itemMap.ContainsKey(type))
                {
                    var item = _itemMap[type];
                    if (item != null)
                    {
                        item.SetFormattedValue(formattedValue);
                    }
                }
            };
        }

        /// <summary>
        /// Appends the item as the last flipper child and records its index as the dictionary count
        /// before insertion: with two items present the new one gets index 2, matching its child
        /// position. Dictionary.Add throws for a type that is already present.
        /// </summary>
        public void AddItem(FlipperValueType valueType)
        {

            FlipperItem item = new FlipperItem(Context, valueType, _layoutResId, _imageHeightResId, _valueSmallTextSizeResId, appendSpace: true, secondaryTextResId: valueType.SecondaryTextResId);
            _itemContainer.AddView(item);

            _indicator.UpdateIndicator();

            lock (LOCK)
            {
                _indexMap.Add(valueType, _indexMap.Count);
                _itemMap.Add(valueType, item);
            }
        }

        public void AnimateTo(FlipperValueType valueType)
        {
            // The indexer throws KeyNotFoundException for a type that was never added; a found
            // index is passed to the indicator to switch pages.
            var index = _indexMap[valueType];
            if (index != null && index.HasValue)
            {
                _indicator.SwitchTo(index.Value);
            }
        }

        /// <summary>
        /// Clears the children and both dictionaries first, so rebuilding in array order restarts
        /// indices at 0; the indicator selection is reset last, after all items exist.
        /// </summary>
        public void ResetItems(int[] newItems)
        {
            _itemContainer.RemoveAllViews();
            lock (LOCK)
            {
                _itemMap.Clear();
                _indexMap.Clear();
            }

            foreach (var item in newItems)
            {
                // Each integer code becomes a value type through FlipperValueType.From.
                FlipperValueType valueType = FlipperValueType.From(item);
                AddItem(valueType);
            }

            _indicator.ResetSelection();
        }

        /// <summary>
        /// Switches every item's label between its metric and non-metric text.
        /// </summary>
        public void UpdateLabels(bool isMetric)
        {
            lock (LOCK)
            {
                foreach (var item in _itemMap)
                {
                    item.Value.SetLabel(isMetric);
                }
            }
        }
    }
}

/*
 * Hosts a map drawn by JavaScript in a WebView and connects the C# map API to it. JsMap builds the
 * WebView, loads the page from a raw resource and registers a JsMapHelper under the name JAVA.
 * Most JsMap overrides forward to the helper, which turns each call into a javascript: URL loaded
 * on the UI thread. The page calls back through the exported helper methods: OnJsLoadComplete
 * leads to createMap with a default marker, OnMapLoaded marks the map loaded, and
 * SendMapDataToJava returns route data that GetMapData asked for. Added markers are also kept in
 * the local _mapPoints list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Globalization;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;

using Java.Interop;

namespace DrateNex
{
    /// <summary>
    /// A Java-visible object, so the WebView can expose its exported methods to page script. It
    /// holds the context for UI-thread dispatch, the WebView to run script in, and the JsMap to
    /// notify.
    /// </summary>
    public class JsMapHelper : Java.Lang.Object
    {
        Context _context;
        WebView _webView;
        JsMap _mapView;

        public JsMapHelper(Context context, WebView webView, JsMap mapView)
            : base()
        {
            _context = context;
            _webView = webView;
            _mapView = mapView;
        }

        /// <summary>
        /// Constructor used by the Xamarin runtime when it wraps an existing Java instance; it
        /// leaves the context, WebView and map fields unset.
        /// </summary>
        public JsMapHelper(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        /// <summary>
        /// Export gives the Java method name the page calls, and JavascriptInterface makes it
        /// reachable from script; the same pair marks every method the page can call.
        /// </summary>
        [Export("OnJsLoadComplete")]
        [JavascriptInterface]
        public void OnJsLoadComplete()
        {
            // The starting point is the default marker point, serialized to JSON and passed
            // directly as the createMap argument.
            var startPoint = JsMap.CreateDefaultMarkerMapPoint(_context);
            RunJavascriptMethod("javascript:createMap(" + JsonHelper.ToJson(startPoint) + ")");
        }

        [Export("OnMapLoaded")]
        [JavascriptInterface]
        public void OnMapLoaded()
        {
            // Bridge calls arrive on a WebView background thread, so the map's load callback is
            // moved to the UI thread when the context is an Activity.
            var ctx = _context as Activity;
            if (ctx != null)
                ctx.RunOnUiThread(() => _mapView.OnMapLoaded());
            else
                _mapView.OnMapLoaded();
        }

        [Export("PolylineMarkerAdded")]
        [JavascriptInterface]
        public void PolylineMarkerAdded(double lat, double lng, bool ifitSnap, string ifitId)
        {
        }

        [Export("FreeMarkerAdded")]
        [JavascriptInterface]
        public void FreeMarkerAdded(double lat, double lng, string ifitId)
        {
        }

        [Export("ZoomIn")]
        [JavascriptInterface]
        public void ZoomIn()
        {
            RunJavascriptMethod("javascript:zoomIn()");
        }

        [Export("ZoomOut")]
        [JavascriptInterface]
        public void ZoomOut()
        {
            RunJavascriptMethod("javascript:zoomOut()");
        }

        [Export("SetRouteColor")]
        [JavascriptInterface]
        public void SetRouteColor(string color)
        {
            // The color is inserted verbatim, so the caller must pass a JavaScript literal, such
            // as a quoted string, not a bare word.
            RunJavascriptMethod("javascript:setRouteColor(" + color + ")");
        }

        [Export("SetRouteOpacity")]
        [JavascriptInterface]
        public void SetRouteOpacity(double opacity)
        {
            // The number is formatted with the invariant culture, so a decimal comma never turns
            // 0.5 into "0,5" and splits the call into two arguments.
            RunJavascriptMethod("javascript:setRouteOpacity(" + opacity.ToString(CultureInfo.InvariantCulture) + ")");
        }

        [Export("SetRouteLineWeight")]
        [JavascriptInterface]
        public void SetRouteLineWeight(double weight)
        {
            RunJavascriptMethod("javascript:setRouteLineWeight(" + weight + ")");
        }

        [Export("SetPolyMarkerImage")]
        [JavascriptInterface]
        public void SetPolyMarkerImage(string img)
        {
            RunJavascriptMethod("javascript:setPolyMarkerImage(" + img + ")");
        }

        [Export("SetSnapToRoad")]
        [JavascriptInterface]
        public void SetSnapToRoad(bool snap)
        {
            // bool.ToString gives True or False; lower-casing yields the JavaScript literals true
            // and false.
            RunJavascriptMethod("javascript:setSnapToRoad(" + snap.ToString().ToLower() + ")");
        }

        [Export("SetRouteMarginTop")]
        [JavascriptInterface]
        public void SetRouteMarginTop(double top)
        {
            RunJavascriptMethod("javascript:setRouteMarginTop(" + top + ")");
        }

        [Export("SetRouteMarginRight")]
        [JavascriptInterface]
        public void SetRouteMarginRight(double right)
        {
            RunJavascriptMethod("javascript:setRouteMarginRight(" + right + ")");
        }

        [Export("SetRouteMarginBottom")]
        [JavascriptInterface]
        public void SetRouteMarginBottom(double bottom)
        {
            RunJavascriptMethod("javascript:setRouteMarginBottom(" + bottom + ")");
        }

        [Export("SetRouteMarginLeft")]
        [JavascriptInterface]
        public void SetRouteMarginLeft(double left)
        {
            RunJavascriptMethod("javascript:setRouteMarginLeft(" + left + ")");
        }

        [Export("SetMapCenter")]
        [JavascriptInterface]
        public void SetMapCenter(double lat, double lng)
        {
            // The invariant culture keeps the decimal point, so 47.6 is sent as 47.6 even where
            // the current culture uses a comma.
            RunJavascriptMethod("javascript:setMapCenter(" + lat.ToString(CultureInfo.InvariantCulture) + ", " + lng.ToString(CultureInfo.InvariantCulture) + ")");
        }

        [Export("UpdateMapCenter")]
        [JavascriptInterface]
        public void UpdateMapCenter()
        {
            RunJavascriptMethod("javascript:updateMapCenter()");
        }

        [Export("SetRoute")]
        [JavascriptInterface]
        public void SetRoute(string routeJson)
        {
            // routeJson must already be JSON; it becomes the function argument unchanged.
            RunJavascriptMethod("javascript:setRoutePointsFromJson(" + routeJson + ")");
        }

        [Export("AddPoint")]
        [JavascriptInterface]
        public void AddPoint(string mapPointJson)
        {
            RunJavascriptMethod("javascript:addPoint(" + mapPointJson + ")");
        }

        [Export("ShowMapView")]
        [JavascriptInterface]
        public void ShowMapView()
        {
            RunJavascriptMethod("javascript:switchToRoadmap()");
        }

        [Export("ShowSatelliteView")]
        [JavascriptInterface]
        public void ShowSatelliteView()
        {
            RunJavascriptMethod("javascript:switchToSatellite()");
        }

        [Export("SetNumbOfElevationPointsOnRoute")]
        [JavascriptInterface]
        public void SetNumbOfElevationPointsOnRoute(int numOfPoints)
        {
            // numOfPoints is an int, so its text never contains a decimal separator.
            RunJavascriptMethod("javascript:setNumbOfElevationPoints(" + numOfPoints + ")");
        }

        [Export("MoveMarker")]
        [JavascriptInterface]
        public void MoveMarker(string markerId, double lat, double lng)
        {
            // The script takes latitude and longitude before the marker id, the reverse of this
            // method's parameter order. The id is inserted verbatim, so it must be a JavaScript
            // literal such as a quoted string.
            RunJavascriptMethod("javascript:moveMarker(" + lat.ToString(CultureInfo.InvariantCulture) + "," + lng.ToString(CultureInfo.InvariantCulture) + "," + markerId + ")");
        }

        [Export("GetMapData")]
        [JavascriptInterface]
        public void GetMapData()
        {
            // This only asks the page for data; results come back later, if the page calls the
            // exported SendMapDataToJava.
            RunJavascriptMethod("javascript:sendMapDataToJava()");
        }

        [Export("RemoveLastRoutePoint")]
        [JavascriptInterface]
        public void RemoveLastRoutePoint()
        {
            RunJavascriptMethod("javascript:removeLastLineMarker()");
        }

        [Export("ResetRoute")]
        [JavascriptInterface]
        public void ResetRoute()
        {
            RunJavascriptMethod("javascript:resetMapRoute()");
        }

        [Export("CloseRouteLoop")]
        [JavascriptInterface]
        public void CloseRouteLoop()
        {
            RunJavascriptMethod("javascript:closeRouteLoop()");
        }

        [Export("SendMapDataToJava")]
        [JavascriptInterface]
        public void SendMapDataToJava(string lat, string lng, string elevations)
        {
            // Each argument is a JSON array of numbers sent as a string; all three are parsed to
            // double[] and passed to the map on the calling thread.
            _mapView.MapDataReceivedFromJS(JsonHelper.FromJson<double[]>(lat), JsonHelper.FromJson<double[]>(lng), JsonHelper.FromJson<double[]>(elevations));
        }

        [Export("SetMapZoom")]
        [JavascriptInterface]
        public void SetMapZoom(double zoom)
        {
            RunJavascriptMethod("javascript:setMapZoomLevel(" + zoom + ")");
        }

        void RunJavascriptMethod(string method)
    
        {
            // The script URL is posted to the WebView from the UI thread, because WebView methods
            // must run there and bridge methods such as OnJsLoadComplete call this from a
            // background thread.
            if (_context is Activity)
            {
                (_context as Activity).RunOnUiThread(() => _webView.Post(() => _webView.LoadUrl(method)));
            } 
            else 
            {
                _webView.Post(() => _webView.LoadUrl(method));
            }
        }
    }

    /// <summary>
    /// A map view backed by the WebView page. The editable state is shown by an overlay button, and
    /// markers are stored in _mapPoints as well as sent to the page.
    /// </summary>
    public class JsMap : AbsFenrevioMapView
    {
        WebView _webView;
        RelativeLayout _parentContainer;
        JsMapHelper _jsHelper;
        Button _blockUiButton;

        /// <summary>
        /// Starts editable, so the overlay button is hidden after Init.
        /// </summary>
        bool _editable = true;

        public JsMap(Context context)
            : base(context)
        {
            Init(context);
        }

        public JsMap(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Init(context, attrs);
        }

        public JsMap(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
            Init(context, attrs);
        }

        void Init(Context context, IAttributeSet attrs)
        {
            Init(context);
        }

        void Init(Context context)
        {
            Inflate(context, Resource.Layout.js_map_view, this);

            _parentContainer = FindViewById<RelativeLayout>(Resource.Id.parent_container);

            // The WebView is created in code rather than in the layout, and it fills the container
            // on both axes.
            _webView = new WebView(context);
            _webView.LayoutParameters = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.MatchParent, RelativeLayout.LayoutParams.MatchParent);

            _parentContainer.AddView(_webView);

            _blockUiButton = FindViewById<Button>(Resource.Id.block_ui_button);
            _blockUiButton.Visibility = _editable ? ViewStates.Gone : ViewStates.Visible;
            // The WebView was added after inflation and so sits above the button; bringing the
            // button to the front keeps it over the map when shown.
            _blockUiButton.BringToFront();

            // The helper gets this view so that the OnMapLoaded and MapDataReceivedFromJS
            // callbacks reach it.
            _jsHelper = new JsMapHelper(context, _webView, this);

            // A plain WebViewClient keeps page navigation inside this WebView instead of handing
            // it to another app.
            _webView.SetWebViewClient(new WebViewClient());
            var webSettings = _webView.Settings;
            webSettings.JavaScriptEnabled = true;
            webSettings.SetSupportZoom(true);
            webSettings.LoadWithOverviewMode = true;
            webSettings.UseWideViewPort = true;
            webSettings.LoadsImagesAutomatically = true;
            webSettings.JavaScriptCanOpenWindowsAutomatically = true;
            webSettings.DomStorageEnabled = true;

            // The interface is registered before the page is loaded because injected objects only
            // become visible to script after the next page load.
            _webView.AddJavascriptInterface(_jsHelper, "JAVA");

            var html = RawResourceReader.ReadTextFileFromRawResource(context, Resource.Raw.map);

            // The HTML is read from a raw resource and loaded as a string rather than from a URL.
            _webView.LoadDataWithBaseURL(null, html, "text/html", "utf-8", null);
        }

        public void OnMapLoaded()
        {
            // The loaded flag is set before the optional listener runs, so the listener already
            // sees the loaded state.
            _didLoadMap = true;
            if (_onMapLoadListener != null)
            {
                _onMapLoadListener();
            }
        }

        public void AddMapPolyPoint()
        {
        }

        protected override void GetMapData()
        {
            _jsHelper.GetMapData();
        }

        public void MapDataReceivedFromJS(double[] lat, double[] lng, double[] elevations)
        {
            // Validate
            if (lat.Length != lng.Length) {
                return;
            }

            var latlngs = new List<IfitLatLng>();
            // Pairs the arrays by index, so lat[0] and lng[0] form the first point.
            for (int i = 0; i < lat.Length; i++) {
                latlngs.Add(new IfitLatLng(lat[i], lng[i]));
            }

            var elevs = new List<double>();
            foreach (var item in elevations) {
                elevs.Add(item);
            }

            MapDataReceived(latlngs, elevs);
        }

        public override void ZoomIn()
        {
            _jsHelper.ZoomIn();
        }

        public override void ZoomOut()
        {
            _jsHelper.ZoomOut();
        }

        public override void SetIsEditable(bool isEditable)
        {
            _editable = isEditable;

            if (_editable) {
                _blockUiButton.Visibility = ViewStates.Gone;
            } else {
                _blockUiButton.Visibility = ViewStates.Visible;
                // Brought to the front again in case other views were added above it since Init.
                _blockUiButton.BringToFront();
            }
        }

        public override bool GetIsEditable()
        {
            return _editable;
        }

        public override void ShowMapView()
        {
            _jsHelper.ShowMapView();
        }

        public override void ShowSatelliteView()
        {
            _jsHelper.ShowSatelliteView();
        }

        public override void SetRouteColor(string color)
        {
            _jsHelper.SetRouteColor(color);
        }

        public override void SetRouteOpacity(double opacity)
        {
            _jsHelper.SetRouteOpacity(opacity);
        }

        public override void SetRouteLineWeight(double weight)
        {
            _jsHelper.SetRouteLineWeight(weight);
        }

        public override void SetPolyMarkerImage(string img)
        {
            _jsHelper.SetPolyMarkerImage(img);
        }

        public override void SetSnapToRoad(bool snap)
        {
            _jsHelper.SetSnapToRoad(snap);
        }

        public override void SetRouteMarginTop(double top)
        {
            _jsHelper.SetRouteMarginTop(top);
        }

        public override void SetRouteMarginRight(double right)
        {
            _jsHelper.SetRouteMarginRight(right);
        }

        public override void SetRouteMarginBottom(double bottom)
        {
            _jsHelper.SetRouteMarginBottom(bottom);
        }

        public override void SetRouteMarginLeft(double left)
        {
            _jsHelper.SetRouteMarginLeft(left);
        }

        public override void SetMapCenter(double lat, double lng)
        {
            _jsHelper.SetMapCenter(lat, lng);
        }

        public override void UpdateMapCenter()
        {
            _jsHelper.UpdateMapCenter();
        }

        public override string AddMarker(double lat, double lng, bool snapToRoad)
        {
            // Polyline markers carry the snapToRoad flag; free markers are always created with it
            // false.
            var point = new MapPoint(lat, lng, snapToRoad, MapPoint.MarkerType.Polyline);
            return AddPoint(point);
        }

        public override string AddFreeMarker(double lat, double lng)
        {
            var point = new MapPoint(lat, lng, false, MapPoint.MarkerType.Free);
            return AddPoint(point);
        }

        public override string AddFreeMarker(double lat, double lng, Bitmap image)
        {
            var point = new MapPoint(lat, lng, false, MapPoint.MarkerType.Free);
            // Custom images keep the bitmap's own pixel size, unlike the default marker, whose
            // size comes from dimension resources.
            point.Base64Image = ConvertBitmapToBase64PNG(image);
            point.ImageWidth = image.Width;
            point.ImageHeight = image.Height;
            return AddPoint(point);
        }

        /// <summary>
        /// Records every added point locally and sends it to the page as JSON, returning its FenrevioId
        /// so the caller can move it later.
        /// </summary>
        string AddPoint(MapPoint point) 
        {
            // The list is created on first use.
            if (_mapPoints == null) 
            {
                _mapPoints = new List<MapPoint>();
            }

            // Points without an image get the default marker image and size;
            // CreateDefaultMarkerMapPoint fills the same point and returns it.
            if (string.IsNullOrEmpty(point.Base64Image))
            {
                point = CreateDefaultMarkerMapPoint(Context, point);
            }

            _mapPoints.Add(point);

            // The page receives the full point as JSON, including its Base64 image.
            _jsHelper.AddPoint(JsonHelper.ToJson(point));

            return point.FenrevioId;
        }

        /// <summary>
        /// Static so the helper can build the start point for createMap with only a context; a null
        /// point is replaced by a new MapPoint first.
        /// </summary>
        public static MapPoint CreateDefaultMarkerMapPoint(Context context, MapPoint point = null)
        {
            if (point == null)
            {
                point = new MapPoint();
            }
                
            var bmp = BitmapFactory.DecodeResource(context.Resources, Resource.Drawable.ic_map_marker);
            point.Base64Image = ConvertBitmapToBase64PNG(bmp);
            // The image size is taken in pixels from dimension resources, not from the decoded
            // bitmap.
            point.ImageWidth = context.Resources.GetDimensionPixelSize(Resource.Dimension.nogms_map_marker_width);
            point.ImageHeight = context.Resources.GetDimensionPixelSize(Resource.Dimension.nogms_map_marker_height);
            return point;
        }

        public static string ConvertBitmapToBase64PNG(Bitmap bmp)
        {
            using (var byteArrayOutputStream = new System.IO.MemoryStream())
            {
                // PNG is lossless, so the quality argument 100 has no effect; the bytes are then
                // encoded to Base64 text for embedding in JSON.
                bmp.Compress(Bitmap.CompressFormat.Png, 100, byteArrayOutputStream);

                return Base64.EncodeToString(byteArrayOutputStream.ToArray(), Base64Flags.Default);
            }
        }

        public override void MoveMarker(string markerId, double lat, double lng)
        {
            _jsHelper.MoveMarker(markerId, lat, lng);
        }

        public override void DrawPath(List<MapPoint> points)
        {
            // The whole list goes to the page in one script call rather than point by point.
            var json = JsonHelper.ToJson(points);
            _jsHelper.SetRoute(json);
        }

        public override void RemoveLastRoutePoint()
        {
            _jsHelper.RemoveLastRoutePoint();
        }

        public override void ResetRoute()
        {
            _jsHelper.ResetRoute();
        }

        public override void CloseRouteLoop()
        {
            _jsHelper.CloseRouteLoop();
        }

        public override void SetMapZoom(double zoom)
        {
            _jsHelper.SetMapZoom(zoom);
        }
    }
}

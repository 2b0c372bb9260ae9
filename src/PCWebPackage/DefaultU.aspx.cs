/*
 * Renders a Google Maps page whose JavaScript is assembled on the server as one string. Two
 * image-button handlers store a mode, lookup or default, in Session["ToolBox"] and redirect to the
 * same URL. Each load then calls JScriptExec, which reads that value and registers the script that
 * InitilizeMap builds for it. In lookup mode the _Point coordinates are written into JavaScript
 * arrays, and a map click draws a circle scaled to the zoom and marks the points inside it. In
 * default mode each click drops a marker with an info window. cPoint holds one coordinate pair.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace BusMapProject.BUS.GUI.PCWebPackage
{
    public partial class DefaultU : System.Web.UI.Page
    {
        /// <summary>
        /// Runs on every request, postbacks included, so the map script is registered on each
        /// render from whatever mode the session holds at that moment.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // On a button postback Page_Load runs before the click handler, so the script
            // registered here uses the old mode. The handler's redirect then ends that response,
            // and the following GET renders with the new mode.
            JScriptExec();
        }

        /// <summary>
        /// Switches the session to circle-search mode. The value outlives this request and applies
        /// to every later load in the same session until another handler changes it.
        /// </summary>
        protected void LookUp_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            Session["ToolBox"] = "lookup";
            // Redirecting to the full current URL, query string included, turns the postback into
            // a fresh GET. The page is rebuilt with the new mode, and a browser refresh repeats
            // the GET rather than the form post.
            Response.Redirect(HttpContext.Current.Request.Url.AbsoluteUri);
        }

        /// <summary>
        /// Switches the session back to the plain marker mode. The value is stored explicitly as
        /// default rather than cleared, and JScriptExec treats both the same.
        /// </summary>
        protected void Default_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            Session["ToolBox"] = "default";
            Response.Redirect(HttpContext.Current.Request.Url.AbsoluteUri);
        }

        /// <summary>
        /// Maps the session mode to a script: lookup gives the circle-search script, while null, an
        /// empty string or default gives the marker script. Any other string registers nothing, and
        /// the page then has no map code at all.
        /// </summary>
        public void JScriptExec()
        {
            // The as cast gives null both when the key is missing, as on a session's first
            // request, and when it holds a non-string, so the comparisons below never throw.
            string strTriggerScript = Session["ToolBox"] as string;
            if (strTriggerScript == "lookup")
            {
                // Both branches use the same type and key, so at most one InitializeMap block is
                // emitted per response. The block is written near the start of the form and uses
                // google.maps at top level, so the Maps API script must already be loaded.
                // Building the map itself is deferred to window load, after mapDiv exists.
                ClientScript.RegisterClientScriptBlock(this.GetType(), "InitializeMap", InitilizeMap("lookup"));
            }
            else if (strTriggerScript == "" || strTriggerScript == null || strTriggerScript == "default")
            {// Set to default , don't have to save in to session
                ClientScript.RegisterClientScriptBlock(this.GetType(), "InitializeMap", InitilizeMap("default"));
            }
        }

        /// <summary>
        /// Returns a complete script element as text, opening and closing tags included. Both modes
        /// also define calSimulatedRoute, which asks the Directions service for a walking route
        /// between fixed coordinates through two stopover waypoints. It then alerts the first leg's
        /// distance in meters and duration in seconds.
        /// </summary>
        public string InitilizeMap(string strToolBox)
        {
            System.Text.StringBuilder sbStringBuilder = new System.Text.StringBuilder();
            sbStringBuilder.Append(@"<script>");

            // In lookup mode the emitted script is split around a C# loop, so the point data is
            // spliced into the body of loadPoints.
            if (strToolBox == "lookup")
            {
                // Globals shared by the handlers: _circleArr and _markerArr hold the current
                // overlays, so every redraw first removes the previous ones. chkDrawLayer turns 1
                // after the first circle, which lets zoom changes redraw it. drawCircle converts
                // miles to degrees: radius 1 gives circleLat = 1/3963 × 57.2958 ≈ 0.01446, and
                // circleLng divides that by cos(lat) to widen it east-west. The loop builds points
                // + 2 = 66 vertices at theta = π·i/32, so the last two repeat the first two and
                // close the ring. _circleradius is vertex 0's squared offset, which equals
                // circleLng².
                sbStringBuilder.Append(@"
                var _map;
                var centerLatitude = 10.779622500015304;
                var centerLongitude = 106.68488502502441;
                var startZoom = 13;
                var _BusCoorX = new Array();
                var _BusCoorY = new Array();
                var _BusCoorIndex=0;
                var pointNum = 64; //64 point to draw a circle
                var _radius = 1; // radius dùng để tính tỷ lệ
                var _offset = 0.0113155;
                var _lat;
                var _lng;
                var _zoomlevel;
                var _deviation = 1; // phương sai khoảng cách từ tâm ra biên của các level
                var chkDrawLayer = 0; //Kiểm tra đã vẽ circle chưa
                var _distanceatlevel13 = 0.087890625; // This is the distance from the center to the left edge in degrees at zoom level 13.
                var _circleradius;  // radius thực
                var d2r = Math.PI / 180;   // degrees to radians: 1 rad = ? độ
                var r2d = 180 / Math.PI;   // radians to degrees: 1 độ = ? rad
                var EarthsRadius = 3963; // 3963 is the radius of the earth in miles
                var _circleArr = [];
                var _markerArr = [];

                function drawCircle(radius, points, lat, lng, map) {

                    var circleLat = (radius / EarthsRadius) * r2d;
                    var circleLng = circleLat / Math.cos(lat * d2r);
                    var mapCordinates = new Array();
                    for (var i = 0; i < (points + 2); i++) {
                        var theta = Math.PI * (i / (points / 2));
                        var vertexLng = lng + (circleLng * Math.cos(theta));
                        var vertexLat = lat + (circleLat * Math.sin(theta));
                        mapCordinates.push(new google.maps.LatLng(vertexLat, vertexLng));
                    }
                    //Tính circle radius
                    _circleradius = (mapCordinates[0].lat() - lat) * (mapCordinates[0].lat() - lat) + (mapCordinates[0].lng() - lng) * (mapCordinates[0].lng() - lng);
                    deleteCircleOverlays();
                    var circle = new google.maps.Polygon({
                        path: mapCordinates,
                        strokeColor: '#6671FA',
                        strokeOpacity: 0.8,
                        strokeWeight: 2,
                        fillColor: '#B5C8EF',
                        fillOpacity: 0.5
                    });
                    circle.setMap(map);
                    _circleArr.push(circle);
                    chkDrawLayer = 1;
                }
                
                function deleteCircleOverlays() {
                    if (_circleArr) {
                        for (i in _circleArr) {
                            _circleArr[i].setMap(null);
                        }
                        _circleArr.length = 0;
                    }
                }

                function deleteMarkerOverlays() {
                    if (_markerArr) {
                        for (i in _markerArr) {
                            _markerArr[i].setMap(null);
                        }
                        _markerArr.length = 0;
                    }
                }

                function loadPoints()
                {");
                // i is both the next array index and, after the loop, the point count written to
                // _BusCoorIndex. With the nine entries in _Point it ends at 9, so
                // showMarkerWithinCircle tests indices 0 to 8.
                int i = 0;
                // Points are emitted in array order. An empty _Point would leave loadPoints only
                // setting _BusCoorIndex to 0, so no markers could appear.
                foreach (var _pointer in _Point)
                {
                    // X goes to the latitude array and Y to the longitude array; the values are
                    // written as quoted strings, so they are turned into numbers by JavaScript
                    // arithmetic and by google.maps.LatLng, so they are written with a dot whatever the
                    // server's culture.
                    sbStringBuilder.Append(@"_BusCoorX["+ i + "]='" + _pointer.X.ToString(System.Globalization.CultureInfo.InvariantCulture) + "';_BusCoorY["+ i + "]='" + _pointer.Y.ToString(System.Globalization.CultureInfo.InvariantCulture) + "';");
                    i++;
                }
                // showMarkerWithinCircle keeps a point when dLat²/cos²(lat) + dLng² < circleLng².
                // Multiplying by cos²(lat) gives dLat² + dLng²·cos²(lat) < circleLat², the same
                // ellipse drawCircle traced, so the markers match the drawn shape. The click
                // handler scales the one-mile radius by the view's half-width in longitude over
                // 0.087890625: a half-width of 0.17578125 gives _deviation 2 and a two-mile
                // circle. The zoom handler repeats this around the last click only once
                // chkDrawLayer is 1. The map opens at 37.4419, -122.1419, near the embedded
                // points.
                sbStringBuilder.Append(
                    @"_BusCoorIndex="+i+@"
                }

                function showMarkerWithinCircle(pointX,pointY,pointIndex,lat, lon, map, circleradius) {
                    deleteMarkerOverlays();

                    var checkCordinate;
                    for (var i = 0; i < pointIndex; i++) {
                        // Độ vĩ chia cho cos(lat) như drawCircle, để so với bán kính kinh độ của circle
                        checkCordinate = (pointX[i] - lat) * (pointX[i] - lat) / Math.pow(Math.cos(lat * d2r), 2) + (pointY[i] - lon) * (pointY[i] - lon);
                        if (checkCordinate < circleradius) {
                            var newlatlng = new google.maps.LatLng(pointX[i], pointY[i]);
                            var marker = new google.maps.Marker({
                                position: newlatlng,
                                map: map
                            });
                            _markerArr.push(marker);
                        } //end if
                    } //end for

                }

                function initialize() {
                    //Create a Map
                    var myOptions = {
                        zoom: startZoom,
                        center: new google.maps.LatLng(37.4419, -122.1419),
                        mapTypeId: google.maps.MapTypeId.ROADMAP,
                        streetViewControl: false,
                        styles: [
                        {
                            featureType: 'transit',
                            stylers: [
                            { visibility: 'off' }
                            ]
                        }
                        ]
                    };
                    _map = new google.maps.Map(document.getElementById('mapDiv'), myOptions);
                    loadPoints();
                    //Draw Circle
                   google.maps.event.addDomListener(_map, 'click', function (event) {
                        _lat = event.latLng.lat();
                        _lng = event.latLng.lng();
                        var w = _map.getBounds().getSouthWest().lng(); //Lấy tọa độ lng của vùng biên bản đồ
                        var centerLng = _map.getCenter().lng(); // Lấy tọa độ lng ở giữa của bản đồ
                        var distance = centerLng - w; // Lấy khoảng cách từ giữa --> biên
                        _deviation = distance / _distanceatlevel13; // Tính tỷ lệ từ giữa ra biên
                        //Khi zoom tăng tên thì distance sẽ nhỏ xuống, ng lại tăng lên khi zoom nhỏ xuống
                        //alert(ylevel);

                        drawCircle(_radius * _deviation, pointNum, _lat, _lng, _map);
                        showMarkerWithinCircle(_BusCoorX,_BusCoorY,_BusCoorIndex, _lat, _lng, _map, _circleradius);
                    });

                    //zoom change
                    google.maps.event.addDomListener(_map, 'zoom_changed', function (oldLevel, newLevel) {
                        _zoomlevel = newLevel;
                        if (chkDrawLayer == 1) {
                            var w = _map.getBounds().getSouthWest().lng(); //Lấy tọa độ lng của vùng biên bản đồ
                            var centerLng = _map.getCenter().lng(); // Lấy tọa độ lng ở giữa của bản đồ
                            var distance = centerLng - w; // Lấy khoảng cách từ giữa --> biên
                            _deviation = distance / _distanceatlevel13; // Tính tỷ lệ từ giữa ra biên
                            //Khi zoom tăng tên thì distance sẽ nhỏ xuống, ng lại tăng lên khi zoom nhỏ xuống
                            drawCircle(_radius * _deviation, pointNum, _lat, _lng, _map);
                            showMarkerWithinCircle(_BusCoorX,_BusCoorY,_BusCoorIndex, _lat, _lng, _map, _circleradius);
                        }
                    });
                } //end function

                google.maps.event.addDomListener(window, 'load', initialize);
                    var directionsService = new google.maps.DirectionsService();
                    var directionsDisplay = new google.maps.DirectionsRenderer();
                    function calSimulatedRoute() {
                        directionsDisplay.setMap(_map);
                        var org = new google.maps.LatLng(31.742127, 119.337218);
                        var des = new google.maps.LatLng(33.742221, 119.337318);
                        var wp = [];
                        wp.push({ location: new google.maps.LatLng(32.442149, 119.337218), stopover: true });
                        wp.push({ location: new google.maps.LatLng(32.742250, 119.337329), stopover: true });
                    //    wp[3] = new google.maps.LatLng(32.742250, 119.337329);
                    //    wp[1] = new google.maps.LatLng(32.735347, 119.328485);
                    //    wp[2] = new google.maps.LatLng(32.735350, 119.328490);
                        var request = {
                    //        origin: 'Ca Mau',
                    //        destination: 'Da Nang',
                    //        waypoints: [{ location: 'An Giang' }, { location: 'Vinh Long' }, { location: 'Tay Ninh' }, { location: 'Ho Chi Minh' }, { location: 'Vung Tau' }, { location: 'Lam Dong' }, { location: 'Khanh Hoa' }, { location: 'Gia Lai' }, { location: 'Quang Ngai'}],
                            origin: org,
                            destination: des,
                            waypoints: wp,
                            travelMode: google.maps.DirectionsTravelMode.WALKING
                        };
                        directionsService.route(request, function (response, status) {
                            if (status == google.maps.DirectionsStatus.OK) {

                                //            // Display the distance:


                                //            document.getElementById('distance').innerHTML +=
                                //            response.routes[0].legs[0].distance.value + ' meters';

                                //            // Display the duration:
                                //            document.getElementById('duration').innerHTML +=
                                //            response.routes[0].legs[0].duration.value +' second's;

                    //            directionsDisplay.setDirections(response);
                                alert(response.routes[0].legs[0].distance.value + ' meters & ' + response.routes[0].legs[0].duration.value + ' seconds');
                            }
                        });
                    }  
            ");
            }
            else if (strToolBox == "default")
            {
                // In default mode the map opens at centerLatitude/centerLongitude, and each click
                // creates a new marker with a new info window opened on it. The markers are kept
                // in no array and nothing in this script removes them, so they build up until the
                // page reloads.
                sbStringBuilder.Append(@"
                    var centerLatitude = 10.779622500015304;
                    var centerLongitude = 106.68488502502441;
                    var startZoom = 13;
                    var _map;
                    function initialize() {
                        //Create a Map
                       
                        var myOptions = 
                        {
                            zoom: startZoom,
                            center: new google.maps.LatLng(centerLatitude, centerLongitude),
                            mapTypeId: google.maps.MapTypeId.ROADMAP,
                            streetViewControl: false,
                            styles: 
                            [
                                {
                                    featureType: 'transit',
                                    stylers: 
                                    [
                                        { visibility: 'off' }
                                    ]
                                }
                            ]
                        };
                        _map = new google.maps.Map(document.getElementById('mapDiv'), myOptions);
                        
                        //allow the user to click the map to create a marker
                        var marker;
                        google.maps.event.addDomListener(_map, 'click', function (event) {
                                marker = new google.maps.Marker({
                                position: event.latLng,
                                map: _map
                            });
                            var infoWindow = new google.maps.InfoWindow();
                            infoWindow.setOptions({
                                content: 'Test hien thi !'
                            });
                            infoWindow.open(_map,marker);
                        });
                        
                    }
                    google.maps.event.addDomListener(window, 'load', initialize);  
                    var directionsService = new google.maps.DirectionsService();
                    var directionsDisplay = new google.maps.DirectionsRenderer();
                    function calSimulatedRoute() {
                        directionsDisplay.setMap(_map);
                        var org = new google.maps.LatLng(31.742127, 119.337218);
                        var des = new google.maps.LatLng(33.742221, 119.337318);
                        var wp = [];
                        wp.push({ location: new google.maps.LatLng(32.442149, 119.337218), stopover: true });
                        wp.push({ location: new google.maps.LatLng(32.742250, 119.337329), stopover: true });
                    //    wp[3] = new google.maps.LatLng(32.742250, 119.337329);
                    //    wp[1] = new google.maps.LatLng(32.735347, 119.328485);
                    //    wp[2] = new google.maps.LatLng(32.735350, 119.328490);
                        var request = {
                    //        origin: 'Ca Mau',
                    //        destination: 'Da Nang',
                    //        waypoints: [{ location: 'An Giang' }, { location: 'Vinh Long' }, { location: 'Tay Ninh' }, { location: 'Ho Chi Minh' }, { location: 'Vung Tau' }, { location: 'Lam Dong' }, { location: 'Khanh Hoa' }, { location: 'Gia Lai' }, { location: 'Quang Ngai'}],
                            origin: org,
                            destination: des,
                            waypoints: wp,
                            travelMode: google.maps.DirectionsTravelMode.WALKING
                        };
                        directionsService.route(request, function (response, status) {
                            if (status == google.maps.DirectionsStatus.OK) {

                                //            // Display the distance:


                                //            document.getElementById('distance').innerHTML +=
                                //            response.routes[0].legs[0].distance.value + ' meters';

                                //            // Display the duration:
                                //            document.getElementById('duration').innerHTML +=
                                //            response.routes[0].legs[0].duration.value +' second's;

                    //            directionsDisplay.setDirections(response);
                                alert(response.routes[0].legs[0].distance.value + ' meters & ' + response.routes[0].legs[0].duration.value + ' seconds');
                            }
                        });
                    }  
                ");
            }

            // Closes the element for every mode, so an unrecognized strToolBox yields just an
            // empty script element.
            sbStringBuilder.Append(@"</script>");
            return sbStringBuilder.ToString();
        }

        /// <summary>
        /// Nine fixed sample coordinates, with X as latitude and Y as longitude, all near the
        /// lookup map's initial center. As an instance field, the array is built anew for each page
        /// request, and its order sets the JavaScript array indices.
        /// </summary>
        private cPoint[] _Point = {
            new cPoint(37.44624, -122.11544),
            new cPoint(37.44338, -122.10943),
            new cPoint(37.44338, -122.11303),
            new cPoint(37.43193, -122.09981),
            new cPoint(37.4292, -122.09655),
            new cPoint(37.42906, -122.09947),
            new cPoint(37.4352, -122.13792),
            new cPoint(37.43861, -122.14479),
            new cPoint(37.44474, -122.12591)
        };
    }
    /// <summary>
    /// A mutable coordinate pair with no validation. It has default access, so it is visible only
    /// inside this assembly.
    /// </summary>
    class cPoint
    {
        /// <summary>
        /// Backing fields for X and Y. Nothing constrains their range, so any double, NaN included,
        /// can be stored and later written into the script.
        /// </summary>
        private double _x, _y;

    public double X
    {
        get { return _x; }
        set { _x = value; }
    }

    public double Y
    {
        get { return _y; }
        set { _y = value; }
    }

        /// <summary>
        /// Sets both coordinates, and callers pass latitude first, as the _Point entries do.
        /// </summary>
        public cPoint(double x, double y)
        {
            _x = x;
            _y = y;
        }
    }
}

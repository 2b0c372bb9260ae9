// Stand-in for the Google Maps JavaScript API v3, which can't be reached here: only the members the
// page's scripts call. Plain elements in the map div, Web Mercator with 256-pixel tiles, no tiles.
var google = { maps: {} };
(function (maps) {
    var TILE = 256;

    maps.MapTypeId = { ROADMAP: 'roadmap' };
    maps.DirectionsStatus = { OK: 'OK' };
    maps.DirectionsTravelMode = { WALKING: 'WALKING' };

    maps.LatLng = function (lat, lng) {
        this.lat = function () { return +lat; };
        this.lng = function () { return +lng; };
    };

    // World pixel coordinates of a LatLng at the given zoom, and back.
    function toWorld(latLng, zoom) {
        var scale = TILE * Math.pow(2, zoom), sin = Math.sin(latLng.lat() * Math.PI / 180);
        return { x: (latLng.lng() + 180) / 360 * scale,
                 y: (0.5 - Math.log((1 + sin) / (1 - sin)) / (4 * Math.PI)) * scale };
    }
    function fromWorld(x, y, zoom) {
        var scale = TILE * Math.pow(2, zoom), n = Math.PI - 2 * Math.PI * y / scale;
        return new maps.LatLng(180 / Math.PI * Math.atan(Math.sinh(n)), x / scale * 360 - 180);
    }

    maps.Map = function (div, options) {
        var map = this;
        this.div = div;
        this.zoom = options.zoom;
        this.center = options.center;
        this.overlays = [];
        this.listeners = {};
        div.style.position = 'relative';
        div.style.overflow = 'hidden';
        div.style.background = '#e5e3df';
        // The div-relative pixel of a LatLng, and the LatLng under a div-relative pixel.
        this.toPixel = function (latLng) {
            var p = toWorld(latLng, map.zoom), c = toWorld(map.center, map.zoom);
            return { x: p.x - c.x + div.clientWidth / 2, y: p.y - c.y + div.clientHeight / 2 };
        };
        this.fromPixel = function (x, y) {
            var c = toWorld(map.center, map.zoom);
            return fromWorld(c.x + x - div.clientWidth / 2, c.y + y - div.clientHeight / 2, map.zoom);
        };
        div.addEventListener('click', function (e) {
            var rect = div.getBoundingClientRect();
            map.trigger('click', { latLng: map.fromPixel(e.clientX - rect.left, e.clientY - rect.top) });
        });
        div.addEventListener('wheel', function (e) {
            e.preventDefault();
            var old = map.zoom;
            map.zoom += e.deltaY < 0 ? 1 : -1;
            map.overlays.forEach(function (o) { o.draw(); });
            map.trigger('zoom_changed', old, map.zoom);
        });
    };
    maps.Map.prototype.getCenter = function () { return this.center; };
    maps.Map.prototype.getBounds = function () {
        var sw = this.fromPixel(0, this.div.clientHeight);
        return { getSouthWest: function () { return sw; } };
    };
    maps.Map.prototype.trigger = function (name) {
        var args = [].slice.call(arguments, 1);
        (this.listeners[name] || []).forEach(function (fn) { fn.apply(null, args); });
    };

    // Base of everything drawn on a map: an element in the map div, redrawn on zoom.
    function Overlay() {}
    Overlay.prototype.setMap = function (map) {
        if (this.map) {
            this.map.overlays.splice(this.map.overlays.indexOf(this), 1);
            this.map.div.removeChild(this.element);
        }
        this.map = map;
        if (map) {
            map.overlays.push(this);
            map.div.appendChild(this.element);
            this.draw();
        }
    };
    function overlay(Type, tag, className) {
        Type.prototype = new Overlay();
        Type.create = function (self, options) {
            self.element = document.createElement(tag);
            self.element.className = className;
            self.element.style.position = 'absolute';
            if (options && options.map) self.setMap(options.map);
        };
    }

    maps.Marker = function (options) {
        this.position = options.position;
        maps.Marker.create(this, options);
    };
    overlay(maps.Marker, 'div', 'marker');
    maps.Marker.prototype.draw = function () {
        var p = this.map.toPixel(this.position), s = this.element.style;
        s.left = (p.x - 5) + 'px';
        s.top = (p.y - 5) + 'px';
        s.width = s.height = '10px';
        s.borderRadius = '5px';
        s.background = 'red';
    };

    maps.InfoWindow = function () { maps.InfoWindow.create(this); };
    overlay(maps.InfoWindow, 'div', 'infowindow');
    maps.InfoWindow.prototype.setOptions = function (options) { this.element.textContent = options.content; };
    maps.InfoWindow.prototype.open = function (map, marker) {
        this.marker = marker;
        this.setMap(map);
    };
    maps.InfoWindow.prototype.draw = function () {
        var p = this.map.toPixel(this.marker.position), s = this.element.style;
        s.left = p.x + 'px';
        s.top = (p.y - 30) + 'px';
        s.background = 'white';
        s.padding = '2px';
    };

    maps.Polygon = function (options) {
        this.path = options.path;
        this.options = options;
        maps.Polygon.create(this, options);
    };
    overlay(maps.Polygon, 'canvas', 'polygon');
    maps.Polygon.prototype.draw = function () {
        var canvas = this.element, o = this.options, ctx = canvas.getContext('2d'), map = this.map;
        canvas.width = map.div.clientWidth;
        canvas.height = map.div.clientHeight;
        canvas.style.left = canvas.style.top = '0px';
        canvas.style.pointerEvents = 'none';
        ctx.beginPath();
        this.path.forEach(function (latLng) {
            var p = map.toPixel(latLng);
            ctx.lineTo(p.x, p.y);
        });
        ctx.globalAlpha = o.fillOpacity;
        ctx.fillStyle = o.fillColor;
        ctx.fill();
        ctx.globalAlpha = o.strokeOpacity;
        ctx.strokeStyle = o.strokeColor;
        ctx.lineWidth = o.strokeWeight;
        ctx.stroke();
    };

    maps.event = {
        addDomListener: function (target, name, fn) {
            if (target instanceof maps.Map) (target.listeners[name] = target.listeners[name] || []).push(fn);
            else target.addEventListener(name, fn);
        }
    };

    // Great-circle distance in metres (haversine on a 6371 km sphere).
    function distance(a, b) {
        var r = Math.PI / 180, dLat = (b.lat() - a.lat()) * r, dLng = (b.lng() - a.lng()) * r;
        var h = Math.pow(Math.sin(dLat / 2), 2) + Math.cos(a.lat() * r) * Math.cos(b.lat() * r) * Math.pow(Math.sin(dLng / 2), 2);
        return 2 * 6371000 * Math.asin(Math.sqrt(h));
    }

    // Answers with the first leg only: origin to the first waypoint, or to the destination, walked at 5 km/h.
    maps.DirectionsService = function () {};
    maps.DirectionsService.prototype.route = function (request, callback) {
        var to = request.waypoints && request.waypoints.length ? request.waypoints[0].location : request.destination;
        var metres = Math.round(distance(request.origin, to));
        callback({ routes: [{ legs: [{ distance: { value: metres }, duration: { value: Math.round(metres / (5000 / 3600)) } }] }] },
            maps.DirectionsStatus.OK);
    };

    maps.DirectionsRenderer = function () {};
    maps.DirectionsRenderer.prototype.setMap = function (map) { this.map = map; };
})(google.maps);

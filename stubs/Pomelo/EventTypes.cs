// stand-in for the Pomelo client library's route table: which message type travels on which route
using System;
using System.Collections.Generic;

namespace Pomelo.DotNetClient
{
    /// <summary>
    /// The handlers' static constructors register their routes here; the client looks up a message's
    /// route by its type, and a reply's or push's type by its route.
    /// </summary>
    public static class EventTypes
    {
        private static readonly object _lock = new object();
        private static readonly Dictionary<Type, string> _routeOfType = new Dictionary<Type, string>();
        private static readonly Dictionary<string, Type> _requestTypes = new Dictionary<string, Type>();
        private static readonly Dictionary<string, Type> _responseTypes = new Dictionary<string, Type>();
        private static readonly Dictionary<string, Type> _pushTypes = new Dictionary<string, Type>();
        private static readonly Dictionary<string, Type> _notifyTypes = new Dictionary<string, Type>();

        public static void RegistRequestType(string route, Type req, Type rsp)
        {
            lock (_lock)
            {
                _routeOfType[req] = route;
                _requestTypes[route] = req;
                _responseTypes[route] = rsp;
            }
        }

        public static void RegistPushType(string route, Type push)
        {
            lock (_lock)
            {
                _routeOfType[push] = route;
                _pushTypes[route] = push;
            }
        }

        public static void RegistNotifyType(string route, Type msg)
        {
            lock (_lock)
            {
                _routeOfType[msg] = route;
                _notifyTypes[route] = msg;
            }
        }

        /// <summary>The route a request, notify or push type was registered on, or null.</summary>
        public static string RouteOf(Type type)
        {
            lock (_lock) return _routeOfType.TryGetValue(type, out string route) ? route : null;
        }

        public static Type RequestType(string route) { return Find(_requestTypes, route); }
        public static Type ResponseType(string route) { return Find(_responseTypes, route); }
        public static Type PushType(string route) { return Find(_pushTypes, route); }
        public static Type NotifyType(string route) { return Find(_notifyTypes, route); }

        private static Type Find(Dictionary<string, Type> map, string route)
        {
            lock (_lock) return route != null && map.TryGetValue(route, out Type t) ? t : null;
        }
    }
}

/*
 * Marks a class with route, controller and prefix names; Inherited = true lets reflection that
 * asks for inherited attributes find it on subclasses.
 */
using System;

namespace VALNEVIK.AccountRight.API.Core.Base
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class UriResourceRouteAttribute : Attribute
    {
        public string RouteName { get; set; }

        public string ControllerName { get; set; }

        public string Prefix { get; set; }

        public string RouteNameProperty { get; set; }

        public string ControllerNameProperty { get; set; }
    }
}

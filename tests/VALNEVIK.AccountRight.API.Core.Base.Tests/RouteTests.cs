/*
 * Checks that a UriResourceRouteAttribute placed on a base resource class is found on a derived
 * class when attributes are looked up with inheritance, keeping its route name, controller and
 * prefix.
 */
using System.Linq;
using Xunit;

namespace VALNEVIK.AccountRight.API.Core.Base.Tests
{
    public class RouteTests
    {
        [UriResourceRoute(RouteName = RouteConstants.C_INVOICE_ROUTE_NAME, ControllerName = "Invoice", Prefix = "Sale")]
        private class InvoiceResource
        {
        }

        private class ServiceInvoiceResource : InvoiceResource
        {
        }

        [Fact]
        public void ADerivedResourceInheritsItsRoute()
        {
            // Passing true makes reflection search base classes too, and Single also requires that
            // exactly one such attribute turns up.
            var route = typeof(ServiceInvoiceResource).GetCustomAttributes(typeof(UriResourceRouteAttribute), true).Cast<UriResourceRouteAttribute>().Single();

            // RouteConstants.C_INVOICE_ROUTE_NAME is expected to hold the value InvoiceRoute.
            Assert.Equal("InvoiceRoute", route.RouteName);
            Assert.Equal("Invoice", route.ControllerName);
            Assert.Equal("Sale", route.Prefix);
        }
    }
}

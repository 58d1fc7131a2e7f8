using System;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Runtime.CompilerServices;
using SqlServerStandIn;
using testlinq;
using Xunit;

public class JobTests
{
    /// <summary>
    /// A module initializer runs once, when the test assembly's module loads and before any test,
    /// so the configuration is in place before the first context.
    /// </summary>
    [ModuleInitializer]
    internal static void InstallStandIn() => DbConfiguration.SetConfiguration(new StandInConfiguration());

    /// <summary>
    /// The data source name chooses the in-memory database, so contexts opened with the same name
    /// share rows.
    /// </summary>
    internal static ObjectContext Open(string dataSource) =>
        new ObjectContext("metadata=res://*/;provider=System.Data.SqlClient;provider connection string='Data Source=" + dataSource + "'");

    [Fact]
    public void AnOrderAndItsCustomer()
    {
        using (ObjectContext context = Open("order"))
        {
            Orders order = Orders.CreateOrders(10248);
            order.OrderDate = new DateTime(1996, 7, 4);
            order.Freight = 32.38m;
            order.ShipAddress = "59 rue de l'Abbaye";
            // The customer is a new entity, so it is inserted together with the order.
            order.Customers = new Customers { CustomerID = "VINET" };
            context.CreateObjectSet<Orders>().AddObject(order);
            context.SaveChanges();
        }
        using (ObjectContext context = Open("order"))
        {
            // Single throws if the filter matches no row or more than one, so this also checks
            // that exactly one order 10248 was stored.
            Orders order = context.CreateObjectSet<Orders>().Where(o => o.OrderID == 10248).Single();
            Assert.Equal(new DateTime(1996, 7, 4), order.OrderDate);
            Assert.Equal(32.38m, order.Freight);
            Assert.Equal("59 rue de l'Abbaye", order.ShipAddress);
            order.CustomersReference.Load();
            Assert.Equal("VINET", order.Customers.CustomerID);
            // The order is tracked by this context, so SaveChanges writes the changed ShipCity as
            // an update, which the third context reads back.
            order.ShipCity = "Reims";
            context.SaveChanges();
        }
        using (ObjectContext context = Open("order"))
            Assert.Equal("Reims", context.CreateObjectSet<Orders>().Single(o => o.OrderID == 10248).ShipCity);
    }

    [Fact]
    public void OrderLines()
    {
        using (ObjectContext context = Open("lines"))
        {
            Orders order = Orders.CreateOrders(10250);
            OrderDetails first = OrderDetails.CreateOrderDetails(10250, 41, 7.70m, 10, 0f);
            first.Products = new Products { ProductID = 41 };
            order.OrderDetails.Add(first);
            OrderDetails second = OrderDetails.CreateOrderDetails(10250, 51, 42.40m, 35, 0.15f);
            second.Products = new Products { ProductID = 51 };
            // The second line is linked from its own side only; fix-up adds it to
            // order.OrderDetails, so it is saved with the order too.
            second.Orders = order;
            context.CreateObjectSet<Orders>().AddObject(order);
            context.SaveChanges();
        }
        using (ObjectContext context = Open("lines"))
        {
            Orders order = context.CreateObjectSet<Orders>().Include("OrderDetails").Single(o => o.OrderID == 10250);
            // Sorting by ProductID makes lines[0] product 41 and lines[1] product 51, whatever
            // order the lines came back in.
            OrderDetails[] lines = order.OrderDetails.OrderBy(line => line.ProductID).ToArray();
            Assert.Equal(2, lines.Length);
            Assert.Equal(42.40m, lines[1].UnitPrice);
            Assert.Equal(35, lines[1].Quantity);
            Assert.Equal(0.15f, lines[1].Discount);
            lines[1].ProductsReference.Load();
            Assert.Equal(51, lines[1].Products.ProductID);
            // Deletes the line for product 41; the third context's Single then proves that exactly
            // one line, for product 51, is left.
            context.DeleteObject(lines[0]);
            context.SaveChanges();
        }
        using (ObjectContext context = Open("lines"))
            Assert.Equal(51, context.CreateObjectSet<OrderDetails>().Single(line => line.OrderID == 10250).ProductID);
    }

    [Fact]
    public void CustomsDataOfAnInternationalOrder()
    {
        using (ObjectContext context = Open("customs"))
        {
            Orders international = Orders.CreateOrders(10251);
            international.InternationalOrders = InternationalOrders.CreateInternationalOrders(10251, "Books", 4.50m);
            context.CreateObjectSet<Orders>().AddObject(international);
            // A second order with no customs data, so that loading its reference gives null.
            context.CreateObjectSet<Orders>().AddObject(Orders.CreateOrders(10252));
            context.SaveChanges();
        }
        using (ObjectContext context = Open("customs"))
        {
            // Ordered by OrderID, orders[0] is 10251, which has the customs row, and orders[1] is
            // 10252, which has none.
            Orders[] orders = context.CreateObjectSet<Orders>().OrderBy(o => o.OrderID).ToArray();
            orders[0].InternationalOrdersReference.Load();
            Assert.Equal(4.50m, orders[0].InternationalOrders.ExciseTax);
            orders[1].InternationalOrdersReference.Load();
            Assert.Null(orders[1].InternationalOrders);
            // The null description is expected to be refused, and the last context checks that the
            // stored value is still "Books" after SaveChanges.
            Assert.Throws<ConstraintException>(() => orders[0].InternationalOrders.CustomsDescription = null);
            context.SaveChanges();
        }
        using (ObjectContext context = Open("customs"))
            Assert.Equal("Books", context.CreateObjectSet<InternationalOrders>().Single().CustomsDescription);
    }
}

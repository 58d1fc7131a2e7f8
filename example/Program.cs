using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using SqlServerStandIn;
using testlinq;

// Saves an order with its customer, two lines and its customs data, then reads them back in a new context.
// The in-memory stand-in in stubs/ takes SQL Server's place.
DbConfiguration.SetConfiguration(new StandInConfiguration());
const string connection = "metadata=res://*/;provider=System.Data.SqlClient;provider connection string='Data Source=northwind'";

using (var context = new ObjectContext(connection))
{
    Orders order = Orders.CreateOrders(10248);
    order.OrderDate = new DateTime(1996, 7, 4);
    order.Freight = 32.38m;
    order.ShipName = "Vins et alcools Chevalier";
    order.ShipCity = "Reims";
    order.Customers = new Customers { CustomerID = "VINET" };
    foreach (OrderDetails line in new[] { OrderDetails.CreateOrderDetails(10248, 11, 14.00m, 12, 0f), OrderDetails.CreateOrderDetails(10248, 42, 9.80m, 10, 0.05f) })
    {
        // Each line gets a Products object keyed by its own ProductID, so the line has a related
        // product that is saved along with the order.
        line.Products = new Products { ProductID = line.ProductID };
        order.OrderDetails.Add(line);
    }
    order.InternationalOrders = InternationalOrders.CreateInternationalOrders(10248, "Cheese and pasta", 3.20m);
    // AddObject adds the whole graph reachable from the order, so the customer, products, lines
    // and customs row are inserted by the same SaveChanges.
    context.CreateObjectSet<Orders>().AddObject(order);
    Console.WriteLine("SaveChanges wrote {0} entries.", context.SaveChanges());
}

using (var context = new ObjectContext(connection))
{
    // Include brings the lines back with the order; the customer, products and customs row are not
    // included, so each is fetched below with an explicit Load.
    Orders order = context.CreateObjectSet<Orders>().Include("OrderDetails").Single(o => o.OrderID == 10248);
    Console.WriteLine("Order {0} of {1:d} to {2}, {3}, freight {4}", order.OrderID, order.OrderDate, order.ShipName, order.ShipCity, order.Freight);
    order.CustomersReference.Load();
    Console.WriteLine("  customer {0}", order.Customers.CustomerID);
    // The lines are sorted in memory, so the printed order does not depend on the order the query
    // returned them in.
    foreach (OrderDetails line in order.OrderDetails.OrderBy(l => l.ProductID))
    {
        line.ProductsReference.Load();
        Console.WriteLine("  line: product {0}, {1} at {2}, discount {3}", line.Products.ProductID, line.Quantity, line.UnitPrice, line.Discount);
    }
    order.InternationalOrdersReference.Load();
    Console.WriteLine("  customs: {0}, excise tax {1}", order.InternationalOrders.CustomsDescription, order.InternationalOrders.ExciseTax);
}

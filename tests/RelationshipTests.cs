/*
 * Checks relationship fix-up between objects that belong to no context, the refusal of a null
 * customs description, and that an attached order's key cannot be changed.
 */
using System;
using System.Data;
using testlinq;
using Xunit;

public class RelationshipTests
{
    [Fact]
    public void LinksBetweenDetachedObjectsShowOnBothEnds()
    {
        Orders order = Orders.CreateOrders(1);
        OrderDetails line = OrderDetails.CreateOrderDetails(1, 7, 12.50m, 3, 0f);
        // Setting only the reference end is enough for the line to appear in the order's
        // collection.
        line.Orders = order;
        Assert.Contains(line, order.OrderDetails);

        InternationalOrders customs = InternationalOrders.CreateInternationalOrders(1, "Books", 2m);
        order.InternationalOrders = customs;
        Assert.Same(order, customs.Orders);

        Assert.Throws<ConstraintException>(() => InternationalOrders.CreateInternationalOrders(2, null, 0m));
    }

    [Fact]
    public void AKeyIsGuardedOnceTheOrderIsAttached()
    {
        using (var context = JobTests.Open("keys"))
        {
            Orders order = Orders.CreateOrders(1);
            context.CreateObjectSet<Orders>().Attach(order);
            // Assigning the value the key already holds does not throw; only a different value
            // does.
            order.OrderID = 1;
            Assert.Throws<InvalidOperationException>(() => order.OrderID = 2);
        }
    }
}

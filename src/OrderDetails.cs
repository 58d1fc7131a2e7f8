/*
 * Represents one line of an order as an ObjectContext entity with a two-part key of OrderID and
 * ProductID, so a product can appear at most once among the tracked lines of one order. The two
 * assembly attributes declare many-to-one associations from these lines to Orders and to Products,
 * each with exactly one object on the principal end. The navigation properties resolve those
 * associations by the same relationship names and role strings. Scalar values enter through
 * setters that validate via SetValidValue and bracket every write with change reports to the state
 * manager. CreateOrderDetails supplies all five non-nullable values through those setters.
 */
#region EDM Relationship Metadata

[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("northwindEFModel", "FK_OrderDetails_OrderID_OrderID", "Orders", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::testlinq.Orders), "OrderDetails", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::testlinq.OrderDetails))]
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("northwindEFModel", "FK_OrderDetails_ProductID_ProductID", "Products", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::testlinq.Products), "OrderDetails", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::testlinq.OrderDetails))]

#endregion

namespace testlinq
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="northwindEFModel", Name="OrderDetails")]
    public partial class OrderDetails : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new OrderDetails object.
        /// </summary>
        /// <param name="orderID">Initial value of the OrderID property.</param>
        /// <param name="productID">Initial value of the ProductID property.</param>
        /// <param name="unitPrice">Initial value of the UnitPrice property.</param>
        /// <param name="quantity">Initial value of the Quantity property.</param>
        /// <param name="discount">Initial value of the Discount property.</param>
        public static OrderDetails CreateOrderDetails(long orderID, long productID, global::System.Decimal unitPrice, global::System.Int16 quantity, global::System.Single discount)
        {
            // CreateOrderDetails(10, 3, 4.50m, 2, 0.1f) yields a line with key (10, 3) that
            // belongs to no context; neither Orders nor Products is attached, so both navigation
            // properties return null until a related object is assigned or loaded.
            OrderDetails orderDetails = new OrderDetails();
            orderDetails.OrderID = orderID;
            orderDetails.ProductID = productID;
            orderDetails.UnitPrice = unitPrice;
            orderDetails.Quantity = quantity;
            orderDetails.Discount = discount;
            return orderDetails;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 OrderID
        {
            get
            {
                return _OrderID;
            }
            set
            {
                // Both key parts carry an equality guard; writing the current value back, such as
                // 0 on a fresh object, skips the hooks and reports, while any other value changes
                // the entity's identity as the pair (OrderID, ProductID).
                if (_OrderID != value)
                {
                    OnOrderIDChanging(value);
                    // Reported before the store so the change tracker can read the old key part;
                    // the same bracket of reports appears in every scalar setter.
                    ReportPropertyChanging("OrderID");
                    _OrderID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("OrderID");
                    OnOrderIDChanged();
                }
            }
        }
        private global::System.Int64 _OrderID;
        /// <summary>
        /// Bodiless partial hooks; unless another part of this partial class implements them, their
        /// calls are removed along with the evaluation of their arguments.
        /// </summary>
        partial void OnOrderIDChanging(global::System.Int64 value);
        partial void OnOrderIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 ProductID
        {
            get
            {
                return _ProductID;
            }
            set
            {
                if (_ProductID != value)
                {
                    // ProductID is half of the key on its own, so a line keyed (10, 3) changed to
                    // ProductID 4 becomes (10, 4), a different identity from any line still
                    // holding product 3.
                    OnProductIDChanging(value);
                    ReportPropertyChanging("ProductID");
                    _ProductID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ProductID");
                    OnProductIDChanged();
                }
            }
        }
        private global::System.Int64 _ProductID;
        partial void OnProductIDChanging(global::System.Int64 value);
        partial void OnProductIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal UnitPrice
        {
            get
            {
                return _UnitPrice;
            }
            set
            {
                // Price and the other non-key setters have no equality guard, so re-assigning the
                // current price still runs both hooks and both change reports.
                OnUnitPriceChanging(value);
                ReportPropertyChanging("UnitPrice");
                // A decimal passes through SetValidValue unchanged; no sign or scale check is
                // made, so the stored price is exactly the argument.
                _UnitPrice = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UnitPrice");
                OnUnitPriceChanged();
            }
        }
        private global::System.Decimal _UnitPrice;
        partial void OnUnitPriceChanging(global::System.Decimal value);
        partial void OnUnitPriceChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 Quantity
        {
            get
            {
                return _Quantity;
            }
            set
            {
                // Quantity is a 16-bit integer, so callers holding an int must cast it, and a
                // value above 32767 wraps or throws at that cast, depending on the checked
                // context, before this setter runs.
                OnQuantityChanging(value);
                ReportPropertyChanging("Quantity");
                _Quantity = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Quantity");
                OnQuantityChanged();
            }
        }
        private global::System.Int16 _Quantity;
        partial void OnQuantityChanging(global::System.Int16 value);
        partial void OnQuantityChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Single Discount
        {
            get
            {
                return _Discount;
            }
            set
            {
                OnDiscountChanging(value);
                ReportPropertyChanging("Discount");
                // A float cannot hold most decimal fractions exactly, so 0.15f is stored as its
                // nearest single-precision value, and nothing here limits the discount to the
                // range 0 to 1.
                _Discount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Discount");
                OnDiscountChanged();
            }
        }
        private global::System.Single _Discount;
        partial void OnDiscountChanging(global::System.Single value);
        partial void OnDiscountChanged();

        #endregion
    
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("northwindEFModel", "FK_OrderDetails_OrderID_OrderID", "Orders")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public testlinq.Orders Orders
        {
            get
            {
                // Reads the Orders end of FK_OrderDetails_OrderID_OrderID through the relationship
                // manager; the qualified name and role must match the assembly attribute, and
                // Value is null when no Orders object is present in the reference.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<testlinq.Orders>("northwindEFModel.FK_OrderDetails_OrderID_OrderID", "Orders").Value;
            }
            // Assigning links this line to the given order, and the relationship manager adds the
            // line to that order's OrderDetails collection; assigning null removes the link.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<testlinq.Orders>("northwindEFModel.FK_OrderDetails_OrderID_OrderID", "Orders").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<testlinq.Orders> OrdersReference
        {
            get
            {
                // Exposes the EntityReference behind Orders, with members such as Load and
                // EntityKey that the plain navigation does not offer; Browsable(false) hides it
                // from designer property grids.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<testlinq.Orders>("northwindEFModel.FK_OrderDetails_OrderID_OrderID", "Orders");
            }
            set
            {
                // A null value is ignored; a non-null one, as when this DataMember is
                // deserialized, is handed to InitializeRelatedReference for the Orders end.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<testlinq.Orders>("northwindEFModel.FK_OrderDetails_OrderID_OrderID", "Orders", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("northwindEFModel", "FK_OrderDetails_ProductID_ProductID", "Products")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public testlinq.Products Products
        {
            get
            {
                // Same pattern for the Products end of FK_OrderDetails_ProductID_ProductID;
                // XmlIgnore and SoapIgnore keep the related product out of XML and SOAP output,
                // while data-contract serialization still includes it.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<testlinq.Products>("northwindEFModel.FK_OrderDetails_ProductID_ProductID", "Products").Value;
            }
            // Assigning a product links the line to it and the relationship manager records the
            // association on both ends; null removes the link.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<testlinq.Products>("northwindEFModel.FK_OrderDetails_ProductID_ProductID", "Products").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<testlinq.Products> ProductsReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<testlinq.Products>("northwindEFModel.FK_OrderDetails_ProductID_ProductID", "Products");
            }
            set
            {
                // Null is ignored here as well; only a non-null EntityReference reaches
                // InitializeRelatedReference for the Products end.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<testlinq.Products>("northwindEFModel.FK_OrderDetails_ProductID_ProductID", "Products", value);
                }
            }
        }

        #endregion
    }
}

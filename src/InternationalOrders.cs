/*
 * Maps an optional one-to-one extension of an order, carrying a customs description and an excise
 * tax, as an Entity Framework ObjectContext entity whose key is the order's ID. The assembly
 * attribute declares the association, with one Orders object on the principal end and zero or one
 * InternationalOrders on the other. The navigation properties below find that association by the
 * same relationship name and role string. Every scalar setter runs partial hook, change report,
 * validated store, change report and partial hook, in that order. CreateInternationalOrders fills
 * all three non-nullable properties through those setters.
 */
#region EDM Relationship Metadata

[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("northwindEFModel", "FK_InternationalOrders_OrderID_OrderID", "Orders", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::testlinq.Orders), "InternationalOrders", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(global::testlinq.InternationalOrders))]

#endregion

namespace testlinq
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="northwindEFModel", Name="InternationalOrders")]
    public partial class InternationalOrders : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new InternationalOrders object.
        /// </summary>
        /// <param name="orderID">Initial value of the OrderID property.</param>
        /// <param name="customsDescription">Initial value of the CustomsDescription property.</param>
        /// <param name="exciseTax">Initial value of the ExciseTax property.</param>
        public static InternationalOrders CreateInternationalOrders(long orderID, global::System.String customsDescription, global::System.Decimal exciseTax)
        {
            // Going through the setters instead of the fields means each value is validated and
            // reported, so a null customsDescription makes this call throw;
            // CreateInternationalOrders(7, s, 1.5m) with a non-null s returns an object with
            // OrderID 7 that belongs to no context.
            InternationalOrders internationalOrders = new InternationalOrders();
            internationalOrders.OrderID = orderID;
            internationalOrders.CustomsDescription = customsDescription;
            internationalOrders.ExciseTax = exciseTax;
            return internationalOrders;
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
                // The equality guard turns re-assigning the current key into a no-op: a new object
                // starts with _OrderID 0, so CreateInternationalOrders(0, ...) skips both hooks
                // and both reports for the key. In this class only the key setter has such a
                // guard.
                if (_OrderID != value)
                {
                    OnOrderIDChanging(value);
                    // The change is reported before the field is written, so the change tracker
                    // can read the value being replaced, and again after it, so the tracker sees
                    // the new one.
                    ReportPropertyChanging("OrderID");
                    _OrderID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("OrderID");
                    OnOrderIDChanged();
                }
            }
        }
        private global::System.Int64 _OrderID;
        /// <summary>
        /// These partial hooks have no body here; unless another part of this partial class
        /// implements them, their calls and the evaluation of their arguments are removed.
        /// </summary>
        partial void OnOrderIDChanging(global::System.Int64 value);
        partial void OnOrderIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CustomsDescription
        {
            get
            {
                return _CustomsDescription;
            }
            set
            {
                OnCustomsDescriptionChanging(value);
                ReportPropertyChanging("CustomsDescription");
                // The false argument marks the string as non-nullable, matching IsNullable=false
                // above: SetValidValue throws a ConstraintException for null, so the field keeps
                // its previous value, though the Changing hook and report have already run.
                _CustomsDescription = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CustomsDescription");
                OnCustomsDescriptionChanged();
            }
        }
        private global::System.String _CustomsDescription;
        partial void OnCustomsDescriptionChanging(global::System.String value);
        partial void OnCustomsDescriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal ExciseTax
        {
            get
            {
                return _ExciseTax;
            }
            set
            {
                OnExciseTaxChanging(value);
                ReportPropertyChanging("ExciseTax");
                // SetValidValue returns a decimal unchanged, so this setter applies no range or
                // scale check; 12.345m is stored exactly as given, and a negative amount is
                // accepted too.
                _ExciseTax = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExciseTax");
                OnExciseTaxChanged();
            }
        }
        private global::System.Decimal _ExciseTax;
        partial void OnExciseTaxChanging(global::System.Decimal value);
        partial void OnExciseTaxChanged();

        #endregion
    
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("northwindEFModel", "FK_InternationalOrders_OrderID_OrderID", "Orders")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public testlinq.Orders Orders
        {
            get
            {
                // There is no backing field: the value is read from the relationship manager using
                // the model-qualified relationship name, which must equal the one in the assembly
                // attribute, and the Orders role; Value is null when no Orders object is present
                // in the reference.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<testlinq.Orders>("northwindEFModel.FK_InternationalOrders_OrderID_OrderID", "Orders").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<testlinq.Orders>("northwindEFModel.FK_InternationalOrders_OrderID_OrderID", "Orders").Value = value;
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
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<testlinq.Orders>("northwindEFModel.FK_InternationalOrders_OrderID_OrderID", "Orders");
            }
            set
            {
                // Null is ignored, so assigning null neither clears nor replaces the reference; a
                // non-null value, as supplied when this DataMember is deserialized, is passed to
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<testlinq.Orders>("northwindEFModel.FK_InternationalOrders_OrderID_OrderID", "Orders", value);
                }
            }
        }

        #endregion
    }
}

/*
 * Defines the Customers entity of the northwindEFModel, whose only property is its key,
 * CustomerID, a string that may not be null. The setter wraps the write in EF's change-tracking
 * notifications and calls the partial hooks before and after it.
 */
namespace testlinq
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="northwindEFModel", Name="Customers")]
    public partial class Customers : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CustomerID
        {
            get
            {
                return _CustomerID;
            }
            set
            {
                // Assigning the value the property already holds does nothing, so no change is
                // reported to the tracker.
                if (_CustomerID != value)
                {
                    OnCustomerIDChanging(value);
                    // ReportPropertyChanging must run before the write and ReportPropertyChanged
                    // after it. For a key property of an attached entity, the changing call is
                    // where EF refuses the change with an InvalidOperationException.
                    ReportPropertyChanging("CustomerID");
                    // Passing false as isNullable makes SetValidValue throw a ConstraintException
                    // for null, so a customer can never be given a null code.
                    _CustomerID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CustomerID");
                    OnCustomerIDChanged();
                }
            }
        }
        /// <summary>
        /// A Northwind customer code such as "ALFKI". Orders link to it through
        /// FK_Orders_CustomerID_CustomerID.
        /// </summary>
        private global::System.String _CustomerID;
        /// <summary>
        /// Calls to these partial methods are removed at compile time unless some part of the class
        /// gives them a body.
        /// </summary>
        partial void OnCustomerIDChanging(global::System.String value);
        partial void OnCustomerIDChanged();

        #endregion
    }
}

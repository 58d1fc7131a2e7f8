/*
 * Defines the Products entity of the northwindEFModel, with a single 64-bit key, ProductID. Its
 * setter reports the change to EF's tracking around the write and calls the partial hooks before
 * and after it.
 */
namespace testlinq
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="northwindEFModel", Name="Products")]
    public partial class Products : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Primitive Properties
    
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
                // Assigning the value the property already holds does nothing, so no change is
                // reported.
                if (_ProductID != value)
                {
                    OnProductIDChanging(value);
                    // The changing notification has to come before the write; for an attached
                    // entity this is where EF rejects a change to the key.
                    ReportPropertyChanging("ProductID");
                    // For a value type, SetValidValue has no null to check and returns the value
                    // as given.
                    _ProductID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ProductID");
                    OnProductIDChanged();
                }
            }
        }
        /// <summary>
        /// Detail lines in OrderDetails use this value as their ProductID.
        /// </summary>
        private global::System.Int64 _ProductID;
        /// <summary>
        /// Without a body in another part of the class, these partial methods and the calls to them
        /// are compiled away.
        /// </summary>
        partial void OnProductIDChanging(global::System.Int64 value);
        partial void OnProductIDChanged();

        #endregion
    }
}

/*
 * Defines the Role entity for an Entity Framework object context: a required Int64 key, an
 * optional name, and the StaffProfile entities linked to it. Each scalar setter wraps the write in
 * ReportPropertyChanging and ReportPropertyChanged so the context's change tracking records it.
 * The staff collection has no backing field and is always read from the relationship manager.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace OfflineCOMES
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="Role")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Role : EntityObject
    {
        /// <summary>
        /// Create a new Role object.
        /// </summary>
        /// <param name="roleID">Initial value of the RoleID property.</param>
        public static Role CreateRole(global::System.Int64 roleID)
        {
            // Only the key is set, so RoleName stays null, which its IsNullable=true mapping
            // permits.
            Role role = new Role();
            role.RoleID = roleID;
            return role;
        }
        private global::System.Int64 _RoleID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 RoleID
        {
            get
            {
                return _RoleID;
            }
            set
            {
                // Assigning the current id returns early, so no change notifications are raised.
                if (_RoleID != value)
                {
                    ReportPropertyChanging("RoleID");
                    _RoleID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RoleID");
                }
            }
        }
        private global::System.String _RoleName;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RoleName
        {
            get
            {
                return _RoleName;
            }
            set
            {
                // There is no equality check here, so assigning the same name still raises both
                // notifications.
                ReportPropertyChanging("RoleName");
                // Passing true marks the value as nullable, so a null name is accepted rather than
                // rejected.
                _RoleName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RoleName");
            }
        }

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_StaffProfile_0", "StaffProfile")]
        public EntityCollection<StaffProfile> StaffProfiles
        {
            get
            {
                // The collection is resolved by the relationship name and the StaffProfile end, so
                // both strings must match the model's FK_StaffProfile_0 association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<StaffProfile>("COMESModel.FK_StaffProfile_0", "StaffProfile");
            }
            set
            {
                // A null assignment is ignored. A non-null collection is attached to this entity's
                // relationship manager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<StaffProfile>("COMESModel.FK_StaffProfile_0", "StaffProfile", value);
                }
            }
        }

        #endregion
    }
}

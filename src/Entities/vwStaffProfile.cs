/*
 * Holds one row of the vwStaffProfile view as an Entity Framework EntityObject, identified by the
 * long StaffId, with ten nullable columns of text and numbers. Each setter raises
 * ReportPropertyChanging, writes the field through StructuralObject.SetValidValue and raises
 * ReportPropertyChanged. Only the StaffId setter returns early when the new value equals the
 * stored one.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace OfflineCOMES
{
    /// <summary>
    /// Read-only row of the COMES model, mapped to the vwStaffProfile view of COMES.db.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="vwStaffProfile")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class vwStaffProfile : EntityObject
    {
        /// <summary>
        /// Starts at 0 on a new instance, so assigning 0 first is skipped by the equality check and
        /// raises nothing.
        /// </summary>
        private long _StaffId;
        /// <summary>
        /// EntityKeyProperty=true with IsNullable=false makes StaffId the key, and a long cannot be
        /// null, so a key value is always present.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long StaffId
        {
            get { return _StaffId; }
            set
            {
                // A tracked entity may not change its key: the same value is skipped.
                if (_StaffId == value) return;
                // Example: 10 to 11 raises the changing notification while the field still holds
                // 10, so the tracker can keep 10 as the original.
                ReportPropertyChanging("StaffId");
                _StaffId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StaffId");
            }
        }
        /// <summary>
        /// FullName is one string; the class neither splits nor trims it.
        /// </summary>
        private string _FullName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FullName
        {
            get { return _FullName; }
            set
            {
                ReportPropertyChanging("FullName");
                _FullName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FullName");
            }
        }
        private string _Designation;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Designation
        {
            get { return _Designation; }
            set
            {
                ReportPropertyChanging("Designation");
                _Designation = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Designation");
            }
        }
        private string _Office;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Office
        {
            get { return _Office; }
            set
            {
                ReportPropertyChanging("Office");
                _Office = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Office");
            }
        }
        /// <summary>
        /// Phone is kept as text, so leading zeros and separators pass through unchanged.
        /// </summary>
        private string _Phone;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Phone
        {
            get { return _Phone; }
            set
            {
                ReportPropertyChanging("Phone");
                _Phone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Phone");
            }
        }
        private string _EmailAddress;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EmailAddress
        {
            get { return _EmailAddress; }
            set
            {
                ReportPropertyChanging("EmailAddress");
                _EmailAddress = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EmailAddress");
            }
        }
        /// <summary>
        /// Only StaffId is the key, so two rows sharing a Username stay separate entities; nothing
        /// here checks for duplicates.
        /// </summary>
        private string _Username;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Username
        {
            get { return _Username; }
            set
            {
                ReportPropertyChanging("Username");
                _Username = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Username");
            }
        }
        /// <summary>
        /// A long? column; null means no value arrived, and it is distinct from 0.
        /// </summary>
        private Nullable<long> _RoleID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> RoleID
        {
            get { return _RoleID; }
            set
            {
                ReportPropertyChanging("RoleID");
                _RoleID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RoleID");
            }
        }
        /// <summary>
        /// RoleName is set independently of RoleID; this class does not look one up from the other.
        /// </summary>
        private string _RoleName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string RoleName
        {
            get { return _RoleName; }
            set
            {
                ReportPropertyChanging("RoleName");
                _RoleName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RoleName");
            }
        }
        /// <summary>
        /// The property is MvCode while the next one is MVName; the notification strings must keep
        /// each property's exact casing.
        /// </summary>
        private Nullable<long> _MvCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> MvCode
        {
            get { return _MvCode; }
            set
            {
                ReportPropertyChanging("MvCode");
                // SetValidValue returns the long? unchanged, null included, since no null check
                // applies to a nullable value type.
                _MvCode = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MvCode");
            }
        }
        private string _MVName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MVName
        {
            get { return _MVName; }
            set
            {
                ReportPropertyChanging("MVName");
                // True lets null through; as with every non-key setter here, assigning the current
                // value still raises both notifications.
                _MVName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MVName");
            }
        }
    }
}

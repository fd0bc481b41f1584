/*
 * Maps an AuditTrail row of COMES.db as an EntityObject. Each setter brackets its assignment with
 * ReportPropertyChanging and ReportPropertyChanged, so the object context sees the property as
 * modified and SaveChanges writes it. SetValidValue checks each value against the nullability
 * given in the attributes. ID is the only key and the only non-nullable column.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace OfflineCOMES
{
    /// <summary>
    /// Entity of the COMES model, mapped to the AuditTrail table of COMES.db.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="AuditTrail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class AuditTrail : EntityObject
    {
        private long _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long ID
        {
            get { return _ID; }
            set
            {
                // A tracked entity may not change its key: the same value is skipped.
                if (_ID == value) return;
                ReportPropertyChanging("ID");
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
            }
        }
        private Nullable<long> _StaffId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> StaffId
        {
            get { return _StaffId; }
            set
            {
                // Unlike ID, there is no equality check here, so assigning the same value still
                // reports a change.
                ReportPropertyChanging("StaffId");
                _StaffId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StaffId");
            }
        }
        private string _ActionPerformed;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ActionPerformed
        {
            get { return _ActionPerformed; }
            set
            {
                ReportPropertyChanging("ActionPerformed");
                // The true argument allows null; a string setter that passed false would throw
                // ConstraintException on null.
                _ActionPerformed = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ActionPerformed");
            }
        }
        private string _OperationDescription;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string OperationDescription
        {
            get { return _OperationDescription; }
            set
            {
                ReportPropertyChanging("OperationDescription");
                _OperationDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OperationDescription");
            }
        }
        private Nullable<DateTime> _OperationDate;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> OperationDate
        {
            get { return _OperationDate; }
            set
            {
                // A null date is allowed and is stored as NULL.
                ReportPropertyChanging("OperationDate");
                _OperationDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OperationDate");
            }
        }
    }
}

/*
 * Holds one row of finBankBranch as an Entity Framework EntityObject: key ID, a nullable BankID,
 * and nullable strings for branch name, sort code and address. Each setter brackets its write with
 * ReportPropertyChanging and ReportPropertyChanged, so a tracking ObjectContext can record the old
 * and new values.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace OfflineCOMES
{
    /// <summary>
    /// Entity of the COMES model, mapped to the finBankBranch table of COMES.db.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="finBankBranch")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class finBankBranch : EntityObject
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
        private Nullable<long> _BankID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> BankID
        {
            // BankID is only a number here. The class has no navigation property, so nothing in it
            // checks that the value names an existing row, and null is accepted.
            get { return _BankID; }
            set
            {
                ReportPropertyChanging("BankID");
                _BankID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BankID");
            }
        }
        private string _BranchName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string BranchName
        {
            get { return _BranchName; }
            set
            {
                ReportPropertyChanging("BranchName");
                _BranchName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BranchName");
            }
        }
        private string _SortCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SortCode
        {
            get { return _SortCode; }
            set
            {
                ReportPropertyChanging("SortCode");
                // SortCode is kept as a string, so leading zeros survive, for example "01" stays
                // "01"; this setter does no format check.
                _SortCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SortCode");
            }
        }
        private string _Address;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Address
        {
            get { return _Address; }
            set
            {
                ReportPropertyChanging("Address");
                // Null is accepted because of the true argument; with false, assigning null would
                // throw before the field changes.
                _Address = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Address");
            }
        }
    }
}

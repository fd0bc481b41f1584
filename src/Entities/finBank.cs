/*
 * Holds one row of the finBank table as an Entity Framework EntityObject: a long key ID and three
 * nullable strings, BankName, ShortName and BankCode. Each setter reports the change to the
 * tracking context before and after it stores the value through StructuralObject.SetValidValue.
 * The class checks no length, format or uniqueness of the strings.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace OfflineCOMES
{
    /// <summary>
    /// Entity of the COMES model, mapped to the finBank table of COMES.db.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="finBank")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class finBank : EntityObject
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
                // The string passed here must match the property name exactly, since the tracking
                // context finds the member by it; renaming the property without this string would
                // break tracking.
                ReportPropertyChanging("ID");
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
            }
        }
        private string _BankName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string BankName
        {
            get { return _BankName; }
            set
            {
                ReportPropertyChanging("BankName");
                _BankName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BankName");
            }
        }
        private string _ShortName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ShortName
        {
            get { return _ShortName; }
            set
            {
                ReportPropertyChanging("ShortName");
                _ShortName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ShortName");
            }
        }
        private string _BankCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string BankCode
        {
            get { return _BankCode; }
            set
            {
                ReportPropertyChanging("BankCode");
                // Stored as given, with null allowed; an empty string stays empty and is not
                // turned into null.
                _BankCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BankCode");
            }
        }
    }
}

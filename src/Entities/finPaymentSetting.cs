/*
 * Holds one row of finPaymentSetting as an Entity Framework EntityObject: key ID, a nullable
 * decimal VATRate and a nullable PaymentDate. Setters report each change to the tracking context
 * before and after storing the value.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace OfflineCOMES
{
    /// <summary>
    /// Entity of the COMES model, mapped to the finPaymentSetting table of COMES.db.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="finPaymentSetting")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class finPaymentSetting : EntityObject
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
        /// <summary>
        /// This class checks no range or scale for VATRate, so a negative or any other value is
        /// kept exactly as assigned, and null is allowed.
        /// </summary>
        private Nullable<decimal> _VATRate;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> VATRate
        {
            get { return _VATRate; }
            set
            {
                ReportPropertyChanging("VATRate");
                _VATRate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VATRate");
            }
        }
        private Nullable<DateTime> _PaymentDate;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> PaymentDate
        {
            get { return _PaymentDate; }
            set
            {
                ReportPropertyChanging("PaymentDate");
                // A null date is allowed and stored as null, since the property is Nullable and
                // marked IsNullable=true.
                _PaymentDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PaymentDate");
            }
        }
    }
}

/*
 * Holds one row of the vwMalpracticeCode view as an Entity Framework EntityObject, identified by
 * MalpracticeCode, with five nullable string columns. Each setter raises ReportPropertyChanging,
 * stores the value through StructuralObject.SetValidValue and raises ReportPropertyChanged, in
 * that order. Only the key setter skips all three when the new value equals the stored one.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace OfflineCOMES
{
    /// <summary>
    /// Read-only row of the COMES model, mapped to the vwMalpracticeCode view of COMES.db.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="vwMalpracticeCode")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class vwMalpracticeCode : EntityObject
    {
        private string _MalpracticeCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string MalpracticeCode
        {
            get { return _MalpracticeCode; }
            set
            {
                // A tracked entity may not change its key: the same value is skipped.
                if (_MalpracticeCode == value) return;
                // The string == above is ordinal and case-sensitive, so changing "ab" to "AB"
                // counts as a new key and reaches this call.
                ReportPropertyChanging("MalpracticeCode");
                // Once the field holds a code, assigning null gets past the equality check and
                // SetValidValue with false throws. The field stays as it was, although the
                // changing notification has already gone out.
                _MalpracticeCode = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MalpracticeCode");
            }
        }
        private string _MalpracticeDescription;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MalpracticeDescription
        {
            get { return _MalpracticeDescription; }
            set
            {
                ReportPropertyChanging("MalpracticeDescription");
                _MalpracticeDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MalpracticeDescription");
            }
        }
        /// <summary>
        /// SingularCode, PluralCode, RuleCode and SourceCode share one pattern: nullable strings
        /// that notify on every assignment, even of the value already stored.
        /// </summary>
        private string _SingularCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SingularCode
        {
            get { return _SingularCode; }
            set
            {
                ReportPropertyChanging("SingularCode");
                _SingularCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SingularCode");
            }
        }
        private string _PluralCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PluralCode
        {
            get { return _PluralCode; }
            set
            {
                ReportPropertyChanging("PluralCode");
                // True accepts null, which is kept as null; no conversion to an empty string
                // happens.
                _PluralCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PluralCode");
            }
        }
        private string _RuleCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string RuleCode
        {
            get { return _RuleCode; }
            set
            {
                ReportPropertyChanging("RuleCode");
                _RuleCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RuleCode");
            }
        }
        private string _SourceCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SourceCode
        {
            get { return _SourceCode; }
            set
            {
                ReportPropertyChanging("SourceCode");
                // The changed notification follows the write so the context records the new value
                // after the changing call captured the original.
                _SourceCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SourceCode");
            }
        }
    }
}

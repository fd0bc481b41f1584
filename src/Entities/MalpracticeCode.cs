/*
 * Holds one row of a code table as an Entity Framework EntityObject, keyed by a required string
 * and carrying optional text columns. Each setter reports the change before and after storing the
 * value through StructuralObject.SetValidValue, so an attached context can track it. Only the key
 * setter skips a value equal to the current one.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace OfflineCOMES
{
    /// <summary>
    /// Entity of the COMES model, mapped to the MalpracticeCode table of COMES.db.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="MalpracticeCode")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MalpracticeCode : EntityObject
    {
        /// <summary>
        /// Key field. The property name ends in 1 because C# does not allow a member to have the
        /// same name as its enclosing class.
        /// </summary>
        private string _MalpracticeCode1;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string MalpracticeCode1
        {
            get { return _MalpracticeCode1; }
            set
            {
                // A tracked entity may not change its key: the same value is skipped.
                if (_MalpracticeCode1 == value) return;
                // String == compares characters by ordinal value, so a code that differs only in
                // letter case counts as a new key and goes on to the change notifications.
                ReportPropertyChanging("MalpracticeCode1");
                // Passing false makes SetValidValue refuse null with an exception. There is one
                // exception: if the field is still null and null is assigned, the equality check
                // above has already returned, so nothing is thrown.
                _MalpracticeCode1 = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MalpracticeCode1");
            }
        }
        private string _SingularCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SingularCode
        {
            get { return _SingularCode; }
            set
            {
                // Optional text, and true allows null. With no equality check, assigning the same
                // text again still sends both notifications.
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
                _PluralCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PluralCode");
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
                // Stored as given, so any string, or null, is accepted.
                ReportPropertyChanging("MalpracticeDescription");
                _MalpracticeDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MalpracticeDescription");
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
                _SourceCode = StructuralObject.SetValidValue(value, true);
                // Raised after the write, so PropertyChanged handlers see the new SourceCode.
                ReportPropertyChanged("SourceCode");
            }
        }
    }
}

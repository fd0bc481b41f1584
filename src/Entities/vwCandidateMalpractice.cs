/*
 * Holds one row of candidate malpractice data as an Entity Framework entity object, keyed only by
 * the long Id, with every other column a nullable string. Each setter follows the same path:
 * ReportPropertyChanging tells the change tracker and any PropertyChanging listeners which
 * property is about to change, the field is assigned through StructuralObject.SetValidValue, and
 * ReportPropertyChanged then records the new value and raises PropertyChanged. The Id setter
 * differs by returning early when the value is unchanged, so it never reports a key change that
 * did not happen.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace OfflineCOMES
{
    /// <summary>
    /// Read-only row of the COMES model, mapped to the vwCandidateMalpractice view of COMES.db.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="vwCandidateMalpractice")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class vwCandidateMalpractice : EntityObject
    {
        /// <summary>
        /// Backing field for CentreNumber; the attribute marks the column nullable and not part of
        /// the key, so null is a legal stored value.
        /// </summary>
        private string _CentreNumber;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CentreNumber
        {
            get { return _CentreNumber; }
            set
            {
                // This name string must match the property as mapped in the model; it is not
                // checked at compile time, so renaming the property without updating both strings
                // breaks notification for this column.
                ReportPropertyChanging("CentreNumber");
                // The second argument is the nullable flag: true stores null as is, whereas false
                // would make SetValidValue throw on null.
                _CentreNumber = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CentreNumber");
            }
        }
        private string _PaperCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PaperCode
        {
            get { return _PaperCode; }
            set
            {
                ReportPropertyChanging("PaperCode");
                _PaperCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PaperCode");
            }
        }
        /// <summary>
        /// Like the other string columns, assigning the same value again is not skipped, so both
        /// notifications still fire.
        /// </summary>
        private string _CandidateMalpracticeCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CandidateMalpracticeCode
        {
            get { return _CandidateMalpracticeCode; }
            set
            {
                ReportPropertyChanging("CandidateMalpracticeCode");
                _CandidateMalpracticeCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CandidateMalpracticeCode");
            }
        }
        private string _CandidateLower;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CandidateLower
        {
            get { return _CandidateLower; }
            set
            {
                ReportPropertyChanging("CandidateLower");
                _CandidateLower = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CandidateLower");
            }
        }
        /// <summary>
        /// The only key column; a fresh instance holds the long default 0 until it is set.
        /// </summary>
        private long _Id;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long Id
        {
            get { return _Id; }
            set
            {
                // A tracked entity may not change its key: the same value is skipped.
                if (_Id == value) return;
                // Reached only for a differing value: setting Id to 5 on a fresh instance raises
                // Changing, stores 5 and raises Changed, while setting 5 again returns above with
                // no event.
                ReportPropertyChanging("Id");
                // long cannot be null, so this overload takes no nullable flag and returns the
                // value to store.
                _Id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id");
            }
        }
        private string _CandidateFrom;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CandidateFrom
        {
            get { return _CandidateFrom; }
            set
            {
                ReportPropertyChanging("CandidateFrom");
                _CandidateFrom = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CandidateFrom");
            }
        }
        /// <summary>
        /// CandidateFrom, CandidateTo, CandidateLower and CandidateUpper are independent strings;
        /// the class does not compare or order them against each other.
        /// </summary>
        private string _CandidateTo;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CandidateTo
        {
            get { return _CandidateTo; }
            set
            {
                ReportPropertyChanging("CandidateTo");
                _CandidateTo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CandidateTo");
            }
        }
        private string _CandidateUpper;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CandidateUpper
        {
            get { return _CandidateUpper; }
            set
            {
                ReportPropertyChanging("CandidateUpper");
                _CandidateUpper = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CandidateUpper");
            }
        }
        private string _MalpReference;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MalpReference
        {
            get { return _MalpReference; }
            set
            {
                ReportPropertyChanging("MalpReference");
                _MalpReference = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MalpReference");
            }
        }
        /// <summary>
        /// Free text column; SetValidValue checks only nullability, and null is allowed here, so no
        /// length or content check is made.
        /// </summary>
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
    }
}

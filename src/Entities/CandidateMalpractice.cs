/*
 * Holds one candidate-level malpractice row as an Entity Framework tracked object: centre and
 * paper, a malpractice code, four candidate text fields (Lower, From, To, Upper), a widespread
 * flag, a count of candidates sat, source, form, user and source-id fields, and a reference.
 * Sixteen nullable columns surround a non-null long key named Id, declared near the end rather
 * than first. Each setter brackets its write with ReportPropertyChanging and ReportPropertyChanged
 * so the context sees it. Only Id skips equal values, since reporting a changed key on an attached
 * entity is refused.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace OfflineCOMES
{
    /// <summary>
    /// Entity of the COMES model, mapped to the CandidateMalpractice table of COMES.db.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="CandidateMalpractice")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class CandidateMalpractice : EntityObject
    {
        /// <summary>
        /// Nullable text; nothing here ties it to a Centre row, so any centre number, or none, can
        /// be stored.
        /// </summary>
        private string _CentreNumber;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CentreNumber
        {
            get { return _CentreNumber; }
            set
            {
                ReportPropertyChanging("CentreNumber");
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
        /// Named CandidateMalpracticeCode here, whereas BroadSheet keeps a similar value as
        /// MalpracticeCode; queries must use the name of the entity they target.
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
        /// <summary>
        /// The four candidate fields are strings, so values like 0045 keep leading zeros and no
        /// numeric order between Lower, From, To and Upper is enforced by this type.
        /// </summary>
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
        /// Set independently of CandidateFrom; a To value below From is accepted here without
        /// complaint.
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
        /// <summary>
        /// Kept as a string rather than a bool, so any text, or null, can be written and no true or
        /// false form is imposed.
        /// </summary>
        private string _Widespread;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Widespread
        {
            get { return _Widespread; }
            set
            {
                ReportPropertyChanging("Widespread");
                _Widespread = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Widespread");
            }
        }
        /// <summary>
        /// The only numeric non-key column; null means no count was recorded, which differs from 0
        /// candidates.
        /// </summary>
        private Nullable<long> _CandidateTotalSat;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> CandidateTotalSat
        {
            get { return _CandidateTotalSat; }
            set
            {
                // Value-type overload of SetValidValue, taking no nullability flag; null passes
                // through as it is.
                ReportPropertyChanging("CandidateTotalSat");
                _CandidateTotalSat = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CandidateTotalSat");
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
                ReportPropertyChanged("SourceCode");
            }
        }
        /// <summary>
        /// The three form fields are independent nullable strings; filling one does not require the
        /// others.
        /// </summary>
        private string _FormNo;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FormNo
        {
            get { return _FormNo; }
            set
            {
                ReportPropertyChanging("FormNo");
                _FormNo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FormNo");
            }
        }
        private string _FormUsage;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FormUsage
        {
            get { return _FormUsage; }
            set
            {
                ReportPropertyChanging("FormUsage");
                _FormUsage = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FormUsage");
            }
        }
        private string _FormRecordNo;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FormRecordNo
        {
            get { return _FormRecordNo; }
            set
            {
                ReportPropertyChanging("FormRecordNo");
                _FormRecordNo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FormRecordNo");
            }
        }
        /// <summary>
        /// UserId and SourceId are both free text, separate from SourceCode above; none of the
        /// three is checked against another.
        /// </summary>
        private string _UserId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UserId
        {
            get { return _UserId; }
            set
            {
                ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UserId");
            }
        }
        private string _SourceId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SourceId
        {
            get { return _SourceId; }
            set
            {
                ReportPropertyChanging("SourceId");
                _SourceId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SourceId");
            }
        }
        /// <summary>
        /// Key property named Id in this entity, unlike the ID used by the other entities; LINQ
        /// queries and key lookups must use this exact name.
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
                // Only reached for a differing value, so reassigning the current key on an
                // attached entity never reports a key change.
                ReportPropertyChanging("Id");
                _Id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id");
            }
        }
        /// <summary>
        /// Declared after the key but an ordinary nullable column; its setter reports even when the
        /// value is unchanged.
        /// </summary>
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
    }
}

/*
 * Holds one row that repeats every scalar column of ExaminerMaster and adds CurrentExaminerID,
 * ReplaceType and a separate long ID key, as an Entity Framework EntityObject. ExaminerID is an
 * ordinary column here rather than the key, so several rows can carry the same ExaminerID and are
 * told apart only by ID. Each setter announces the change with ReportPropertyChanging, stores the
 * value through StructuralObject.SetValidValue, then calls ReportPropertyChanged, which lets an
 * attached context track original and current values. Only the ID setter skips an unchanged value.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace OfflineCOMES
{
    /// <summary>
    /// Entity of the COMES model, mapped to the TempExaminerMasterChanges table of COMES.db.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="TempExaminerMasterChange")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TempExaminerMasterChange : EntityObject
    {
        /// <summary>
        /// Unlike in ExaminerMaster, this is not the key here (EntityKeyProperty=false). The value
        /// may repeat across rows and may be changed on a tracked object like any other column.
        /// </summary>
        private long _ExaminerID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long ExaminerID
        {
            get { return _ExaminerID; }
            set
            {
                // There is no equality guard, so even assigning the number already held sends both
                // notifications. The ID setter at the end of the class is the only one that
                // checks.
                ReportPropertyChanging("ExaminerID");
                // SetValidValue returns a long unchanged, and the non-nullable attribute is
                // satisfied by the type itself.
                _ExaminerID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExaminerID");
            }
        }
        /// <summary>
        /// Nullable text. The setter passes true, so null is stored as is.
        /// </summary>
        private string _Uniquecode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Uniquecode
        {
            get { return _Uniquecode; }
            set
            {
                // The changing call comes before the write so the tracker still sees the old text
                // as the original value.
                ReportPropertyChanging("Uniquecode");
                _Uniquecode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Uniquecode");
            }
        }
        private string _Surname;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Surname
        {
            get { return _Surname; }
            set
            {
                ReportPropertyChanging("Surname");
                _Surname = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Surname");
            }
        }
        private string _FirstName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FirstName
        {
            get { return _FirstName; }
            set
            {
                ReportPropertyChanging("FirstName");
                _FirstName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FirstName");
            }
        }
        private string _OtherName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string OtherName
        {
            get { return _OtherName; }
            set
            {
                ReportPropertyChanging("OtherName");
                _OtherName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OtherName");
            }
        }
        /// <summary>
        /// Plain nullable number with no navigation property. Null means no title value, and
        /// matching it to a Title row is left to queries.
        /// </summary>
        private Nullable<long> _TitleId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> TitleId
        {
            get { return _TitleId; }
            set
            {
                ReportPropertyChanging("TitleId");
                _TitleId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TitleId");
            }
        }
        private Nullable<long> _RankCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> RankCode
        {
            get { return _RankCode; }
            set
            {
                ReportPropertyChanging("RankCode");
                _RankCode = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RankCode");
            }
        }
        /// <summary>
        /// Nullable date stored as given. Null means no date, so check HasValue before reading
        /// Value.
        /// </summary>
        private Nullable<DateTime> _DOB;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DOB
        {
            get { return _DOB; }
            set
            {
                ReportPropertyChanging("DOB");
                _DOB = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DOB");
            }
        }
        private Nullable<long> _ContactState;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> ContactState
        {
            get { return _ContactState; }
            set
            {
                ReportPropertyChanging("ContactState");
                _ContactState = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ContactState");
            }
        }
        private string _ContactAddress;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ContactAddress
        {
            get { return _ContactAddress; }
            set
            {
                ReportPropertyChanging("ContactAddress");
                _ContactAddress = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ContactAddress");
            }
        }
        /// <summary>
        /// Text stored without any format check. Null is allowed.
        /// </summary>
        private string _Telephone;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Telephone
        {
            get { return _Telephone; }
            set
            {
                ReportPropertyChanging("Telephone");
                _Telephone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Telephone");
            }
        }
        private Nullable<long> _QualCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> QualCode
        {
            get { return _QualCode; }
            set
            {
                ReportPropertyChanging("QualCode");
                _QualCode = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QualCode");
            }
        }
        private Nullable<long> _JoinExamType;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> JoinExamType
        {
            get { return _JoinExamType; }
            set
            {
                ReportPropertyChanging("JoinExamType");
                _JoinExamType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JoinExamType");
            }
        }
        private Nullable<long> _JoinYear;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> JoinYear
        {
            get { return _JoinYear; }
            set
            {
                ReportPropertyChanging("JoinYear");
                _JoinYear = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JoinYear");
            }
        }
        /// <summary>
        /// Nullable count, so null and zero stay distinct. GetValueOrDefault() turns null into 0
        /// where a number is needed.
        /// </summary>
        private Nullable<long> _NoOfMarking;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> NoOfMarking
        {
            get { return _NoOfMarking; }
            set
            {
                ReportPropertyChanging("NoOfMarking");
                _NoOfMarking = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NoOfMarking");
            }
        }
        /// <summary>
        /// Declared before acMVCode here, whereas ExaminerMaster declares acMVCode after StatusId.
        /// The order of properties in the class does not change which column each maps to, because
        /// mapping goes by property name.
        /// </summary>
        private Nullable<long> _MVCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> MVCode
        {
            get { return _MVCode; }
            set
            {
                ReportPropertyChanging("MVCode");
                _MVCode = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MVCode");
            }
        }
        /// <summary>
        /// Independent of MVCode, so setting one leaves the other as it was.
        /// </summary>
        private Nullable<long> _acMVCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> acMVCode
        {
            get { return _acMVCode; }
            set
            {
                ReportPropertyChanging("acMVCode");
                _acMVCode = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("acMVCode");
            }
        }
        /// <summary>
        /// Text code stored as given. Null is allowed.
        /// </summary>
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
        private Nullable<long> _FirstPromoExamType;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> FirstPromoExamType
        {
            get { return _FirstPromoExamType; }
            set
            {
                ReportPropertyChanging("FirstPromoExamType");
                _FirstPromoExamType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FirstPromoExamType");
            }
        }
        private Nullable<long> _FirstPromoYear;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> FirstPromoYear
        {
            get { return _FirstPromoYear; }
            set
            {
                ReportPropertyChanging("FirstPromoYear");
                _FirstPromoYear = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FirstPromoYear");
            }
        }
        /// <summary>
        /// Three-valued flag. AllocateSW == true is false for both null and false, and reading
        /// .Value when it is null throws InvalidOperationException.
        /// </summary>
        private Nullable<bool> _AllocateSW;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> AllocateSW
        {
            get { return _AllocateSW; }
            set
            {
                ReportPropertyChanging("AllocateSW");
                _AllocateSW = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AllocateSW");
            }
        }
        /// <summary>
        /// Three-valued like AllocateSW, so null must be handled apart from false.
        /// </summary>
        private Nullable<bool> _MarkedPrevious;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> MarkedPrevious
        {
            get { return _MarkedPrevious; }
            set
            {
                ReportPropertyChanging("MarkedPrevious");
                _MarkedPrevious = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MarkedPrevious");
            }
        }
        /// <summary>
        /// Any string, or null, is stored. The class does not check the format.
        /// </summary>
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
        private string _ContactTown;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ContactTown
        {
            get { return _ContactTown; }
            set
            {
                ReportPropertyChanging("ContactTown");
                _ContactTown = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ContactTown");
            }
        }
        /// <summary>
        /// Nullable number with no navigation property, so null means no status value.
        /// </summary>
        private Nullable<long> _StatusId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> StatusId
        {
            get { return _StatusId; }
            set
            {
                ReportPropertyChanging("StatusId");
                _StatusId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StatusId");
            }
        }
        /// <summary>
        /// Nullable, unlike ExaminerID. Nothing in this class keeps the two in step, so any
        /// relation between them is set by whoever fills the row.
        /// </summary>
        private Nullable<long> _CurrentExaminerID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> CurrentExaminerID
        {
            get { return _CurrentExaminerID; }
            set
            {
                ReportPropertyChanging("CurrentExaminerID");
                _CurrentExaminerID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CurrentExaminerID");
            }
        }
        /// <summary>
        /// Free text with null allowed. The class places no limit on which strings are stored, so
        /// checking against expected values is left to callers.
        /// </summary>
        private string _ReplaceType;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ReplaceType
        {
            get { return _ReplaceType; }
            set
            {
                ReportPropertyChanging("ReplaceType");
                _ReplaceType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ReplaceType");
            }
        }
        /// <summary>
        /// Nullable number stored as given, with no link to any other property of this class.
        /// </summary>
        private Nullable<long> _CourseID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> CourseID
        {
            get { return _CourseID; }
            set
            {
                ReportPropertyChanging("CourseID");
                _CourseID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CourseID");
            }
        }
        /// <summary>
        /// Key field, declared last. It alone identifies a row, so two objects with equal
        /// ExaminerID but different ID are separate entities to the context.
        /// </summary>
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
                // This runs only for an ID that differs from the current one. The changing call
                // comes before the write, so the tracker is told while the field still holds the
                // old key.
                ReportPropertyChanging("ID");
                // SetValidValue returns the long unchanged.
                _ID = StructuralObject.SetValidValue(value);
                // Last notification of the class. PropertyChanged handlers now read the new ID.
                ReportPropertyChanged("ID");
            }
        }
    }
}

/*
 * Holds one row of a view as a tracked EntityObject with TeamId as its single non-null key; every
 * other column is optional. Every setter follows the same sequence: it announces the change,
 * stores the value through StructuralObject.SetValidValue, then confirms it, which keeps the
 * context's snapshot of original values and its change notifications in step. Several columns come
 * as an id or code paired with a name, such as RankCode and RankName, StatusId and StatusName,
 * CourseID and CourseName, and PaperCode and PaperName. The setters store each half of a pair on
 * its own and never cross-check the two. Twelve of the columns share names and types with
 * vwTeamsWithAbsent.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace OfflineCOMES
{
    /// <summary>
    /// Read-only row of the COMES model, mapped to the vwTeamFinal view of COMES.db.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="vwTeamFinal")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class vwTeamFinal : EntityObject
    {
        /// <summary>
        /// Backs the key; the object context resolves identity by this value alone, so view rows
        /// that repeat a TeamId map to one object per context, with the first materialized row's
        /// values.
        /// </summary>
        private long _TeamId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long TeamId
        {
            get { return _TeamId; }
            set
            {
                // A tracked entity may not change its key: the same value is skipped.
                if (_TeamId == value) return;
                // This runs only after the equality check, so assigning the same key again, as
                // materialization does, never reaches the tracker's key-change guard.
                ReportPropertyChanging("TeamId");
                _TeamId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TeamId");
            }
        }
        /// <summary>
        /// acMvCode and MVCode are separate columns of the same type; each setter writes only its
        /// own field, so changing one leaves the other as it was.
        /// </summary>
        private Nullable<long> _acMvCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> acMvCode
        {
            get { return _acMvCode; }
            set
            {
                ReportPropertyChanging("acMvCode");
                // Both notifications pass the property name as a string, and the tracker looks the
                // member up by that name, so it must be kept equal to the property name when
                // renaming.
                _acMvCode = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("acMvCode");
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
                // Strings pass through SetValidValue with isNullable set to true, so null is
                // stored as null, and an empty string is also kept as itself, distinct from null.
                _PaperCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PaperCode");
            }
        }
        private Nullable<long> _ExaminerId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> ExaminerId
        {
            // A nullable key held by value only; this type has no navigation property to an
            // examiner entity, so related data has to be queried with this number.
            get { return _ExaminerId; }
            set
            {
                ReportPropertyChanging("ExaminerId");
                _ExaminerId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExaminerId");
            }
        }
        /// <summary>
        /// Uniquecode and ExaminerCode are free strings; the setters apply no length, format or
        /// uniqueness check.
        /// </summary>
        private string _Uniquecode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Uniquecode
        {
            get { return _Uniquecode; }
            set
            {
                ReportPropertyChanging("Uniquecode");
                _Uniquecode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Uniquecode");
            }
        }
        private string _ExaminerCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ExaminerCode
        {
            get { return _ExaminerCode; }
            set
            {
                ReportPropertyChanging("ExaminerCode");
                _ExaminerCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ExaminerCode");
            }
        }
        /// <summary>
        /// The three name parts are stored separately and each may be null, so code that joins them
        /// must skip null parts, or a null FirstName between Surname and OtherName leaves a gap or
        /// an exception in the joined name.
        /// </summary>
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
        /// Team is text, while TeamId is the numeric key; they are set independently, and nothing
        /// here keeps them in step.
        /// </summary>
        private string _Team;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Team
        {
            get { return _Team; }
            set
            {
                ReportPropertyChanging("Team");
                _Team = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Team");
            }
        }
        private Nullable<long> _ActingRankcode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> ActingRankcode
        {
            // ActingRankcode and RankCode are separate nullable columns; either may be null while
            // the other holds a value.
            get { return _ActingRankcode; }
            set
            {
                ReportPropertyChanging("ActingRankcode");
                _ActingRankcode = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ActingRankcode");
            }
        }
        private string _ActingRankName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ActingRankName
        {
            get { return _ActingRankName; }
            set
            {
                ReportPropertyChanging("ActingRankName");
                _ActingRankName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ActingRankName");
            }
        }
        /// <summary>
        /// Like the other numeric columns, Group is a nullable long, so a missing value reads as
        /// null rather than 0, and comparisons such as Group == 0 are false for null.
        /// </summary>
        private Nullable<long> _Group;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> Group
        {
            get { return _Group; }
            set
            {
                ReportPropertyChanging("Group");
                _Group = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Group");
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
        private string _RankName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string RankName
        {
            // RankName is not derived from RankCode; assigning a new RankCode by hand leaves the
            // old RankName in place.
            get { return _RankName; }
            set
            {
                ReportPropertyChanging("RankName");
                _RankName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RankName");
            }
        }
        private string _ACMVName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ACMVName
        {
            get { return _ACMVName; }
            set
            {
                ReportPropertyChanging("ACMVName");
                _ACMVName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ACMVName");
            }
        }
        /// <summary>
        /// SN is a nullable long with no derivation in this type; its value is whatever the view or
        /// a caller assigns.
        /// </summary>
        private Nullable<long> _SN;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> SN
        {
            get { return _SN; }
            set
            {
                ReportPropertyChanging("SN");
                _SN = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SN");
            }
        }
        /// <summary>
        /// Telephone, ContactAddress and EmailAddress are stored exactly as the view returns them;
        /// the setters do no trimming or format check.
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
        /// MVCode and MVName form a pair only by position in the view; each setter writes its own
        /// field alone.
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
        private string _MVName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MVName
        {
            get { return _MVName; }
            set
            {
                ReportPropertyChanging("MVName");
                _MVName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MVName");
            }
        }
        /// <summary>
        /// NoOfMarking and NoOfScripts are nullable longs, so adding them uses lifted arithmetic: 3
        /// plus null gives null, not 3, unless each side goes through GetValueOrDefault first.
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
        private Nullable<long> _AcLevel;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> AcLevel
        {
            // Reading AcLevel.Value throws InvalidOperationException when the column is null, so
            // HasValue must be checked first.
            get { return _AcLevel; }
            set
            {
                ReportPropertyChanging("AcLevel");
                _AcLevel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AcLevel");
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
        /// StatusId and StatusName arrive together from the view, but setting one by hand can leave
        /// the pair disagreeing, since neither setter touches the other field.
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
        private string _StatusName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string StatusName
        {
            get { return _StatusName; }
            set
            {
                ReportPropertyChanging("StatusName");
                _StatusName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StatusName");
            }
        }
        private string _PaperName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PaperName
        {
            get { return _PaperName; }
            set
            {
                ReportPropertyChanging("PaperName");
                _PaperName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PaperName");
            }
        }
        /// <summary>
        /// CourseID and QualCode are separate nullable numbers with no navigation property, so
        /// related course or qualification data has to be looked up by value.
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
        private string _CourseName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CourseName
        {
            get { return _CourseName; }
            set
            {
                ReportPropertyChanging("CourseName");
                _CourseName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CourseName");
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
        private Nullable<long> _NoOfScripts;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> NoOfScripts
        {
            get { return _NoOfScripts; }
            set
            {
                ReportPropertyChanging("NoOfScripts");
                _NoOfScripts = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NoOfScripts");
            }
        }
        /// <summary>
        /// Setting ReallocatedToExaminerId does not change isReallocated, nor the reverse; a caller
        /// that changes one has to keep the other consistent.
        /// </summary>
        private Nullable<long> _ReallocatedToExaminerId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> ReallocatedToExaminerId
        {
            get { return _ReallocatedToExaminerId; }
            set
            {
                ReportPropertyChanging("ReallocatedToExaminerId");
                _ReallocatedToExaminerId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReallocatedToExaminerId");
            }
        }
        /// <summary>
        /// Nullable&lt;bool&gt; has three states: true, false and null. A test such as
        /// isReallocated == true treats null as false, while isReallocated != false treats null as
        /// true.
        /// </summary>
        private Nullable<bool> _isReallocated;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> isReallocated
        {
            get { return _isReallocated; }
            set
            {
                // Unlike the key setter, this raises both notifications even when the value is
                // unchanged, so listeners hear of every assignment.
                ReportPropertyChanging("isReallocated");
                _isReallocated = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isReallocated");
            }
        }
    }
}

/*
 * Holds one row of a view as a tracked EntityObject with twelve columns, keyed by a non-null
 * TeamId, with every other column optional. All twelve columns have the same names and types as
 * their counterparts in vwTeamFinal. The two types share no base class beyond EntityObject, so
 * moving data between them means copying it property by property. Each setter notifies the tracker
 * before and after it writes the field, and only the key setter skips an unchanged value.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace OfflineCOMES
{
    /// <summary>
    /// Read-only row of the COMES model, mapped to the vwTeamsWithAbsent view of COMES.db.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="vwTeamsWithAbsent")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class vwTeamsWithAbsent : EntityObject
    {
        /// <summary>
        /// Key field; materializing two rows with the same TeamId in one context yields one object,
        /// so a count over a loaded list can come out lower than the view's row count.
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
                // The tracker's key-change check happens inside this changing call, so the call
                // has to run before the field is written.
                ReportPropertyChanging("TeamId");
                _TeamId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TeamId");
            }
        }
        private Nullable<long> _acMvCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> acMvCode
        {
            // acMvCode is stored as given; the setter never relates it to any other column.
            get { return _acMvCode; }
            set
            {
                ReportPropertyChanging("acMvCode");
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
                _PaperCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PaperCode");
            }
        }
        /// <summary>
        /// ExaminerId is null when the view has no value, so a lookup keyed on it must handle that
        /// case instead of reading .Value, which throws for null.
        /// </summary>
        private Nullable<long> _ExaminerId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> ExaminerId
        {
            get { return _ExaminerId; }
            set
            {
                ReportPropertyChanging("ExaminerId");
                _ExaminerId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExaminerId");
            }
        }
        private string _Uniquecode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Uniquecode
        {
            get { return _Uniquecode; }
            set
            {
                // SetValidValue with true keeps null and empty strings apart, so a check for "no
                // code" has to test for both.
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
        /// <summary>
        /// FirstName, Surname and OtherName are independent and each may be null; a joined display
        /// name has to skip null parts.
        /// </summary>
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
        /// Team is text, and TeamId is the numeric key; they are assigned separately, and this type
        /// never reconciles them.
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
            // ActingRankcode is a nullable long; comparing it with a number returns false when it
            // is null, whatever the number.
            get { return _ActingRankcode; }
            set
            {
                ReportPropertyChanging("ActingRankcode");
                _ActingRankcode = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ActingRankcode");
            }
        }
        /// <summary>
        /// NoOfMarking is a nullable long; GetValueOrDefault() turns null into 0, which callers
        /// must not confuse with a stored zero.
        /// </summary>
        private Nullable<long> _NoOfMarking;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> NoOfMarking
        {
            get { return _NoOfMarking; }
            set
            {
                // As with the other non-key setters, both notifications fire on every assignment,
                // even when the same value is assigned again.
                ReportPropertyChanging("NoOfMarking");
                _NoOfMarking = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NoOfMarking");
            }
        }
    }
}

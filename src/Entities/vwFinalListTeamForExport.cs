/*
 * Holds one row of the vwFinalListTeamForExport view as an Entity Framework EntityObject,
 * identified by the long TeamId, with nine nullable columns beside it. Every setter takes the same
 * path: ReportPropertyChanging, then the write through StructuralObject.SetValidValue, then
 * ReportPropertyChanged. The object context therefore sees the old value before the field moves
 * and the new one after, and PropertyChanging and PropertyChanged listeners are told as well. Only
 * the TeamId setter compares first and returns early on an equal value; the rest notify on every
 * assignment.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace OfflineCOMES
{
    /// <summary>
    /// Read-only row of the COMES model, mapped to the vwFinalListTeamForExport view of COMES.db.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="vwFinalListTeamForExport")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class vwFinalListTeamForExport : EntityObject
    {
        /// <summary>
        /// A new instance starts at 0, so assigning 0 before anything else returns at the equality
        /// check and raises no notifications.
        /// </summary>
        private long _TeamId;
        /// <summary>
        /// EntityKeyProperty=true makes TeamId the identity the object context uses to tell rows
        /// apart; IsNullable=false matches a long, which cannot hold null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long TeamId
        {
            get { return _TeamId; }
            set
            {
                // A tracked entity may not change its key: the same value is skipped.
                if (_TeamId == value) return;
                // Reached only on a real change, e.g. 0 to 42; notifying before the write lets the
                // tracker capture 0 as the original value.
                ReportPropertyChanging("TeamId");
                _TeamId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TeamId");
            }
        }
        /// <summary>
        /// Nullable&lt;long&gt; lets an empty view column arrive as null; read it with HasValue or
        /// ?? before doing arithmetic.
        /// </summary>
        private Nullable<long> _MVCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> MVCode
        {
            get { return _MVCode; }
            set
            {
                // With no equality check ahead of it, setting MVCode to its current value still
                // raises both notifications.
                ReportPropertyChanging("MVCode");
                _MVCode = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MVCode");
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
                // Passing true lets SetValidValue accept null, in step with IsNullable=true on the
                // attribute; false would make a null assignment throw.
                _PaperCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PaperCode");
            }
        }
        private Nullable<long> _ExaminerId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> ExaminerId
        {
            get { return _ExaminerId; }
            set
            {
                // The string given to both notifications must match the property name exactly and
                // must change with it if the property is renamed.
                ReportPropertyChanging("ExaminerId");
                _ExaminerId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExaminerId");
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
        /// Team is text held apart from the numeric TeamId key, so changing it leaves the entity's
        /// identity untouched.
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
        /// Nullable&lt;bool&gt; gives three states: true, false, and null when the view supplies no
        /// value.
        /// </summary>
        private Nullable<bool> _isReallocated;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> isReallocated
        {
            get { return _isReallocated; }
            set
            {
                ReportPropertyChanging("isReallocated");
                _isReallocated = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isReallocated");
            }
        }
        private Nullable<long> _ReallocatedToExaminerId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> ReallocatedToExaminerId
        {
            get { return _ReallocatedToExaminerId; }
            set
            {
                ReportPropertyChanging("ReallocatedToExaminerId");
                // Stored as given with no cross-check against isReallocated or ExaminerId; each of
                // the three is set on its own.
                _ReallocatedToExaminerId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReallocatedToExaminerId");
            }
        }
    }
}

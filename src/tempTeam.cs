/*
 * Defines an Entity Framework entity for the COMESModel tempTeam type. It is keyed by a 64-bit
 * TeamId and holds nullable Int64, Boolean and string columns, with no navigation properties.
 * Every setter wraps its field write in ReportPropertyChanging and ReportPropertyChanged so the
 * EntityObject base can record changes while a context tracks the instance. Only the key setter
 * compares the old and new values. The class supports binary and data-contract serialization, with
 * reference preservation enabled.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace OfflineCOMES
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="tempTeam")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tempTeam : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new tempTeam object.
        /// </summary>
        /// <param name="teamId">Initial value of the TeamId property.</param>
        public static tempTeam CreatetempTeam(global::System.Int64 teamId)
        {
            // Only TeamId is set. Every other property, including the three strings, starts as
            // null.
            tempTeam tempTeam = new tempTeam();
            // A fresh object holds 0 in _TeamId, so a teamId of 0 raises no notifications, while
            // any other value goes through the full report sequence.
            tempTeam.TeamId = teamId;
            return tempTeam;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 TeamId
        {
            get
            {
                return _TeamId;
            }
            set
            {
                // Writing the same key back is skipped. For example, if TeamId is 12, assigning 12
                // again reports nothing and leaves the field untouched.
                if (_TeamId != value)
                {
                    // The string passed here must name the property exactly as the model does,
                    // since the change tracker uses it to find the member.
                    ReportPropertyChanging("TeamId");
                    _TeamId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TeamId");
                }
            }
        }
        private global::System.Int64 _TeamId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> MVCode
        {
            get
            {
                return _MVCode;
            }
            set
            {
                // There is no equality check, so assigning the current MVCode again still reports
                // a change and can mark the column modified on a tracked entity.
                ReportPropertyChanging("MVCode");
                _MVCode = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MVCode");
            }
        }
        private Nullable<global::System.Int64> _MVCode;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PaperCode
        {
            get
            {
                return _PaperCode;
            }
            set
            {
                ReportPropertyChanging("PaperCode");
                // The second argument, true, lets SetValidValue accept null for this string,
                // matching IsNullable=true. A non-null string is stored as given.
                _PaperCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PaperCode");
            }
        }
        private global::System.String _PaperCode;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ExaminerId
        {
            get
            {
                return _ExaminerId;
            }
            set
            {
                ReportPropertyChanging("ExaminerId");
                // ExaminerId is a plain nullable number. This setter does not tie it to
                // ExaminerCode, so the two can be set to values that disagree.
                _ExaminerId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExaminerId");
            }
        }
        private Nullable<global::System.Int64> _ExaminerId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ExaminerCode
        {
            get
            {
                return _ExaminerCode;
            }
            set
            {
                ReportPropertyChanging("ExaminerCode");
                // Uses the same nullable-string handling as PaperCode. Null and the empty string
                // are both accepted and kept distinct.
                _ExaminerCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ExaminerCode");
            }
        }
        private global::System.String _ExaminerCode;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Team
        {
            get
            {
                return _Team;
            }
            set
            {
                ReportPropertyChanging("Team");
                // Team is stored as given through the nullable-string path. The setter makes no
                // length or content check.
                _Team = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Team");
            }
        }
        private global::System.String _Team;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> RankCode
        {
            get
            {
                return _RankCode;
            }
            set
            {
                ReportPropertyChanging("RankCode");
                // RankCode accepts any Int64 or null, and no range is checked here.
                _RankCode = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RankCode");
            }
        }
        private Nullable<global::System.Int64> _RankCode;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Group
        {
            get
            {
                return _Group;
            }
            set
            {
                ReportPropertyChanging("Group");
                // Group accepts any Int64 or null. The reported name is the literal Group,
                // matching the property.
                _Group = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Group");
            }
        }
        private Nullable<global::System.Int64> _Group;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> NoOfScripts
        {
            get
            {
                return _NoOfScripts;
            }
            set
            {
                // NoOfScripts accepts any Int64, including zero, negatives and null. The setter
                // enforces no range.
                ReportPropertyChanging("NoOfScripts");
                _NoOfScripts = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NoOfScripts");
            }
        }
        private Nullable<global::System.Int64> _NoOfScripts;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> isReallocated
        {
            get
            {
                return _isReallocated;
            }
            set
            {
                // isReallocated is a nullable Boolean, so it has three states: true, false, or
                // null when no value has been stored.
                ReportPropertyChanging("isReallocated");
                _isReallocated = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isReallocated");
            }
        }
        private Nullable<global::System.Boolean> _isReallocated;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ReallocatedToExaminerId
        {
            get
            {
                return _ReallocatedToExaminerId;
            }
            set
            {
                // ReallocatedToExaminerId is set independently of isReallocated. The setter does
                // not check that the two agree, so an id can be stored while the flag is false or
                // null.
                ReportPropertyChanging("ReallocatedToExaminerId");
                _ReallocatedToExaminerId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReallocatedToExaminerId");
            }
        }
        private Nullable<global::System.Int64> _ReallocatedToExaminerId;

        #endregion

    }

    #endregion

    
}

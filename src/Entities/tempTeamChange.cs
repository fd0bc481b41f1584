/*
 * Holds one row of tempTeamChanges as an Entity Framework EntityObject: key ID, a nullable
 * CurrentExaminerId, and the strings CurrentExaminerCode and PaperCode. Each setter reports the
 * change to the tracking context before and after storing the value, and only the key setter skips
 * an unchanged value.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace OfflineCOMES
{
    /// <summary>
    /// Entity of the COMES model, mapped to the tempTeamChanges table of COMES.db.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="tempTeamChange")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tempTeamChange : EntityObject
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
        /// The id and the code are separate columns with no check tying them together; setting one
        /// leaves the other as it was.
        /// </summary>
        private Nullable<long> _CurrentExaminerId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> CurrentExaminerId
        {
            get { return _CurrentExaminerId; }
            set
            {
                ReportPropertyChanging("CurrentExaminerId");
                _CurrentExaminerId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CurrentExaminerId");
            }
        }
        private string _CurrentExaminerCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CurrentExaminerCode
        {
            get { return _CurrentExaminerCode; }
            set
            {
                ReportPropertyChanging("CurrentExaminerCode");
                // Null is allowed here through the true argument, matching IsNullable=true on the
                // attribute; passing false instead would make null assignments throw.
                _CurrentExaminerCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CurrentExaminerCode");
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
                // Setting PaperCode to its current value still raises both reports, since non-key
                // setters have no equality check.
                ReportPropertyChanging("PaperCode");
                _PaperCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PaperCode");
            }
        }
    }
}

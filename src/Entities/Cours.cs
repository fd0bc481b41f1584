using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace OfflineCOMES
{
    /// <summary>
    /// Entity of the COMES model, mapped to the Courses table of COMES.db.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="Cours")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Cours : EntityObject
    {
        private long _CourseID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long CourseID
        {
            get { return _CourseID; }
            set
            {
                // A tracked entity may not change its key: the same value is skipped.
                if (_CourseID == value) return;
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
    }
}

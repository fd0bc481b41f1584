using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace OfflineCOMES
{
    /// <summary>
    /// Entity of the COMES model, mapped to the Title table of COMES.db.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="Title")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Title : EntityObject
    {
        private long _TitleID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long TitleID
        {
            get { return _TitleID; }
            set
            {
                // A tracked entity may not change its key: the same value is skipped.
                if (_TitleID == value) return;
                ReportPropertyChanging("TitleID");
                _TitleID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TitleID");
            }
        }
        private string _ExaminerTitle;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ExaminerTitle
        {
            get { return _ExaminerTitle; }
            set
            {
                ReportPropertyChanging("ExaminerTitle");
                _ExaminerTitle = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ExaminerTitle");
            }
        }
    }
}

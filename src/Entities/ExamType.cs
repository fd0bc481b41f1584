/*
 * Maps one row of the ExamType table of COMES.db to an Entity Framework entity that has a long key
 * and a name that may be null. Each setter calls ReportPropertyChanging before it stores the value
 * and ReportPropertyChanged after it. That order lets the object context's change tracker record
 * the old value and then the new one.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace OfflineCOMES
{
    /// <summary>
    /// Entity of the COMES model, mapped to the ExamType table of COMES.db.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="ExamType")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ExamType : EntityObject
    {
        private long _ExamTypeId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long ExamTypeId
        {
            get { return _ExamTypeId; }
            set
            {
                // A tracked entity may not change its key: the same value is skipped.
                if (_ExamTypeId == value) return;
                ReportPropertyChanging("ExamTypeId");
                // The field starts at 0, so assigning 0 to a newly created object stops at the
                // equality check and raises no change events.
                _ExamTypeId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExamTypeId");
            }
        }
        private string _ExamTypeName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ExamTypeName
        {
            get { return _ExamTypeName; }
            set
            {
                ReportPropertyChanging("ExamTypeName");
                // The true argument lets SetValidValue accept null, which matches IsNullable=true
                // on the attribute above.
                _ExamTypeName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ExamTypeName");
            }
        }
    }
}

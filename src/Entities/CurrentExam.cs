/*
 * Holds the exam record as an Entity Framework tracked object: a long key ExamId and nullable exam
 * type id and year. Each setter reports changing before and changed after the write, and only the
 * ExamId setter skips an equal value. Nothing in this type limits how many rows exist.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace OfflineCOMES
{
    /// <summary>
    /// Entity of the COMES model, mapped to the CurrentExam table of COMES.db.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="CurrentExam")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class CurrentExam : EntityObject
    {
        /// <summary>
        /// Key named ExamId; as a long it is 0 on a new instance, so assigning 0 there is ignored
        /// by the check below.
        /// </summary>
        private long _ExamId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long ExamId
        {
            get { return _ExamId; }
            set
            {
                // A tracked entity may not change its key: the same value is skipped.
                if (_ExamId == value) return;
                ReportPropertyChanging("ExamId");
                _ExamId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExamId");
            }
        }
        /// <summary>
        /// Plain nullable number with no navigation property; any matching to an exam type is by
        /// value.
        /// </summary>
        private Nullable<long> _ExamTypeId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> ExamTypeId
        {
            get { return _ExamTypeId; }
            set
            {
                ReportPropertyChanging("ExamTypeId");
                _ExamTypeId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExamTypeId");
            }
        }
        /// <summary>
        /// Year as Nullable&lt;long&gt;, e.g. 2023 or null; no range is checked, so 0 or negative
        /// years are accepted.
        /// </summary>
        private Nullable<long> _Year;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> Year
        {
            get { return _Year; }
            set
            {
                ReportPropertyChanging("Year");
                _Year = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Year");
            }
        }
    }
}

/*
 * Holds one row of an Entity Framework view as an EntityObject whose columns are plain properties.
 * Each setter calls ReportPropertyChanging before it writes the field and ReportPropertyChanged
 * after it, so the object context and any property-change listeners see the old value before the
 * new one is stored. ID is the only key column and the only one that cannot be null. The other
 * eight columns are nullable longs or strings. The Serializable and DataContract attributes let a
 * row be sent through binary or data-contract serialization, and the latter keeps object
 * references intact.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace OfflineCOMES
{
    /// <summary>
    /// Read-only row of the COMES model, mapped to the vwStaffSubjectHistory view of COMES.db.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="vwStaffSubjectHistory")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class vwStaffSubjectHistory : EntityObject
    {
        /// <summary>
        /// Null when the view has no value for the column; the mapping marks it IsNullable, so
        /// materialization stores null here without error.
        /// </summary>
        private Nullable<long> _StaffId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> StaffId
        {
            get { return _StaffId; }
            set
            {
                ReportPropertyChanging("StaffId");
                // For a Nullable<long>, SetValidValue returns its argument unchanged, so null and
                // any long, 0 included, are stored exactly as given.
                _StaffId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StaffId");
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
                // The true argument lets SetValidValue accept null; with false, a null string
                // would throw instead of being stored.
                _PaperCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PaperCode");
            }
        }
        private string _MarkingYear;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MarkingYear
        {
            get { return _MarkingYear; }
            set
            {
                ReportPropertyChanging("MarkingYear");
                // MarkingYear is text, so sorting or comparing it is ordinal string work: "9"
                // sorts after "10", and values of unequal length must be parsed before a range
                // test.
                _MarkingYear = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MarkingYear");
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
        private string _Phone;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Phone
        {
            get { return _Phone; }
            set
            {
                ReportPropertyChanging("Phone");
                _Phone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Phone");
            }
        }
        private Nullable<long> _MvCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> MvCode
        {
            get { return _MvCode; }
            set
            {
                ReportPropertyChanging("MvCode");
                _MvCode = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MvCode");
            }
        }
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
        private string _ExamTypeName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ExamTypeName
        {
            get { return _ExamTypeName; }
            set
            {
                ReportPropertyChanging("ExamTypeName");
                _ExamTypeName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ExamTypeName");
            }
        }
        /// <summary>
        /// As the entity key, ID decides identity: two rows with the same ID loaded through one
        /// context come back as one tracked object.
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
                // The changing call has to come before the write, because the state manager reads
                // the current value as the original here and rejects a key change on a tracked
                // entity at this point.
                ReportPropertyChanging("ID");
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
            }
        }
    }
}

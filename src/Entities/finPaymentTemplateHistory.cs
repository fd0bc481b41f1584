/*
 * Holds one row of finPaymentTemplateHistory as an Entity Framework EntityObject: key ID and
 * nullable columns for examiner id and code, paper code, MVCode, script count and DateCaptured.
 * Each setter wraps its write between ReportPropertyChanging and ReportPropertyChanged, so a
 * tracking ObjectContext records the old and new values. The class assigns no field itself, fills
 * no default for DateCaptured, and links the row to no other entity.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace OfflineCOMES
{
    /// <summary>
    /// Entity of the COMES model, mapped to the finPaymentTemplateHistory table of COMES.db.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="finPaymentTemplateHistory")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class finPaymentTemplateHistory : EntityObject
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
        /// ExaminerID and ExaminerCode are stored side by side with no check between them, so a row
        /// can hold an id and a code that disagree, or one without the other.
        /// </summary>
        private Nullable<long> _ExaminerID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> ExaminerID
        {
            get { return _ExaminerID; }
            set
            {
                ReportPropertyChanging("ExaminerID");
                _ExaminerID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExaminerID");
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
        private string _PaperCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PaperCode
        {
            get { return _PaperCode; }
            set
            {
                // PaperCode accepts null because of the true argument; an empty string is kept as
                // empty, not as null.
                ReportPropertyChanging("PaperCode");
                _PaperCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PaperCode");
            }
        }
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
        /// <summary>
        /// Nullable long: null means no count was set, while 0 is a count of zero; the setter also
        /// accepts negatives.
        /// </summary>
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
        /// Nullable DateTime with no default, so a new instance holds null here until a time is
        /// assigned.
        /// </summary>
        private Nullable<DateTime> _DateCaptured;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DateCaptured
        {
            get { return _DateCaptured; }
            set
            {
                // The setter stores the value as received and reads no clock itself.
                ReportPropertyChanging("DateCaptured");
                _DateCaptured = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DateCaptured");
            }
        }
    }
}

/*
 * Holds one row of finPaymentTemplate as an Entity Framework EntityObject: a long key ID plus
 * nullable columns for examiner, paper, MVCode, bank account, two flags, marking status, script
 * count and money amounts. Every setter follows the same three steps: ReportPropertyChanging, a
 * write through StructuralObject.SetValidValue, then ReportPropertyChanged, so a tracking
 * ObjectContext sees each assignment. Only the key setter skips an unchanged value; the others
 * report even when the value is the same. The class computes nothing, and amounts, tax and counts
 * are stored exactly as assigned.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace OfflineCOMES
{
    /// <summary>
    /// Entity of the COMES model, mapped to the finPaymentTemplate table of COMES.db.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="finPaymentTemplate")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class finPaymentTemplate : EntityObject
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
        /// Nullable long, so a row can exist with no examiner number; 0 and null are different
        /// values here.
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
        /// Kept as a string, so leading zeros and separators stay as written; this setter does no
        /// checksum or format check.
        /// </summary>
        private string _AccountNo;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AccountNo
        {
            get { return _AccountNo; }
            set
            {
                ReportPropertyChanging("AccountNo");
                _AccountNo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AccountNo");
            }
        }
        private string _AccountName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AccountName
        {
            get { return _AccountName; }
            set
            {
                ReportPropertyChanging("AccountName");
                _AccountName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AccountName");
            }
        }
        /// <summary>
        /// Held as a plain number with no navigation property in this class, so this setter accepts
        /// null or a value with no matching branch row.
        /// </summary>
        private Nullable<long> _BankBranchID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> BankBranchID
        {
            get { return _BankBranchID; }
            set
            {
                ReportPropertyChanging("BankBranchID");
                _BankBranchID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BankBranchID");
            }
        }
        /// <summary>
        /// Three states: true, false, or null when never set. A test such as Vetted == true treats
        /// null like false, while Vetted == false does not match null.
        /// </summary>
        private Nullable<bool> _Vetted;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> Vetted
        {
            get { return _Vetted; }
            set
            {
                ReportPropertyChanging("Vetted");
                _Vetted = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Vetted");
            }
        }
        /// <summary>
        /// Same three states as Vetted, so a null value matches neither Reported == true nor
        /// Reported == false.
        /// </summary>
        private Nullable<bool> _Reported;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> Reported
        {
            get { return _Reported; }
            set
            {
                ReportPropertyChanging("Reported");
                _Reported = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Reported");
            }
        }
        /// <summary>
        /// A bare number; this class holds no list of allowed status values and accepts any long or
        /// null.
        /// </summary>
        private Nullable<long> _MarkingStatusID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> MarkingStatusID
        {
            get { return _MarkingStatusID; }
            set
            {
                ReportPropertyChanging("MarkingStatusID");
                _MarkingStatusID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MarkingStatusID");
            }
        }
        /// <summary>
        /// A long with no range check, so zero or negative counts are stored as given.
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
        /// MarkingAmount, CalculatedTax and LumpSum are independent fields: setting one does not
        /// update the others, so they stay consistent only if callers set all three.
        /// </summary>
        private Nullable<decimal> _MarkingAmount;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> MarkingAmount
        {
            get { return _MarkingAmount; }
            set
            {
                ReportPropertyChanging("MarkingAmount");
                _MarkingAmount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MarkingAmount");
            }
        }
        private Nullable<decimal> _CalculatedTax;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> CalculatedTax
        {
            get { return _CalculatedTax; }
            set
            {
                // Decimal keeps exact base-ten values; for example, 0.1m + 0.2m is exactly 0.3m,
                // unlike the same sum in double.
                ReportPropertyChanging("CalculatedTax");
                _CalculatedTax = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CalculatedTax");
            }
        }
        private Nullable<decimal> _LumpSum;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> LumpSum
        {
            get { return _LumpSum; }
            set
            {
                // Null differs from zero: in C# lifted arithmetic, 100m + a null LumpSum gives
                // null, not 100.
                ReportPropertyChanging("LumpSum");
                _LumpSum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LumpSum");
            }
        }
    }
}

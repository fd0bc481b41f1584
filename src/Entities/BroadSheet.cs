/*
 * Holds one row tying a centre number and paper code to malpractice codes, candidates, source,
 * rule, description, an HOVID number and a user id, as an Entity Framework tracked object. Nine
 * nullable columns sit before a non-null long key declared last. The string setters use
 * SetValidValue with nullability allowed, and HOVID uses the value-type overload, so no non-key
 * setter rejects null. Each setter reports changing before assigning and changed after, letting
 * the context capture the old value and then record the edit. Only the key setter skips a value
 * equal to the current one.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace OfflineCOMES
{
    /// <summary>
    /// Entity of the COMES model, mapped to the BroadSheet table of COMES.db.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="BroadSheet")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class BroadSheet : EntityObject
    {
        /// <summary>
        /// Stored as text, so a centre number such as 0012 keeps its leading zeros.
        /// </summary>
        private string _CentreNumber;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CentreNumber
        {
            get { return _CentreNumber; }
            set
            {
                // Non-key setters report even when the new value equals the old one, so writing
                // the same text still notifies the tracker.
                ReportPropertyChanging("CentreNumber");
                _CentreNumber = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CentreNumber");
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
        private string _MalpracticeCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MalpracticeCode
        {
            get { return _MalpracticeCode; }
            set
            {
                ReportPropertyChanging("MalpracticeCode");
                _MalpracticeCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MalpracticeCode");
            }
        }
        /// <summary>
        /// All candidates for the row share this one nullable string; this type neither splits nor
        /// checks its contents.
        /// </summary>
        private string _Candidates;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Candidates
        {
            get { return _Candidates; }
            set
            {
                ReportPropertyChanging("Candidates");
                _Candidates = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Candidates");
            }
        }
        private string _SourceCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SourceCode
        {
            get { return _SourceCode; }
            set
            {
                ReportPropertyChanging("SourceCode");
                _SourceCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SourceCode");
            }
        }
        private string _RuleCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string RuleCode
        {
            get { return _RuleCode; }
            set
            {
                ReportPropertyChanging("RuleCode");
                _RuleCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RuleCode");
            }
        }
        private string _MalpracticeDescription;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MalpracticeDescription
        {
            get { return _MalpracticeDescription; }
            set
            {
                ReportPropertyChanging("MalpracticeDescription");
                _MalpracticeDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MalpracticeDescription");
            }
        }
        /// <summary>
        /// Nullable&lt;long&gt;: null means no value and is distinct from 0; both pass through
        /// SetValidValue unchanged.
        /// </summary>
        private Nullable<long> _HOVID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> HOVID
        {
            get { return _HOVID; }
            set
            {
                // The single-argument overload is used because HOVID is a value type; only the
                // string and byte[] overloads take a nullability flag.
                ReportPropertyChanging("HOVID");
                _HOVID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HOVID");
            }
        }
        private string _MalpUserID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MalpUserID
        {
            get { return _MalpUserID; }
            set
            {
                ReportPropertyChanging("MalpUserID");
                _MalpUserID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MalpUserID");
            }
        }
        /// <summary>
        /// The key is declared after the other columns but is the only property with
        /// EntityKeyProperty=true and IsNullable=false; as a long it starts at 0 on a new instance.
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
                // Reached only when the key really differs, e.g. 0 to 42 on a new instance;
                // setting 42 again stops at the check above.
                ReportPropertyChanging("ID");
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
            }
        }
    }
}

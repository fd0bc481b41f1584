/*
 * Holds one fingerprint capture for an examiner as an Entity Framework tracked object: a long key,
 * a nullable examiner id, a unique code, image bytes and the capture date and time. Every setter
 * reports changing before and changed after its write, and only the key setter returns early on an
 * equal value. The examiner is referenced by number only, with no navigation property declared
 * here.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace OfflineCOMES
{
    /// <summary>
    /// Entity of the COMES model, mapped to the ExaminerBiometrics table of COMES.db.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="ExaminerBiometric")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ExaminerBiometric : EntityObject
    {
        /// <summary>
        /// Non-null long key; a new instance starts at 0.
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
                ReportPropertyChanging("ID");
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
            }
        }
        /// <summary>
        /// Nullable link by value to an examiner; several rows may share one ExaminerID, as nothing
        /// here limits captures per examiner.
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
        /// <summary>
        /// Nullable text; uniqueness is not enforced by this type despite the name.
        /// </summary>
        private string _UniqueCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UniqueCode
        {
            get { return _UniqueCode; }
            set
            {
                ReportPropertyChanging("UniqueCode");
                _UniqueCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UniqueCode");
            }
        }
        /// <summary>
        /// Raw image bytes in one nullable column; null means no image, distinct from an empty
        /// array.
        /// </summary>
        private byte[] _FingerImage;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] FingerImage
        {
            get { return _FingerImage; }
            set
            {
                // The true argument in the setter below lets a null image through, matching
                // IsNullable=true on this column.
                ReportPropertyChanging("FingerImage");
                _FingerImage = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FingerImage");
            }
        }
        /// <summary>
        /// Nullable&lt;DateTime&gt;; null means the capture time is unknown, and no range or kind
        /// check is applied here.
        /// </summary>
        private Nullable<DateTime> _DateCaptured;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DateCaptured
        {
            get { return _DateCaptured; }
            set
            {
                ReportPropertyChanging("DateCaptured");
                _DateCaptured = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DateCaptured");
            }
        }
    }
}

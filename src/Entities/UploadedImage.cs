/*
 * Holds one row of UploadedImages as an Entity Framework EntityObject, with ID as the key, two
 * nullable numbers, and the image bytes in UploadedImage1. Every setter wraps its write in
 * ReportPropertyChanging and ReportPropertyChanged, so a tracking ObjectContext learns of each
 * assignment.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace OfflineCOMES
{
    /// <summary>
    /// Entity of the COMES model, mapped to the UploadedImages table of COMES.db.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="UploadedImage")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class UploadedImage : EntityObject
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
        private Nullable<long> _ExaminerID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> ExaminerID
        {
            get { return _ExaminerID; }
            set
            {
                // A null here is stored as is, in line with IsNullable=true on the attribute; null
                // and 0 are different values.
                ReportPropertyChanging("ExaminerID");
                _ExaminerID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExaminerID");
            }
        }
        private Nullable<long> _QualCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> QualCode
        {
            get { return _QualCode; }
            set
            {
                ReportPropertyChanging("QualCode");
                _QualCode = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QualCode");
            }
        }
        private byte[] _UploadedImage1;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] UploadedImage1
        {
            // The stored array itself is returned, so bytes changed in place raise no change
            // report. Assign a new array through the setter for the context to see the change.
            get { return _UploadedImage1; }
            set
            {
                ReportPropertyChanging("UploadedImage1");
                // With isNullable true, a null array is accepted and clears the image.
                _UploadedImage1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UploadedImage1");
            }
        }
    }
}

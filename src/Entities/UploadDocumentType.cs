/*
 * Holds one row of UploadDocumentTypes as an Entity Framework EntityObject. Each setter calls
 * ReportPropertyChanging, stores the value through StructuralObject.SetValidValue, and then calls
 * ReportPropertyChanged, so an ObjectContext tracking the instance sees every assignment.
 * UploadDocTypeID is the entity key, and the other two columns accept null.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace OfflineCOMES
{
    /// <summary>
    /// Entity of the COMES model, mapped to the UploadDocumentTypes table of COMES.db.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="UploadDocumentType")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class UploadDocumentType : EntityObject
    {
        private long _UploadDocTypeID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long UploadDocTypeID
        {
            get { return _UploadDocTypeID; }
            set
            {
                // A tracked entity may not change its key: the same value is skipped.
                if (_UploadDocTypeID == value) return;
                // Changing must come before the field is written and Changed after it, because the
                // context takes the old value on the first call and the new one on the second.
                ReportPropertyChanging("UploadDocTypeID");
                _UploadDocTypeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UploadDocTypeID");
            }
        }
        private string _UploadDocumentTypes;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UploadDocumentTypes
        {
            get { return _UploadDocumentTypes; }
            set
            {
                ReportPropertyChanging("UploadDocumentTypes");
                // The true argument lets null through; with false, assigning null would throw
                // before the field changes.
                _UploadDocumentTypes = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UploadDocumentTypes");
            }
        }
        private Nullable<long> _UploadGroupID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> UploadGroupID
        {
            get { return _UploadGroupID; }
            set
            {
                // Unlike the key, this setter has no equality check, so assigning the current
                // value still raises both reports.
                ReportPropertyChanging("UploadGroupID");
                _UploadGroupID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UploadGroupID");
            }
        }
    }
}

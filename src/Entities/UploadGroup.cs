/*
 * Maps one row of the UploadGroup table of COMES.db to an Entity Framework entity whose key is a
 * long and whose UploadGroups text may be null. Both setters wrap the field assignment in
 * ReportPropertyChanging and ReportPropertyChanged, so the owning context can track each stored
 * change.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace OfflineCOMES
{
    /// <summary>
    /// Entity of the COMES model, mapped to the UploadGroup table of COMES.db.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="UploadGroup")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class UploadGroup : EntityObject
    {
        private long _UploadGroupID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long UploadGroupID
        {
            get { return _UploadGroupID; }
            set
            {
                // A tracked entity may not change its key: the same value is skipped.
                if (_UploadGroupID == value) return;
                // Both event calls name the property by the same string, so renaming UploadGroupID
                // means changing these strings too.
                ReportPropertyChanging("UploadGroupID");
                _UploadGroupID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UploadGroupID");
            }
        }
        private string _UploadGroups;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UploadGroups
        {
            get { return _UploadGroups; }
            set
            {
                ReportPropertyChanging("UploadGroups");
                // Passing true allows null here, unlike the key, whose attribute sets
                // IsNullable=false.
                _UploadGroups = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UploadGroups");
            }
        }
    }
}

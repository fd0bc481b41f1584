/*
 * Holds one stored-document row as an Entity Framework change-tracked object: a non-null long key
 * plus a nullable file name, file type and raw byte content. Every setter wraps its assignment
 * between ReportPropertyChanging and ReportPropertyChanged, so the owning context sees each write.
 * The key setter is the only one that returns early on an unchanged value.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace OfflineCOMES
{
    /// <summary>
    /// Entity of the COMES model, mapped to the AvailableDocuments table of COMES.db.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="AvailableDocument")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class AvailableDocument : EntityObject
    {
        /// <summary>
        /// Backing field of the key; a newly constructed entity holds 0 here, so assigning 0 before
        /// attaching hits the early return and raises no notification.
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
                // Changing is reported before the field is overwritten so the tracker can still
                // read the value being replaced; Changed then follows the write.
                ReportPropertyChanging("ID");
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
            }
        }
        private string _FileName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FileName
        {
            get { return _FileName; }
            set
            {
                ReportPropertyChanging("FileName");
                _FileName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FileName");
            }
        }
        private string _FileType;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FileType
        {
            get { return _FileType; }
            set
            {
                ReportPropertyChanging("FileType");
                _FileType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FileType");
            }
        }
        /// <summary>
        /// File bytes kept whole in one nullable column; null means no content, which is not the
        /// same as an empty array.
        /// </summary>
        private byte[] _FileContent;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] FileContent
        {
            get { return _FileContent; }
            set
            {
                // The true argument lets null through, matching IsNullable=true on this column;
                // passing false would make a null value be rejected.
                ReportPropertyChanging("FileContent");
                _FileContent = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FileContent");
            }
        }
    }
}

/*
 * Holds one document type as an Entity Framework tracked object: a long key, a nullable name and a
 * nullable default flag. Each setter reports changing before and changed after its write, and only
 * the key setter returns early on an equal value.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace OfflineCOMES
{
    /// <summary>
    /// Entity of the COMES model, mapped to the DocumentTypes table of COMES.db.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="DocumentType")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class DocumentType : EntityObject
    {
        /// <summary>
        /// Non-null long key, 0 on a new instance until assigned.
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
        /// Nullable text; nothing here keeps names unique across rows.
        /// </summary>
        private string _DocumentTypeName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string DocumentTypeName
        {
            get { return _DocumentTypeName; }
            set
            {
                ReportPropertyChanging("DocumentTypeName");
                _DocumentTypeName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DocumentTypeName");
            }
        }
        /// <summary>
        /// Nullable&lt;bool&gt; has three states, true, false and null; this type does not stop
        /// several rows from having true, nor treat null as false.
        /// </summary>
        private Nullable<bool> _isDefault;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> isDefault
        {
            get { return _isDefault; }
            set
            {
                // Written with the value-type overload, which applies no nullability flag, so null
                // is stored as given.
                ReportPropertyChanging("isDefault");
                _isDefault = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isDefault");
            }
        }
    }
}

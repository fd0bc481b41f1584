using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace OfflineCOMES
{
    /// <summary>
    /// Read-only row of the COMES model, mapped to the vwPaper view of COMES.db.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="vwPaper")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class vwPaper : EntityObject
    {
        private string _PaperCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string PaperCode
        {
            get { return _PaperCode; }
            set
            {
                // A tracked entity may not change its key: the same value is skipped.
                if (_PaperCode == value) return;
                ReportPropertyChanging("PaperCode");
                _PaperCode = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PaperCode");
            }
        }
        private string _PaperName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PaperName
        {
            get { return _PaperName; }
            set
            {
                ReportPropertyChanging("PaperName");
                _PaperName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PaperName");
            }
        }
    }
}

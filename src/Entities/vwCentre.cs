using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace OfflineCOMES
{
    /// <summary>
    /// Read-only row of the COMES model, mapped to the vwCentre view of COMES.db.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="vwCentre")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class vwCentre : EntityObject
    {
        private string _CentreNo;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string CentreNo
        {
            get { return _CentreNo; }
            set
            {
                // A tracked entity may not change its key: the same value is skipped.
                if (_CentreNo == value) return;
                ReportPropertyChanging("CentreNo");
                _CentreNo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CentreNo");
            }
        }
        private string _CentreName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CentreName
        {
            get { return _CentreName; }
            set
            {
                ReportPropertyChanging("CentreName");
                _CentreName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CentreName");
            }
        }
    }
}

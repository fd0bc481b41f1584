using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace OfflineCOMES
{
    /// <summary>
    /// Read-only row of the COMES model, mapped to the vwActingMarkingVenue view of COMES.db.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="vwActingMarkingVenue")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class vwActingMarkingVenue : EntityObject
    {
        private long _acMVCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long acMVCode
        {
            get { return _acMVCode; }
            set
            {
                // A tracked entity may not change its key: the same value is skipped.
                if (_acMVCode == value) return;
                ReportPropertyChanging("acMVCode");
                _acMVCode = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("acMVCode");
            }
        }
        private string _MVName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MVName
        {
            get { return _MVName; }
            set
            {
                ReportPropertyChanging("MVName");
                _MVName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MVName");
            }
        }
    }
}

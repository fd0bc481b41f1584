using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace OfflineCOMES
{
    /// <summary>
    /// Read-only row of the COMES model, mapped to the vwAvailableTeam view of COMES.db.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="vwAvailableTeam")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class vwAvailableTeam : EntityObject
    {
        private Nullable<long> _MVCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> MVCode
        {
            get { return _MVCode; }
            set
            {
                ReportPropertyChanging("MVCode");
                _MVCode = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MVCode");
            }
        }
        private string _Team;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string Team
        {
            get { return _Team; }
            set
            {
                // A tracked entity may not change its key: the same value is skipped.
                if (_Team == value) return;
                ReportPropertyChanging("Team");
                _Team = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Team");
            }
        }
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
    }
}

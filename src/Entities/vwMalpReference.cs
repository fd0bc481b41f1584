/*
 * Holds one row of the vwMalpReference view as an Entity Framework EntityObject, identified by the
 * string MalpracticeCode, with displayText and description as nullable text. Each setter notifies
 * the change tracker before and after it writes the backing field.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace OfflineCOMES
{
    /// <summary>
    /// Read-only row of the COMES model, mapped to the vwMalpReference view of COMES.db.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="vwMalpReference")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class vwMalpReference : EntityObject
    {
        private string _MalpracticeCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string MalpracticeCode
        {
            get { return _MalpracticeCode; }
            set
            {
                // A tracked entity may not change its key: the same value is skipped.
                if (_MalpracticeCode == value) return;
                ReportPropertyChanging("MalpracticeCode");
                // The false argument makes SetValidValue throw on null. On a new instance the
                // field is already null, so assigning null returns at the equality check above and
                // never gets here.
                _MalpracticeCode = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MalpracticeCode");
            }
        }
        private string _displayText;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string displayText
        {
            get { return _displayText; }
            set
            {
                ReportPropertyChanging("displayText");
                // True lets a null display text be stored, as IsNullable=true allows; the same
                // holds for description below.
                _displayText = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("displayText");
            }
        }
        private string _description;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string description
        {
            get { return _description; }
            set
            {
                ReportPropertyChanging("description");
                _description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("description");
            }
        }
    }
}

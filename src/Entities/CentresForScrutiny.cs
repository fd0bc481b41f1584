/*
 * Holds one row listing a centre and paper for scrutiny as an Entity Framework tracked object,
 * with a long key, a nullable MVCode, centre number, paper code and a scrutiny category id. Every
 * setter reports changing before and changed after its write, and only the key setter returns
 * early on an equal value. The category is held as a plain number matching a
 * CentresForScrutinyCategory key, with no navigation property declared in this class.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace OfflineCOMES
{
    /// <summary>
    /// Entity of the COMES model, mapped to the CentresForScrutiny table of COMES.db.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="CentresForScrutiny")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class CentresForScrutiny : EntityObject
    {
        /// <summary>
        /// Non-null long key; a new instance starts at 0 until the key is assigned.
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
        /// Nullable&lt;long&gt;, so null stands for no code and differs from 0.
        /// </summary>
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
        /// <summary>
        /// Nullable text here, unlike the Centre entity, where CentreNo is the non-null key; a row
        /// with no centre number is therefore storable.
        /// </summary>
        private string _CentreNo;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CentreNo
        {
            get { return _CentreNo; }
            set
            {
                ReportPropertyChanging("CentreNo");
                _CentreNo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CentreNo");
            }
        }
        /// <summary>
        /// Free text with no link declared to any paper entity.
        /// </summary>
        private string _PaperCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PaperCode
        {
            get { return _PaperCode; }
            set
            {
                ReportPropertyChanging("PaperCode");
                _PaperCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PaperCode");
            }
        }
        /// <summary>
        /// Holds the ID of a CentresForScrutinyCategory row by value only; no check is made here
        /// that such a row exists, and null leaves the row uncategorised.
        /// </summary>
        private Nullable<long> _CentresForScrutinyCatID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> CentresForScrutinyCatID
        {
            get { return _CentresForScrutinyCatID; }
            set
            {
                ReportPropertyChanging("CentresForScrutinyCatID");
                _CentresForScrutinyCatID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CentresForScrutinyCatID");
            }
        }
    }
}

/*
 * Holds one scrutiny category as an Entity Framework tracked object: a long key and a nullable
 * text label. Both setters report changing before and changed after the write, and only the key
 * setter returns early on an equal value.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace OfflineCOMES
{
    /// <summary>
    /// Entity of the COMES model, mapped to the CentresForScrutinyCategories table of COMES.db.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="CentresForScrutinyCategory")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class CentresForScrutinyCategory : EntityObject
    {
        /// <summary>
        /// Key whose values match CentresForScrutiny.CentresForScrutinyCatID; that match is by
        /// number only, as no navigation property exists on either side.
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
        /// Nullable label; setting the same text again still notifies the tracker.
        /// </summary>
        private string _CategoryOfScrutiny;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CategoryOfScrutiny
        {
            get { return _CategoryOfScrutiny; }
            set
            {
                ReportPropertyChanging("CategoryOfScrutiny");
                _CategoryOfScrutiny = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CategoryOfScrutiny");
            }
        }
    }
}

/*
 * Defines an Entity Framework entity for an offence setting row in COMESModel. It holds a key, an
 * optional description and two optional numeric IDs, and it links to one category, one penalty
 * setting and many offences. Every scalar write goes through change-tracking notifications so the
 * object context can see edits. Each navigation property reads and writes related entities through
 * the entity's relationship manager, looked up by association name. The factory sets only the key
 * and leaves the other fields null until they are assigned.
 */
namespace OfflineCOMES
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Data.Linq;
    using System.Xml.Serialization;
    
    
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="spdcOffenceSetting")]
    public partial class spdcOffenceSetting : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new spdcOffenceSetting object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static spdcOffenceSetting CreatespdcOffenceSetting(global::System.Int64 id)
        {
            // The factory assigns ID through the property setter, and a new entity starts with ID
            // 0. Passing 0 therefore skips the setter body and raises no notifications, while any
            // other value, such as 5, runs the full change sequence.
            spdcOffenceSetting spdcOffenceSetting = new spdcOffenceSetting();
            spdcOffenceSetting.ID = id;
            return spdcOffenceSetting;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// ID is the entity key and cannot be null. It is the only setter in this class that
        /// compares against the stored value first, so assigning the same number again raises no
        /// notifications and calls no hooks.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    // The order matters here. The Changing hook and ReportPropertyChanging run
                    // while the old value is still stored, then the field is replaced, and only
                    // then do ReportPropertyChanged and the Changed hook see the new value.
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int64 _ID;
        /// <summary>
        /// These partial hooks let another part of this partial class react to a new ID. If nothing
        /// implements them, calls to them do nothing.
        /// </summary>
        partial void OnIDChanging(global::System.Int64 value);
        partial void OnIDChanged();

        /// <summary>
        /// Unlike ID, this setter has no equality check, so even assigning the same text reports a
        /// change to the tracker.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                // Passing true marks the value as nullable, so null is stored without a constraint
                // error.
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();

        /// <summary>
        /// PenaltyID and OffenceCategoryID are nullable Int64, where null means no value;
        /// SetValidValue passes these through unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int64> PenaltyID
        {
            get
            {
                return _PenaltyID;
            }
            set
            {
                OnPenaltyIDChanging(value);
                ReportPropertyChanging("PenaltyID");
                _PenaltyID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PenaltyID");
                OnPenaltyIDChanged();
            }
        }
        private Nullable<global::System.Int64> _PenaltyID;
        partial void OnPenaltyIDChanging(Nullable<global::System.Int64> value);
        partial void OnPenaltyIDChanged();

        /// <summary>
        /// This setter only stores the number and does not touch the spdcOffenceCategory navigation
        /// property below, which is reached through the relationship manager instead.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int64> OffenceCategoryID
        {
            get
            {
                return _OffenceCategoryID;
            }
            set
            {
                OnOffenceCategoryIDChanging(value);
                ReportPropertyChanging("OffenceCategoryID");
                _OffenceCategoryID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OffenceCategoryID");
                OnOffenceCategoryIDChanged();
            }
        }
        private Nullable<global::System.Int64> _OffenceCategoryID;
        partial void OnOffenceCategoryIDChanging(Nullable<global::System.Int64> value);
        partial void OnOffenceCategoryIDChanged();

        #endregion

        #region Navigation Properties

        /// <summary>
        /// XmlIgnore and SoapIgnore make XML and SOAP serializers skip the related category, while
        /// DataMember keeps it for data-contract serialization. IsReference on the class lets such
        /// graphs share objects and contain cycles.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_spdcOffenceSettings_0", "spdcOffenceCategory")]
        public spdcOffenceCategory spdcOffenceCategory
        {
            get
            {
                // Reading Value returns the related category that is loaded or attached, or null
                // if there is none. Assigning Value through the same reference changes which
                // category this setting belongs to.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<spdcOffenceCategory>("COMESModel.FK_spdcOffenceSettings_0", "spdcOffenceCategory").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<spdcOffenceCategory>("COMESModel.FK_spdcOffenceSettings_0", "spdcOffenceCategory").Value = value;
            }
        }

        /// <summary>
        /// This property exposes the association object itself, so callers can load or inspect it;
        /// Browsable(false) hides it from property grids.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<spdcOffenceCategory> spdcOffenceCategoryReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<spdcOffenceCategory>("COMESModel.FK_spdcOffenceSettings_0", "spdcOffenceCategory");
            }
            set
            {
                // A null assignment is ignored and the current reference stays in place. A
                // non-null reference is bound as this entity's end of FK_spdcOffenceSettings_0.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<spdcOffenceCategory>("COMESModel.FK_spdcOffenceSettings_0", "spdcOffenceCategory", value);
                }
            }
        }

        /// <summary>
        /// Many offences can point at one setting. The getter returns the live collection from the
        /// relationship manager, so adding or removing items changes the relationships tracked for
        /// this entity.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_spdcOffences_2", "spdcOffence")]
        public EntityCollection<spdcOffence> spdcOffences
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<spdcOffence>("COMESModel.FK_spdcOffences_2", "spdcOffence");
            }
            set
            {
                // As with the reference setters, null is ignored and a non-null collection is
                // bound to this entity for FK_spdcOffences_2.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<spdcOffence>("COMESModel.FK_spdcOffences_2", "spdcOffence", value);
                }
            }
        }

        /// <summary>
        /// This link uses FK_spdcOffenceSettings_1, the same association as
        /// spdcPenaltySetting.spdcOffenceSettings. Setting it here and adding to that collection
        /// therefore describe the same relationship.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_spdcOffenceSettings_1", "spdcPenaltySetting")]
        public spdcPenaltySetting spdcPenaltySetting
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<spdcPenaltySetting>("COMESModel.FK_spdcOffenceSettings_1", "spdcPenaltySetting").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<spdcPenaltySetting>("COMESModel.FK_spdcOffenceSettings_1", "spdcPenaltySetting").Value = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<spdcPenaltySetting> spdcPenaltySettingReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<spdcPenaltySetting>("COMESModel.FK_spdcOffenceSettings_1", "spdcPenaltySetting");
            }
            set
            {
                // A null is ignored here too; a non-null reference becomes this entity's end of
                // FK_spdcOffenceSettings_1.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<spdcPenaltySetting>("COMESModel.FK_spdcOffenceSettings_1", "spdcPenaltySetting", value);
                }
            }
        }

        #endregion

    }
}

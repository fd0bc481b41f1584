/*
 * Defines an Entity Framework entity for a marking venue in the COMESModel conceptual model, keyed
 * by a long code. Scalar properties wrap private fields and announce every write to the base
 * EntityObject through ReportPropertyChanging and ReportPropertyChanged, which is how the change
 * tracker learns what to save. Navigation properties keep no fields of their own; each asks the
 * entity's RelationshipManager for the reference or collection identified by an association name
 * and a target role string. Setters of navigation properties only install a whole reference or
 * collection and ignore null, while membership is changed through the returned collection.
 */
namespace OfflineCOMES
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// These attribute strings are what the framework uses to match this class to the MarkingVenue
    /// entity type in the model. IsReference=true makes the data contract serializer preserve
    /// object identity, so the links between a venue and its related entities do not recurse
    /// without end.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="MarkingVenue")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MarkingVenue : EntityObject
    {
        /// <summary>
        /// Sets only the key, so MVName, MTownCode, SN and acMVCode stay null and every navigation
        /// collection starts empty. Example: CreateMarkingVenue(12) yields MVCode 12 with all other
        /// scalars null, whereas CreateMarkingVenue(0) leaves the field at its default 0 and raises
        /// no change notification because of the equality guard in the setter.
        /// </summary>
        public static MarkingVenue CreateMarkingVenue(long mVCode)
        {
            MarkingVenue markingVenue = new MarkingVenue();
            markingVenue.MVCode = mVCode;
            return markingVenue;
        }
        private long _MVCode;
        /// <summary>
        /// Entity key property, declared non-nullable, so it is the identity the object context
        /// uses to tell venues apart.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long MVCode
        {
            get
            {
                return _MVCode;
            }
            set
            {
                // This is the only scalar setter with an equality guard: assigning the current key
                // value raises no notifications, while the other setters report a change even when
                // the value is the same.
                if (_MVCode != value)
                {
                    ReportPropertyChanging("MVCode");
                    _MVCode = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MVCode");
                }
            }
        }
        /// <summary>
        /// Free-text venue name; may be null as the attribute below allows.
        /// </summary>
        private string _MVName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MVName
        {
            get
            {
                return _MVName;
            }
            set
            {
                ReportPropertyChanging("MVName");
                // The second argument true lets null through, matching IsNullable=true above; the
                // framework checks it in place of a manual null test.
                _MVName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MVName");
            }
        }
        /// <summary>
        /// Nullable code; null means no value is stored for this venue, not zero.
        /// </summary>
        private Nullable<long> _MTownCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> MTownCode
        {
            get
            {
                return _MTownCode;
            }
            set
            {
                ReportPropertyChanging("MTownCode");
                _MTownCode = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MTownCode");
            }
        }
        /// <summary>
        /// Nullable like the other optional scalars, written through the same changing/changed
        /// notification pair so the tracker sees every assignment.
        /// </summary>
        private Nullable<long> _SN;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> SN
        {
            get
            {
                return _SN;
            }
            set
            {
                ReportPropertyChanging("SN");
                _SN = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SN");
            }
        }
        /// <summary>
        /// Written with the fully qualified global:: type, which is the same Nullable&lt;long&gt;
        /// as the properties above.
        /// </summary>
        private global::System.Nullable<long> _acMVCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<long> acMVCode
        {
            get
            {
                return _acMVCode;
            }
            set
            {
                ReportPropertyChanging("acMVCode");
                _acMVCode = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("acMVCode");
            }
        }
    
        /// <summary>
        /// Single-valued navigation property for association FK_Setup_0; the association and role
        /// strings must match the model exactly, because they are the lookup key into the
        /// RelationshipManager.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_Setup_0", "Setup")]
        public Setup Setup
        {
            get
            {
                // Value is null when no Setup is related or the related one has not been loaded;
                // assigning null through the setter removes the relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Setup>("COMESModel.FK_Setup_0", "Setup").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Setup>("COMESModel.FK_Setup_0", "Setup").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference object itself, which carries the related entity's key and
        /// load operations; Browsable(false) hides it from designer property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Setup> SetupReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Setup>("COMESModel.FK_Setup_0", "Setup");
            }
            set
            {
                // A null assignment is ignored, so an existing reference is never replaced by
                // nothing; InitializeRelatedReference installs a reference built outside the
                // context, for example by deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Setup>("COMESModel.FK_Setup_0", "Setup", value);
                }
            }
        }
    
        /// <summary>
        /// Collection navigation property; it is empty when nothing is related or loaded. XmlIgnore
        /// and SoapIgnore keep it out of XML and SOAP serialization, while DataMember keeps it in
        /// data contract serialization.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_StaffProfile_1", "StaffProfile")]
        public EntityCollection<StaffProfile> StaffProfiles
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<StaffProfile>("COMESModel.FK_StaffProfile_1", "StaffProfile");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<StaffProfile>("COMESModel.FK_StaffProfile_1", "StaffProfile", value);
                }
            }
        }
    
        /// <summary>
        /// Same pattern as StaffProfiles, through association FK_Team_2.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_Team_2", "Team")]
        public EntityCollection<Team> Teams
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Team>("COMESModel.FK_Team_2", "Team");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Team>("COMESModel.FK_Team_2", "Team", value);
                }
            }
        }
    
        /// <summary>
        /// Uses association FK_TempExaminerMaster_6; compare TempExaminerMasters1 below, which
        /// targets the same type through a different association.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_TempExaminerMaster_6", "TempExaminerMaster")]
        public EntityCollection<TempExaminerMaster> TempExaminerMasters
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TempExaminerMaster>("COMESModel.FK_TempExaminerMaster_6", "TempExaminerMaster");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TempExaminerMaster>("COMESModel.FK_TempExaminerMaster_6", "TempExaminerMaster", value);
                }
            }
        }
    
        /// <summary>
        /// Same target type as TempExaminerMasters but association FK_TempExaminerMaster_7, so the
        /// two collections are independent: adding an item to one does not place it in the other.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_TempExaminerMaster_7", "TempExaminerMaster")]
        public EntityCollection<TempExaminerMaster> TempExaminerMasters1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TempExaminerMaster>("COMESModel.FK_TempExaminerMaster_7", "TempExaminerMaster");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TempExaminerMaster>("COMESModel.FK_TempExaminerMaster_7", "TempExaminerMaster", value);
                }
            }
        }
    
        /// <summary>
        /// Collection for association FK_QualityControlSample_0; populated only after the related
        /// rows are loaded or added.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_QualityControlSample_0", "QualityControlSample")]
        public EntityCollection<QualityControlSample> QualityControlSamples
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<QualityControlSample>("COMESModel.FK_QualityControlSample_0", "QualityControlSample");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<QualityControlSample>("COMESModel.FK_QualityControlSample_0", "QualityControlSample", value);
                }
            }
        }
    
        /// <summary>
        /// Property and type names are lower-case as in the model; the association is
        /// FK_spdcOffences_3 while the role is spdcOffence, and both strings must stay as written.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_spdcOffences_3", "spdcOffence")]
        public EntityCollection<spdcOffence> spdcOffences
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<spdcOffence>("COMESModel.FK_spdcOffences_3", "spdcOffence");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<spdcOffence>("COMESModel.FK_spdcOffences_3", "spdcOffence", value);
                }
            }
        }
    
        /// <summary>
        /// Collection for association FK_finPaymentTemplate_2, following the same get and
        /// null-guarded set pattern.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_finPaymentTemplate_2", "finPaymentTemplate")]
        public EntityCollection<finPaymentTemplate> finPaymentTemplates
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<finPaymentTemplate>("COMESModel.FK_finPaymentTemplate_2", "finPaymentTemplate");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<finPaymentTemplate>("COMESModel.FK_finPaymentTemplate_2", "finPaymentTemplate", value);
                }
            }
        }
    
        /// <summary>
        /// Separate association FK_finPaymentTemplateHistory_0 with its own entity type, so entries
        /// here are not shared with finPaymentTemplates.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_finPaymentTemplateHistory_0", "finPaymentTemplateHistory")]
        public EntityCollection<finPaymentTemplateHistory> finPaymentTemplateHistories
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<finPaymentTemplateHistory>("COMESModel.FK_finPaymentTemplateHistory_0", "finPaymentTemplateHistory");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<finPaymentTemplateHistory>("COMESModel.FK_finPaymentTemplateHistory_0", "finPaymentTemplateHistory", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_CentresForScrutiny_0", "CentresForScrutiny")]
        public EntityCollection<CentresForScrutiny> CentresForScrutinies
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CentresForScrutiny>("COMESModel.FK_CentresForScrutiny_0", "CentresForScrutiny");
            }
            set
            {
                // Same null guard as the other navigation setters: assigning null leaves the
                // current collection in place rather than clearing it.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CentresForScrutiny>("COMESModel.FK_CentresForScrutiny_0", "CentresForScrutiny", value);
                }
            }
        }
    }
}

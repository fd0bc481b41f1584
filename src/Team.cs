/*
 * Maps a Team row of the COMESModel conceptual model as an Entity Framework ObjectContext entity.
 * Each scalar property wraps a private field, and its setter brackets the write with
 * ReportPropertyChanging and ReportPropertyChanged so the change tracker can record the original
 * value and mark the member modified. Values are stored through StructuralObject.SetValidValue,
 * which rejects null strings where the model forbids them. The MarkingVenue, Paper and Rank
 * navigation properties are resolved through the RelationshipManager by the relationship names
 * FK_Team_2, FK_Team_1 and FK_Team_0. Each one is paired with a Reference property that exposes
 * the underlying EntityReference.
 */
using System;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Data.Entity.Core.EntityClient;
namespace OfflineCOMES {
    /// <summary>
    /// The attribute binds the class to entity type Team in namespace COMESModel. IsReference=true
    /// makes the data contract serializer write shared or cyclic related objects once and then
    /// refer to them by reference.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="Team")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Team : EntityObject {
        /// <summary>
        /// In this class the backing fields are written only by the property setters, so assigning
        /// through the properties is what keeps change tracking informed.
        /// </summary>
        private long _TeamId;
        private long _MVCode;
        private string _PaperCode;
        private Nullable<long> _ExaminerId;
        private string _ExaminerCode;
        private string _Team1;
        private Nullable<long> _RankCode;
        private Nullable<long> _Group;
        private Nullable<long> _NoOfScripts;
        private Nullable<global::System.Boolean> _isReallocated;
        private Nullable<long> _ReallocatedToExaminerId;
        /// <summary>
        /// Sets the entity key and the other two members the model declares non-nullable. A null
        /// examinerCode is rejected by the ExaminerCode setter rather than stored.
        /// </summary>
        public static Team CreateTeam(long teamId, long mVCode, string examinerCode) {
            return new Team() {
                TeamId = teamId, MVCode = mVCode, ExaminerCode = examinerCode
            };
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long TeamId {
            get {
                return _TeamId;
            }
            set {
                // Only the key property skips notification when the value is unchanged. Every
                // other setter reports a change even when it assigns the same value.
                if ((_TeamId != value)) {
                    // The order matters: Changing must come before the field write and Changed
                    // after it, so the tracker sees the old value first and the new one second.
                    this.ReportPropertyChanging("TeamId");
                    _TeamId = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("TeamId");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long MVCode {
            get {
                return _MVCode;
            }
            // With no equality check, assigning the current value still raises both notifications
            // for MVCode.
            set {
                this.ReportPropertyChanging("MVCode");
                _MVCode = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MVCode");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PaperCode {
            get {
                return _PaperCode;
            }
            set {
                this.ReportPropertyChanging("PaperCode");
                // The second argument true lets a null string through, matching IsNullable=true on
                // the attribute above.
                _PaperCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PaperCode");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> ExaminerId {
            get {
                return _ExaminerId;
            }
            set {
                this.ReportPropertyChanging("ExaminerId");
                _ExaminerId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ExaminerId");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ExaminerCode {
            get {
                return _ExaminerCode;
            }
            set {
                this.ReportPropertyChanging("ExaminerCode");
                // Passing false makes SetValidValue throw on null, which enforces IsNullable=false
                // for ExaminerCode.
                _ExaminerCode = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ExaminerCode");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Team1 {
            get {
                return _Team1;
            }
            set {
                this.ReportPropertyChanging("Team1");
                _Team1 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Team1");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> RankCode {
            get {
                return _RankCode;
            }
            set {
                this.ReportPropertyChanging("RankCode");
                _RankCode = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RankCode");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> Group {
            get {
                return _Group;
            }
            set {
                this.ReportPropertyChanging("Group");
                _Group = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Group");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> NoOfScripts {
            get {
                return _NoOfScripts;
            }
            set {
                this.ReportPropertyChanging("NoOfScripts");
                _NoOfScripts = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NoOfScripts");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> isReallocated {
            get {
                return _isReallocated;
            }
            set {
                this.ReportPropertyChanging("isReallocated");
                _isReallocated = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("isReallocated");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> ReallocatedToExaminerId {
            get {
                return _ReallocatedToExaminerId;
            }
            set {
                this.ReportPropertyChanging("ReallocatedToExaminerId");
                _ReallocatedToExaminerId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ReallocatedToExaminerId");
            }
        }
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the related entity out of XML and SOAP output, while
        /// DataMember still includes it for the data contract serializer.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_Team_2", "MarkingVenue")]
        public MarkingVenue MarkingVenue {
            get {
                // Returns the Value of the EntityReference. It is null when nothing is related or
                // the related entity has not been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MarkingVenue>("COMESModel.FK_Team_2", "MarkingVenue").Value;
            }
            // Assigning Value rewires the FK_Team_2 relationship on this entity rather than
            // changing any scalar field of Team.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MarkingVenue>("COMESModel.FK_Team_2", "MarkingVenue").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MarkingVenue> MarkingVenueReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MarkingVenue>("COMESModel.FK_Team_2", "MarkingVenue");
            }
            set {
                // A null assignment is silently ignored. A non-null reference is installed with
                // InitializeRelatedReference instead of by copying Value.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MarkingVenue>("COMESModel.FK_Team_2", "MarkingVenue", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_Team_1", "Paper")]
        public Paper Paper {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Paper>("COMESModel.FK_Team_1", "Paper").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Paper>("COMESModel.FK_Team_1", "Paper").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Paper> PaperReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Paper>("COMESModel.FK_Team_1", "Paper");
            }
            set {
                // As with MarkingVenueReference, null is ignored and only a non-null
                // EntityReference<Paper> is installed.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Paper>("COMESModel.FK_Team_1", "Paper", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_Team_0", "Rank")]
        public Rank Rank {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Rank>("COMESModel.FK_Team_0", "Rank").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Rank>("COMESModel.FK_Team_0", "Rank").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Rank> RankReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Rank>("COMESModel.FK_Team_0", "Rank");
            }
            set {
                // A null assignment leaves the existing Rank reference in place.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Rank>("COMESModel.FK_Team_0", "Rank", value);
                }
            }
        }
    }
}

/*
 * Defines an Entity Framework entity for the COMESModel TempExaminerQualificationListing type. It
 * is keyed by a 64-bit QualID and holds three nullable Int64 columns plus single-valued links to
 * Cours, Qualification and TempExaminerMaster. Each scalar setter wraps the field write in
 * ReportPropertyChanging and ReportPropertyChanged, so the EntityObject base can track changes
 * while a context holds the instance. Each navigation pair reads through this entity's
 * RelationshipManager with the same association and role names, so the object property and its
 * EntityReference view always address the same relationship end.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace OfflineCOMES
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="TempExaminerQualificationListing")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TempExaminerQualificationListing : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new TempExaminerQualificationListing object.
        /// </summary>
        /// <param name="qualID">Initial value of the QualID property.</param>
        public static TempExaminerQualificationListing CreateTempExaminerQualificationListing(global::System.Int64 qualID)
        {
            // The factory sets only the key, so ExaminerID, QualCode and CourseID stay null and no
            // related entities are attached until the caller sets them.
            TempExaminerQualificationListing tempExaminerQualificationListing = new TempExaminerQualificationListing();
            // This goes through the property setter. A fresh instance holds 0 in _QualID, so a
            // qualID of 0 raises no notifications, while any other value goes through the full
            // report sequence.
            tempExaminerQualificationListing.QualID = qualID;
            return tempExaminerQualificationListing;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 QualID
        {
            get
            {
                return _QualID;
            }
            set
            {
                // The guard skips notifications when the current key is written back. For example,
                // if _QualID is 7, assigning 7 does nothing, while assigning 8 reports Changing,
                // writes the value and then reports Changed.
                if (_QualID != value)
                {
                    ReportPropertyChanging("QualID");
                    // For a non-nullable Int64, SetValidValue returns the value as given.
                    _QualID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("QualID");
                }
            }
        }
        private global::System.Int64 _QualID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ExaminerID
        {
            get
            {
                return _ExaminerID;
            }
            set
            {
                // Unlike QualID, the nullable setters have no equality check. Every assignment,
                // including the current value or null, raises both notifications and can leave the
                // property flagged as modified on a tracked entity.
                ReportPropertyChanging("ExaminerID");
                // SetValidValue accepts null here because the argument is a Nullable<Int64>.
                _ExaminerID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExaminerID");
            }
        }
        private Nullable<global::System.Int64> _ExaminerID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> QualCode
        {
            get
            {
                return _QualCode;
            }
            set
            {
                ReportPropertyChanging("QualCode");
                _QualCode = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QualCode");
            }
        }
        private Nullable<global::System.Int64> _QualCode;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> CourseID
        {
            get
            {
                return _CourseID;
            }
            set
            {
                ReportPropertyChanging("CourseID");
                _CourseID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CourseID");
            }
        }
        private Nullable<global::System.Int64> _CourseID;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_TempExaminerQualificationListing_2", "Cours")]
        public Cours Cours
        {
            // This property carries XmlIgnore and SoapIgnore but also DataMember. It is skipped by
            // XML and SOAP serializers yet written by data-contract serialization, where
            // IsReference=true lets entities that point back to each other serialize without
            // duplication.
            get
            {
                // Value is null when no related Cours is set or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cours>("COMESModel.FK_TempExaminerQualificationListing_2", "Cours").Value;
            }
            // Assigning Value sets or replaces the related Cours for association
            // FK_TempExaminerQualificationListing_2. Assigning null removes the current link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cours>("COMESModel.FK_TempExaminerQualificationListing_2", "Cours").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Cours> CoursReference
        {
            // Browsable(false) hides this reference from designers and property grids, while
            // DataMember keeps it in data-contract output.
            get
            {
                // Returns the EntityReference behind the Cours property. It also exposes the
                // related EntityKey and explicit loading.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cours>("COMESModel.FK_TempExaminerQualificationListing_2", "Cours");
            }
            set
            {
                // A null assignment is silently ignored and leaves the existing reference in
                // place. A non-null reference is bound to this entity through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Cours>("COMESModel.FK_TempExaminerQualificationListing_2", "Cours", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_TempExaminerQualificationListing_1", "Qualification")]
        public Qualification Qualification
        {
            get
            {
                // Same pattern as Cours, but through association
                // FK_TempExaminerQualificationListing_1 with role Qualification. The result is
                // null when nothing is related or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Qualification>("COMESModel.FK_TempExaminerQualificationListing_1", "Qualification").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Qualification>("COMESModel.FK_TempExaminerQualificationListing_1", "Qualification").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Qualification> QualificationReference
        {
            get
            {
                // Returns the same relationship end that the Qualification property reads and
                // writes.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Qualification>("COMESModel.FK_TempExaminerQualificationListing_1", "Qualification");
            }
            set
            {
                // As with CoursReference, null is ignored and only a supplied reference is
                // initialized.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Qualification>("COMESModel.FK_TempExaminerQualificationListing_1", "Qualification", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_TempExaminerQualificationListing_0", "TempExaminerMaster")]
        public TempExaminerMaster TempExaminerMaster
        {
            get
            {
                // Same pattern, through association FK_TempExaminerQualificationListing_0 with
                // role TempExaminerMaster.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TempExaminerMaster>("COMESModel.FK_TempExaminerQualificationListing_0", "TempExaminerMaster").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TempExaminerMaster>("COMESModel.FK_TempExaminerQualificationListing_0", "TempExaminerMaster").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TempExaminerMaster> TempExaminerMasterReference
        {
            get
            {
                // Returns the same relationship end that the TempExaminerMaster property uses.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TempExaminerMaster>("COMESModel.FK_TempExaminerQualificationListing_0", "TempExaminerMaster");
            }
            set
            {
                // Null is ignored here, so this setter cannot clear the link. Setting
                // TempExaminerMaster to null removes the link instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TempExaminerMaster>("COMESModel.FK_TempExaminerQualificationListing_0", "TempExaminerMaster", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}

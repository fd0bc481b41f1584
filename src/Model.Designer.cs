#pragma warning disable 1591

using System;

namespace OfflineCOMES
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="Setup")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Setup : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new Setup object.
        /// </summary>
        /// <param name="mvCode">Initial value of the MvCode property.</param>
        /// <param name="importedVenueData">Initial value of the ImportedVenueData property.</param>
        /// <param name="backupCreated">Initial value of the BackupCreated property.</param>
        /// <param name="subjectOfficerId">Initial value of the SubjectOfficerId property.</param>
        public static Setup CreateSetup(global::System.Int64 mvCode, global::System.Boolean importedVenueData, global::System.Boolean backupCreated, global::System.Int64 subjectOfficerId)
        {
            Setup setup = new Setup();
            setup.MvCode = mvCode;
            setup.ImportedVenueData = importedVenueData;
            setup.BackupCreated = backupCreated;
            setup.SubjectOfficerId = subjectOfficerId;
            return setup;
        }
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 MvCode
        {
            get
            {
                return _MvCode;
            }
            set
            {
                if (_MvCode != value)
                {
                    OnMvCodeChanging(value);
                    ReportPropertyChanging("MvCode");
                    _MvCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MvCode");
                    OnMvCodeChanged();
                }
            }
        }
        private global::System.Int64 _MvCode;
        partial void OnMvCodeChanging(global::System.Int64 value);
        partial void OnMvCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> OperatorId
        {
            get
            {
                return _OperatorId;
            }
            set
            {
                OnOperatorIdChanging(value);
                ReportPropertyChanging("OperatorId");
                _OperatorId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OperatorId");
                OnOperatorIdChanged();
            }
        }
        private Nullable<global::System.Int64> _OperatorId;
        partial void OnOperatorIdChanging(Nullable<global::System.Int64> value);
        partial void OnOperatorIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> ExamTypeId
        {
            get
            {
                return _ExamTypeId;
            }
            set
            {
                OnExamTypeIdChanging(value);
                ReportPropertyChanging("ExamTypeId");
                _ExamTypeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExamTypeId");
                OnExamTypeIdChanged();
            }
        }
        private Nullable<global::System.Int64> _ExamTypeId;
        partial void OnExamTypeIdChanging(Nullable<global::System.Int64> value);
        partial void OnExamTypeIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> MarkingYear
        {
            get
            {
                return _MarkingYear;
            }
            set
            {
                OnMarkingYearChanging(value);
                ReportPropertyChanging("MarkingYear");
                _MarkingYear = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MarkingYear");
                OnMarkingYearChanged();
            }
        }
        private Nullable<global::System.Int64> _MarkingYear;
        partial void OnMarkingYearChanging(Nullable<global::System.Int64> value);
        partial void OnMarkingYearChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> HeadofVenueId
        {
            get
            {
                return _HeadofVenueId;
            }
            set
            {
                OnHeadofVenueIdChanging(value);
                ReportPropertyChanging("HeadofVenueId");
                _HeadofVenueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HeadofVenueId");
                OnHeadofVenueIdChanged();
            }
        }
        private Nullable<global::System.Int64> _HeadofVenueId;
        partial void OnHeadofVenueIdChanging(Nullable<global::System.Int64> value);
        partial void OnHeadofVenueIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ImportedVenueData
        {
            get
            {
                return _ImportedVenueData;
            }
            set
            {
                OnImportedVenueDataChanging(value);
                ReportPropertyChanging("ImportedVenueData");
                _ImportedVenueData = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ImportedVenueData");
                OnImportedVenueDataChanged();
            }
        }
        private global::System.Boolean _ImportedVenueData;
        partial void OnImportedVenueDataChanging(global::System.Boolean value);
        partial void OnImportedVenueDataChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean BackupCreated
        {
            get
            {
                return _BackupCreated;
            }
            set
            {
                OnBackupCreatedChanging(value);
                ReportPropertyChanging("BackupCreated");
                _BackupCreated = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BackupCreated");
                OnBackupCreatedChanged();
            }
        }
        private global::System.Boolean _BackupCreated;
        partial void OnBackupCreatedChanging(global::System.Boolean value);
        partial void OnBackupCreatedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 SubjectOfficerId
        {
            get
            {
                return _SubjectOfficerId;
            }
            set
            {
                OnSubjectOfficerIdChanging(value);
                ReportPropertyChanging("SubjectOfficerId");
                _SubjectOfficerId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SubjectOfficerId");
                OnSubjectOfficerIdChanged();
            }
        }
        private global::System.Int64 _SubjectOfficerId;
        partial void OnSubjectOfficerIdChanging(global::System.Int64 value);
        partial void OnSubjectOfficerIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> MalpOfficerId
        {
            get
            {
                return _MalpOfficerId;
            }
            set
            {
                OnMalpOfficerIdChanging(value);
                ReportPropertyChanging("MalpOfficerId");
                _MalpOfficerId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MalpOfficerId");
                OnMalpOfficerIdChanged();
            }
        }
        private Nullable<global::System.Int64> _MalpOfficerId;
        partial void OnMalpOfficerIdChanging(Nullable<global::System.Int64> value);
        partial void OnMalpOfficerIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> AccountOfficerId
        {
            get
            {
                return _AccountOfficerId;
            }
            set
            {
                OnAccountOfficerIdChanging(value);
                ReportPropertyChanging("AccountOfficerId");
                _AccountOfficerId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AccountOfficerId");
                OnAccountOfficerIdChanged();
            }
        }
        private Nullable<global::System.Int64> _AccountOfficerId;
        partial void OnAccountOfficerIdChanging(Nullable<global::System.Int64> value);
        partial void OnAccountOfficerIdChanged();
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_Setup_1", "ExamType")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ExamType ExamType
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExamType>("COMESModel.FK_Setup_1", "ExamType").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExamType>("COMESModel.FK_Setup_1", "ExamType").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<ExamType> ExamTypeReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExamType>("COMESModel.FK_Setup_1", "ExamType");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ExamType>("COMESModel.FK_Setup_1", "ExamType", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_Setup_0", "MarkingVenue")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MarkingVenue MarkingVenue
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MarkingVenue>("COMESModel.FK_Setup_0", "MarkingVenue").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MarkingVenue>("COMESModel.FK_Setup_0", "MarkingVenue").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<MarkingVenue> MarkingVenueReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MarkingVenue>("COMESModel.FK_Setup_0", "MarkingVenue");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MarkingVenue>("COMESModel.FK_Setup_0", "MarkingVenue", value);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="SourceUsed")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class SourceUsed : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new SourceUsed object.
        /// </summary>
        /// <param name="sourceId">Initial value of the SourceId property.</param>
        /// <param name="sourceName">Initial value of the SourceName property.</param>
        public static SourceUsed CreateSourceUsed(global::System.String sourceId, global::System.String sourceName)
        {
            SourceUsed sourceUsed = new SourceUsed();
            sourceUsed.SourceId = sourceId;
            sourceUsed.SourceName = sourceName;
            return sourceUsed;
        }
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String SourceId
        {
            get
            {
                return _SourceId;
            }
            set
            {
                if (_SourceId != value)
                {
                    OnSourceIdChanging(value);
                    ReportPropertyChanging("SourceId");
                    _SourceId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("SourceId");
                    OnSourceIdChanged();
                }
            }
        }
        private global::System.String _SourceId;
        partial void OnSourceIdChanging(global::System.String value);
        partial void OnSourceIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SourceName
        {
            get
            {
                return _SourceName;
            }
            set
            {
                OnSourceNameChanging(value);
                ReportPropertyChanging("SourceName");
                _SourceName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SourceName");
                OnSourceNameChanged();
            }
        }
        private global::System.String _SourceName;
        partial void OnSourceNameChanging(global::System.String value);
        partial void OnSourceNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String srccode
        {
            get
            {
                return _srccode;
            }
            set
            {
                OnsrccodeChanging(value);
                ReportPropertyChanging("srccode");
                _srccode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("srccode");
                OnsrccodeChanged();
            }
        }
        private global::System.String _srccode;
        partial void OnsrccodeChanging(global::System.String value);
        partial void OnsrccodeChanged();

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_CandidateMalpractice_0", "CandidateMalpractice")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<CandidateMalpractice> CandidateMalpractices
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CandidateMalpractice>("COMESModel.FK_CandidateMalpractice_0", "CandidateMalpractice");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CandidateMalpractice>("COMESModel.FK_CandidateMalpractice_0", "CandidateMalpractice", value);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="spdcOffence")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class spdcOffence : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new spdcOffence object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="dateCreated">Initial value of the DateCreated property.</param>
        public static spdcOffence CreatespdcOffence(global::System.Int64 id, global::System.DateTime dateCreated)
        {
            spdcOffence spdcOffence = new spdcOffence();
            spdcOffence.ID = id;
            spdcOffence.DateCreated = dateCreated;
            return spdcOffence;
        }
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int64 _ID;
        partial void OnIDChanging(global::System.Int64 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> ExaminerID
        {
            get
            {
                return _ExaminerID;
            }
            set
            {
                OnExaminerIDChanging(value);
                ReportPropertyChanging("ExaminerID");
                _ExaminerID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExaminerID");
                OnExaminerIDChanged();
            }
        }
        private Nullable<global::System.Int64> _ExaminerID;
        partial void OnExaminerIDChanging(Nullable<global::System.Int64> value);
        partial void OnExaminerIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> ReportingOfficerID
        {
            get
            {
                return _ReportingOfficerID;
            }
            set
            {
                OnReportingOfficerIDChanging(value);
                ReportPropertyChanging("ReportingOfficerID");
                _ReportingOfficerID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReportingOfficerID");
                OnReportingOfficerIDChanged();
            }
        }
        private Nullable<global::System.Int64> _ReportingOfficerID;
        partial void OnReportingOfficerIDChanging(Nullable<global::System.Int64> value);
        partial void OnReportingOfficerIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> MVCode
        {
            get
            {
                return _MVCode;
            }
            set
            {
                OnMVCodeChanging(value);
                ReportPropertyChanging("MVCode");
                _MVCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MVCode");
                OnMVCodeChanged();
            }
        }
        private Nullable<global::System.Int64> _MVCode;
        partial void OnMVCodeChanging(Nullable<global::System.Int64> value);
        partial void OnMVCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> OffenceSettingID
        {
            get
            {
                return _OffenceSettingID;
            }
            set
            {
                OnOffenceSettingIDChanging(value);
                ReportPropertyChanging("OffenceSettingID");
                _OffenceSettingID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OffenceSettingID");
                OnOffenceSettingIDChanged();
            }
        }
        private Nullable<global::System.Int64> _OffenceSettingID;
        partial void OnOffenceSettingIDChanging(Nullable<global::System.Int64> value);
        partial void OnOffenceSettingIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> StaffID
        {
            get
            {
                return _StaffID;
            }
            set
            {
                OnStaffIDChanging(value);
                ReportPropertyChanging("StaffID");
                _StaffID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StaffID");
                OnStaffIDChanged();
            }
        }
        private Nullable<global::System.Int64> _StaffID;
        partial void OnStaffIDChanging(Nullable<global::System.Int64> value);
        partial void OnStaffIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DateCreated
        {
            get
            {
                return _DateCreated;
            }
            set
            {
                OnDateCreatedChanging(value);
                ReportPropertyChanging("DateCreated");
                _DateCreated = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DateCreated");
                OnDateCreatedChanged();
            }
        }
        private global::System.DateTime _DateCreated;
        partial void OnDateCreatedChanging(global::System.DateTime value);
        partial void OnDateCreatedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                OnCreatedByChanging(value);
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedBy");
                OnCreatedByChanged();
            }
        }
        private Nullable<global::System.Int64> _CreatedBy;
        partial void OnCreatedByChanging(Nullable<global::System.Int64> value);
        partial void OnCreatedByChanged();

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_spdcOffences_3", "MarkingVenue")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MarkingVenue MarkingVenue
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MarkingVenue>("COMESModel.FK_spdcOffences_3", "MarkingVenue").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MarkingVenue>("COMESModel.FK_spdcOffences_3", "MarkingVenue").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<MarkingVenue> MarkingVenueReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MarkingVenue>("COMESModel.FK_spdcOffences_3", "MarkingVenue");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MarkingVenue>("COMESModel.FK_spdcOffences_3", "MarkingVenue", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_spdcOffences_0", "StaffProfile")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public StaffProfile StaffProfile
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StaffProfile>("COMESModel.FK_spdcOffences_0", "StaffProfile").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StaffProfile>("COMESModel.FK_spdcOffences_0", "StaffProfile").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<StaffProfile> StaffProfileReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StaffProfile>("COMESModel.FK_spdcOffences_0", "StaffProfile");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<StaffProfile>("COMESModel.FK_spdcOffences_0", "StaffProfile", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_spdcOffences_1", "StaffProfile")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public StaffProfile StaffProfile1
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StaffProfile>("COMESModel.FK_spdcOffences_1", "StaffProfile").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StaffProfile>("COMESModel.FK_spdcOffences_1", "StaffProfile").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<StaffProfile> StaffProfile1Reference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StaffProfile>("COMESModel.FK_spdcOffences_1", "StaffProfile");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<StaffProfile>("COMESModel.FK_spdcOffences_1", "StaffProfile", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_spdcOffences_2", "spdcOffenceSetting")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public spdcOffenceSetting spdcOffenceSetting
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<spdcOffenceSetting>("COMESModel.FK_spdcOffences_2", "spdcOffenceSetting").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<spdcOffenceSetting>("COMESModel.FK_spdcOffences_2", "spdcOffenceSetting").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<spdcOffenceSetting> spdcOffenceSettingReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<spdcOffenceSetting>("COMESModel.FK_spdcOffences_2", "spdcOffenceSetting");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<spdcOffenceSetting>("COMESModel.FK_spdcOffences_2", "spdcOffenceSetting", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_spdcOffences_4", "StaffProfile")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public StaffProfile StaffProfile2
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StaffProfile>("COMESModel.FK_spdcOffences_4", "StaffProfile").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StaffProfile>("COMESModel.FK_spdcOffences_4", "StaffProfile").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<StaffProfile> StaffProfile2Reference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StaffProfile>("COMESModel.FK_spdcOffences_4", "StaffProfile");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<StaffProfile>("COMESModel.FK_spdcOffences_4", "StaffProfile", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_spdcOffences_5", "TempExaminerMaster")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TempExaminerMaster TempExaminerMaster
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TempExaminerMaster>("COMESModel.FK_spdcOffences_5", "TempExaminerMaster").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TempExaminerMaster>("COMESModel.FK_spdcOffences_5", "TempExaminerMaster").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<TempExaminerMaster> TempExaminerMasterReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TempExaminerMaster>("COMESModel.FK_spdcOffences_5", "TempExaminerMaster");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TempExaminerMaster>("COMESModel.FK_spdcOffences_5", "TempExaminerMaster", value);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="spdcOffenceCategory")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class spdcOffenceCategory : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new spdcOffenceCategory object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static spdcOffenceCategory CreatespdcOffenceCategory(global::System.Int64 id)
        {
            spdcOffenceCategory spdcOffenceCategory = new spdcOffenceCategory();
            spdcOffenceCategory.ID = id;
            return spdcOffenceCategory;
        }
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int64 _ID;
        partial void OnIDChanging(global::System.Int64 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _Description = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_spdcOffenceSettings_0", "spdcOffenceSetting")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<spdcOffenceSetting> spdcOffenceSettings
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<spdcOffenceSetting>("COMESModel.FK_spdcOffenceSettings_0", "spdcOffenceSetting");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<spdcOffenceSetting>("COMESModel.FK_spdcOffenceSettings_0", "spdcOffenceSetting", value);
                }
            }
        }

        #endregion
    }

    #endregion

    
}

#pragma warning restore 1591

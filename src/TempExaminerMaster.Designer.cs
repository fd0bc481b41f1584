using System;
using System.ComponentModel;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace OfflineCOMES
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="TempExaminerMaster")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TempExaminerMaster : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new TempExaminerMaster object.
        /// </summary>
        /// <param name="examinerID">Initial value of the ExaminerID property.</param>
        /// <param name="uniquecode">Initial value of the Uniquecode property.</param>
        public static TempExaminerMaster CreateTempExaminerMaster(global::System.Int64 examinerID, global::System.String uniquecode)
        {
            TempExaminerMaster tempExaminerMaster = new TempExaminerMaster();
            tempExaminerMaster.ExaminerID = examinerID;
            tempExaminerMaster.Uniquecode = uniquecode;
            return tempExaminerMaster;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ExaminerID
        {
            get
            {
                return _ExaminerID;
            }
            set
            {
                if (_ExaminerID != value)
                {
                    OnExaminerIDChanging(value);
                    ReportPropertyChanging("ExaminerID");
                    _ExaminerID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ExaminerID");
                    OnExaminerIDChanged();
                }
            }
        }
        private global::System.Int64 _ExaminerID;
        partial void OnExaminerIDChanging(global::System.Int64 value);
        partial void OnExaminerIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Uniquecode
        {
            get
            {
                return _Uniquecode;
            }
            set
            {
                OnUniquecodeChanging(value);
                ReportPropertyChanging("Uniquecode");
                _Uniquecode = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Uniquecode");
                OnUniquecodeChanged();
            }
        }
        private global::System.String _Uniquecode;
        partial void OnUniquecodeChanging(global::System.String value);
        partial void OnUniquecodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Surname
        {
            get
            {
                return _Surname;
            }
            set
            {
                OnSurnameChanging(value);
                ReportPropertyChanging("Surname");
                _Surname = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Surname");
                OnSurnameChanged();
            }
        }
        private global::System.String _Surname;
        partial void OnSurnameChanging(global::System.String value);
        partial void OnSurnameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FirstName
        {
            get
            {
                return _FirstName;
            }
            set
            {
                OnFirstNameChanging(value);
                ReportPropertyChanging("FirstName");
                _FirstName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FirstName");
                OnFirstNameChanged();
            }
        }
        private global::System.String _FirstName;
        partial void OnFirstNameChanging(global::System.String value);
        partial void OnFirstNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OtherName
        {
            get
            {
                return _OtherName;
            }
            set
            {
                OnOtherNameChanging(value);
                ReportPropertyChanging("OtherName");
                _OtherName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OtherName");
                OnOtherNameChanged();
            }
        }
        private global::System.String _OtherName;
        partial void OnOtherNameChanging(global::System.String value);
        partial void OnOtherNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> TitleId
        {
            get
            {
                return _TitleId;
            }
            set
            {
                OnTitleIdChanging(value);
                ReportPropertyChanging("TitleId");
                _TitleId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TitleId");
                OnTitleIdChanged();
            }
        }
        private Nullable<global::System.Int64> _TitleId;
        partial void OnTitleIdChanging(Nullable<global::System.Int64> value);
        partial void OnTitleIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> RankCode
        {
            get
            {
                return _RankCode;
            }
            set
            {
                OnRankCodeChanging(value);
                ReportPropertyChanging("RankCode");
                _RankCode = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RankCode");
                OnRankCodeChanged();
            }
        }
        private Nullable<global::System.Int64> _RankCode;
        partial void OnRankCodeChanging(Nullable<global::System.Int64> value);
        partial void OnRankCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DOB
        {
            get
            {
                return _DOB;
            }
            set
            {
                OnDOBChanging(value);
                ReportPropertyChanging("DOB");
                _DOB = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DOB");
                OnDOBChanged();
            }
        }
        private Nullable<global::System.DateTime> _DOB;
        partial void OnDOBChanging(Nullable<global::System.DateTime> value);
        partial void OnDOBChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ContactState
        {
            get
            {
                return _ContactState;
            }
            set
            {
                OnContactStateChanging(value);
                ReportPropertyChanging("ContactState");
                _ContactState = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ContactState");
                OnContactStateChanged();
            }
        }
        private Nullable<global::System.Int64> _ContactState;
        partial void OnContactStateChanging(Nullable<global::System.Int64> value);
        partial void OnContactStateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ContactAddress
        {
            get
            {
                return _ContactAddress;
            }
            set
            {
                OnContactAddressChanging(value);
                ReportPropertyChanging("ContactAddress");
                _ContactAddress = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ContactAddress");
                OnContactAddressChanged();
            }
        }
        private global::System.String _ContactAddress;
        partial void OnContactAddressChanging(global::System.String value);
        partial void OnContactAddressChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Telephone
        {
            get
            {
                return _Telephone;
            }
            set
            {
                OnTelephoneChanging(value);
                ReportPropertyChanging("Telephone");
                _Telephone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Telephone");
                OnTelephoneChanged();
            }
        }
        private global::System.String _Telephone;
        partial void OnTelephoneChanging(global::System.String value);
        partial void OnTelephoneChanged();
    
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
                OnQualCodeChanging(value);
                ReportPropertyChanging("QualCode");
                _QualCode = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QualCode");
                OnQualCodeChanged();
            }
        }
        private Nullable<global::System.Int64> _QualCode;
        partial void OnQualCodeChanging(Nullable<global::System.Int64> value);
        partial void OnQualCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> JoinExamType
        {
            get
            {
                return _JoinExamType;
            }
            set
            {
                OnJoinExamTypeChanging(value);
                ReportPropertyChanging("JoinExamType");
                _JoinExamType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JoinExamType");
                OnJoinExamTypeChanged();
            }
        }
        private Nullable<global::System.Int64> _JoinExamType;
        partial void OnJoinExamTypeChanging(Nullable<global::System.Int64> value);
        partial void OnJoinExamTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> JoinYear
        {
            get
            {
                return _JoinYear;
            }
            set
            {
                OnJoinYearChanging(value);
                ReportPropertyChanging("JoinYear");
                _JoinYear = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JoinYear");
                OnJoinYearChanged();
            }
        }
        private Nullable<global::System.Int64> _JoinYear;
        partial void OnJoinYearChanging(Nullable<global::System.Int64> value);
        partial void OnJoinYearChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> NoOfMarking
        {
            get
            {
                return _NoOfMarking;
            }
            set
            {
                OnNoOfMarkingChanging(value);
                ReportPropertyChanging("NoOfMarking");
                _NoOfMarking = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NoOfMarking");
                OnNoOfMarkingChanged();
            }
        }
        private Nullable<global::System.Int64> _NoOfMarking;
        partial void OnNoOfMarkingChanging(Nullable<global::System.Int64> value);
        partial void OnNoOfMarkingChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> MVCode
        {
            get
            {
                return _MVCode;
            }
            set
            {
                OnMVCodeChanging(value);
                ReportPropertyChanging("MVCode");
                _MVCode = StructuralObject.SetValidValue(value);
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> acMVCode
        {
            get
            {
                return _acMVCode;
            }
            set
            {
                OnacMVCodeChanging(value);
                ReportPropertyChanging("acMVCode");
                _acMVCode = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("acMVCode");
                OnacMVCodeChanged();
            }
        }
        private Nullable<global::System.Int64> _acMVCode;
        partial void OnacMVCodeChanging(Nullable<global::System.Int64> value);
        partial void OnacMVCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PaperCode
        {
            get
            {
                return _PaperCode;
            }
            set
            {
                OnPaperCodeChanging(value);
                ReportPropertyChanging("PaperCode");
                _PaperCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PaperCode");
                OnPaperCodeChanged();
            }
        }
        private global::System.String _PaperCode;
        partial void OnPaperCodeChanging(global::System.String value);
        partial void OnPaperCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> FirstPromoExamType
        {
            get
            {
                return _FirstPromoExamType;
            }
            set
            {
                OnFirstPromoExamTypeChanging(value);
                ReportPropertyChanging("FirstPromoExamType");
                _FirstPromoExamType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FirstPromoExamType");
                OnFirstPromoExamTypeChanged();
            }
        }
        private Nullable<global::System.Int64> _FirstPromoExamType;
        partial void OnFirstPromoExamTypeChanging(Nullable<global::System.Int64> value);
        partial void OnFirstPromoExamTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> FirstPromoYear
        {
            get
            {
                return _FirstPromoYear;
            }
            set
            {
                OnFirstPromoYearChanging(value);
                ReportPropertyChanging("FirstPromoYear");
                _FirstPromoYear = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FirstPromoYear");
                OnFirstPromoYearChanged();
            }
        }
        private Nullable<global::System.Int64> _FirstPromoYear;
        partial void OnFirstPromoYearChanging(Nullable<global::System.Int64> value);
        partial void OnFirstPromoYearChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> AllocateSW
        {
            get
            {
                return _AllocateSW;
            }
            set
            {
                OnAllocateSWChanging(value);
                ReportPropertyChanging("AllocateSW");
                _AllocateSW = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AllocateSW");
                OnAllocateSWChanged();
            }
        }
        private Nullable<global::System.Boolean> _AllocateSW;
        partial void OnAllocateSWChanging(Nullable<global::System.Boolean> value);
        partial void OnAllocateSWChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> MarkedPrevious
        {
            get
            {
                return _MarkedPrevious;
            }
            set
            {
                OnMarkedPreviousChanging(value);
                ReportPropertyChanging("MarkedPrevious");
                _MarkedPrevious = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MarkedPrevious");
                OnMarkedPreviousChanged();
            }
        }
        private Nullable<global::System.Boolean> _MarkedPrevious;
        partial void OnMarkedPreviousChanging(Nullable<global::System.Boolean> value);
        partial void OnMarkedPreviousChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EmailAddress
        {
            get
            {
                return _EmailAddress;
            }
            set
            {
                OnEmailAddressChanging(value);
                ReportPropertyChanging("EmailAddress");
                _EmailAddress = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EmailAddress");
                OnEmailAddressChanged();
            }
        }
        private global::System.String _EmailAddress;
        partial void OnEmailAddressChanging(global::System.String value);
        partial void OnEmailAddressChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ContactTown
        {
            get
            {
                return _ContactTown;
            }
            set
            {
                OnContactTownChanging(value);
                ReportPropertyChanging("ContactTown");
                _ContactTown = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ContactTown");
                OnContactTownChanged();
            }
        }
        private global::System.String _ContactTown;
        partial void OnContactTownChanging(global::System.String value);
        partial void OnContactTownChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> StatusId
        {
            get
            {
                return _StatusId;
            }
            set
            {
                OnStatusIdChanging(value);
                ReportPropertyChanging("StatusId");
                _StatusId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StatusId");
                OnStatusIdChanged();
            }
        }
        private Nullable<global::System.Int64> _StatusId;
        partial void OnStatusIdChanging(Nullable<global::System.Int64> value);
        partial void OnStatusIdChanged();
    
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
                OnCourseIDChanging(value);
                ReportPropertyChanging("CourseID");
                _CourseID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CourseID");
                OnCourseIDChanged();
            }
        }
        private Nullable<global::System.Int64> _CourseID;
        partial void OnCourseIDChanging(Nullable<global::System.Int64> value);
        partial void OnCourseIDChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_TempExaminerMaster_9", "Cours")]
        public Cours Cours
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cours>("COMESModel.FK_TempExaminerMaster_9", "Cours").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cours>("COMESModel.FK_TempExaminerMaster_9", "Cours").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Cours> CoursReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cours>("COMESModel.FK_TempExaminerMaster_9", "Cours");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Cours>("COMESModel.FK_TempExaminerMaster_9", "Cours", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_TempExaminerMaster_8", "ExamType")]
        public ExamType ExamType
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExamType>("COMESModel.FK_TempExaminerMaster_8", "ExamType").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExamType>("COMESModel.FK_TempExaminerMaster_8", "ExamType").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ExamType> ExamTypeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExamType>("COMESModel.FK_TempExaminerMaster_8", "ExamType");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ExamType>("COMESModel.FK_TempExaminerMaster_8", "ExamType", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_TempExaminerMaster_4", "Qualification")]
        public Qualification Qualification
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Qualification>("COMESModel.FK_TempExaminerMaster_4", "Qualification").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Qualification>("COMESModel.FK_TempExaminerMaster_4", "Qualification").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Qualification>("COMESModel.FK_TempExaminerMaster_4", "Qualification");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Qualification>("COMESModel.FK_TempExaminerMaster_4", "Qualification", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_TempExaminerMaster_2", "State")]
        public State State
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<State>("COMESModel.FK_TempExaminerMaster_2", "State").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<State>("COMESModel.FK_TempExaminerMaster_2", "State").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<State> StateReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<State>("COMESModel.FK_TempExaminerMaster_2", "State");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<State>("COMESModel.FK_TempExaminerMaster_2", "State", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_TempExaminerMaster_1", "Status")]
        public Status Status
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Status>("COMESModel.FK_TempExaminerMaster_1", "Status").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Status>("COMESModel.FK_TempExaminerMaster_1", "Status").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Status> StatusReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Status>("COMESModel.FK_TempExaminerMaster_1", "Status");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Status>("COMESModel.FK_TempExaminerMaster_1", "Status", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_TempExaminerMaster_0", "Title")]
        public Title Title
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Title>("COMESModel.FK_TempExaminerMaster_0", "Title").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Title>("COMESModel.FK_TempExaminerMaster_0", "Title").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Title> TitleReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Title>("COMESModel.FK_TempExaminerMaster_0", "Title");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Title>("COMESModel.FK_TempExaminerMaster_0", "Title", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_TempExaminerQualificationListing_0", "TempExaminerQualificationListing")]
        public EntityCollection<TempExaminerQualificationListing> TempExaminerQualificationListings
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TempExaminerQualificationListing>("COMESModel.FK_TempExaminerQualificationListing_0", "TempExaminerQualificationListing");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TempExaminerQualificationListing>("COMESModel.FK_TempExaminerQualificationListing_0", "TempExaminerQualificationListing", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_UploadedImages_0", "UploadedImage")]
        public EntityCollection<UploadedImage> UploadedImages
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<UploadedImage>("COMESModel.FK_UploadedImages_0", "UploadedImage");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<UploadedImage>("COMESModel.FK_UploadedImages_0", "UploadedImage", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_TempExaminerMaster_6", "MarkingVenue")]
        public MarkingVenue MarkingVenue
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MarkingVenue>("COMESModel.FK_TempExaminerMaster_6", "MarkingVenue").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MarkingVenue>("COMESModel.FK_TempExaminerMaster_6", "MarkingVenue").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MarkingVenue> MarkingVenueReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MarkingVenue>("COMESModel.FK_TempExaminerMaster_6", "MarkingVenue");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MarkingVenue>("COMESModel.FK_TempExaminerMaster_6", "MarkingVenue", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_TempExaminerMaster_7", "MarkingVenue")]
        public MarkingVenue MarkingVenue1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MarkingVenue>("COMESModel.FK_TempExaminerMaster_7", "MarkingVenue").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MarkingVenue>("COMESModel.FK_TempExaminerMaster_7", "MarkingVenue").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MarkingVenue> MarkingVenue1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MarkingVenue>("COMESModel.FK_TempExaminerMaster_7", "MarkingVenue");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MarkingVenue>("COMESModel.FK_TempExaminerMaster_7", "MarkingVenue", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_spdcOffences_5", "spdcOffence")]
        public EntityCollection<spdcOffence> spdcOffences
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<spdcOffence>("COMESModel.FK_spdcOffences_5", "spdcOffence");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<spdcOffence>("COMESModel.FK_spdcOffences_5", "spdcOffence", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_finPaymentTemplate_4", "finPaymentTemplate")]
        public EntityCollection<finPaymentTemplate> finPaymentTemplates
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<finPaymentTemplate>("COMESModel.FK_finPaymentTemplate_4", "finPaymentTemplate");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<finPaymentTemplate>("COMESModel.FK_finPaymentTemplate_4", "finPaymentTemplate", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_finPaymentTemplateHistory_1", "finPaymentTemplateHistory")]
        public EntityCollection<finPaymentTemplateHistory> finPaymentTemplateHistories
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<finPaymentTemplateHistory>("COMESModel.FK_finPaymentTemplateHistory_1", "finPaymentTemplateHistory");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<finPaymentTemplateHistory>("COMESModel.FK_finPaymentTemplateHistory_1", "finPaymentTemplateHistory", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_TempExaminerMaster_5", "Paper")]
        public Paper Paper
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Paper>("COMESModel.FK_TempExaminerMaster_5", "Paper").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Paper>("COMESModel.FK_TempExaminerMaster_5", "Paper").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Paper> PaperReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Paper>("COMESModel.FK_TempExaminerMaster_5", "Paper");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Paper>("COMESModel.FK_TempExaminerMaster_5", "Paper", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_TempExaminerMaster_3", "Rank")]
        public Rank Rank
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Rank>("COMESModel.FK_TempExaminerMaster_3", "Rank").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Rank>("COMESModel.FK_TempExaminerMaster_3", "Rank").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Rank> RankReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Rank>("COMESModel.FK_TempExaminerMaster_3", "Rank");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Rank>("COMESModel.FK_TempExaminerMaster_3", "Rank", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_ExaminerBiometrics_0", "ExaminerBiometric")]
        public EntityCollection<ExaminerBiometric> ExaminerBiometrics
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ExaminerBiometric>("COMESModel.FK_ExaminerBiometrics_0", "ExaminerBiometric");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ExaminerBiometric>("COMESModel.FK_ExaminerBiometrics_0", "ExaminerBiometric", value);
                }
            }
        }

        #endregion

    }
    
    #endregion
    
}

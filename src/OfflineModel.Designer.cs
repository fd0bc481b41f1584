namespace OfflineCOMES
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="vwTempExaminerMaster")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class vwTempExaminerMaster : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new vwTempExaminerMaster object.
        /// </summary>
        /// <param name="examinerID">Initial value of the ExaminerID property.</param>
        /// <param name="uniquecode">Initial value of the Uniquecode property.</param>
        public static vwTempExaminerMaster CreatevwTempExaminerMaster(global::System.Int64 examinerID, global::System.String uniquecode)
        {
            vwTempExaminerMaster vwTempExaminerMaster = new vwTempExaminerMaster();
            vwTempExaminerMaster.ExaminerID = examinerID;
            vwTempExaminerMaster.Uniquecode = uniquecode;
            return vwTempExaminerMaster;
        }

        #endregion

        #region Primitive Properties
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
                    ReportPropertyChanging("ExaminerID");
                    _ExaminerID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ExaminerID");
                }
            }
        }
        private global::System.Int64 _ExaminerID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Uniquecode
        {
            get
            {
                return _Uniquecode;
            }
            set
            {
                if (_Uniquecode != value)
                {
                    ReportPropertyChanging("Uniquecode");
                    _Uniquecode = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Uniquecode");
                }
            }
        }
        private global::System.String _Uniquecode;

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
                ReportPropertyChanging("Surname");
                _Surname = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Surname");
            }
        }
        private global::System.String _Surname;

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
                ReportPropertyChanging("FirstName");
                _FirstName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FirstName");
            }
        }
        private global::System.String _FirstName;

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
                ReportPropertyChanging("OtherName");
                _OtherName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OtherName");
            }
        }
        private global::System.String _OtherName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> TitleId
        {
            get
            {
                return _TitleId;
            }
            set
            {
                ReportPropertyChanging("TitleId");
                _TitleId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TitleId");
            }
        }
        private Nullable<global::System.Int64> _TitleId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> RankCode
        {
            get
            {
                return _RankCode;
            }
            set
            {
                ReportPropertyChanging("RankCode");
                _RankCode = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RankCode");
            }
        }
        private Nullable<global::System.Int64> _RankCode;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DOB
        {
            get
            {
                return _DOB;
            }
            set
            {
                ReportPropertyChanging("DOB");
                _DOB = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DOB");
            }
        }
        private Nullable<global::System.DateTime> _DOB;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> ContactState
        {
            get
            {
                return _ContactState;
            }
            set
            {
                ReportPropertyChanging("ContactState");
                _ContactState = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ContactState");
            }
        }
        private Nullable<global::System.Int64> _ContactState;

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
                ReportPropertyChanging("ContactAddress");
                _ContactAddress = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ContactAddress");
            }
        }
        private global::System.String _ContactAddress;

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
                ReportPropertyChanging("Telephone");
                _Telephone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Telephone");
            }
        }
        private global::System.String _Telephone;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> QualCode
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

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> JoinExamType
        {
            get
            {
                return _JoinExamType;
            }
            set
            {
                ReportPropertyChanging("JoinExamType");
                _JoinExamType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JoinExamType");
            }
        }
        private Nullable<global::System.Int64> _JoinExamType;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> JoinYear
        {
            get
            {
                return _JoinYear;
            }
            set
            {
                ReportPropertyChanging("JoinYear");
                _JoinYear = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JoinYear");
            }
        }
        private Nullable<global::System.Int64> _JoinYear;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> NoOfMarking
        {
            get
            {
                return _NoOfMarking;
            }
            set
            {
                ReportPropertyChanging("NoOfMarking");
                _NoOfMarking = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NoOfMarking");
            }
        }
        private Nullable<global::System.Int64> _NoOfMarking;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> MVCode
        {
            get
            {
                return _MVCode;
            }
            set
            {
                ReportPropertyChanging("MVCode");
                _MVCode = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MVCode");
            }
        }
        private Nullable<global::System.Int64> _MVCode;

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
                ReportPropertyChanging("PaperCode");
                _PaperCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PaperCode");
            }
        }
        private global::System.String _PaperCode;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> FirstPromoExamType
        {
            get
            {
                return _FirstPromoExamType;
            }
            set
            {
                ReportPropertyChanging("FirstPromoExamType");
                _FirstPromoExamType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FirstPromoExamType");
            }
        }
        private Nullable<global::System.Int64> _FirstPromoExamType;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> FirstPromoYear
        {
            get
            {
                return _FirstPromoYear;
            }
            set
            {
                ReportPropertyChanging("FirstPromoYear");
                _FirstPromoYear = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FirstPromoYear");
            }
        }
        private Nullable<global::System.Int64> _FirstPromoYear;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> AllocateSW
        {
            get
            {
                return _AllocateSW;
            }
            set
            {
                ReportPropertyChanging("AllocateSW");
                _AllocateSW = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AllocateSW");
            }
        }
        private Nullable<global::System.Boolean> _AllocateSW;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> MarkedPrevious
        {
            get
            {
                return _MarkedPrevious;
            }
            set
            {
                ReportPropertyChanging("MarkedPrevious");
                _MarkedPrevious = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MarkedPrevious");
            }
        }
        private Nullable<global::System.Boolean> _MarkedPrevious;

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
                ReportPropertyChanging("EmailAddress");
                _EmailAddress = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EmailAddress");
            }
        }
        private global::System.String _EmailAddress;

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
                ReportPropertyChanging("ContactTown");
                _ContactTown = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ContactTown");
            }
        }
        private global::System.String _ContactTown;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> StatusId
        {
            get
            {
                return _StatusId;
            }
            set
            {
                ReportPropertyChanging("StatusId");
                _StatusId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StatusId");
            }
        }
        private Nullable<global::System.Int64> _StatusId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String StatusName
        {
            get
            {
                return _StatusName;
            }
            set
            {
                ReportPropertyChanging("StatusName");
                _StatusName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StatusName");
            }
        }
        private global::System.String _StatusName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> CourseID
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

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> NoOfScripts
        {
            get
            {
                return _NoOfScripts;
            }
            set
            {
                ReportPropertyChanging("NoOfScripts");
                _NoOfScripts = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NoOfScripts");
            }
        }
        private Nullable<global::System.Int64> _NoOfScripts;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> isReallocated
        {
            get
            {
                return _isReallocated;
            }
            set
            {
                ReportPropertyChanging("isReallocated");
                _isReallocated = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isReallocated");
            }
        }
        private Nullable<global::System.Boolean> _isReallocated;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> ReallocatedToExaminerId
        {
            get
            {
                return _ReallocatedToExaminerId;
            }
            set
            {
                ReportPropertyChanging("ReallocatedToExaminerId");
                _ReallocatedToExaminerId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReallocatedToExaminerId");
            }
        }
        private Nullable<global::System.Int64> _ReallocatedToExaminerId;

        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="vwVenuePaper")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class vwVenuePaper : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new vwVenuePaper object.
        /// </summary>
        /// <param name="paperCode">Initial value of the PaperCode property.</param>
        public static vwVenuePaper CreatevwVenuePaper(global::System.String paperCode)
        {
            vwVenuePaper vwVenuePaper = new vwVenuePaper();
            vwVenuePaper.PaperCode = paperCode;
            return vwVenuePaper;
        }

        #endregion

        #region Primitive Properties
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PaperCode
        {
            get
            {
                return _PaperCode;
            }
            set
            {
                if (_PaperCode != value)
                {
                    ReportPropertyChanging("PaperCode");
                    _PaperCode = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PaperCode");
                }
            }
        }
        private global::System.String _PaperCode;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PaperName
        {
            get
            {
                return _PaperName;
            }
            set
            {
                ReportPropertyChanging("PaperName");
                _PaperName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PaperName");
            }
        }
        private global::System.String _PaperName;

        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="vwVenueSubject")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class vwVenueSubject : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new vwVenueSubject object.
        /// </summary>
        /// <param name="subjectCode">Initial value of the SubjectCode property.</param>
        /// <param name="subjectName">Initial value of the SubjectName property.</param>
        public static vwVenueSubject CreatevwVenueSubject(global::System.String subjectCode, global::System.String subjectName)
        {
            vwVenueSubject vwVenueSubject = new vwVenueSubject();
            vwVenueSubject.SubjectCode = subjectCode;
            vwVenueSubject.SubjectName = subjectName;
            return vwVenueSubject;
        }

        #endregion

        #region Primitive Properties
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SubjectCode
        {
            get
            {
                return _SubjectCode;
            }
            set
            {
                if (_SubjectCode != value)
                {
                    ReportPropertyChanging("SubjectCode");
                    _SubjectCode = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("SubjectCode");
                }
            }
        }
        private global::System.String _SubjectCode;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SubjectName
        {
            get
            {
                return _SubjectName;
            }
            set
            {
                if (_SubjectName != value)
                {
                    ReportPropertyChanging("SubjectName");
                    _SubjectName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("SubjectName");
                }
            }
        }
        private global::System.String _SubjectName;

        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="vwVenueSubjectPaper")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class vwVenueSubjectPaper : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new vwVenueSubjectPaper object.
        /// </summary>
        /// <param name="paperCode">Initial value of the PaperCode property.</param>
        public static vwVenueSubjectPaper CreatevwVenueSubjectPaper(global::System.String paperCode)
        {
            vwVenueSubjectPaper vwVenueSubjectPaper = new vwVenueSubjectPaper();
            vwVenueSubjectPaper.PaperCode = paperCode;
            return vwVenueSubjectPaper;
        }

        #endregion

        #region Primitive Properties
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PaperCode
        {
            get
            {
                return _PaperCode;
            }
            set
            {
                if (_PaperCode != value)
                {
                    ReportPropertyChanging("PaperCode");
                    _PaperCode = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PaperCode");
                }
            }
        }
        private global::System.String _PaperCode;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PaperName
        {
            get
            {
                return _PaperName;
            }
            set
            {
                ReportPropertyChanging("PaperName");
                _PaperName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PaperName");
            }
        }
        private global::System.String _PaperName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LongCode
        {
            get
            {
                return _LongCode;
            }
            set
            {
                ReportPropertyChanging("LongCode");
                _LongCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LongCode");
            }
        }
        private global::System.String _LongCode;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SubjectCode
        {
            get
            {
                return _SubjectCode;
            }
            set
            {
                ReportPropertyChanging("SubjectCode");
                _SubjectCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SubjectCode");
            }
        }
        private global::System.String _SubjectCode;

        #endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="vwVenueSubjectsInTemp")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class vwVenueSubjectsInTemp : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new vwVenueSubjectsInTemp object.
        /// </summary>
        /// <param name="paperCode">Initial value of the PaperCode property.</param>
        public static vwVenueSubjectsInTemp CreatevwVenueSubjectsInTemp(global::System.String paperCode)
        {
            vwVenueSubjectsInTemp vwVenueSubjectsInTemp = new vwVenueSubjectsInTemp();
            vwVenueSubjectsInTemp.PaperCode = paperCode;
            return vwVenueSubjectsInTemp;
        }

        #endregion

        #region Primitive Properties
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PaperCode
        {
            get
            {
                return _PaperCode;
            }
            set
            {
                if (_PaperCode != value)
                {
                    ReportPropertyChanging("PaperCode");
                    _PaperCode = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PaperCode");
                }
            }
        }
        private global::System.String _PaperCode;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PaperName
        {
            get
            {
                return _PaperName;
            }
            set
            {
                ReportPropertyChanging("PaperName");
                _PaperName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PaperName");
            }
        }
        private global::System.String _PaperName;

        #endregion
    }
}

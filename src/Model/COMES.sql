-- COMES.db schema: applied by SQLiteAccessor when COMES.db does not exist yet.
CREATE TABLE [AuditTrail] (
  [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [StaffId] INTEGER,
  [ActionPerformed] TEXT,
  [OperationDescription] TEXT,
  [OperationDate] DATETIME
);
CREATE TABLE [AvailableDocuments] (
  [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [FileName] TEXT,
  [FileType] TEXT,
  [FileContent] BLOB
);
CREATE TABLE [BroadSheet] (
  [CentreNumber] TEXT,
  [PaperCode] TEXT,
  [MalpracticeCode] TEXT,
  [Candidates] TEXT,
  [SourceCode] TEXT,
  [RuleCode] TEXT,
  [MalpracticeDescription] TEXT,
  [HOVID] INTEGER,
  [MalpUserID] TEXT,
  [ID] INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE [CandidateMalpractice] (
  [CentreNumber] TEXT,
  [PaperCode] TEXT,
  [CandidateMalpracticeCode] TEXT,
  [CandidateLower] TEXT,
  [CandidateFrom] TEXT,
  [CandidateTo] TEXT,
  [CandidateUpper] TEXT,
  [Widespread] TEXT,
  [CandidateTotalSat] INTEGER,
  [SourceCode] TEXT,
  [FormNo] TEXT,
  [FormUsage] TEXT,
  [FormRecordNo] TEXT,
  [UserId] TEXT,
  [SourceId] TEXT,
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [MalpReference] TEXT
);
CREATE TABLE [Centre] (
  [CentreNo] TEXT PRIMARY KEY,
  [CentreName] TEXT
);
CREATE TABLE [CentresForScrutiny] (
  [ID] INTEGER PRIMARY KEY,
  [MVCode] INTEGER,
  [CentreNo] TEXT,
  [PaperCode] TEXT,
  [CentresForScrutinyCatID] INTEGER
);
CREATE TABLE [CentresForScrutinyCategories] (
  [ID] INTEGER PRIMARY KEY,
  [CategoryOfScrutiny] TEXT
);
CREATE TABLE [Courses] (
  [CourseID] INTEGER PRIMARY KEY,
  [CourseName] TEXT
);
CREATE TABLE [CurrentExam] (
  [ExamId] INTEGER PRIMARY KEY,
  [ExamTypeId] INTEGER,
  [Year] INTEGER
);
CREATE TABLE [DocumentTypes] (
  [ID] INTEGER PRIMARY KEY,
  [DocumentTypeName] TEXT,
  [isDefault] BIT
);
CREATE TABLE [ExaminerBiometrics] (
  [ID] INTEGER PRIMARY KEY,
  [ExaminerID] INTEGER,
  [UniqueCode] TEXT,
  [FingerImage] BLOB,
  [DateCaptured] DATETIME
);
CREATE TABLE [ExaminerMaster] (
  [ExaminerID] INTEGER PRIMARY KEY,
  [Uniquecode] TEXT,
  [Surname] TEXT,
  [FirstName] TEXT,
  [OtherName] TEXT,
  [TitleId] INTEGER,
  [RankCode] INTEGER,
  [DOB] DATETIME,
  [ContactState] INTEGER,
  [ContactAddress] TEXT,
  [Telephone] TEXT,
  [QualCode] INTEGER,
  [JoinExamType] INTEGER,
  [JoinYear] INTEGER,
  [NoOfMarking] INTEGER,
  [MVCode] INTEGER,
  [PaperCode] TEXT,
  [FirstPromoExamType] INTEGER,
  [FirstPromoYear] INTEGER,
  [AllocateSW] BIT,
  [MarkedPrevious] BIT,
  [EmailAddress] TEXT,
  [ContactTown] TEXT,
  [StatusId] INTEGER,
  [acMVCode] INTEGER,
  [CourseID] INTEGER
);
CREATE TABLE [ExamType] (
  [ExamTypeId] INTEGER PRIMARY KEY,
  [ExamTypeName] TEXT
);
CREATE TABLE [finBank] (
  [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [BankName] TEXT,
  [ShortName] TEXT,
  [BankCode] TEXT
);
CREATE TABLE [finBankBranch] (
  [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [BankID] INTEGER,
  [BranchName] TEXT,
  [SortCode] TEXT,
  [Address] TEXT
);
CREATE TABLE [finPaymentSetting] (
  [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [VATRate] DECIMAL(18,4),
  [PaymentDate] DATETIME
);
CREATE TABLE [finPaymentTemplate] (
  [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [ExaminerID] INTEGER,
  [PaperCode] TEXT,
  [MVCode] INTEGER,
  [AccountNo] TEXT,
  [AccountName] TEXT,
  [BankBranchID] INTEGER,
  [Vetted] BIT,
  [Reported] BIT,
  [MarkingStatusID] INTEGER,
  [NoOfScripts] INTEGER,
  [MarkingAmount] DECIMAL(18,4),
  [CalculatedTax] DECIMAL(18,4),
  [LumpSum] DECIMAL(18,4)
);
CREATE TABLE [finPaymentTemplateHistory] (
  [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [ExaminerID] INTEGER,
  [ExaminerCode] TEXT,
  [PaperCode] TEXT,
  [MVCode] INTEGER,
  [NoOfScripts] INTEGER,
  [DateCaptured] DATETIME
);
CREATE TABLE [MalpracticeCode] (
  [MalpracticeCode] TEXT PRIMARY KEY,
  [SingularCode] TEXT,
  [PluralCode] TEXT,
  [MalpracticeDescription] TEXT,
  [RuleCode] TEXT,
  [SourceCode] TEXT
);
CREATE TABLE [MarkingVenue] (
  [MVCode] INTEGER PRIMARY KEY,
  [MVName] TEXT,
  [MTownCode] INTEGER,
  [SN] INTEGER,
  [acMVCode] INTEGER
);
CREATE TABLE [Paper] (
  [PaperCode] TEXT PRIMARY KEY,
  [PaperName] TEXT,
  [LongCode] TEXT,
  [MarkFee] DECIMAL(18,4),
  [IsPopular] BIT,
  [SubjectCode] TEXT,
  [TLNopaper] INTEGER,
  [AENopaper] INTEGER
);
CREATE TABLE [Qualification] (
  [QualCode] INTEGER PRIMARY KEY,
  [QualName] TEXT
);
CREATE TABLE [QualityControlSample] (
  [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [CandNo] TEXT,
  [PaperCode] TEXT,
  [MVCode] INTEGER,
  [Score] TEXT
);
CREATE TABLE [Rank] (
  [RankCode] INTEGER PRIMARY KEY,
  [RankName] TEXT,
  [Level] INTEGER,
  [MaxPaper] INTEGER,
  [CoordFee] DECIMAL(18,4),
  [CoordFeeEng] DECIMAL(18,4),
  [AttendanceFee] DECIMAL(18,4),
  [VettingFee] DECIMAL(18,4),
  [ReportFee] DECIMAL(18,4),
  [LumpSum] DECIMAL(18,4)
);
CREATE TABLE [ReportSource] (
  [SourceCode] TEXT PRIMARY KEY,
  [SourceDescription] TEXT
);
CREATE TABLE [Roles] (
  [RoleID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [RoleName] TEXT
);
CREATE TABLE [Setup] (
  [MvCode] INTEGER PRIMARY KEY,
  [OperatorId] INTEGER,
  [ExamTypeId] INTEGER,
  [MarkingYear] INTEGER,
  [HeadofVenueId] INTEGER,
  [ImportedVenueData] BIT NOT NULL DEFAULT 0,
  [BackupCreated] BIT NOT NULL DEFAULT 0,
  [SubjectOfficerId] INTEGER NOT NULL DEFAULT 0,
  [MalpOfficerId] INTEGER,
  [AccountOfficerId] INTEGER
);
CREATE TABLE [SourceUsed] (
  [SourceId] TEXT PRIMARY KEY,
  [SourceName] TEXT,
  [srccode] TEXT
);
CREATE TABLE [spdcOffenceCategory] (
  [ID] INTEGER PRIMARY KEY,
  [Description] TEXT
);
CREATE TABLE [spdcOffences] (
  [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [ExaminerID] INTEGER,
  [ReportingOfficerID] INTEGER,
  [MVCode] INTEGER,
  [OffenceSettingID] INTEGER,
  [StaffID] INTEGER,
  [DateCreated] DATETIME NOT NULL DEFAULT 0,
  [CreatedBy] INTEGER
);
CREATE TABLE [spdcOffenceSettings] (
  [ID] INTEGER PRIMARY KEY,
  [Description] TEXT,
  [PenaltyID] INTEGER,
  [OffenceCategoryID] INTEGER
);
CREATE TABLE [spdcPenaltySetting] (
  [ID] INTEGER PRIMARY KEY,
  [Code] TEXT,
  [Description] TEXT
);
CREATE TABLE [StaffProfile] (
  [StaffId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [FullName] TEXT,
  [Designation] TEXT,
  [Office] TEXT,
  [Phone] TEXT,
  [EmailAddress] TEXT,
  [Username] TEXT,
  [Password] BLOB,
  [shouldLogin] BIT,
  [rememberPassword] BIT,
  [RoleID] INTEGER,
  [MvCode] INTEGER,
  [LPNo] TEXT
);
CREATE TABLE [StaffSubjects] (
  [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [StaffId] INTEGER,
  [PaperCode] TEXT,
  [MarkingYear] TEXT
);
CREATE TABLE [State] (
  [Statecode] INTEGER PRIMARY KEY,
  [StateName] TEXT,
  [GeoPolZone] INTEGER,
  [SOLSATECZoneCode] INTEGER
);
CREATE TABLE [Status] (
  [StatusId] INTEGER PRIMARY KEY,
  [StatusName] TEXT
);
CREATE TABLE [Subject] (
  [SubjectCode] TEXT PRIMARY KEY,
  [SubjectName] TEXT,
  [IsActive] BIT
);
CREATE TABLE [Team] (
  [TeamId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [MVCode] INTEGER NOT NULL DEFAULT 0,
  [PaperCode] TEXT,
  [ExaminerId] INTEGER,
  [ExaminerCode] TEXT,
  [Team] TEXT,
  [RankCode] INTEGER,
  [Group] INTEGER,
  [NoOfScripts] INTEGER,
  [isReallocated] BIT,
  [ReallocatedToExaminerId] INTEGER
);
CREATE TABLE [TempExaminerMaster] (
  [ExaminerID] INTEGER PRIMARY KEY,
  [Uniquecode] TEXT,
  [Surname] TEXT,
  [FirstName] TEXT,
  [OtherName] TEXT,
  [TitleId] INTEGER,
  [RankCode] INTEGER,
  [DOB] DATETIME,
  [ContactState] INTEGER,
  [ContactAddress] TEXT,
  [Telephone] TEXT,
  [QualCode] INTEGER,
  [JoinExamType] INTEGER,
  [JoinYear] INTEGER,
  [NoOfMarking] INTEGER,
  [MVCode] INTEGER,
  [acMVCode] INTEGER,
  [PaperCode] TEXT,
  [FirstPromoExamType] INTEGER,
  [FirstPromoYear] INTEGER,
  [AllocateSW] BIT,
  [MarkedPrevious] BIT,
  [EmailAddress] TEXT,
  [ContactTown] TEXT,
  [StatusId] INTEGER,
  [CourseID] INTEGER
);
CREATE TABLE [TempExaminerMasterChanges] (
  [ExaminerID] INTEGER NOT NULL DEFAULT 0,
  [Uniquecode] TEXT,
  [Surname] TEXT,
  [FirstName] TEXT,
  [OtherName] TEXT,
  [TitleId] INTEGER,
  [RankCode] INTEGER,
  [DOB] DATETIME,
  [ContactState] INTEGER,
  [ContactAddress] TEXT,
  [Telephone] TEXT,
  [QualCode] INTEGER,
  [JoinExamType] INTEGER,
  [JoinYear] INTEGER,
  [NoOfMarking] INTEGER,
  [MVCode] INTEGER,
  [acMVCode] INTEGER,
  [PaperCode] TEXT,
  [FirstPromoExamType] INTEGER,
  [FirstPromoYear] INTEGER,
  [AllocateSW] BIT,
  [MarkedPrevious] BIT,
  [EmailAddress] TEXT,
  [ContactTown] TEXT,
  [StatusId] INTEGER,
  [CurrentExaminerID] INTEGER,
  [ReplaceType] TEXT,
  [CourseID] INTEGER,
  [ID] INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE [TempExaminerQualificationListing] (
  [QualID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [ExaminerID] INTEGER,
  [QualCode] INTEGER,
  [CourseID] INTEGER
);
CREATE TABLE [tempTeam] (
  [TeamId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [MVCode] INTEGER,
  [PaperCode] TEXT,
  [ExaminerId] INTEGER,
  [ExaminerCode] TEXT,
  [Team] TEXT,
  [RankCode] INTEGER,
  [Group] INTEGER,
  [NoOfScripts] INTEGER,
  [isReallocated] BIT,
  [ReallocatedToExaminerId] INTEGER
);
CREATE TABLE [tempTeamChanges] (
  [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [CurrentExaminerId] INTEGER,
  [CurrentExaminerCode] TEXT,
  [PaperCode] TEXT
);
CREATE TABLE [Title] (
  [TitleID] INTEGER PRIMARY KEY,
  [ExaminerTitle] TEXT
);
CREATE TABLE [UploadDocumentTypes] (
  [UploadDocTypeID] INTEGER PRIMARY KEY,
  [UploadDocumentTypes] TEXT,
  [UploadGroupID] INTEGER
);
CREATE TABLE [UploadedImages] (
  [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [ExaminerID] INTEGER,
  [QualCode] INTEGER,
  [UploadedImage] BLOB
);
CREATE TABLE [UploadGroup] (
  [UploadGroupID] INTEGER PRIMARY KEY,
  [UploadGroups] TEXT
);
CREATE TABLE [UploadPapers] (
  [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [PaperCode] TEXT
);
CREATE TABLE [VenueSubjects] (
  [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [SubjectCode] TEXT
);
CREATE VIEW vwActingMarkingVenue AS SELECT MVCode AS acMVCode, MVName FROM MarkingVenue;
CREATE VIEW vwAvailableTeam AS SELECT DISTINCT MVCode, Team, PaperCode FROM Team;
CREATE VIEW vwAvailableSubject AS SELECT SubjectCode, rtrim(MIN(PaperName), ' 0123456789') AS SubjectName FROM Paper WHERE SubjectCode IS NOT NULL AND SubjectCode NOT IN (SELECT SubjectCode FROM VenueSubjects) GROUP BY SubjectCode;
CREATE VIEW vwCandidateMalpractice AS SELECT C.CentreNumber, C.PaperCode, C.CandidateMalpracticeCode, C.CandidateLower, C.Id, C.CandidateFrom, C.CandidateTo, C.CandidateUpper, C.MalpReference, M.MalpracticeDescription
  FROM CandidateMalpractice C LEFT JOIN MalpracticeCode M ON M.MalpracticeCode = C.CandidateMalpracticeCode;
CREATE VIEW vwCentre AS SELECT CentreNo, CentreName FROM Centre;
CREATE VIEW vwCentresForScrutiny AS SELECT S.ID, S.CentresForScrutinyCatID, K.CategoryOfScrutiny, S.MVCode, S.CentreNo, C.CentreName, S.PaperCode
  FROM CentresForScrutiny S LEFT JOIN CentresForScrutinyCategories K ON K.ID = S.CentresForScrutinyCatID LEFT JOIN Centre C ON C.CentreNo = S.CentreNo;
CREATE VIEW vwExaminerMaster AS SELECT E.ExaminerID, E.Uniquecode, E.Surname, E.FirstName, E.OtherName, E.TitleId, E.RankCode, E.DOB, E.ContactState, E.ContactAddress, E.Telephone, E.QualCode, E.JoinExamType, E.JoinYear, E.NoOfMarking, E.MVCode, E.PaperCode, E.FirstPromoExamType, E.FirstPromoYear, E.AllocateSW, E.MarkedPrevious, E.EmailAddress, E.ContactTown, E.StatusId, S.StatusName
  FROM ExaminerMaster E LEFT JOIN Status S ON S.StatusId = E.StatusId;
CREATE VIEW vwFinalListForExport AS SELECT ExaminerID, Uniquecode, Surname, FirstName, OtherName, TitleId, RankCode, DOB, ContactState, ContactAddress, Telephone, QualCode, JoinExamType, JoinYear, NoOfMarking, MVCode, acMVCode, PaperCode, FirstPromoExamType, FirstPromoYear, AllocateSW, MarkedPrevious, EmailAddress, ContactTown, StatusId, CourseID FROM TempExaminerMaster;
CREATE VIEW vwFinalListTeamForExport AS SELECT TeamId, MVCode, PaperCode, ExaminerId, ExaminerCode, Team, RankCode, [Group], NoOfScripts, isReallocated, ReallocatedToExaminerId FROM Team;
CREATE VIEW vwMalpracticeCode AS SELECT MalpracticeCode, MalpracticeDescription, SingularCode, PluralCode, RuleCode, SourceCode FROM MalpracticeCode;
CREATE VIEW vwMalpReference AS SELECT MalpracticeCode, 'enter the reference for ' || MalpracticeDescription AS displayText, MalpracticeDescription AS description FROM MalpracticeCode WHERE RuleCode LIKE '%REF%';
CREATE VIEW vwPaper AS SELECT PaperCode, PaperName FROM Paper;
CREATE VIEW vwProvisionalLetter AS SELECT T.TeamId, T.MVCode AS acMvCode, T.PaperCode, T.ExaminerId AS ExaminerID, E.Uniquecode, T.ExaminerCode, E.Surname, E.FirstName, E.OtherName, T.Team, T.RankCode AS ActingRankcode, R.RankName, T.[Group], A.MVName AS ACMVName, E.Telephone, E.ContactAddress, D.MVName AS DefaultMVName, E.NoOfMarking, R.Level AS AcLevel, E.EmailAddress, S.StatusName, P.PaperName
  FROM tempTeam T INNER JOIN ExaminerMaster E ON E.ExaminerID = T.ExaminerId LEFT JOIN Rank R ON R.RankCode = T.RankCode LEFT JOIN MarkingVenue A ON A.MVCode = T.MVCode
  LEFT JOIN MarkingVenue D ON D.MVCode = E.MVCode LEFT JOIN Status S ON S.StatusId = E.StatusId LEFT JOIN Paper P ON P.PaperCode = T.PaperCode;
CREATE VIEW vwStaffProfile AS SELECT S.StaffId, S.FullName, S.Designation, S.Office, S.Phone, S.EmailAddress, S.Username, S.RoleID, R.RoleName, S.MvCode, M.MVName
  FROM StaffProfile S LEFT JOIN Roles R ON R.RoleID = S.RoleID LEFT JOIN MarkingVenue M ON M.MVCode = S.MvCode;
CREATE VIEW vwStaffSubjectHistory AS SELECT J.StaffId, J.PaperCode, J.MarkingYear, S.EmailAddress, S.Phone, S.MvCode, U.ExamTypeId, X.ExamTypeName, J.ID
  FROM StaffSubjects J INNER JOIN StaffProfile S ON S.StaffId = J.StaffId LEFT JOIN Setup U ON U.MvCode = S.MvCode LEFT JOIN ExamType X ON X.ExamTypeId = U.ExamTypeId;
CREATE VIEW vwTeamFinal AS SELECT T.TeamId, T.MVCode AS acMvCode, T.PaperCode, T.ExaminerId, E.Uniquecode, T.ExaminerCode, E.Surname, E.FirstName, E.OtherName, T.Team, T.RankCode AS ActingRankcode, AR.RankName AS ActingRankName, T.[Group],
  E.RankCode, R.RankName, A.MVName AS ACMVName, A.SN, E.Telephone, E.ContactAddress, COALESCE(E.MVCode, T.MVCode) AS MVCode, M.MVName, E.NoOfMarking, AR.Level AS AcLevel, E.EmailAddress, E.StatusId, S.StatusName, P.PaperName,
  E.CourseID, C.CourseName, E.QualCode, T.NoOfScripts, T.ReallocatedToExaminerId, T.isReallocated
  FROM Team T LEFT JOIN TempExaminerMaster E ON E.ExaminerID = T.ExaminerId LEFT JOIN Rank AR ON AR.RankCode = T.RankCode LEFT JOIN Rank R ON R.RankCode = E.RankCode
  LEFT JOIN MarkingVenue A ON A.MVCode = T.MVCode LEFT JOIN MarkingVenue M ON M.MVCode = E.MVCode LEFT JOIN Status S ON S.StatusId = E.StatusId
  LEFT JOIN Paper P ON P.PaperCode = T.PaperCode LEFT JOIN Courses C ON C.CourseID = E.CourseID;
CREATE VIEW vwTeamsWithAbsent AS SELECT T.TeamId, T.MVCode AS acMvCode, T.PaperCode, T.ExaminerId, E.Uniquecode, T.ExaminerCode, E.Surname, E.FirstName, E.OtherName, T.Team, T.RankCode AS ActingRankcode, E.NoOfMarking
  FROM Team T INNER JOIN TempExaminerMaster E ON E.ExaminerID = T.ExaminerId;
CREATE VIEW vwTempExaminerMaster AS SELECT E.ExaminerID, E.Uniquecode, E.Surname, E.FirstName, E.OtherName, E.TitleId, E.RankCode, E.DOB, E.ContactState, E.ContactAddress, E.Telephone, E.QualCode, E.JoinExamType, E.JoinYear, E.NoOfMarking, E.MVCode, E.PaperCode,
  E.FirstPromoExamType, E.FirstPromoYear, E.AllocateSW, E.MarkedPrevious, E.EmailAddress, E.ContactTown, E.StatusId, S.StatusName, E.CourseID, T.NoOfScripts, T.isReallocated, T.ReallocatedToExaminerId
  FROM TempExaminerMaster E LEFT JOIN Status S ON S.StatusId = E.StatusId LEFT JOIN Team T ON T.ExaminerId = E.ExaminerID AND T.PaperCode = E.PaperCode;
CREATE VIEW vwVenuePaper AS SELECT DISTINCT P.PaperCode, P.PaperName FROM Paper P INNER JOIN Team T ON T.PaperCode = P.PaperCode;
CREATE VIEW vwVenueSubject AS SELECT P.SubjectCode, rtrim(MIN(P.PaperName), ' 0123456789') AS SubjectName FROM Paper P INNER JOIN VenueSubjects V ON V.SubjectCode = P.SubjectCode GROUP BY P.SubjectCode;
CREATE VIEW vwVenueSubjectPaper AS SELECT P.PaperCode, P.PaperName, P.LongCode, P.SubjectCode FROM Paper P INNER JOIN VenueSubjects V ON V.SubjectCode = P.SubjectCode;
CREATE VIEW vwVenueSubjectsInTemp AS SELECT DISTINCT P.PaperCode, P.PaperName FROM Paper P INNER JOIN TempExaminerMaster E ON E.PaperCode = P.PaperCode;
CREATE VIEW vwBroadsheetGenerator AS SELECT C.CentreNumber, C.PaperCode, C.CandidateMalpracticeCode AS MalpracticeCode,
  group_concat(CASE WHEN trim(ifnull(C.CandidateUpper, '')) = '' THEN C.CandidateLower ELSE C.CandidateLower || '-' || C.CandidateUpper END, ', ') AS Candidates,
  C.SourceCode, M.RuleCode, M.MalpracticeDescription, (SELECT HeadofVenueId FROM Setup LIMIT 1) AS HOVID, (SELECT MalpOfficerId FROM Setup LIMIT 1) AS MalpUserID
  FROM (SELECT * FROM CandidateMalpractice ORDER BY CandidateLower) C LEFT JOIN MalpracticeCode M ON M.MalpracticeCode = C.CandidateMalpracticeCode
  GROUP BY C.CentreNumber, C.PaperCode, C.CandidateMalpracticeCode, C.SourceCode, M.RuleCode, M.MalpracticeDescription;
INSERT INTO Roles (RoleID, RoleName) VALUES (1, 'Head of Venue'), (2, 'Secretary'), (3, 'Subject Officer'), (4, 'Malpractice Officer'), (5, 'Account Officer');
INSERT INTO DocumentTypes (ID, DocumentTypeName, isDefault) VALUES (0, 'Passport Photograph', 1), (1, 'Certificate', 0);

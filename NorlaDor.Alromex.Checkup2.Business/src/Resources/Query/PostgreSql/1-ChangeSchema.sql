-- The checkup module's own tables in the host EMR's database (PostgreSQL).
-- Names are unquoted, as in the module's SQL. Flags are smallint: the SQL writes them as 1/0.
-- Keys the INSERTs leave out are generated; columns the INSERTs leave out but the module reads back have defaults.

CREATE TABLE IF NOT EXISTS ModuleSetting (
    ID serial PRIMARY KEY, UserID varchar, Module varchar, Type varchar, Value text, ModifiedDateTime timestamp
);

CREATE TABLE IF NOT EXISTS UserSetting (
    ID serial PRIMARY KEY, UserID varchar, Module varchar, Key varchar, Value text, Type integer,
    ModifiedDateTime timestamp DEFAULT LOCALTIMESTAMP
);

CREATE TABLE IF NOT EXISTS CheckupDoctorInfo (
    ID serial PRIMARY KEY, USERID varchar, UNAME varchar, TEL varchar, LICENSE varchar, ACCESSDENY integer DEFAULT 0
);

CREATE TABLE IF NOT EXISTS Checkup (
    ID serial PRIMARY KEY, PatientNumber varchar, ExamFeeID integer, EncounterYear integer, VisitNumber integer,
    CheckupDate timestamp, CheckupStatusCodeID integer, IsResultUseAgreement integer, ResultUseAgreementDate timestamp,
    IsMentalCheckupResultUseAgreement integer, MentalCheckupResultUseAgreementDate timestamp,
    ResultNotificationTypeCodeID integer, ResultNotificationDate timestamp, CheckupYear integer,
    CheckupCategoryTypeCodeID integer, CheckupWorkplaceAreaTypeCodeID integer, IsLifeTurningPoint integer,
    IsHepatitisBTypeAntigen integer, IsHepatitisCTypeAntibody integer, StomachCancerTypeCodeID integer,
    BreastCancerTypeCodeID integer, LiverCancerFirstTypeCodeID integer, LiverCancerSecondTypeCodeID integer,
    CervicalCancerTypeCodeID integer, OccultBloodExamTypeCodeID integer, ColonoscopyTypeCodeID integer,
    HealthCenter varchar, Details text, NoticeReceptionTypeCodeID integer, PostNumber varchar, Address varchar,
    AddressJson text, OrderJson text, ReceptionId varchar, ResultSentByEmailStatus integer,
    ResultSentByEmailAt timestamp, ResultPdfFilePath varchar, ResultPdfFileName varchar, PrintedAt timestamp,
    RecordSheetPrintedAt timestamp, SentEmailFromAddress varchar, AvocadoPrintedAt timestamp,
    AvocadoPrintStatus integer, InspectionCount integer DEFAULT 0, InspectionAt timestamp,
    IsExcludeInspection smallint DEFAULT 0
);

CREATE TABLE IF NOT EXISTS CheckupResult (
    ID serial PRIMARY KEY, CheckupID integer, CategoryDetailCodeID integer, Questions text, Results text,
    Decisions text, ResultStatusCodeID integer, ModifiedUserID varchar, ModifiedDateTime timestamp
);

CREATE TABLE IF NOT EXISTS CheckupQuestionnaire (
    ID serial PRIMARY KEY, PatientNumber varchar, CheckupID integer, CheckupYear integer, CheckupDate timestamp,
    IsCompleted smallint DEFAULT 0, QuestionnaireType integer, Questionnaire text,
    CreatedDateTime timestamp DEFAULT LOCALTIMESTAMP, ModifiedDateTime timestamp DEFAULT LOCALTIMESTAMP
);

CREATE TABLE IF NOT EXISTS CheckupPreInspection (
    Code varchar PRIMARY KEY, Creator varchar, CategoryId integer, SubCategoryId integer, SubCategoryName varchar,
    Reason text, IsExcluded smallint DEFAULT 0, ExcludedDateTime timestamp,
    CreatedDateTime timestamp DEFAULT LOCALTIMESTAMP
);

CREATE TABLE IF NOT EXISTS CheckupBill (
    ID serial PRIMARY KEY, Year integer, CheckupID integer, PatientNumber varchar, VisitNumber integer,
    CheckupContentTypeCodeID integer, SamFileDataTypeCodeID integer, SamFileDataDetailTypeCodeID integer,
    CheckupBillTypeCodeID integer, Cost integer, ModifiedUserID varchar, ModifiedDateTime timestamp
);

CREATE TABLE IF NOT EXISTS CheckupClaim (
    ID serial PRIMARY KEY, ClaimDate timestamp, FilePath varchar, FileName varchar, IsClaimCompleted integer,
    ModifiedUserID varchar, ModifiedDateTime timestamp, IsDeleted smallint DEFAULT 0
);

CREATE TABLE IF NOT EXISTS CheckupClaimRelation (
    ID serial PRIMARY KEY, CheckupID integer, CheckupClaimID integer, CheckupBillID integer, ModifiedUserID varchar,
    ModifiedDateTime timestamp
);

-- CreateDate is text such as 'yyyyMMdd'.
CREATE TABLE IF NOT EXISTS CheckupSerial (
    ID serial PRIMARY KEY, Year integer, CheckupContentTypeCodeID integer, SamFileDataTypeCodeID integer,
    SamFileDataDetailTypeCodeID integer, CreateDate varchar, LastSerial integer
);

CREATE TABLE IF NOT EXISTS CheckupReport (
    ID serial PRIMARY KEY, CheckupID integer, Cno varchar, Year integer, Wno integer, CheckupDate date,
    CreateDate timestamp DEFAULT LOCALTIMESTAMP, UpdateDate timestamp, ReportType integer, HtmlData text
);

-- ID is a supplied text such as 'G-1-5'; rows by 'NorlaDor' are the module's own and stay as they are.
CREATE TABLE IF NOT EXISTS CheckupAdviceCategory (
    ID varchar PRIMARY KEY, GroupID varchar, Depth integer, Sequence integer, CategoryName varchar, Name varchar,
    ModifiedUserID varchar, ModifiedDateTime timestamp DEFAULT LOCALTIMESTAMP
);

CREATE TABLE IF NOT EXISTS CheckupAdviceLibrary (
    ID serial PRIMARY KEY, CheckupAdviceCategoryID varchar, LibraryTypeCodeID integer, Shortcut varchar,
    IsFavorite smallint DEFAULT 0, IsDeleted smallint DEFAULT 0, Summary text, Advice text, ModifiedUserID varchar,
    ModifiedDateTime timestamp DEFAULT LOCALTIMESTAMP
);

CREATE TABLE IF NOT EXISTS CheckupAutoAdviceLibrary (
    ID varchar PRIMARY KEY, CategoryID integer, LibraryTypeCodeID integer, Summary text, Advice text,
    DefaultAdvice text, IsUse smallint, ModifiedUserID varchar, ModifiedDateTime timestamp DEFAULT LOCALTIMESTAMP
);

CREATE TABLE IF NOT EXISTS CheckupReferenceValue (
    ID serial PRIMARY KEY, ReferenceCategoryID integer, ReferenceJson text, StartDate date, Note text,
    IsDeleted smallint DEFAULT 0, ModifiedUserID varchar, ModifiedDateTime timestamp DEFAULT LOCALTIMESTAMP
);

CREATE TABLE IF NOT EXISTS CheckupConsentSample (
    ID serial PRIMARY KEY, Title varchar, FullFilePathName varchar, UBRSPathName varchar, Width integer,
    Height integer, ActivatedCheckup text, Annotations text, OrderNumber integer, ModifiedUserID varchar,
    ModifiedDateTime timestamp, IsDeleted smallint DEFAULT 0, DeletedUserId varchar, DeletedDateTime timestamp
);

CREATE TABLE IF NOT EXISTS CheckupConsent (
    ID serial PRIMARY KEY, CheckupId integer, PatientNumber varchar, PatientName varchar,
    CheckupConsentSampleId integer, ConsentTitle varchar, UBRSPathName varchar,
    CreatedDateTime timestamp DEFAULT LOCALTIMESTAMP, ModifiedDateTime timestamp
);

-- Stand-in for the host EMR's database on PostgreSQL: the EMR tables that the checkup module reads and
-- writes (only the columns its SQL and models use), the Sybase SQL Anywhere built-ins and catalog that its
-- SQL relies on, and a stand-in for the EMR's encryption of resident numbers. Loaded by setup.sh.
-- Names are unquoted, as in the module's SQL. Flags the SQL writes as 1/0 are smallint or integer.

------------------------------------------------------------------------------------------
-- Sybase SQL Anywhere compatibility
------------------------------------------------------------------------------------------

-- GETDATE(): the current local date and time.
CREATE FUNCTION getdate() RETURNS timestamp LANGUAGE sql STABLE AS 'SELECT LOCALTIMESTAMP';

-- LIKE on a timestamp matches its text, 'yyyy-MM-dd HH:mm:ss[.ffffff]', as SQL Anywhere does.
CREATE FUNCTION timestamp_like(timestamp, text) RETURNS boolean LANGUAGE sql STABLE AS 'SELECT $1::text LIKE $2';
CREATE OPERATOR ~~ (LEFTARG = timestamp, RIGHTARG = text, FUNCTION = timestamp_like);

-- SYSTABLE: the tables and views of the database, names in upper case.
CREATE VIEW systable AS
    SELECT c.oid::bigint AS table_id,
           upper(c.relname::text) AS table_name,
           CASE c.relkind WHEN 'v' THEN 'VIEW' ELSE 'BASE' END AS table_type,
           greatest(c.reltuples, 0)::bigint AS count
    FROM pg_class c
    JOIN pg_namespace n ON n.oid = c.relnamespace
    WHERE c.relkind IN ('r', 'p', 'v') AND n.nspname = current_schema();

-- The EMR's encryption of resident and registration numbers. Stand-in only: a reversible text form marked
-- 'stub:', not an encryption. UBDECRYPT answers NULL for text not made by UBENCRYPT.
CREATE FUNCTION ubencrypt(text) RETURNS text LANGUAGE sql IMMUTABLE STRICT
    AS $$SELECT 'stub:' || encode(convert_to($1, 'UTF8'), 'hex')$$;
CREATE FUNCTION ubdecrypt(text) RETURNS text LANGUAGE sql IMMUTABLE STRICT
    AS $$SELECT CASE WHEN $1 LIKE 'stub:%' THEN convert_from(decode(substr($1, 6), 'hex'), 'UTF8') END$$;

------------------------------------------------------------------------------------------
-- EMR tables
------------------------------------------------------------------------------------------

CREATE TABLE HOSINFO (
    YOYANGNUM varchar PRIMARY KEY, HNAME varchar, DPNAME varchar, REGINUM varchar, POSTNUM varchar,
    ADDRESS varchar, TELNO varchar, MODEMNO varchar, FAXNO varchar, SJNUM varchar, JBNUM varchar,
    SUJNUM varchar, SECT integer, STEP integer, POSITION integer, GRADE varchar, OPENDATE date,
    CLOSEDATE date, YOYANGHOS integer, PHARMACIST integer, BOHUNUSE integer, NOSUKUSE integer,
    SPECIALHOS integer, USECHOICETR integer, BIRTHWEAKAREA integer, HOSSTAMPIMG bytea
);

CREATE TABLE USERINFO (
    USERID varchar PRIMARY KEY, PASSWORD varchar, UNAME varchar, PART varchar, GENDER varchar,
    REGINUM varchar, BIRTHDAY date, TEL varchar, POSTNUM varchar, ADDRESS varchar, DOCTOR integer DEFAULT 0,
    YOYANGNUM varchar, PAGENUM varchar, HPNUM varchar, EMAIL varchar, SCHOOL varchar, GRADUATE varchar,
    LICENSE varchar, SPLICENSE varchar, SPSUBJECT varchar, ACCESSDENY integer DEFAULT 0, JOINDATE date,
    DISCHARGEDATE date, PWDINVALID integer DEFAULT 0, STAMPIMG bytea
);

CREATE TABLE PCINFO (
    PCID varchar PRIMARY KEY, IPADDR varchar, MANAGE1 varchar, MANAGE2 varchar, JINRYO integer,
    SUBJECT varchar, YOYANGNUM varchar, BASICDATA integer, CHARTO integer, RECEIPTO integer, BHCG integer,
    PHYSIC integer, RADIATION integer, INSUR integer, MAKEDRUG integer, MAN1NAME varchar, MAN2NAME varchar,
    YYNAME varchar, RECEIPTI integer, CHARTI integer, GRAPHICS integer, EKG integer, CPU varchar,
    HDD varchar, SNO integer, JUBSUSHOW integer, EXECCHECK integer, MID varchar, MOBILEINFO varchar
);

CREATE TABLE PILOG_ACCESS (
    SNO serial PRIMARY KEY, PROGNAME varchar, USERID varchar, PCIP varchar, ACCESS_DATETIME timestamp,
    RESULT integer
);

CREATE TABLE PATIENT (
    CNO varchar PRIMARY KEY, PATIENT varchar, GENDER varchar, BIRTHDAY date, PREGI varchar,
    POSTNUM varchar, ADDRESS varchar, TEL varchar, PMEMO text, SMEMO text, FAMILYID integer,
    LASTVISIT timestamp, UCODE varchar, UNAME varchar, UDEPT integer, CARDNUM varchar,
    VALIDDATETIME timestamp, FATHER varchar, CRELATION integer, FREGI varchar, INTRONAME varchar,
    PCID varchar, INTCNO bigint, GRADE integer, OLDCNO varchar, EXPORT integer, DMNO integer,
    NEWCARD integer, VACMEMO text, BASEAREANO varchar, ADDRCODE varchar
);

CREATE TABLE PATIENT1 (
    CNO varchar PRIMARY KEY, POSTNUM1 varchar, ADDR1 varchar, TEL1 varchar, TEL2 varchar,
    ADD_VALID1 integer, ADD_VALID2 integer, SUBSTANCE integer, BLOOD integer, STARTDATE date,
    EMAIL varchar, BDM integer, DTEMP numeric, ITEMP integer, STEMP varchar, BTEMP integer,
    SMEMORTF text, HSICK integer, HSICKCODE varchar, HSICKVALID date, WMEMO text, TELERR integer,
    TEL2ERR integer, RECVMSG integer, DISREG varchar, DISREGDATA varchar, YEARTAX varchar,
    ISNEWPOST varchar, JBPAYNUM varchar, SAGONUM varchar, BASEAREANO1 varchar, ADDRCODE1 varchar,
    CHRONIC integer
);

-- SETUPROOM, SETUPUSER and SETUPSECT identify a row; there is no ID column.
CREATE TABLE FOPTION (SETUPROOM varchar, SETUPUSER varchar, SETUPSECT varchar, SETUPVALUE text);

CREATE TABLE CURRENTUSE (PCID varchar, CNO varchar);

CREATE TABLE DDOCDOCRSV (RKEY varchar, JSYEAR integer, WNO integer);
CREATE TABLE DDOCDOCRSVTOKEN (TOKEN text, WRITETIME timestamp);

-- Written by the Ddocdoc agent.
CREATE TABLE DdocdocCheckup (
    Id serial PRIMARY KEY, ServiceType integer, Source integer, ReceptionId varchar, Cno varchar,
    IsQualificationChecked smallint, QualificationCheckedAt timestamp, CheckupYear integer,
    CommonQuestionnaireStatus integer, CommonDementiaScreeningQuestionnaireStatus integer,
    CommonMentalHealthQuestionnaireStatus integer, CommonEarlyPshchosisQuestionnaireStatus integer,
    CommonElderlyQuestionnaireStatus integer, CancerQuestionnaireStatus integer,
    LifeStyleQuestionnaireStatus integer, SmokingHabitQuestionnaireStatus integer,
    DrinkingHabitQuestionnaireStatus integer, ExerciseHabitQuestionnaireStatus integer,
    NutritionHabitQuestionnaireStatus integer, ObesityHabitQuestionnaireStatus integer, IsSent smallint,
    SentAt timestamp, IsCompleted smallint, CompletedAt timestamp, FormOfResultNotification integer,
    ZipCode varchar, AddressBase varchar, AddressDetail varchar, Email varchar, IsResultSent smallint,
    SentResultAt timestamp, CreatedAt timestamp, UpdatedAt timestamp, CheckupPaymentType integer
);

CREATE TABLE INTENDOSCOPY (
    SNO serial PRIMARY KEY, CNO varchar, WNO integer, JSDATE date, INTESINSPECT text, INTESCOMMENT text,
    TIMEANDCLEAN text, INSPECTRESULT text, COMMENTABOUT text, BIOPSY text, CUTPOLYP integer,
    COMPLICATION text, TESTDAY varchar, DUEDAT varchar, NEXTTESTDAY varchar, DOCTOR varchar
);

CREATE TABLE TUMENDOSCOPY (
    SNO serial PRIMARY KEY, CNO varchar, WNO integer, JSDATE date, DOCTOR varchar, CHECKUPJSON text
);

-- Vital signs: values V1 to V10, named by N1 to N10 of VITALNAME (basic) or of the group's VTGROUP row.
CREATE TABLE VITAL (CNO varchar, INDATE date, V1 varchar, V2 varchar, V3 varchar, V4 varchar, V5 varchar, V6 varchar, V7 varchar, V8 varchar, V9 varchar, V10 varchar);
CREATE TABLE VTG (CNO varchar, INDATE date, GNO integer, V1 varchar, V2 varchar, V3 varchar, V4 varchar, V5 varchar, V6 varchar, V7 varchar, V8 varchar, V9 varchar, V10 varchar);
CREATE TABLE VTGROUP (GNO integer PRIMARY KEY, GNAME varchar, ORDERNO integer, N1 varchar, N2 varchar, N3 varchar, N4 varchar, N5 varchar, N6 varchar, N7 varchar, N8 varchar, N9 varchar, N10 varchar);
CREATE TABLE VITALNAME (SDATE date, N1 varchar, N2 varchar, N3 varchar, N4 varchar, N5 varchar, N6 varchar, N7 varchar, N8 varchar, N9 varchar, N10 varchar);

------------------------------------------------------------------------------------------
-- Tables kept per year ({yyyy}) and, where the name has {x}, per patient class (O outpatient, I inpatient)
------------------------------------------------------------------------------------------

DO $$
DECLARE
    y integer;
    x text;
BEGIN
    FOR y IN 2020 .. extract(year FROM CURRENT_DATE)::integer + 1 LOOP
        FOREACH x IN ARRAY ARRAY['O', 'I'] LOOP
            EXECUTE format('CREATE TABLE JS%s%s (CNO varchar, WNO integer, ADMNO integer, JSDATE date, JINTIME time,
                DOCTORUID varchar, PHENOM text, PHENOMRTF text)', x, y);
            EXECUTE format('CREATE TABLE DIS%s%s (WNO integer, ONO integer, DISCODE varchar, SCODE varchar,
                KNAME varchar)', x, y);
            EXECUTE format('CREATE TABLE TR%s%s (WNO integer, ONO integer, PONO integer, TRCODE varchar,
                FACECODE varchar, CGCODE varchar, CGSUGA numeric, ILSUGA numeric, JBSUGA numeric, SDATE date,
                SEPSYMBOL varchar, KNAME varchar, ENAME varchar, CDGUBUN integer, ONETWO integer, CHUPSU integer,
                TRDAY integer, TRDOSE numeric, TRMETHOD varchar, FILMNO varchar, SITE integer, SHUT integer,
                BTR integer, BCG integer, BCONV integer, SMETHOD integer, ITEM varchar, GASAN varchar, CLR integer,
                COND integer, SUTAK integer, SRES1 varchar, SRES2 varchar, MRES text, LOWYAK integer,
                SUTAKNUM integer, TRMETHOD1 varchar, GRATE numeric, ALO integer, PRIGB integer, ORGONETWO integer,
                JUNYONG integer, EFFECT varchar, MACHUIFLAG integer, HYELNAME varchar, TWFLAG integer,
                USERID varchar, EXSUGA numeric)', x, y);
            EXECUTE format('CREATE TABLE TRETC%s%s (WNO integer, ONO integer, SRES1 varchar, SRES2 varchar,
                MRES text)', x, y);
            EXECUTE format('CREATE TABLE SUTAKCODE%s%s (WNO integer, ONO integer, TRCNT numeric)', x, y);
            EXECUTE format('CREATE TABLE TRVIEWIDX%s%s (WNO integer, ONO integer, VIEWIDX integer)', x, y);
            EXECUTE format('CREATE TABLE TSUNAB%s%s (ADMNO integer, WNO integer)', x, y);
        END LOOP;
        EXECUTE format('CREATE TABLE SIGNEMR%s (SINO serial PRIMARY KEY, YOYANGNUM varchar, SIUSER varchar,
            SITYPE integer, WNO integer, CNO varchar, JSDATE date, ADMOPD integer, SIDATE date, SITIME time,
            SIGNPATH varchar, ISEDITED integer, EDITREASON varchar, ENCPW varchar)', y);
    END LOOP;
END
$$;

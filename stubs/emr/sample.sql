-- Stand-in sample of the host EMR's data, loaded by setup.sh after schema.sql: one hospital, its doctor
-- (login 'doctor', password 'doctor1234'), three patients and one outpatient visit this year with a
-- complaint, a diagnosis, an order and the vital signs taken that day. setup.sh adds this PC's addresses to PCINFO.

INSERT INTO HOSINFO (YOYANGNUM, HNAME, DPNAME, REGINUM, POSTNUM, ADDRESS, TELNO)
VALUES ('11100001', '샘플의원', '홍원장', ubencrypt('123-45-67890'), '04524', '서울특별시 중구 세종대로 110', '02-123-4567');

INSERT INTO USERINFO (USERID, PASSWORD, UNAME, PART, GENDER, REGINUM, BIRTHDAY, DOCTOR, YOYANGNUM, LICENSE,
                      ACCESSDENY, JOINDATE, PWDINVALID)
VALUES ('doctor', 'doctor1234', '홍원장', '가정의학과', 'M', ubencrypt('700101-1000001'), '1970-01-01', 1,
        '11100001', '12345', 0, '2020-01-02', 0);

INSERT INTO PATIENT (CNO, PATIENT, GENDER, BIRTHDAY, PREGI, POSTNUM, ADDRESS, TEL, LASTVISIT)
VALUES ('00000001', '김검진', 'M', '1960-03-15', ubencrypt('600315-1000002'), '04524', '서울특별시 중구 세종대로 1', '010-1111-2222', LOCALTIMESTAMP),
       ('00000002', '이수진', 'F', '1985-07-20', ubencrypt('850720-2000003'), '06236', '서울특별시 강남구 테헤란로 2', '010-3333-4444', NULL),
       ('00000003', 'O''Neil Park', 'F', '1992-11-05', ubencrypt('921105-2000004'), '48058', '부산광역시 해운대구 센텀로 3', '010-5555-6666', NULL);

INSERT INTO VITALNAME (SDATE, N1, N2, N3, N4, N5, N6, N7, N8, N9)
VALUES ('2000-01-01', '신장', '체중', '허리둘레', '수축기혈압', '이완기혈압', '시력(좌)', '시력(우)', '청력(좌)', '청력(우)');

INSERT INTO VITAL (CNO, INDATE, V1, V2, V3, V4, V5)
VALUES ('00000001', CURRENT_DATE, '172.5', '70.2', '84', '128', '82');

INSERT INTO PATIENT1 (CNO, TEL2, EMAIL)
VALUES ('00000001', '02-765-4321', 'kim@example.com'), ('00000002', NULL, NULL), ('00000003', NULL, NULL);

DO $$
DECLARE
    y integer := extract(year FROM CURRENT_DATE)::integer;
BEGIN
    EXECUTE format('INSERT INTO JSO%s VALUES (''00000001'', 1, 1, CURRENT_DATE, ''09:30'', ''doctor'', ''기침'', NULL)', y);
    EXECUTE format('INSERT INTO DISO%s VALUES (1, 1, ''J00'', ''J00'', ''급성 비인두염'')', y);
    EXECUTE format('INSERT INTO TRO%s (WNO, ONO, TRCODE, FACECODE, KNAME, CDGUBUN, TRDAY, TRDOSE, ITEM)
                    VALUES (1, 1, ''AA154'', ''AA154'', ''초진진찰료'', 1, 1, 1, ''0101'')', y);
    EXECUTE format('INSERT INTO TRETCO%s VALUES (1, 1, NULL, NULL, NULL)', y);
    EXECUTE format('INSERT INTO SUTAKCODEO%s VALUES (1, 1, 1)', y);
END
$$;

-- Where the UBRS document server stands (UBRSUtil): on this machine, served by the UBRSClient stand-in
-- (stubs/native), which keeps each service's files under this folder.
INSERT INTO FOPTION (SETUPROOM, SETUPUSER, SETUPSECT, SETUPVALUE)
VALUES ('FINALE', 'FINALE', 'UBRSServerIP', '127.0.0.1'), ('FINALE', 'FINALE', 'UBRSServerPort', '6300'),
       ('FINALE', 'FINALE', 'UBRSubdocDirectory', '/tmp/checkup2-ubrs/UBRS/ubdoc');

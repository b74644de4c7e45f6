-- Stand-in for the medicines database: the DBF tables that 005's DAOs read through an OLE DB
-- dBase driver (Windows only), as one SQLite database with made-up rows. Build it with
-- make-medicines-db.sh; the program reaches it through the provider Mono.Data.Sqlite.
-- Codes are TEXT (leading zeros kept), prices REAL, PACKSIZE and the UPDATE row INTEGER.
-- A dosage key is 16 characters: action (1), amount x 100 (6), DES007S.T_C (3),
-- INST007.INSTRUCT_C (4), ROUT007.ROUTE_CODE (2).

CREATE TABLE SCR007 (PSEU TEXT, PRODUCT_BW TEXT, T_C TEXT, STR2 TEXT, STR3 TEXT, VOLUME_PAC TEXT,
    VOL_DESCR TEXT, VOLPACK8 TEXT, SM_UN_PR8 REAL, PACKSIZE INTEGER, R_PACKPRIC REAL,
    LISTPRICE REAL, LIST_PRICE REAL, NAPPI TEXT, SUF1 TEXT, SCHEDULE TEXT, GENID TEXT, VMNF TEXT,
    SCRIPT_COD TEXT, CAT TEXT, ATC_NEW TEXT);
INSERT INTO SCR007 VALUES
('0100001', 'DOLORAN', 'TAB', '500', 'mg', '', '', '', 0.45, 20, 9.0, 8.1, 9.23, '012345', '001', '0', '00010', 'Alder Pharma', 'T000100TAB0003OR', '7.1', 'N02BE01'),
('0100002', 'PYRETOL', 'TAB', '500', 'mg', '', '', '', 0.3, 24, 7.2, 6.48, 7.39, '023456', '001', '0', '00010', 'Birch Labs', '', '7.1', 'N02BE01'),
('0100003', 'PYRETOL PAED', 'SYR', '', '', '100', 'ml', '100 ml', 0.21, 1, 21.0, 18.9, 21.55, '034567', '002', '1', '00011', 'Birch Labs', 'T000500SYR0003OR', '7.1', 'N02BE01'),
('0100004', 'CODOLAN', 'TAB', '500/10', 'mg', '', '', '', 1.1, 30, 33.0, 29.7, 33.86, '045678', '001', '5', '00030', 'Alder Pharma', 'T000050TAB0002OR', '7.2', 'N02AJ06'),
('0100005', 'AMOXAN', 'CAP', '250', 'mg', '', '', '', 1.5, 15, 22.5, 20.25, 23.09, '056789', '001', '4', '00020', 'Cedar Generics', 'T000100CAP0003OR', '4.1', 'J01CA04'),
('0100006', 'DERMASOL', 'CRM', '1', '%', '', '', '', 2.4, 1, 36.0, 32.4, 36.94, '067890', '001', '2', '00040', 'Cedar Generics', 'A000000CRM0002TO', '13.3', 'D07AA02');

CREATE TABLE ACTI007 (ACTION_COD TEXT, ACTION_DES TEXT);
INSERT INTO ACTI007 VALUES ('T', 'Take'), ('A', 'Apply'), ('U', 'Use');

CREATE TABLE INST007 (INSTRUCT_C TEXT, INSCTRUCT_ TEXT, SCRIPT_INS TEXT);
INSERT INTO INST007 VALUES ('0001', 'once a day', 'od'), ('0002', 'twice a day', 'bd'),
    ('0003', 'three times a day', 'tds'), ('0004', 'when needed', 'prn');

CREATE TABLE ROUT007 (ROUTE_CODE TEXT, ROUTE_DESC TEXT);
INSERT INTO ROUT007 VALUES ('OR', 'by mouth'), ('TO', 'to the skin');

CREATE TABLE DES007S (T_C TEXT, DESCRIPTIO TEXT, PLURAL_DES TEXT, SHORT_DOSS TEXT);
INSERT INTO DES007S VALUES ('TAB', 'Tablet', 'Tablets', 'T000200TAB0004OR'),
    ('CAP', 'Capsule', 'Capsules', 'T000100CAP0002OR'), ('SYR', 'Syrup', 'Syrup', 'T001000SYR0002OR'),
    ('CRM', 'Cream', 'Cream', 'A000000CRM0001TO');

CREATE TABLE ATC007S (L5_CODE7 TEXT, L5_DESC TEXT, L4_DESC TEXT, L3_DESC TEXT, L2_DESC TEXT,
    STR TEXT, DOS TEXT, ADMIN_ROUT TEXT);
INSERT INTO ATC007S VALUES
('N02BE01', 'paracetamol', 'Anilides', 'Other analgesics and antipyretics', 'Analgesics', '3', 'g', 'O'),
('N02AJ06', 'codeine and paracetamol', 'Opioids with non-opioid analgesics', 'Opioids', 'Analgesics', NULL, NULL, NULL),
('J01CA04', 'amoxicillin', 'Penicillins with extended spectrum', 'Beta-lactam penicillins', 'Antibacterials for systemic use', '1.5', 'g', 'O'),
('D07AA02', 'hydrocortisone', 'Corticosteroids, weak', 'Corticosteroids, plain', 'Dermatological corticosteroids', NULL, NULL, NULL);

CREATE TABLE MSCH007 (SCHEME TEXT);
INSERT INTO MSCH007 VALUES ('Protea Health'), ('Aloe Medical'), ('Karoo Care');

CREATE TABLE ICD10 (ICD10_CODE TEXT, ICD10_DESC TEXT, SEARCH_CAT TEXT);
INSERT INTO ICD10 VALUES ('J06.9', 'Acute upper respiratory infection, unspecified', 'Respiratory'),
    ('R51', 'Headache', 'Symptoms'), ('L30.9', 'Dermatitis, unspecified', 'Skin');

CREATE TABLE MIM007D (MIMSCAT TEXT, DESCRIPTIO TEXT);
INSERT INTO MIM007D VALUES ('7.1', 'Analgesics'), ('7.2', 'Analgesic combinations'),
    ('4.1', 'Penicillins'), ('13.3', 'Topical corticosteroids');

CREATE TABLE SUB002 (GENERICNR TEXT, ACTSUB TEXT, ACT_CLASS TEXT);
INSERT INTO SUB002 VALUES ('0101', 'PARACETAMOL', '07'), ('0102', 'CODEINE', '07'),
    ('0201', 'AMOXICILLIN', '04'), ('0301', 'HYDROCORTISONE', '13');

CREATE TABLE ACT002 (PSEU TEXT, GENERICNR TEXT, DOS TEXT);
INSERT INTO ACT002 VALUES ('0100001', '0101', '500 mg'), ('0100002', '0101', '500 mg'),
    ('0100003', '0101', '120 mg/5 ml'), ('0100004', '0101', '500 mg'), ('0100004', '0102', '10 mg'),
    ('0100005', '0201', '250 mg'), ('0100006', '0301', '1 %');

CREATE TABLE [UPDATE] ([DATE] INTEGER, VERSION INTEGER, PUBLIC_KEY TEXT);
INSERT INTO [UPDATE] VALUES (20250301, 1, '');

-- The history copies HistroyRecord.db (SQLite), made from SbData.sql and this script: the statements' tables
-- hold each saved copy under its serial number (LSH), and UC_BCLSJL records the copies (保存历史记录).
create table UC_BCLSJL (ZJ text, LSH text, GXSJ datetime, CZWDBH text, NSRDZDAH text, PZZLDM text, BCZT text);

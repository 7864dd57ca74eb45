-- The client's local statement database SbData.db (SQLite), opened by the GY statement DALs (SqlLiteSbDBDAL,
-- SqlLiteSbDBBusiness) in the program's folder; HistroyRecord.db, the history copies, is made from this
-- script and HistroyRecord.sql. The tables and columns the DALs read and write: text, and CZWDXH (the
-- row's position, int? on the entities) integer.

-- 申报主表 and 报表表头
create table UC_SB_GY_SBZB (ZJ text, SBBLB text, BZ text);
create table UC_SB_GY_BT (CZWDBH text, F_SQZB_ZJ text, QYSH text, QYMC text, SSKSRQ text, SSJSRQ text, TBRQ text, GXR text, GXSJ text, TBZT text);

-- the rows of the statements' grids, one table for each column count (1 to 30 columns L1...)
create table UC_SB_GY_1L (ZJ text, CZWDBH text, CZWDXH integer, MBMC text, F_GNZJ text, L1 text);
create table UC_SB_GY_2L (ZJ text, CZWDBH text, CZWDXH integer, MBMC text, F_GNZJ text, L1 text, L2 text);
create table UC_SB_GY_3L (ZJ text, CZWDBH text, CZWDXH integer, MBMC text, F_GNZJ text, L1 text, L2 text, L3 text);
create table UC_SB_GY_4L (ZJ text, CZWDBH text, CZWDXH integer, MBMC text, F_GNZJ text, L1 text, L2 text, L3 text, L4 text);
create table UC_SB_GY_5L (ZJ text, CZWDBH text, CZWDXH integer, MBMC text, F_GNZJ text, L1 text, L2 text, L3 text, L4 text, L5 text);
create table UC_SB_GY_6L (ZJ text, CZWDBH text, CZWDXH integer, MBMC text, F_GNZJ text, L1 text, L2 text, L3 text, L4 text, L5 text, L6 text);
create table UC_SB_GY_7L (ZJ text, CZWDBH text, CZWDXH integer, MBMC text, F_GNZJ text, L1 text, L2 text, L3 text, L4 text, L5 text, L6 text, L7 text);
create table UC_SB_GY_8L (ZJ text, CZWDBH text, CZWDXH integer, MBMC text, F_GNZJ text, L1 text, L2 text, L3 text, L4 text, L5 text, L6 text, L7 text, L8 text);
create table UC_SB_GY_9L (ZJ text, CZWDBH text, CZWDXH integer, MBMC text, F_GNZJ text, L1 text, L2 text, L3 text, L4 text, L5 text, L6 text, L7 text, L8 text, L9 text);
create table UC_SB_GY_10L (ZJ text, CZWDBH text, CZWDXH integer, MBMC text, F_GNZJ text, L1 text, L2 text, L3 text, L4 text, L5 text, L6 text, L7 text, L8 text, L9 text, L10 text);
create table UC_SB_GY_11L (ZJ text, CZWDBH text, CZWDXH integer, MBMC text, F_GNZJ text, L1 text, L2 text, L3 text, L4 text, L5 text, L6 text, L7 text, L8 text, L9 text, L10 text, L11 text);
create table UC_SB_GY_12L (ZJ text, CZWDBH text, CZWDXH integer, MBMC text, F_GNZJ text, L1 text, L2 text, L3 text, L4 text, L5 text, L6 text, L7 text, L8 text, L9 text, L10 text, L11 text, L12 text);
create table UC_SB_GY_13L (ZJ text, CZWDBH text, CZWDXH integer, MBMC text, F_GNZJ text, L1 text, L2 text, L3 text, L4 text, L5 text, L6 text, L7 text, L8 text, L9 text, L10 text, L11 text, L12 text, L13 text);
create table UC_SB_GY_14L (ZJ text, CZWDBH text, CZWDXH integer, MBMC text, F_GNZJ text, L1 text, L2 text, L3 text, L4 text, L5 text, L6 text, L7 text, L8 text, L9 text, L10 text, L11 text, L12 text, L13 text, L14 text);
create table UC_SB_GY_15L (ZJ text, CZWDBH text, CZWDXH integer, MBMC text, F_GNZJ text, L1 text, L2 text, L3 text, L4 text, L5 text, L6 text, L7 text, L8 text, L9 text, L10 text, L11 text, L12 text, L13 text, L14 text, L15 text);
create table UC_SB_GY_16L (ZJ text, CZWDBH text, CZWDXH integer, MBMC text, F_GNZJ text, L1 text, L2 text, L3 text, L4 text, L5 text, L6 text, L7 text, L8 text, L9 text, L10 text, L11 text, L12 text, L13 text, L14 text, L15 text, L16 text);
create table UC_SB_GY_17L (ZJ text, CZWDBH text, CZWDXH integer, MBMC text, F_GNZJ text, L1 text, L2 text, L3 text, L4 text, L5 text, L6 text, L7 text, L8 text, L9 text, L10 text, L11 text, L12 text, L13 text, L14 text, L15 text, L16 text, L17 text);
create table UC_SB_GY_18L (ZJ text, CZWDBH text, CZWDXH integer, MBMC text, F_GNZJ text, L1 text, L2 text, L3 text, L4 text, L5 text, L6 text, L7 text, L8 text, L9 text, L10 text, L11 text, L12 text, L13 text, L14 text, L15 text, L16 text, L17 text, L18 text);
create table UC_SB_GY_19L (ZJ text, CZWDBH text, CZWDXH integer, MBMC text, F_GNZJ text, L1 text, L2 text, L3 text, L4 text, L5 text, L6 text, L7 text, L8 text, L9 text, L10 text, L11 text, L12 text, L13 text, L14 text, L15 text, L16 text, L17 text, L18 text, L19 text);
create table UC_SB_GY_20L (ZJ text, CZWDBH text, CZWDXH integer, MBMC text, F_GNZJ text, L1 text, L2 text, L3 text, L4 text, L5 text, L6 text, L7 text, L8 text, L9 text, L10 text, L11 text, L12 text, L13 text, L14 text, L15 text, L16 text, L17 text, L18 text, L19 text, L20 text);
create table UC_SB_GY_21L (ZJ text, CZWDBH text, CZWDXH integer, MBMC text, F_GNZJ text, L1 text, L2 text, L3 text, L4 text, L5 text, L6 text, L7 text, L8 text, L9 text, L10 text, L11 text, L12 text, L13 text, L14 text, L15 text, L16 text, L17 text, L18 text, L19 text, L20 text, L21 text);
create table UC_SB_GY_22L (ZJ text, CZWDBH text, CZWDXH integer, MBMC text, F_GNZJ text, L1 text, L2 text, L3 text, L4 text, L5 text, L6 text, L7 text, L8 text, L9 text, L10 text, L11 text, L12 text, L13 text, L14 text, L15 text, L16 text, L17 text, L18 text, L19 text, L20 text, L21 text, L22 text);
create table UC_SB_GY_23L (ZJ text, CZWDBH text, CZWDXH integer, MBMC text, F_GNZJ text, L1 text, L2 text, L3 text, L4 text, L5 text, L6 text, L7 text, L8 text, L9 text, L10 text, L11 text, L12 text, L13 text, L14 text, L15 text, L16 text, L17 text, L18 text, L19 text, L20 text, L21 text, L22 text, L23 text);
create table UC_SB_GY_24L (ZJ text, CZWDBH text, CZWDXH integer, MBMC text, F_GNZJ text, L1 text, L2 text, L3 text, L4 text, L5 text, L6 text, L7 text, L8 text, L9 text, L10 text, L11 text, L12 text, L13 text, L14 text, L15 text, L16 text, L17 text, L18 text, L19 text, L20 text, L21 text, L22 text, L23 text, L24 text);
create table UC_SB_GY_25L (ZJ text, CZWDBH text, CZWDXH integer, MBMC text, F_GNZJ text, L1 text, L2 text, L3 text, L4 text, L5 text, L6 text, L7 text, L8 text, L9 text, L10 text, L11 text, L12 text, L13 text, L14 text, L15 text, L16 text, L17 text, L18 text, L19 text, L20 text, L21 text, L22 text, L23 text, L24 text, L25 text);
create table UC_SB_GY_26L (ZJ text, CZWDBH text, CZWDXH integer, MBMC text, F_GNZJ text, L1 text, L2 text, L3 text, L4 text, L5 text, L6 text, L7 text, L8 text, L9 text, L10 text, L11 text, L12 text, L13 text, L14 text, L15 text, L16 text, L17 text, L18 text, L19 text, L20 text, L21 text, L22 text, L23 text, L24 text, L25 text, L26 text);
create table UC_SB_GY_27L (ZJ text, CZWDBH text, CZWDXH integer, MBMC text, F_GNZJ text, L1 text, L2 text, L3 text, L4 text, L5 text, L6 text, L7 text, L8 text, L9 text, L10 text, L11 text, L12 text, L13 text, L14 text, L15 text, L16 text, L17 text, L18 text, L19 text, L20 text, L21 text, L22 text, L23 text, L24 text, L25 text, L26 text, L27 text);
create table UC_SB_GY_28L (ZJ text, CZWDBH text, CZWDXH integer, MBMC text, F_GNZJ text, L1 text, L2 text, L3 text, L4 text, L5 text, L6 text, L7 text, L8 text, L9 text, L10 text, L11 text, L12 text, L13 text, L14 text, L15 text, L16 text, L17 text, L18 text, L19 text, L20 text, L21 text, L22 text, L23 text, L24 text, L25 text, L26 text, L27 text, L28 text);
create table UC_SB_GY_29L (ZJ text, CZWDBH text, CZWDXH integer, MBMC text, F_GNZJ text, L1 text, L2 text, L3 text, L4 text, L5 text, L6 text, L7 text, L8 text, L9 text, L10 text, L11 text, L12 text, L13 text, L14 text, L15 text, L16 text, L17 text, L18 text, L19 text, L20 text, L21 text, L22 text, L23 text, L24 text, L25 text, L26 text, L27 text, L28 text, L29 text);
create table UC_SB_GY_30L (ZJ text, CZWDBH text, CZWDXH integer, MBMC text, F_GNZJ text, L1 text, L2 text, L3 text, L4 text, L5 text, L6 text, L7 text, L8 text, L9 text, L10 text, L11 text, L12 text, L13 text, L14 text, L15 text, L16 text, L17 text, L18 text, L19 text, L20 text, L21 text, L22 text, L23 text, L24 text, L25 text, L26 text, L27 text, L28 text, L29 text, L30 text);

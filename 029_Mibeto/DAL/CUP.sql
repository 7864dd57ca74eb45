-- The updaters' local database DAL\CUP.db (SQLite), opened by Mibeto.CUP.UpdateClient.exe (001) and
-- Mibeto.UpdateClient.dll (029): the tables and columns their DALs read and write. Each column's type
-- gives the .NET type that SQLiteHelper.DataRowToEntity sets on the entity's property of that name.

-- 软件包管理: the installed version of each project; QYBZ '1' marks the record in use
create table UC_RJBBGL (ZJ text, BBH integer, GXSJ text, QYBZ text, ZJ_XMGL text);

-- 物理文件明细: the program's files as last updated (ZJ: the update service's file key), with their MD5
create table UC_WLWJMX (ZJ text, ZJ_GLXMGL text, ZJ_SSXMGL text, WJMC text, MD5 text, QYBZ integer);

-- 软件包文件明细: the files each update applied
create table UC_RJBBMX (ZJ text, ZJ_WJGL text, ZJ_BBGL text, BBH text, CJR text, CJSJ text, GXR text, GXSJ text, QYBZ integer, BZ text, KHDWJLJ text);

-- 参数管理 and 参数类型管理
create table UC_CSGL (ZJ_CSGL text, ZJ_CSLJGL text, SCMC text, SCBM text, SCBYSJ text, SCSJ text, QYBZ integer, BZ text);
create table UC_CSLXGL (ZJ_CSLJGL text, LXBM text, LXMC text, LXMS text, SFLB text, SFYXSC text, QYBZ integer);

-- the version record the program starts from: version 1 of the project that the client's update check
-- names (Commons' Common.strSBGXXm)
insert into UC_RJBBGL (ZJ, BBH, QYBZ, ZJ_XMGL) values ('1', 1, '1', 'SCSBA1B14EF54CAD8FD29309E59A239A');

-- Central SQL Server tables (database "talsano") for the stand-in in Program.cs, as SQLite DDL.
-- Columns are the ones the program's T-SQL names. Text compares case-insensitively (as SQL Server's CI collation).
-- invdt (minvmst) and orddt (mpomst) are dd/mm/yyyy text: the program compares invdt <> '' and reads both with DmyToMdyFldInDt.
-- The last 6 digits of a 12-character drgbzrid (Galnovo id) are the company's compid (panelChkOnline relies on it).
-- Datetime columns hold 'yyyy-MM-dd HH:mm:ss.fff' text, as getdate() writes it.

create table company(compid integer primary key, compname nvarchar(50) collate nocase default '', compadd1 nvarchar(50) default '',
  compadd2 nvarchar(50) default '', comptown nvarchar(50) collate nocase default '', mobile nvarchar(50) default '',
  drgbzrid nvarchar(15) collate nocase default '', gstno nvarchar(15) default '', gstloginid nvarchar(50) default '',
  evloginid nvarchar(50) default '', evpasswd nvarchar(50) default '', useip nvarchar(50) default '', amcyr int default 0,
  noofusr int default 0, amcusrid int default 0, amcusrmsg nvarchar(500) default '', amcdate datetime,
  prgupd nvarchar(10) default '', dwnfile nvarchar(10) default '', smsbal int default 0, smsstus int default 0,
  udt datetime default (strftime('%Y-%m-%d %H:%M:%f','now','localtime')));

-- invoices: compid sends to toid (the receiver's drgbzrid)
create table minvmst(invid integer primary key, invno nvarchar(20) collate nocase default '', invdt nvarchar(10) default '',
  invamt numeric(12,2) default 0, compid int default 0, toid nvarchar(15) collate nocase default '',
  prtyid nvarchar(20) collate nocase default '', stype nvarchar(10) default '', dwnld int default 0,
  udt datetime default (strftime('%Y-%m-%d %H:%M:%f','now','localtime')));
create table minvtran(invid int default 0, slno int default 0, sysprd int default 0, batch_no nvarchar(15) default '',
  expmnth nvarchar(10) default '', mrp numeric(12,2) default 0, rate numeric(12,2) default 0, qty numeric(12,2) default 0,
  free numeric(12,2) default 0, disrt numeric(6,2) default 0, disamnt numeric(12,2) default 0, vatamt numeric(12,2) default 0,
  vatrt numeric(6,2) default 0, vaton int default 0, prdamt numeric(12,2) default 0);
create table invdwnld(invid int default 0, drgbzrid nvarchar(15) collate nocase default '');
create table mprodinf(compid int default 0, sysprd int default 0, pname nvarchar(60) collate nocase default '',
  ppack nvarchar(20) collate nocase default '', mfrid int default 0, stock numeric(12,2) default 0);
create table mmfginf(compid int default 0, mfrid int default 0, mfgname nvarchar(50) collate nocase default '');
-- a company's parties; grpid 'CR' = supplier
create table mprtyinf(compid int default 0, prtyid nvarchar(20) collate nocase default '', prtyname nvarchar(60) collate nocase default '',
  town nvarchar(50) collate nocase default '', drgbzrid nvarchar(15) collate nocase default '', grpid nvarchar(5) collate nocase default '');

-- PDA orders taken for company compid
create table mpomst(ordid integer primary key, compid int default 0, sysprty nvarchar(20) default '', ordno nvarchar(20) default '',
  orddt nvarchar(10) default '', ordamt numeric(12,2) default 0, dwnld int default 0);
create table mpotrn(ordid int default 0, sysprd int default 0, qty numeric(12,2) default 0, free numeric(12,2) default 0);
-- orders sent by compid (id dbzrid) to toid; mordtran holds their lines
create table mordmast(ordid integer primary key, orderno nvarchar(20) default '', orddt datetime, compid int default 0,
  dbzrid nvarchar(15) collate nocase default '', toid nvarchar(15) collate nocase default '', ordamt numeric(12,2) default 0);
create table mordtran(ordid int default 0, slno int default 0, sysprd int default 0, prdname nvarchar(60) collate nocase default '',
  prdpack nvarchar(20) collate nocase default '', qty numeric(12,2) default 0, free numeric(12,2) default 0);

create table service(servid integer primary key, servname nvarchar(50) default '', usrid int default 0);
create table chatinfo(chatid integer primary key, usrid int default 0, servid int default 0, sendcompid int default 0,
  rcvcompid int default 0, msg nvarchar(1000) default '', sendtime datetime, msgstatus int default 0);
create table amcusr(amcusrid integer primary key, usrname nvarchar(50) collate nocase default '', usrpwd nvarchar(50) default '');
create table custsupp(rowsid integer primary key, amcusrid int default 0, dbzid nvarchar(15) collate nocase default '',
  suppmsg nvarchar(4000) collate nocase default '', custstus int default 0, logtime datetime, outtime datetime);
create table logsync(dbzid nvarchar(15) collate nocase default '', flname nvarchar(100) default '', updt datetime, msg nvarchar(500) default '');
create table stmtmst(stmid integer primary key, dbzid nvarchar(15) collate nocase default '', msrid nvarchar(15) collate nocase default '',
  frmdt datetime, todt datetime);
create table compset(compid int default 0, drgbzrid nvarchar(15) collate nocase default '', compname nvarchar(50) default '',
  comptown nvarchar(50) default '', myipaddr nvarchar(50) default '', compmsg nvarchar(1000) default '',
  udt datetime default (strftime('%Y-%m-%d %H:%M:%f','now','localtime')));
create table smsinfo(linkpath nvarchar(400) default '', senderid nvarchar(100) default '', stus int default 0);

-- sync queues (emptied by btnDelSentInv); syncprty: parties dbzrid adds as favourites, taken in by exec syncsup
create table syncprty(dbzrid nvarchar(15) collate nocase default '', prtyid nvarchar(20) default '', name nvarchar(60) default '',
  town nvarchar(50) default '', prtydbzr nvarchar(15) collate nocase default '',
  udt datetime default (strftime('%Y-%m-%d %H:%M:%f','now','localtime')));
create table synccomp(dbzid nvarchar(15) collate nocase default '', compid int default 0,
  udt datetime default (strftime('%Y-%m-%d %H:%M:%f','now','localtime')));
create table syncinv(dbzid nvarchar(15) collate nocase default '', invid int default 0,
  udt datetime default (strftime('%Y-%m-%d %H:%M:%f','now','localtime')));
create table syncpdord(dbzid nvarchar(15) collate nocase default '', ordid int default 0,
  udt datetime default (strftime('%Y-%m-%d %H:%M:%f','now','localtime')));
create table srchdata(dbzid nvarchar(15) collate nocase default '', srchtext nvarchar(100) collate nocase default '',
  udt datetime default (strftime('%Y-%m-%d %H:%M:%f','now','localtime')));

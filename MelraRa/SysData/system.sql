-- Reference data of the program (SysData/system.mdb).
create table sys_AreaCode (id integer primary key autoincrement, AreaCode varchar(20), AreaName varchar(50), DelStatus bit default 0);
insert into sys_AreaCode (AreaCode, AreaName) values
  ('110000', '北京市'), ('110100', '市辖区'), ('110101', '东城区'),
  ('440000', '广东省'), ('440100', '广州市'), ('440106', '天河区'),
  ('440300', '深圳市'), ('440304', '福田区');
create table sys_AreaCode_All (id integer primary key autoincrement, AreaCode varchar(20), AreaName varchar(50), DelStatus bit default 0);
insert into sys_AreaCode_All (AreaCode, AreaName) values
  ('440000', '广东省'), ('440100', '广州市'), ('440106', '天河区'), ('440106001', '五山街道'),
  ('441900', '东莞市'), ('441900003', '东城街道');
create table Sys_Country (id integer primary key autoincrement, AreaCode varchar(20), AreaName varchar(50));
insert into Sys_Country (AreaCode, AreaName) values ('USA', '美国'), ('USANYS', '纽约州'), ('DEU', '德国');
create table CompanyType (ID integer primary key autoincrement, TypeName varchar(50));
insert into CompanyType (TypeName) values ('生产商'), ('贸易商'), ('服务商');
create table ExhibitorType (ID integer primary key autoincrement, TypeName varchar(50));
insert into ExhibitorType (TypeName) values ('国内展商'), ('海外展商');
create table PersonType (ID integer primary key autoincrement, TypeName varchar(50));
insert into PersonType (TypeName) values ('参展商'), ('采购商'), ('观众');
create table VisitorPurpose (ID integer primary key autoincrement, PurposeName varchar(50));
insert into VisitorPurpose (PurposeName) values ('采购'), ('参观'), ('洽谈合作');

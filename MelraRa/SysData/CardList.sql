-- Template of the user's card database (SysData/CardList.mdb); the program copies it to UserData/
-- on first run.
create table UserList (
  id integer primary key autoincrement,
  CardID varchar(50), PersonType int, UserName varchar(50), Sex bit, Job varchar(50),
  AreaCode varchar(20), CompanyType int, CompanyName varchar(255), Address varchar(255),
  PostCode varchar(20), Tel varchar(50), Fax varchar(50), email varchar(100), url varchar(255),
  QQ varchar(20), IM1Type int, IM1 varchar(100), IM2Type int, IM2 varchar(100),
  MobileTel varchar(50), CompanyProfile text, Memo text, ExpoName varchar(255), VisitorType bit,
  ExhibitionSiteNo varchar(50), VisitorPurpose varchar(50), ExhibitorType int, BuyInfo text,
  SalesInfo text, CooperationInfo text, CardSenderNo varchar(50), SendCardDate datetime,
  GetDate datetime, FlagContent varchar(255), ClassName varchar(50), Flag int default 0,
  SponsorID int default 0, SponsorName varchar(100), S8Code varchar(20), GroupID int default 0,
  ReadFlag bit default 0, UploadFlag bit default 0, GetLocation varchar(255)
);
create table CardGroup (id integer primary key autoincrement, GroupName varchar(50));
create table NewCardFlag (NewCardFlag bit);
insert into NewCardFlag values (0);
create table ExpoList (
  id integer primary key autoincrement, ExpoID int, ExpoName varchar(255),
  BeginDate datetime, EndDate datetime
);
create table Settings (
  MelraRaUserID int, LoginUserID varchar(50), LoginPassword varchar(255), CurrentExpoID int,
  ExpoListID int
);

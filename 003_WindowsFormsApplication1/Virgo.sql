-- The database Virgo: the tables and columns that the forms use, and the areas, buildings and
-- rooms that no form adds.
create table DB_BuildInfo (
    buildArea nvarchar(20) not null,
    buildNo int not null,
    primary key (buildArea, buildNo)
);
create table DB_DormInfo (
    buildArea nvarchar(20) not null,
    buildNo int not null,
    dormNo int not null,
    bedNum int not null,
    primary key (buildArea, buildNo, dormNo)
);
create table DB_StuInfo (
    stuNo nvarchar(20) not null primary key,
    stuName nvarchar(20) not null,
    stuSex nvarchar(2) not null,
    stuTime datetime,
    stuDepart nvarchar(50),
    stuPro nvarchar(50),
    stuElse nvarchar(200)
);
create table DB_DormRegister (
    stuNo nvarchar(20) not null primary key,
    buildArea nvarchar(20) not null,
    buildNo int not null,
    dormNo int not null
);
create table DB_DormDes (
    buildArea nvarchar(20) not null,
    buildNo int not null,
    dormNo int not null,
    foulsTime datetime,
    dormMsg nvarchar(200)
);
create table DB_DormRepair (
    buildArea nvarchar(20) not null,
    buildNo int not null,
    dormNo int not null,
    repairTime datetime,
    dormJob nvarchar(200)
);
insert into DB_BuildInfo (buildArea, buildNo) values ('East', 1);
insert into DB_BuildInfo (buildArea, buildNo) values ('East', 2);
insert into DB_BuildInfo (buildArea, buildNo) values ('West', 1);
insert into DB_DormInfo (buildArea, buildNo, dormNo, bedNum) values ('East', 1, 101, 2);
insert into DB_DormInfo (buildArea, buildNo, dormNo, bedNum) values ('East', 1, 102, 4);
insert into DB_DormInfo (buildArea, buildNo, dormNo, bedNum) values ('East', 2, 201, 1);
insert into DB_DormInfo (buildArea, buildNo, dormNo, bedNum) values ('East', 2, 202, 2);
insert into DB_DormInfo (buildArea, buildNo, dormNo, bedNum) values ('West', 1, 101, 3);
insert into DB_DormInfo (buildArea, buildNo, dormNo, bedNum) values ('West', 1, 102, 2);

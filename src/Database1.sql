-- The Doc table that db.cs reads and writes. The build makes Database1.sdf from this script.
create table Doc
(
    DocId integer primary key,
    DocTitle varchar(255),
    Content text,
    DateAndTime datetime,
    LastOpenTime datetime,
    OpenCount integer default 0
);

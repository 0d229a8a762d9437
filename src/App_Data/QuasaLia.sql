CREATE TABLE ProjectCreationCode (CreateCode varchar(50) PRIMARY KEY, IsUsed bit NOT NULL, ExpiredDate datetime NOT NULL);

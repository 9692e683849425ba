-- Membership store of Mono's SqliteMembershipProvider (App_Data/aspnetdb.sqlite).
CREATE TABLE Users (
  pId char(36) NOT NULL PRIMARY KEY,
  Username varchar(255) NOT NULL,
  ApplicationName varchar(255) NOT NULL,
  Email varchar(128) NOT NULL,
  Comment varchar(128),
  Password varchar(255) NOT NULL,
  PasswordQuestion varchar(255),
  PasswordAnswer varchar(255),
  IsApproved bit,
  LastActivityDate datetime,
  LastLoginDate datetime,
  LastPasswordChangedDate datetime,
  CreationDate datetime,
  IsOnLine bit,
  IsLockedOut bit,
  LastLockedOutDate datetime,
  FailedPasswordAttemptCount integer,
  FailedPasswordAttemptWindowStart datetime,
  FailedPasswordAnswerAttemptCount integer,
  FailedPasswordAnswerAttemptWindowStart datetime
);

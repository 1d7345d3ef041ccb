CREATE TABLE [ut_Audit] ([TimeStamp] bigint NOT NULL, [UID] nvarchar(50) NOT NULL, [Action] smallint NOT NULL, [Machine] nvarchar(15) NULL, [Additional] nvarchar(500) NULL, [Id] bigint NOT NULL  IDENTITY (1,1) )
GO
CREATE TABLE [ut_Bank] ([ClientId] int NOT NULL, [VariantName] nvarchar(50) NOT NULL, [Object] nvarchar(4000) NULL )
GO
CREATE TABLE [ut_Clients] ([Id] int NOT NULL  IDENTITY (1,1), [DeviceSignature] nvarchar(20) NULL, [Name] nvarchar(50) NULL, [Account] nvarchar(20) NULL, [Address1] nvarchar(500) NULL, [Address2] nvarchar(500) NULL, [Phone1] nvarchar(50) NULL, [Phone2] nvarchar(50) NULL, [DefaultConnection] smallint NULL, [Parameters] nvarchar(4000) NULL, [Used] smallint NULL, [TimeStamp] bigint NOT NULL, [LastExported] bigint NOT NULL, [Installed] bigint NOT NULL, [Updated] bigint NOT NULL, [Comments] nvarchar(4000) NULL, [CustomerId] nvarchar(5) NOT NULL, [OwnerMachineId] nvarchar(64) NULL, [OwnerMachineExtra] nvarchar(256) NULL )
GO
CREATE TABLE [ut_Groups] ([Id] int NOT NULL  IDENTITY (1,1), [Name] nvarchar(100) NOT NULL, [AccessRights] nvarchar(4000) NULL, [Description] nvarchar(4000) NULL )
GO
CREATE TABLE [ut_SYSTEM] ([Version] nvarchar(50) NULL )
GO
CREATE TABLE [ut_Users] ([Id] int NOT NULL  IDENTITY (1,1), [GroupId] int NULL, [UID] nvarchar(50) NULL, [PWD] nvarchar(200) NULL, [FullName] nvarchar(500) NULL, [Description] nvarchar(4000) NULL, [AccountDisabled] smallint NULL )
GO
ALTER TABLE [ut_Audit] ADD PRIMARY KEY ([Id])
GO
ALTER TABLE [ut_Bank] ADD PRIMARY KEY ([ClientId],[VariantName])
GO
ALTER TABLE [ut_Clients] ADD PRIMARY KEY ([Id])
GO
ALTER TABLE [ut_Groups] ADD PRIMARY KEY ([Id])
GO
ALTER TABLE [ut_Users] ADD PRIMARY KEY ([Id])
GO
INSERT INTO ut_SYSTEM (Version) VALUES ('1.0.19')
GO
INSERT INTO ut_Groups (Name, AccessRights, Description) VALUES ('Administrators', '<?xml version="1.0"?><AccessRights><Operation><NewClient>True</NewClient><SearchClient>True</SearchClient><DeleteClient>True</DeleteClient><Backup>True</Backup><Restore>True</Restore><Export>True</Export><Import>True</Import></Operation><Connect><AllowDirect>True</AllowDirect><AllowPSTN>True</AllowPSTN><AllowGSM>True</AllowGSM><AllowIP>True</AllowIP></Connect><DataTransfer><ReceiveSelection>True</ReceiveSelection><SendSelection>True</SendSelection><RestoreDefaultsSelection>True</RestoreDefaultsSelection></DataTransfer><User><Arm>True</Arm><Disarm>True</Disarm><Bypass>True</Bypass><TamperBypass>True</TamperBypass><UO>True</UO><SetClock>True</SetClock></User><Devices><Device><Signature>RW132-1</Signature><Screens /></Device><Device><Signature>NoSIG</Signature><Screens /></Device></Devices></AccessRights>', 'Administrators have complete and unrestricted access.')
GO
INSERT INTO ut_Users (GroupId, UID, PWD, FullName, Description, AccountDisabled) VALUES (1, 'Admin', 'BQqwo4a87TvfJKv4af8h3g==', 'Administrator', 'Built-in account for administering.', 0)

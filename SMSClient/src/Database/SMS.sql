-- The SMSClient database at schema version 7, as one SQLite script.
-- Identity columns are INTEGER PRIMARY KEY, which SQLite numbers by itself. AccNo and Username
-- compare without case, as SQL Server Compact did.

CREATE TABLE [Parameters] ([ParameterID] int NOT NULL PRIMARY KEY, [ParameterGroup] nvarchar(50) NULL, [ParameterName] nvarchar(50) NULL, [ParameterValue] nvarchar(255) NULL, [Description] nvarchar(255) NULL);
INSERT INTO Parameters VALUES(1, 'Configuration', 'SMS Gateway URL', 'http://127.0.0.1/RENVETRAGateway/RENVETRAGateway.asmx', 'URL of the SMS gateway web service');
INSERT INTO Parameters VALUES(2, 'Configuration', 'User ID', '', 'User ID for the SMS gateway');
INSERT INTO Parameters VALUES(3, 'Configuration', 'Password', '', 'Password for the SMS gateway');
INSERT INTO Parameters VALUES(4, 'Configuration', 'Delivery Method', '2', 'Delivery method: 0 queue, 1 send, 2 send or queue');
INSERT INTO Parameters VALUES(5, 'Configuration', 'Email Address', '', 'Default reply e-mail address');
INSERT INTO Parameters VALUES(6, 'Configuration', 'Email Username', '', 'Default e-mail user name');
INSERT INTO Parameters VALUES(7, 'Configuration', 'Default SMS Footer', '', 'Default SMS footer');
INSERT INTO Parameters VALUES(8, 'Configuration', 'Serial Number', '', 'Serial number');
INSERT INTO Parameters VALUES(9, 'Configuration', 'Database Version', '7', 'Current database version');
INSERT INTO Parameters VALUES(10, 'Configuration', 'Proxy Server', '', 'Proxy Server and Port <ipaddress>:<port>');
INSERT INTO Parameters VALUES(11, 'Configuration', 'Proxy Username', '', 'Proxy username');
INSERT INTO Parameters VALUES(12, 'Configuration', 'Proxy Password', '', 'Proxy password');
INSERT INTO Parameters VALUES(13, 'Configuration', 'Save Non-Customer History', '1', 'Save non-customer SMS history');
INSERT INTO Parameters VALUES(14, 'Configuration', 'Save Customer History', '1', 'Save customer SMS history');
INSERT INTO Parameters VALUES(15, 'Configuration', 'Max History Age', '90', 'Maximum age of SMS history items before they are deleted');
INSERT INTO Parameters VALUES(16, 'Configuration', 'Default Message Expiry Days', '7', 'Default number of days before an SMS message will be marked as expire and not be sent by the server');

CREATE TABLE [StatusCodes] ([StatusID] int NOT NULL PRIMARY KEY, [Description] nvarchar(50) NULL);
INSERT INTO StatusCodes VALUES(1, 'Bulk SMS');

CREATE TABLE [JobRegister] ([JobID] INTEGER PRIMARY KEY, [StatusID] int NULL, [CustomerID] int NULL, [CellNo] nvarchar(50) NULL, [UserName] nvarchar(50) NULL, [DateReceived] datetime NULL, [DateCompleted] datetime NULL, [DateLastChecked] datetime NULL, [Message] ntext NULL, [ActionStart] datetime NULL, [ActionEnd] datetime NULL, [ExternalJobID] bigint NULL);
CREATE TABLE [JobRegisterCellNumbers] ([JobID] bigint NOT NULL, [CellNumber] nvarchar(50) NULL);

CREATE TABLE [Templates] ([TemplateID] INTEGER PRIMARY KEY, [Template] nvarchar(500) NOT NULL);
CREATE TABLE [Queue] ([ID] INTEGER PRIMARY KEY, [FormattedRequest] ntext NULL, [Status] int NULL);
CREATE TABLE [Users] ([UserID] INTEGER PRIMARY KEY, [Username] nvarchar(50) NOT NULL COLLATE NOCASE, [Email] nvarchar(50) NULL, [EmailUsername] nvarchar(100) NULL, [SMSFooter] nvarchar(50) NULL, [AutoPrint] int NOT NULL, [ProxyUsername] nvarchar(50) NULL, [ProxyPassword] nvarchar(50) NULL);
CREATE UNIQUE INDEX [UQ__Users__Username] ON [Users] ([Username] Asc);

CREATE TABLE [CustomerGroups] ([GroupID] INTEGER PRIMARY KEY, [GroupCode] nvarchar(50) NOT NULL, [Description] nvarchar(50) NULL, [DiscMtrxRow] int NULL, [GroupsTimeStamp] datetime NULL);
CREATE TABLE [CustomerAreas] ([AreaID] INTEGER PRIMARY KEY, [AreaCode] nvarchar(20) NOT NULL, [Description] nvarchar(30) NULL);

CREATE TABLE [Customers] ([CustomerID] INTEGER PRIMARY KEY, [AccNo] nvarchar(20) NOT NULL COLLATE NOCASE, [Name] nvarchar(50) NULL, [Salutation] nvarchar(50) NULL,
 [TradingName] nvarchar(50) NULL, [Description] nvarchar(50) NULL, [Blocked] int NULL, [TaxNo] nvarchar(20) NULL, [Registration] nvarchar(20) NULL,
 [CustomerGroupID] int NULL, [CustomerAreaID] int NULL, [TermsID] int NULL, [CreditLimit] numeric(18,2) NULL, [IntRate] numeric(18,2) NULL,
 [SettlementDisc] numeric(18,2) NULL, [AutomaticDisc] numeric(18,2) NULL, [ChargeTax] int NULL, [CheckTerms] int NULL, [PrintStatements] int NULL,
 [Telephone1] nvarchar(50) NULL, [Telephone2] nvarchar(50) NULL, [Fax] nvarchar(50) NULL, [Email] nvarchar(50) NULL, [Cell] nvarchar(50) NULL, [Web] nvarchar(50) NULL,
 [AccountsName] nvarchar(50) NULL, [AccountsEmail] nvarchar(50) NULL, [PurchasesName] nvarchar(50) NULL, [PurchasesEmail] nvarchar(50) NULL,
 [Box1] nvarchar(50) NULL, [Box2] nvarchar(50) NULL, [Box3] nvarchar(50) NULL, [Box4] nvarchar(50) NULL,
 [Add1] nvarchar(50) NULL, [Add2] nvarchar(50) NULL, [Add3] nvarchar(50) NULL, [Add4] nvarchar(50) NULL,
 [Delivery1] nvarchar(50) NULL, [Delivery2] nvarchar(50) NULL, [Delivery3] nvarchar(50) NULL, [Delivery4] nvarchar(50) NULL,
 [Bank] nvarchar(50) NULL, [Branch] nvarchar(50) NULL, [BranchCode] nvarchar(10) NULL, [BankAccNo] nvarchar(20) NULL, [AccountType] nvarchar(20) NULL,
 [TypeOfBusiness] nvarchar(30) NULL, [YearStarted] nvarchar(4) NULL, [BankTelephone] nvarchar(50) NULL, [BankContact] nvarchar(50) NULL,
 [BankRiskCode] nvarchar(1) NULL, [BankYearOpened] nvarchar(4) NULL, [Auditor] nvarchar(50) NULL, [AuditorTelephone] nvarchar(20) NULL,
 [AuditorContact] nvarchar(50) NULL, [RDCheques] int NULL, [SMSOptOut] int NULL);

CREATE TABLE [CustomerOwners] ([CustomerID] int NOT NULL, [Name] nvarchar(50) NULL, [Address1] nvarchar(50) NULL, [Address2] nvarchar(50) NULL, [Address3] nvarchar(50) NULL, [Address4] nvarchar(50) NULL, [Telephone] nvarchar(50) NULL, [ID] nvarchar(50) NULL, [Shareholding] numeric(18,2) NULL, [CompanyRole] nvarchar(50) NULL);
CREATE VIEW [CustomerOwnersSelectAll] AS SELECT [CustomerID], [Name], [Address1], [Address2], [Address3], [Address4], [Telephone], [ID], [Shareholding], [CompanyRole] FROM [CustomerOwners];

CREATE TABLE [CustomerTradeRef] ([CustomerTradeRefID] INTEGER PRIMARY KEY, [CustomerID] int NOT NULL, [Name] nvarchar(50) NULL, [Address1] nvarchar(50) NULL, [Address2] nvarchar(50) NULL, [Address3] nvarchar(50) NULL, [Address4] nvarchar(50) NULL, [Telephone] nvarchar(50) NULL, [Contact] nvarchar(50) NULL, [CreditLimit] numeric(18,2) NULL, [TermsID] int NULL, [Rating] smallint NULL);

-- The rows the system database (<DatabaseRootName>dbf) starts with: one user with every right, the EULA prompt,
-- and one collections directory. No product key, licence or trial row is shipped.
-- The user ADMIN's password is "admin", stored as RedSecurity.Encode("admin", "ADMIN").
INSERT INTO [Users] ([UserName], [UserFullName], [DotNetEncryptedPassword], [UserType])
VALUES ('ADMIN', 'Administrator', 'HTHPHDHGTU', 'Administrator');

INSERT INTO [UserSecurity] ([UserName], [Scope], [Groups], [Functions], [AuthorityTables], [DataEntry], [Reports], [Financial],
  [Special], [Research], [ConservationLab], [SpecialRights], [Tables], [PublicSearch], [ImportExport], [MARCImport])
VALUES ('ADMIN', 'Global', '', '', 1, 1, 1, 1, 1, 1, 1, 'SYSTEM_DESIGNER', '', 1, 1, 1),
       ('ADMIN', 'Museum', '', '', 1, 1, 1, 1, 1, 1, 1, 'SYSTEM_DESIGNER', '', 1, 1, 1);

INSERT INTO [SystemOptions] ([Category], [Setting], [DataType], [Data])
VALUES ('System', 'AskForEULAAgreement', 0, 'True');

INSERT INTO [DatabaseMetadata] ([Name], [Caption], [Category], [CollectionStyle], [CustomCollectionSubStyle], [Status],
  [AlvavikVersion], [DatabaseType], [DatabaseVersion])
VALUES ('Museum', 'Museum Collection', 'Collections', 'CulturalResources', '', 'Active', '0.0.0.0', 'SqlServer', '');

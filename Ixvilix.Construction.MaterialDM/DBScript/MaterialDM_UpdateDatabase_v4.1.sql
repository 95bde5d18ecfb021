-- MaterialDM: brings a database below 4.1 to 4.1 (run in that database)
SET ANSI_NULLS ON
GO
SET QUOTED_IDENTIFIER ON
GO

ALTER TABLE [dbo].[TrnMtrFile] ADD [CompanyName] [nvarchar](max) NULL
GO

ALTER TABLE [dbo].[TrnMtrFile] ADD [PlantName] [nvarchar](max) NULL
GO

ALTER TABLE [dbo].[TrnMtrFile] ADD [SieveTestOutputStyle] [int] NULL
GO

ALTER TABLE [dbo].[TrnMtrFile] ADD [UsingSieve009500] [int] NULL
GO

ALTER TABLE [dbo].[TrnMtrFile] ADD [UsingSieve001180] [int] NULL
GO

ALTER TABLE [dbo].[TrnMtrFile] ADD [DensityDecimalLength] [int] NULL
GO

ALTER TABLE [dbo].[TrnMtrPage] ADD [UsingFlag0100] [int] NULL
GO

ALTER TABLE [dbo].[TrnMtrPage] ADD [UsingFlag0200] [int] NULL
GO

ALTER TABLE [dbo].[TrnMtrPage] ADD [UsingFlag0300] [int] NULL
GO

UPDATE [dbo].[TrnMtrFile] SET [SieveTestOutputStyle] = 0, [UsingSieve009500] = 0, [UsingSieve001180] = 0, [DensityDecimalLength] = 2
GO

UPDATE [dbo].[TrnMtrPage] SET [UsingFlag0100] = 1, [UsingFlag0200] = 1, [UsingFlag0300] = 0
GO

CREATE TABLE [dbo].[TrnMtr0300](
	[FolderID] [int] NOT NULL,
	[FileID] [int] NOT NULL,
	[PageID] [int] NOT NULL,
	[SpecimenNo] [nvarchar](max) NULL,
	[SamplingSite] [nvarchar](max) NULL,
	[TestDate] [datetime] NULL,
	[TesterName] [nvarchar](max) NULL,
	[SamplingDate] [datetime] NULL,
	[FreeText1] [nvarchar](max) NULL,
	[FreeText2] [nvarchar](max) NULL,
	[Comment] [nvarchar](max) NULL,
	[AggregateTypeName] [nvarchar](max) NULL,
	[GradingTypeName] [nvarchar](max) NULL,
	[SampleMass] [decimal](19, 8) NULL,
	[BallQuantity] [decimal](19, 8) NULL,
	[BallMass] [decimal](19, 8) NULL,
	[SpinCount] [decimal](19, 8) NULL,
	[AvgAbrasionLossRate] [decimal](19, 8) NULL,
 CONSTRAINT [PK_TrnMtr0300] PRIMARY KEY CLUSTERED ([FolderID] ASC, [FileID] ASC, [PageID] ASC),
 CONSTRAINT [FK_TrnMtr0300_TrnMtrPage] FOREIGN KEY ([FolderID], [FileID], [PageID]) REFERENCES [dbo].[TrnMtrPage] ([FolderID], [FileID], [PageID]) ON DELETE CASCADE ON UPDATE CASCADE
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[TrnMtr0310](
	[FolderID] [int] NOT NULL,
	[FileID] [int] NOT NULL,
	[PageID] [int] NOT NULL,
	[RowIndex] [int] NOT NULL,
	[ResidualMass075000] [decimal](19, 8) NULL,
	[ResidualMass063000] [decimal](19, 8) NULL,
	[ResidualMass053000] [decimal](19, 8) NULL,
	[ResidualMass037500] [decimal](19, 8) NULL,
	[ResidualMass031500] [decimal](19, 8) NULL,
	[ResidualMass026500] [decimal](19, 8) NULL,
	[ResidualMass019000] [decimal](19, 8) NULL,
	[ResidualMass013200] [decimal](19, 8) NULL,
	[ResidualMass009500] [decimal](19, 8) NULL,
	[ResidualMass004750] [decimal](19, 8) NULL,
	[ResidualMass002360] [decimal](19, 8) NULL,
	[ResidualMass001700] [decimal](19, 8) NULL,
	[ResidualMassTray] [decimal](19, 8) NULL,
	[ResidualRate075000] [decimal](19, 8) NULL,
	[ResidualRate063000] [decimal](19, 8) NULL,
	[ResidualRate053000] [decimal](19, 8) NULL,
	[ResidualRate037500] [decimal](19, 8) NULL,
	[ResidualRate031500] [decimal](19, 8) NULL,
	[ResidualRate026500] [decimal](19, 8) NULL,
	[ResidualRate019000] [decimal](19, 8) NULL,
	[ResidualRate013200] [decimal](19, 8) NULL,
	[ResidualRate009500] [decimal](19, 8) NULL,
	[ResidualRate004750] [decimal](19, 8) NULL,
	[ResidualRate002360] [decimal](19, 8) NULL,
	[ResidualRate001700] [decimal](19, 8) NULL,
	[ResidualRateTray] [decimal](19, 8) NULL,
	[PassageRate075000] [decimal](19, 8) NULL,
	[PassageRate063000] [decimal](19, 8) NULL,
	[PassageRate053000] [decimal](19, 8) NULL,
	[PassageRate037500] [decimal](19, 8) NULL,
	[PassageRate031500] [decimal](19, 8) NULL,
	[PassageRate026500] [decimal](19, 8) NULL,
	[PassageRate019000] [decimal](19, 8) NULL,
	[PassageRate013200] [decimal](19, 8) NULL,
	[PassageRate009500] [decimal](19, 8) NULL,
	[PassageRate004750] [decimal](19, 8) NULL,
	[PassageRate002360] [decimal](19, 8) NULL,
	[PassageRate001700] [decimal](19, 8) NULL,
	[PassageRateTray] [decimal](19, 8) NULL,
	[BeforeTestMass] [decimal](19, 8) NULL,
	[AfterTestMass] [decimal](19, 8) NULL,
	[WashedResidualMass] [decimal](19, 8) NULL,
	[AbrasionLossMass] [decimal](19, 8) NULL,
	[AbrasionLossRate] [decimal](19, 8) NULL,
 CONSTRAINT [PK_TrnMtr0310] PRIMARY KEY CLUSTERED ([FolderID] ASC, [FileID] ASC, [PageID] ASC, [RowIndex] ASC),
 CONSTRAINT [FK_TrnMtr0310_TrnMtr0300] FOREIGN KEY ([FolderID], [FileID], [PageID]) REFERENCES [dbo].[TrnMtr0300] ([FolderID], [FileID], [PageID]) ON DELETE CASCADE ON UPDATE CASCADE
) ON [PRIMARY]
GO

-- every page has its abrasion test rows (one header, three detail rows)
INSERT INTO [dbo].[TrnMtr0300] ([FolderID], [FileID], [PageID]) SELECT [FolderID], [FileID], [PageID] FROM [dbo].[TrnMtrPage]
GO

INSERT INTO [dbo].[TrnMtr0310] ([FolderID], [FileID], [PageID], [RowIndex])
	SELECT [FolderID], [FileID], [PageID], 0 FROM [dbo].[TrnMtrPage]
	UNION ALL SELECT [FolderID], [FileID], [PageID], 1 FROM [dbo].[TrnMtrPage]
	UNION ALL SELECT [FolderID], [FileID], [PageID], 2 FROM [dbo].[TrnMtrPage]
GO

INSERT INTO [dbo].[SysSettings] ([SectionName], [KeyName], [KeyValue], [Comment]) SELECT N'DefaultValue', N'CompanyName', N'', NULL
	WHERE NOT EXISTS (SELECT * FROM [dbo].[SysSettings] WHERE [SectionName] = N'DefaultValue' AND [KeyName] = N'CompanyName')
GO

INSERT INTO [dbo].[SysSettings] ([SectionName], [KeyName], [KeyValue], [Comment]) SELECT N'DefaultValue', N'PlantName', N'', NULL
	WHERE NOT EXISTS (SELECT * FROM [dbo].[SysSettings] WHERE [SectionName] = N'DefaultValue' AND [KeyName] = N'PlantName')
GO

INSERT INTO [dbo].[SysSettings] ([SectionName], [KeyName], [KeyValue], [Comment]) SELECT N'DefaultValue', N'SieveTestOutputStyle', N'0', NULL
	WHERE NOT EXISTS (SELECT * FROM [dbo].[SysSettings] WHERE [SectionName] = N'DefaultValue' AND [KeyName] = N'SieveTestOutputStyle')
GO

INSERT INTO [dbo].[SysSettings] ([SectionName], [KeyName], [KeyValue], [Comment]) SELECT N'DefaultValue', N'DensityDecimalLength', N'2', NULL
	WHERE NOT EXISTS (SELECT * FROM [dbo].[SysSettings] WHERE [SectionName] = N'DefaultValue' AND [KeyName] = N'DensityDecimalLength')
GO

INSERT INTO [dbo].[SysSettings] ([SectionName], [KeyName], [KeyValue], [Comment]) SELECT N'DefaultValue', N'AggregateTypeName', N'', NULL
	WHERE NOT EXISTS (SELECT * FROM [dbo].[SysSettings] WHERE [SectionName] = N'DefaultValue' AND [KeyName] = N'AggregateTypeName')
GO

INSERT INTO [dbo].[SysSettings] ([SectionName], [KeyName], [KeyValue], [Comment]) SELECT N'DefaultValue', N'GradingTypeName', N'', NULL
	WHERE NOT EXISTS (SELECT * FROM [dbo].[SysSettings] WHERE [SectionName] = N'DefaultValue' AND [KeyName] = N'GradingTypeName')
GO

INSERT INTO [dbo].[SysSettings] ([SectionName], [KeyName], [KeyValue], [Comment]) SELECT N'DefaultValue', N'BallQuantity', N'12', NULL
	WHERE NOT EXISTS (SELECT * FROM [dbo].[SysSettings] WHERE [SectionName] = N'DefaultValue' AND [KeyName] = N'BallQuantity')
GO

INSERT INTO [dbo].[SysSettings] ([SectionName], [KeyName], [KeyValue], [Comment]) SELECT N'DefaultValue', N'BallMass', N'5000', NULL
	WHERE NOT EXISTS (SELECT * FROM [dbo].[SysSettings] WHERE [SectionName] = N'DefaultValue' AND [KeyName] = N'BallMass')
GO

INSERT INTO [dbo].[SysSettings] ([SectionName], [KeyName], [KeyValue], [Comment]) SELECT N'DefaultValue', N'SpinCount', N'500', NULL
	WHERE NOT EXISTS (SELECT * FROM [dbo].[SysSettings] WHERE [SectionName] = N'DefaultValue' AND [KeyName] = N'SpinCount')
GO

UPDATE [dbo].[SysSettings] SET [KeyValue] = N'4.1.0.0' WHERE [SectionName] = N'Database' AND [KeyName] = N'DBVersion'
GO

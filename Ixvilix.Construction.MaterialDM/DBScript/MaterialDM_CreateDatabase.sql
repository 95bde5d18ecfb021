-- MaterialDM: the database (run in master; AppProFile.GetCreateSqlString fills the %...% tokens)
IF EXISTS (SELECT [name] FROM sys.databases WHERE [name] = N'%DatabaseName%')
	DROP DATABASE [%DatabaseName%]
GO
CREATE DATABASE [%DatabaseName%] ON PRIMARY
	( NAME = %LogicalFileName%, FILENAME = %PhysicalFilePath% )
LOG ON
	( NAME = %LogicalLogFileName%, FILENAME = %PhysicalLogFilePath% )
GO

#pragma warning disable 1591

namespace Ixvilix.Construction.MaterialDM.MtdCommon
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TrnMtrFile")]
	public partial class TrnMtrFile : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _FolderID;
		
		private int _FileID;
		
		private string _FileName;
		
		private string _CategoryName;
		
		private string _GroupName;
		
		private string _Memo;
		
		private System.Nullable<int> _SettingStatus;

        private string _CompanyName;

        private string _PlantName;
		
		private System.Nullable<System.DateTime> _ReportDate;
		
		private string _CoverSheetComments;
		
		private string _SubjectPurpose;

        private System.Nullable<int> _SieveTestOutputStyle;

        private System.Nullable<int> _UsingSieve009500;

        private System.Nullable<int> _UsingSieve001180;

        private System.Nullable<int> _DensityDecimalLength;

		private EntitySet<TrnMtrPage> _TrnMtrPage;
		
		private EntityRef<SysFolder> _SysFolder;
		
    #region 可延伸性方法定義
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnFolderIDChanging(int value);
    partial void OnFolderIDChanged();
    partial void OnFileIDChanging(int value);
    partial void OnFileIDChanged();
    partial void OnFileNameChanging(string value);
    partial void OnFileNameChanged();
    partial void OnCategoryNameChanging(string value);
    partial void OnCategoryNameChanged();
    partial void OnGroupNameChanging(string value);
    partial void OnGroupNameChanged();
    partial void OnMemoChanging(string value);
    partial void OnMemoChanged();
    partial void OnSettingStatusChanging(System.Nullable<int> value);
    partial void OnSettingStatusChanged();
    partial void OnCompanyNameChanging(string value);
    partial void OnCompanyNameChanged();
    partial void OnPlantNameChanging(string value);
    partial void OnPlantNameChanged();
    partial void OnReportDateChanging(System.Nullable<System.DateTime> value);
    partial void OnReportDateChanged();
    partial void OnCoverSheetCommentsChanging(string value);
    partial void OnCoverSheetCommentsChanged();
    partial void OnSubjectPurposeChanging(string value);
    partial void OnSubjectPurposeChanged();
    partial void OnSieveTestOutputStyleChanging(System.Nullable<int> value);
    partial void OnSieveTestOutputStyleChanged();
    partial void OnUsingSieve009500Changing(System.Nullable<int> value);
    partial void OnUsingSieve009500Changed();
    partial void OnUsingSieve001180Changing(System.Nullable<int> value);
    partial void OnUsingSieve001180Changed();
    partial void OnDensityDecimalLengthChanging(System.Nullable<int> value);
    partial void OnDensityDecimalLengthChanged();
    #endregion
		
		public TrnMtrFile()
		{
			this._TrnMtrPage = new EntitySet<TrnMtrPage>(new Action<TrnMtrPage>(this.attach_TrnMtrPage), new Action<TrnMtrPage>(this.detach_TrnMtrPage));
			this._SysFolder = default(EntityRef<SysFolder>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FolderID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int FolderID
		{
			get
			{
				return this._FolderID;
			}
			set
			{
				if ((this._FolderID != value))
				{
					if (this._SysFolder.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnFolderIDChanging(value);
					this.SendPropertyChanging();
					this._FolderID = value;
					this.SendPropertyChanged("FolderID");
					this.OnFolderIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int FileID
		{
			get
			{
				return this._FileID;
			}
			set
			{
				if ((this._FileID != value))
				{
					this.OnFileIDChanging(value);
					this.SendPropertyChanging();
					this._FileID = value;
					this.SendPropertyChanged("FileID");
					this.OnFileIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileName", DbType="NVarChar(MAX)")]
		public string FileName
		{
			get
			{
				return this._FileName;
			}
			set
			{
				if ((this._FileName != value))
				{
					this.OnFileNameChanging(value);
					this.SendPropertyChanging();
					this._FileName = value;
					this.SendPropertyChanged("FileName");
					this.OnFileNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryName", DbType="NVarChar(MAX)")]
		public string CategoryName
		{
			get
			{
				return this._CategoryName;
			}
			set
			{
				if ((this._CategoryName != value))
				{
					this.OnCategoryNameChanging(value);
					this.SendPropertyChanging();
					this._CategoryName = value;
					this.SendPropertyChanged("CategoryName");
					this.OnCategoryNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupName", DbType="NVarChar(MAX)")]
		public string GroupName
		{
			get
			{
				return this._GroupName;
			}
			set
			{
				if ((this._GroupName != value))
				{
					this.OnGroupNameChanging(value);
					this.SendPropertyChanging();
					this._GroupName = value;
					this.SendPropertyChanged("GroupName");
					this.OnGroupNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Memo", DbType="NVarChar(MAX)")]
		public string Memo
		{
			get
			{
				return this._Memo;
			}
			set
			{
				if ((this._Memo != value))
				{
					this.OnMemoChanging(value);
					this.SendPropertyChanging();
					this._Memo = value;
					this.SendPropertyChanged("Memo");
					this.OnMemoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettingStatus", DbType="Int")]
		public System.Nullable<int> SettingStatus
		{
			get
			{
				return this._SettingStatus;
			}
			set
			{
				if ((this._SettingStatus != value))
				{
					this.OnSettingStatusChanging(value);
					this.SendPropertyChanging();
					this._SettingStatus = value;
					this.SendPropertyChanged("SettingStatus");
					this.OnSettingStatusChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompanyName", DbType = "NVarChar(MAX)")]
        public string CompanyName
        {
            get
            {
                return this._CompanyName;
            }
            set
            {
                if ((this._CompanyName != value))
                {
                    this.OnCompanyNameChanging(value);
                    this.SendPropertyChanging();
                    this._CompanyName = value;
                    this.SendPropertyChanged("CompanyName");
                    this.OnCompanyNameChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PlantName", DbType = "NVarChar(MAX)")]
        public string PlantName
        {
            get
            {
                return this._PlantName;
            }
            set
            {
                if ((this._PlantName != value))
                {
                    this.OnPlantNameChanging(value);
                    this.SendPropertyChanging();
                    this._PlantName = value;
                    this.SendPropertyChanged("PlantName");
                    this.OnPlantNameChanged();
                }
            }
        }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ReportDate
		{
			get
			{
				return this._ReportDate;
			}
			set
			{
				if ((this._ReportDate != value))
				{
					this.OnReportDateChanging(value);
					this.SendPropertyChanging();
					this._ReportDate = value;
					this.SendPropertyChanged("ReportDate");
					this.OnReportDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoverSheetComments", DbType="NVarChar(MAX)")]
		public string CoverSheetComments
		{
			get
			{
				return this._CoverSheetComments;
			}
			set
			{
				if ((this._CoverSheetComments != value))
				{
					this.OnCoverSheetCommentsChanging(value);
					this.SendPropertyChanging();
					this._CoverSheetComments = value;
					this.SendPropertyChanged("CoverSheetComments");
					this.OnCoverSheetCommentsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubjectPurpose", DbType="NVarChar(MAX)")]
		public string SubjectPurpose
		{
			get
			{
				return this._SubjectPurpose;
			}
			set
			{
				if ((this._SubjectPurpose != value))
				{
					this.OnSubjectPurposeChanging(value);
					this.SendPropertyChanging();
					this._SubjectPurpose = value;
					this.SendPropertyChanged("SubjectPurpose");
					this.OnSubjectPurposeChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SieveTestOutputStyle", DbType = "Int")]
        public System.Nullable<int> SieveTestOutputStyle
        {
            get
            {
                return this._SieveTestOutputStyle;
            }
            set
            {
                if ((this._SieveTestOutputStyle != value))
                {
                    this.OnSieveTestOutputStyleChanging(value);
                    this.SendPropertyChanging();
                    this._SieveTestOutputStyle = value;
                    this.SendPropertyChanged("SieveTestOutputStyle");
                    this.OnSieveTestOutputStyleChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UsingSieve009500", DbType = "Int")]
        public System.Nullable<int> UsingSieve009500
        {
            get
            {
                return this._UsingSieve009500;
            }
            set
            {
                if ((this._UsingSieve009500 != value))
                {
                    this.OnUsingSieve009500Changing(value);
                    this.SendPropertyChanging();
                    this._UsingSieve009500 = value;
                    this.SendPropertyChanged("UsingSieve009500");
                    this.OnUsingSieve009500Changed();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UsingSieve001180", DbType = "Int")]
        public System.Nullable<int> UsingSieve001180
        {
            get
            {
                return this._UsingSieve001180;
            }
            set
            {
                if ((this._UsingSieve001180 != value))
                {
                    this.OnUsingSieve001180Changing(value);
                    this.SendPropertyChanging();
                    this._UsingSieve001180 = value;
                    this.SendPropertyChanged("UsingSieve001180");
                    this.OnUsingSieve001180Changed();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DensityDecimalLength", DbType = "Int")]
        public System.Nullable<int> DensityDecimalLength
        {
            get
            {
                return this._DensityDecimalLength;
            }
            set
            {
                if ((this._DensityDecimalLength != value))
                {
                    this.OnDensityDecimalLengthChanging(value);
                    this.SendPropertyChanging();
                    this._DensityDecimalLength = value;
                    this.SendPropertyChanged("DensityDecimalLength");
                    this.OnDensityDecimalLengthChanged();
                }
            }
        }
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TrnMtrFile_TrnMtrPage", Storage="_TrnMtrPage", ThisKey="FolderID,FileID", OtherKey="FolderID,FileID")]
		public EntitySet<TrnMtrPage> TrnMtrPage
		{
			get
			{
				return this._TrnMtrPage;
			}
			set
			{
				this._TrnMtrPage.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SysFolder_TrnMtrFile", Storage="_SysFolder", ThisKey="FolderID", OtherKey="FolderID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public SysFolder SysFolder
		{
			get
			{
				return this._SysFolder.Entity;
			}
			set
			{
				SysFolder previousValue = this._SysFolder.Entity;
				if (((previousValue != value) 
							|| (this._SysFolder.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SysFolder.Entity = null;
						previousValue.TrnMtrFile.Remove(this);
					}
					this._SysFolder.Entity = value;
					if ((value != null))
					{
						value.TrnMtrFile.Add(this);
						this._FolderID = value.FolderID;
					}
					else
					{
						this._FolderID = default(int);
					}
					this.SendPropertyChanged("SysFolder");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_TrnMtrPage(TrnMtrPage entity)
		{
			this.SendPropertyChanging();
			entity.TrnMtrFile = this;
		}
		
		private void detach_TrnMtrPage(TrnMtrPage entity)
		{
			this.SendPropertyChanging();
			entity.TrnMtrFile = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TrnMtrPage")]
	public partial class TrnMtrPage : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _FolderID;
		
		private int _FileID;
		
		private int _PageID;
		
		private System.Nullable<int> _SortNo;
		
		private System.Nullable<System.DateTime> _PageDate;
		
		private string _PageName;
		
		private string _MaterialID;
		
		private string _MaterialName;
		
		private string _SupplementName;

        private System.Nullable<int> _UsingFlag0100;

        private System.Nullable<int> _UsingFlag0200;

        private System.Nullable<int> _UsingFlag0300;

        private EntityRef<TrnMtr0010> _TrnMtr0010;
		
		private EntityRef<TrnMtr0100> _TrnMtr0100;
		
		private EntityRef<TrnMtr0200> _TrnMtr0200;

        private EntityRef<TrnMtr0300> _TrnMtr0300;

        private EntityRef<TrnMtrFile> _TrnMtrFile;
		
    #region 可延伸性方法定義
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnFolderIDChanging(int value);
    partial void OnFolderIDChanged();
    partial void OnFileIDChanging(int value);
    partial void OnFileIDChanged();
    partial void OnPageIDChanging(int value);
    partial void OnPageIDChanged();
    partial void OnSortNoChanging(System.Nullable<int> value);
    partial void OnSortNoChanged();
    partial void OnPageDateChanging(System.Nullable<System.DateTime> value);
    partial void OnPageDateChanged();
    partial void OnPageNameChanging(string value);
    partial void OnPageNameChanged();
    partial void OnMaterialIDChanging(string value);
    partial void OnMaterialIDChanged();
    partial void OnMaterialNameChanging(string value);
    partial void OnMaterialNameChanged();
    partial void OnSupplementNameChanging(string value);
    partial void OnSupplementNameChanged();
    partial void OnUsingFlag0100Changing(System.Nullable<int> value);
    partial void OnUsingFlag0100Changed();
    partial void OnUsingFlag0200Changing(System.Nullable<int> value);
    partial void OnUsingFlag0200Changed();
    partial void OnUsingFlag0300Changing(System.Nullable<int> value);
    partial void OnUsingFlag0300Changed();
    #endregion
		
		public TrnMtrPage()
		{
			this._TrnMtr0010 = default(EntityRef<TrnMtr0010>);
			this._TrnMtr0100 = default(EntityRef<TrnMtr0100>);
			this._TrnMtr0200 = default(EntityRef<TrnMtr0200>);
			this._TrnMtr0300 = default(EntityRef<TrnMtr0300>);
			this._TrnMtrFile = default(EntityRef<TrnMtrFile>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FolderID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int FolderID
		{
			get
			{
				return this._FolderID;
			}
			set
			{
				if ((this._FolderID != value))
				{
					if (this._TrnMtrFile.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnFolderIDChanging(value);
					this.SendPropertyChanging();
					this._FolderID = value;
					this.SendPropertyChanged("FolderID");
					this.OnFolderIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int FileID
		{
			get
			{
				return this._FileID;
			}
			set
			{
				if ((this._FileID != value))
				{
					if (this._TrnMtrFile.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnFileIDChanging(value);
					this.SendPropertyChanging();
					this._FileID = value;
					this.SendPropertyChanged("FileID");
					this.OnFileIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PageID
		{
			get
			{
				return this._PageID;
			}
			set
			{
				if ((this._PageID != value))
				{
					this.OnPageIDChanging(value);
					this.SendPropertyChanging();
					this._PageID = value;
					this.SendPropertyChanged("PageID");
					this.OnPageIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortNo", DbType="Int")]
		public System.Nullable<int> SortNo
		{
			get
			{
				return this._SortNo;
			}
			set
			{
				if ((this._SortNo != value))
				{
					this.OnSortNoChanging(value);
					this.SendPropertyChanging();
					this._SortNo = value;
					this.SendPropertyChanged("SortNo");
					this.OnSortNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PageDate
		{
			get
			{
				return this._PageDate;
			}
			set
			{
				if ((this._PageDate != value))
				{
					this.OnPageDateChanging(value);
					this.SendPropertyChanging();
					this._PageDate = value;
					this.SendPropertyChanged("PageDate");
					this.OnPageDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageName", DbType="NVarChar(MAX)")]
		public string PageName
		{
			get
			{
				return this._PageName;
			}
			set
			{
				if ((this._PageName != value))
				{
					this.OnPageNameChanging(value);
					this.SendPropertyChanging();
					this._PageName = value;
					this.SendPropertyChanged("PageName");
					this.OnPageNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaterialID", DbType="NVarChar(20)")]
		public string MaterialID
		{
			get
			{
				return this._MaterialID;
			}
			set
			{
				if ((this._MaterialID != value))
				{
					this.OnMaterialIDChanging(value);
					this.SendPropertyChanging();
					this._MaterialID = value;
					this.SendPropertyChanged("MaterialID");
					this.OnMaterialIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaterialName", DbType="NVarChar(MAX)")]
		public string MaterialName
		{
			get
			{
				return this._MaterialName;
			}
			set
			{
				if ((this._MaterialName != value))
				{
					this.OnMaterialNameChanging(value);
					this.SendPropertyChanging();
					this._MaterialName = value;
					this.SendPropertyChanged("MaterialName");
					this.OnMaterialNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplementName", DbType="NVarChar(MAX)")]
		public string SupplementName
		{
			get
			{
				return this._SupplementName;
			}
			set
			{
				if ((this._SupplementName != value))
				{
					this.OnSupplementNameChanging(value);
					this.SendPropertyChanging();
					this._SupplementName = value;
					this.SendPropertyChanged("SupplementName");
					this.OnSupplementNameChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UsingFlag0100", DbType = "Int")]
        public System.Nullable<int> UsingFlag0100
        {
            get
            {
                return this._UsingFlag0100;
            }
            set
            {
                if ((this._UsingFlag0100 != value))
                {
                    this.OnUsingFlag0100Changing(value);
                    this.SendPropertyChanging();
                    this._UsingFlag0100 = value;
                    this.SendPropertyChanged("UsingFlag0100");
                    this.OnUsingFlag0100Changed();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UsingFlag0200", DbType = "Int")]
        public System.Nullable<int> UsingFlag0200
        {
            get
            {
                return this._UsingFlag0200;
            }
            set
            {
                if ((this._UsingFlag0200 != value))
                {
                    this.OnUsingFlag0200Changing(value);
                    this.SendPropertyChanging();
                    this._UsingFlag0200 = value;
                    this.SendPropertyChanged("UsingFlag0200");
                    this.OnUsingFlag0200Changed();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UsingFlag0300", DbType = "Int")]
        public System.Nullable<int> UsingFlag0300
        {
            get
            {
                return this._UsingFlag0300;
            }
            set
            {
                if ((this._UsingFlag0300 != value))
                {
                    this.OnUsingFlag0300Changing(value);
                    this.SendPropertyChanging();
                    this._UsingFlag0300 = value;
                    this.SendPropertyChanged("UsingFlag0300");
                    this.OnUsingFlag0300Changed();
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="TrnMtrPage_TrnMtr0010", Storage="_TrnMtr0010", ThisKey="FolderID,FileID,PageID", OtherKey="FolderID,FileID,PageID", IsUnique=true, IsForeignKey=false)]
		public TrnMtr0010 TrnMtr0010
		{
			get
			{
				return this._TrnMtr0010.Entity;
			}
			set
			{
				TrnMtr0010 previousValue = this._TrnMtr0010.Entity;
				if (((previousValue != value) 
							|| (this._TrnMtr0010.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TrnMtr0010.Entity = null;
						previousValue.TrnMtrPage = null;
					}
					this._TrnMtr0010.Entity = value;
					if ((value != null))
					{
						value.TrnMtrPage = this;
					}
					this.SendPropertyChanged("TrnMtr0010");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TrnMtrPage_TrnMtr0100", Storage="_TrnMtr0100", ThisKey="FolderID,FileID,PageID", OtherKey="FolderID,FileID,PageID", IsUnique=true, IsForeignKey=false)]
		public TrnMtr0100 TrnMtr0100
		{
			get
			{
				return this._TrnMtr0100.Entity;
			}
			set
			{
				TrnMtr0100 previousValue = this._TrnMtr0100.Entity;
				if (((previousValue != value) 
							|| (this._TrnMtr0100.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TrnMtr0100.Entity = null;
						previousValue.TrnMtrPage = null;
					}
					this._TrnMtr0100.Entity = value;
					if ((value != null))
					{
						value.TrnMtrPage = this;
					}
					this.SendPropertyChanged("TrnMtr0100");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TrnMtrPage_TrnMtr0200", Storage="_TrnMtr0200", ThisKey="FolderID,FileID,PageID", OtherKey="FolderID,FileID,PageID", IsUnique=true, IsForeignKey=false)]
		public TrnMtr0200 TrnMtr0200
		{
			get
			{
				return this._TrnMtr0200.Entity;
			}
			set
			{
				TrnMtr0200 previousValue = this._TrnMtr0200.Entity;
				if (((previousValue != value) 
							|| (this._TrnMtr0200.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TrnMtr0200.Entity = null;
						previousValue.TrnMtrPage = null;
					}
					this._TrnMtr0200.Entity = value;
					if ((value != null))
					{
						value.TrnMtrPage = this;
					}
					this.SendPropertyChanged("TrnMtr0200");
				}
			}
		}

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "TrnMtrPage_TrnMtr0300", Storage = "_TrnMtr0300", ThisKey = "FolderID,FileID,PageID", OtherKey = "FolderID,FileID,PageID", IsUnique = true, IsForeignKey = false)]
        public TrnMtr0300 TrnMtr0300
        {
            get
            {
                return this._TrnMtr0300.Entity;
            }
            set
            {
                TrnMtr0300 previousValue = this._TrnMtr0300.Entity;
                if (((previousValue != value)
                            || (this._TrnMtr0300.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._TrnMtr0300.Entity = null;
                        previousValue.TrnMtrPage = null;
                    }
                    this._TrnMtr0300.Entity = value;
                    if ((value != null))
                    {
                        value.TrnMtrPage = this;
                    }
                    this.SendPropertyChanged("TrnMtr0300");
                }
            }
        }
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TrnMtrFile_TrnMtrPage", Storage="_TrnMtrFile", ThisKey="FolderID,FileID", OtherKey="FolderID,FileID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public TrnMtrFile TrnMtrFile
		{
			get
			{
				return this._TrnMtrFile.Entity;
			}
			set
			{
				TrnMtrFile previousValue = this._TrnMtrFile.Entity;
				if (((previousValue != value) 
							|| (this._TrnMtrFile.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TrnMtrFile.Entity = null;
						previousValue.TrnMtrPage.Remove(this);
					}
					this._TrnMtrFile.Entity = value;
					if ((value != null))
					{
						value.TrnMtrPage.Add(this);
						this._FolderID = value.FolderID;
						this._FileID = value.FileID;
					}
					else
					{
						this._FolderID = default(int);
						this._FileID = default(int);
					}
					this.SendPropertyChanged("TrnMtrFile");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591

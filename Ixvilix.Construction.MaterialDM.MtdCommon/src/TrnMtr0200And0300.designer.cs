#pragma warning disable 1591

namespace Ixvilix.Construction.MaterialDM.MtdCommon
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TrnMtr0200")]
	public class TrnMtr0200 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _FolderID;
		
		private int _FileID;
		
		private int _PageID;
		
		private string _SpecimenNo;
		
		private string _SamplingSite;
		
		private System.Nullable<System.DateTime> _TestDate;
		
		private string _TesterName;
		
		private System.Nullable<System.DateTime> _SamplingDate;
		
		private string _FreeText1;
		
		private string _FreeText2;
		
		private string _Comment;
		
		private System.Nullable<decimal> _WaterTemp;
		
		private System.Nullable<decimal> _WaterDensity;
		
		private System.Nullable<decimal> _AggregateSize;
		
		private System.Nullable<decimal> _FlaskCapacity;
		
		private System.Nullable<int> _UsingWaterDensity;
		
		private System.Nullable<decimal> _AvgSurfaceDryDensity;
		
		private System.Nullable<decimal> _AvgBulkDensity;
		
		private System.Nullable<decimal> _AvgApparentDensity;
		
		private System.Nullable<decimal> _AvgWaterAbsorptionRate;
		
		private EntitySet<TrnMtr0210> _TrnMtr0210;
		
		private EntityRef<TrnMtrPage> _TrnMtrPage;

		public TrnMtr0200()
		{
			this._TrnMtr0210 = new EntitySet<TrnMtr0210>(new Action<TrnMtr0210>(this.attach_TrnMtr0210), new Action<TrnMtr0210>(this.detach_TrnMtr0210));
			this._TrnMtrPage = default(EntityRef<TrnMtrPage>);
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
					if (this._TrnMtrPage.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._FolderID = value;
					this.SendPropertyChanged("FolderID");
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
					if (this._TrnMtrPage.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._FileID = value;
					this.SendPropertyChanged("FileID");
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
					if (this._TrnMtrPage.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PageID = value;
					this.SendPropertyChanged("PageID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpecimenNo", DbType="NVarChar(MAX)")]
		public string SpecimenNo
		{
			get
			{
				return this._SpecimenNo;
			}
			set
			{
				if ((this._SpecimenNo != value))
				{
					this.SendPropertyChanging();
					this._SpecimenNo = value;
					this.SendPropertyChanged("SpecimenNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SamplingSite", DbType="NVarChar(MAX)")]
		public string SamplingSite
		{
			get
			{
				return this._SamplingSite;
			}
			set
			{
				if ((this._SamplingSite != value))
				{
					this.SendPropertyChanging();
					this._SamplingSite = value;
					this.SendPropertyChanged("SamplingSite");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TestDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> TestDate
		{
			get
			{
				return this._TestDate;
			}
			set
			{
				if ((this._TestDate != value))
				{
					this.SendPropertyChanging();
					this._TestDate = value;
					this.SendPropertyChanged("TestDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TesterName", DbType="NVarChar(MAX)")]
		public string TesterName
		{
			get
			{
				return this._TesterName;
			}
			set
			{
				if ((this._TesterName != value))
				{
					this.SendPropertyChanging();
					this._TesterName = value;
					this.SendPropertyChanged("TesterName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SamplingDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> SamplingDate
		{
			get
			{
				return this._SamplingDate;
			}
			set
			{
				if ((this._SamplingDate != value))
				{
					this.SendPropertyChanging();
					this._SamplingDate = value;
					this.SendPropertyChanged("SamplingDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FreeText1", DbType="NVarChar(MAX)")]
		public string FreeText1
		{
			get
			{
				return this._FreeText1;
			}
			set
			{
				if ((this._FreeText1 != value))
				{
					this.SendPropertyChanging();
					this._FreeText1 = value;
					this.SendPropertyChanged("FreeText1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FreeText2", DbType="NVarChar(MAX)")]
		public string FreeText2
		{
			get
			{
				return this._FreeText2;
			}
			set
			{
				if ((this._FreeText2 != value))
				{
					this.SendPropertyChanging();
					this._FreeText2 = value;
					this.SendPropertyChanged("FreeText2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(MAX)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WaterTemp", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> WaterTemp
		{
			get
			{
				return this._WaterTemp;
			}
			set
			{
				if ((this._WaterTemp != value))
				{
					this.SendPropertyChanging();
					this._WaterTemp = value;
					this.SendPropertyChanged("WaterTemp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WaterDensity", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> WaterDensity
		{
			get
			{
				return this._WaterDensity;
			}
			set
			{
				if ((this._WaterDensity != value))
				{
					this.SendPropertyChanging();
					this._WaterDensity = value;
					this.SendPropertyChanged("WaterDensity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AggregateSize", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> AggregateSize
		{
			get
			{
				return this._AggregateSize;
			}
			set
			{
				if ((this._AggregateSize != value))
				{
					this.SendPropertyChanging();
					this._AggregateSize = value;
					this.SendPropertyChanged("AggregateSize");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlaskCapacity", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> FlaskCapacity
		{
			get
			{
				return this._FlaskCapacity;
			}
			set
			{
				if ((this._FlaskCapacity != value))
				{
					this.SendPropertyChanging();
					this._FlaskCapacity = value;
					this.SendPropertyChanged("FlaskCapacity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsingWaterDensity", DbType="Int")]
		public System.Nullable<int> UsingWaterDensity
		{
			get
			{
				return this._UsingWaterDensity;
			}
			set
			{
				if ((this._UsingWaterDensity != value))
				{
					this.SendPropertyChanging();
					this._UsingWaterDensity = value;
					this.SendPropertyChanged("UsingWaterDensity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvgSurfaceDryDensity", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> AvgSurfaceDryDensity
		{
			get
			{
				return this._AvgSurfaceDryDensity;
			}
			set
			{
				if ((this._AvgSurfaceDryDensity != value))
				{
					this.SendPropertyChanging();
					this._AvgSurfaceDryDensity = value;
					this.SendPropertyChanged("AvgSurfaceDryDensity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvgBulkDensity", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> AvgBulkDensity
		{
			get
			{
				return this._AvgBulkDensity;
			}
			set
			{
				if ((this._AvgBulkDensity != value))
				{
					this.SendPropertyChanging();
					this._AvgBulkDensity = value;
					this.SendPropertyChanged("AvgBulkDensity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvgApparentDensity", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> AvgApparentDensity
		{
			get
			{
				return this._AvgApparentDensity;
			}
			set
			{
				if ((this._AvgApparentDensity != value))
				{
					this.SendPropertyChanging();
					this._AvgApparentDensity = value;
					this.SendPropertyChanged("AvgApparentDensity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvgWaterAbsorptionRate", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> AvgWaterAbsorptionRate
		{
			get
			{
				return this._AvgWaterAbsorptionRate;
			}
			set
			{
				if ((this._AvgWaterAbsorptionRate != value))
				{
					this.SendPropertyChanging();
					this._AvgWaterAbsorptionRate = value;
					this.SendPropertyChanged("AvgWaterAbsorptionRate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TrnMtr0200_TrnMtr0210", Storage="_TrnMtr0210", ThisKey="FolderID,FileID,PageID", OtherKey="FolderID,FileID,PageID")]
		public EntitySet<TrnMtr0210> TrnMtr0210
		{
			get
			{
				return this._TrnMtr0210;
			}
			set
			{
				this._TrnMtr0210.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TrnMtrPage_TrnMtr0200", Storage="_TrnMtrPage", ThisKey="FolderID,FileID,PageID", OtherKey="FolderID,FileID,PageID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public TrnMtrPage TrnMtrPage
		{
			get
			{
				return this._TrnMtrPage.Entity;
			}
			set
			{
				TrnMtrPage previousValue = this._TrnMtrPage.Entity;
				if (((previousValue != value) 
							|| (this._TrnMtrPage.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TrnMtrPage.Entity = null;
						previousValue.TrnMtr0200 = null;
					}
					this._TrnMtrPage.Entity = value;
					if ((value != null))
					{
						value.TrnMtr0200 = this;
						this._FolderID = value.FolderID;
						this._FileID = value.FileID;
						this._PageID = value.PageID;
					}
					else
					{
						this._FolderID = default(int);
						this._FileID = default(int);
						this._PageID = default(int);
					}
					this.SendPropertyChanged("TrnMtrPage");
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
		
		private void attach_TrnMtr0210(TrnMtr0210 entity)
		{
			this.SendPropertyChanging();
			entity.TrnMtr0200 = this;
		}
		
		private void detach_TrnMtr0210(TrnMtr0210 entity)
		{
			this.SendPropertyChanging();
			entity.TrnMtr0200 = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TrnMtr0300")]
	public class TrnMtr0300 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _FolderID;
		
		private int _FileID;
		
		private int _PageID;
		
		private string _SpecimenNo;
		
		private string _SamplingSite;
		
		private System.Nullable<System.DateTime> _TestDate;
		
		private string _TesterName;
		
		private System.Nullable<System.DateTime> _SamplingDate;
		
		private string _FreeText1;
		
		private string _FreeText2;
		
		private string _Comment;

		private string _AggregateTypeName;

		private string _GradingTypeName;

		private System.Nullable<decimal> _SampleMass;
		
		private System.Nullable<decimal> _BallQuantity;
		
		private System.Nullable<decimal> _BallMass;
		
		private System.Nullable<decimal> _SpinCount;
		
		private System.Nullable<decimal> _AvgAbrasionLossRate;
		
		private EntitySet<TrnMtr0310> _TrnMtr0310;
		
		private EntityRef<TrnMtrPage> _TrnMtrPage;

		public TrnMtr0300()
		{
			this._TrnMtr0310 = new EntitySet<TrnMtr0310>(new Action<TrnMtr0310>(this.attach_TrnMtr0310), new Action<TrnMtr0310>(this.detach_TrnMtr0310));
			this._TrnMtrPage = default(EntityRef<TrnMtrPage>);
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
					if (this._TrnMtrPage.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._FolderID = value;
					this.SendPropertyChanged("FolderID");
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
					if (this._TrnMtrPage.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._FileID = value;
					this.SendPropertyChanged("FileID");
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
					if (this._TrnMtrPage.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PageID = value;
					this.SendPropertyChanged("PageID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpecimenNo", DbType="NVarChar(MAX)")]
		public string SpecimenNo
		{
			get
			{
				return this._SpecimenNo;
			}
			set
			{
				if ((this._SpecimenNo != value))
				{
					this.SendPropertyChanging();
					this._SpecimenNo = value;
					this.SendPropertyChanged("SpecimenNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SamplingSite", DbType="NVarChar(MAX)")]
		public string SamplingSite
		{
			get
			{
				return this._SamplingSite;
			}
			set
			{
				if ((this._SamplingSite != value))
				{
					this.SendPropertyChanging();
					this._SamplingSite = value;
					this.SendPropertyChanged("SamplingSite");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TestDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> TestDate
		{
			get
			{
				return this._TestDate;
			}
			set
			{
				if ((this._TestDate != value))
				{
					this.SendPropertyChanging();
					this._TestDate = value;
					this.SendPropertyChanged("TestDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TesterName", DbType="NVarChar(MAX)")]
		public string TesterName
		{
			get
			{
				return this._TesterName;
			}
			set
			{
				if ((this._TesterName != value))
				{
					this.SendPropertyChanging();
					this._TesterName = value;
					this.SendPropertyChanged("TesterName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SamplingDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> SamplingDate
		{
			get
			{
				return this._SamplingDate;
			}
			set
			{
				if ((this._SamplingDate != value))
				{
					this.SendPropertyChanging();
					this._SamplingDate = value;
					this.SendPropertyChanged("SamplingDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FreeText1", DbType="NVarChar(MAX)")]
		public string FreeText1
		{
			get
			{
				return this._FreeText1;
			}
			set
			{
				if ((this._FreeText1 != value))
				{
					this.SendPropertyChanging();
					this._FreeText1 = value;
					this.SendPropertyChanged("FreeText1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FreeText2", DbType="NVarChar(MAX)")]
		public string FreeText2
		{
			get
			{
				return this._FreeText2;
			}
			set
			{
				if ((this._FreeText2 != value))
				{
					this.SendPropertyChanging();
					this._FreeText2 = value;
					this.SendPropertyChanged("FreeText2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(MAX)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AggregateTypeName", DbType="NVarChar(MAX)")]
		public string AggregateTypeName
		{
			get
			{
				return this._AggregateTypeName;
			}
			set
			{
				if ((this._AggregateTypeName != value))
				{
					this.SendPropertyChanging();
					this._AggregateTypeName = value;
					this.SendPropertyChanged("AggregateTypeName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingTypeName", DbType="NVarChar(MAX)")]
		public string GradingTypeName
		{
			get
			{
				return this._GradingTypeName;
			}
			set
			{
				if ((this._GradingTypeName != value))
				{
					this.SendPropertyChanging();
					this._GradingTypeName = value;
					this.SendPropertyChanged("GradingTypeName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SampleMass", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SampleMass
		{
			get
			{
				return this._SampleMass;
			}
			set
			{
				if ((this._SampleMass != value))
				{
					this.SendPropertyChanging();
					this._SampleMass = value;
					this.SendPropertyChanged("SampleMass");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BallQuantity", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> BallQuantity
		{
			get
			{
				return this._BallQuantity;
			}
			set
			{
				if ((this._BallQuantity != value))
				{
					this.SendPropertyChanging();
					this._BallQuantity = value;
					this.SendPropertyChanged("BallQuantity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BallMass", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> BallMass
		{
			get
			{
				return this._BallMass;
			}
			set
			{
				if ((this._BallMass != value))
				{
					this.SendPropertyChanging();
					this._BallMass = value;
					this.SendPropertyChanged("BallMass");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpinCount", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SpinCount
		{
			get
			{
				return this._SpinCount;
			}
			set
			{
				if ((this._SpinCount != value))
				{
					this.SendPropertyChanging();
					this._SpinCount = value;
					this.SendPropertyChanged("SpinCount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvgAbrasionLossRate", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> AvgAbrasionLossRate
		{
			get
			{
				return this._AvgAbrasionLossRate;
			}
			set
			{
				if ((this._AvgAbrasionLossRate != value))
				{
					this.SendPropertyChanging();
					this._AvgAbrasionLossRate = value;
					this.SendPropertyChanged("AvgAbrasionLossRate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TrnMtr0300_TrnMtr0310", Storage="_TrnMtr0310", ThisKey="FolderID,FileID,PageID", OtherKey="FolderID,FileID,PageID")]
		public EntitySet<TrnMtr0310> TrnMtr0310
		{
			get
			{
				return this._TrnMtr0310;
			}
			set
			{
				this._TrnMtr0310.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TrnMtrPage_TrnMtr0300", Storage="_TrnMtrPage", ThisKey="FolderID,FileID,PageID", OtherKey="FolderID,FileID,PageID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public TrnMtrPage TrnMtrPage
		{
			get
			{
				return this._TrnMtrPage.Entity;
			}
			set
			{
				TrnMtrPage previousValue = this._TrnMtrPage.Entity;
				if (((previousValue != value) 
							|| (this._TrnMtrPage.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TrnMtrPage.Entity = null;
						previousValue.TrnMtr0300 = null;
					}
					this._TrnMtrPage.Entity = value;
					if ((value != null))
					{
						value.TrnMtr0300 = this;
						this._FolderID = value.FolderID;
						this._FileID = value.FileID;
						this._PageID = value.PageID;
					}
					else
					{
						this._FolderID = default(int);
						this._FileID = default(int);
						this._PageID = default(int);
					}
					this.SendPropertyChanged("TrnMtrPage");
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
		
		private void attach_TrnMtr0310(TrnMtr0310 entity)
		{
			this.SendPropertyChanging();
			entity.TrnMtr0300 = this;
		}
		
		private void detach_TrnMtr0310(TrnMtr0310 entity)
		{
			this.SendPropertyChanging();
			entity.TrnMtr0300 = null;
		}
	}
}
#pragma warning restore 1591

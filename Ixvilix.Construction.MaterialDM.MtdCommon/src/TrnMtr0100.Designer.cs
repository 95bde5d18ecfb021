namespace Ixvilix.Construction.MaterialDM.MtdCommon
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TrnMtr0100")]
	public class TrnMtr0100 : INotifyPropertyChanging, INotifyPropertyChanged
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
		
		private string _SievingMethod;
		
		private System.Nullable<decimal> _AggregateSize;
		
		private System.Nullable<decimal> _FinenessModulus;
		
		private System.Nullable<int> _IsCalcAggregateSize;
		
		private System.Nullable<int> _IsCalcFinenessModulus;
		
		private System.Nullable<decimal> _AvgPassageRate106000;
		
		private System.Nullable<decimal> _AvgPassageRate075000;
		
		private System.Nullable<decimal> _AvgPassageRate063000;
		
		private System.Nullable<decimal> _AvgPassageRate053000;
		
		private System.Nullable<decimal> _AvgPassageRate037500;
		
		private System.Nullable<decimal> _AvgPassageRate031500;
		
		private System.Nullable<decimal> _AvgPassageRate026500;
		
		private System.Nullable<decimal> _AvgPassageRate019000;
		
		private System.Nullable<decimal> _AvgPassageRate016000;
		
		private System.Nullable<decimal> _AvgPassageRate013200;
		
		private System.Nullable<decimal> _AvgPassageRate009500;
		
		private System.Nullable<decimal> _AvgPassageRate004750;
		
		private System.Nullable<decimal> _AvgPassageRate002360;
		
		private System.Nullable<decimal> _AvgPassageRate001180;
		
		private System.Nullable<decimal> _AvgPassageRate000600;
		
		private System.Nullable<decimal> _AvgPassageRate000425;
		
		private System.Nullable<decimal> _AvgPassageRate000300;
		
		private System.Nullable<decimal> _AvgPassageRate000150;
		
		private System.Nullable<decimal> _AvgPassageRate000075;
		
		private System.Nullable<decimal> _AvgPassageRateTray;
		
		private EntitySet<TrnMtr0110> _TrnMtr0110;
		
		private EntityRef<TrnMtrPage> _TrnMtrPage;
		
		#region 생성자
		public TrnMtr0100()
		{
			this._TrnMtr0110 = new EntitySet<TrnMtr0110>(new Action<TrnMtr0110>(this.attach_TrnMtr0110), new Action<TrnMtr0110>(this.detach_TrnMtr0110));
			this._TrnMtrPage = default(EntityRef<TrnMtrPage>);
		}
		#endregion
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SievingMethod", DbType="NVarChar(MAX)")]
		public string SievingMethod
		{
			get
			{
				return this._SievingMethod;
			}
			set
			{
				if ((this._SievingMethod != value))
				{
					this.SendPropertyChanging();
					this._SievingMethod = value;
					this.SendPropertyChanged("SievingMethod");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinenessModulus", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> FinenessModulus
		{
			get
			{
				return this._FinenessModulus;
			}
			set
			{
				if ((this._FinenessModulus != value))
				{
					this.SendPropertyChanging();
					this._FinenessModulus = value;
					this.SendPropertyChanged("FinenessModulus");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCalcAggregateSize", DbType="Int")]
		public System.Nullable<int> IsCalcAggregateSize
		{
			get
			{
				return this._IsCalcAggregateSize;
			}
			set
			{
				if ((this._IsCalcAggregateSize != value))
				{
					this.SendPropertyChanging();
					this._IsCalcAggregateSize = value;
					this.SendPropertyChanged("IsCalcAggregateSize");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCalcFinenessModulus", DbType="Int")]
		public System.Nullable<int> IsCalcFinenessModulus
		{
			get
			{
				return this._IsCalcFinenessModulus;
			}
			set
			{
				if ((this._IsCalcFinenessModulus != value))
				{
					this.SendPropertyChanging();
					this._IsCalcFinenessModulus = value;
					this.SendPropertyChanged("IsCalcFinenessModulus");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvgPassageRate106000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> AvgPassageRate106000
		{
			get
			{
				return this._AvgPassageRate106000;
			}
			set
			{
				if ((this._AvgPassageRate106000 != value))
				{
					this.SendPropertyChanging();
					this._AvgPassageRate106000 = value;
					this.SendPropertyChanged("AvgPassageRate106000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvgPassageRate075000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> AvgPassageRate075000
		{
			get
			{
				return this._AvgPassageRate075000;
			}
			set
			{
				if ((this._AvgPassageRate075000 != value))
				{
					this.SendPropertyChanging();
					this._AvgPassageRate075000 = value;
					this.SendPropertyChanged("AvgPassageRate075000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvgPassageRate063000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> AvgPassageRate063000
		{
			get
			{
				return this._AvgPassageRate063000;
			}
			set
			{
				if ((this._AvgPassageRate063000 != value))
				{
					this.SendPropertyChanging();
					this._AvgPassageRate063000 = value;
					this.SendPropertyChanged("AvgPassageRate063000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvgPassageRate053000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> AvgPassageRate053000
		{
			get
			{
				return this._AvgPassageRate053000;
			}
			set
			{
				if ((this._AvgPassageRate053000 != value))
				{
					this.SendPropertyChanging();
					this._AvgPassageRate053000 = value;
					this.SendPropertyChanged("AvgPassageRate053000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvgPassageRate037500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> AvgPassageRate037500
		{
			get
			{
				return this._AvgPassageRate037500;
			}
			set
			{
				if ((this._AvgPassageRate037500 != value))
				{
					this.SendPropertyChanging();
					this._AvgPassageRate037500 = value;
					this.SendPropertyChanged("AvgPassageRate037500");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvgPassageRate031500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> AvgPassageRate031500
		{
			get
			{
				return this._AvgPassageRate031500;
			}
			set
			{
				if ((this._AvgPassageRate031500 != value))
				{
					this.SendPropertyChanging();
					this._AvgPassageRate031500 = value;
					this.SendPropertyChanged("AvgPassageRate031500");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvgPassageRate026500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> AvgPassageRate026500
		{
			get
			{
				return this._AvgPassageRate026500;
			}
			set
			{
				if ((this._AvgPassageRate026500 != value))
				{
					this.SendPropertyChanging();
					this._AvgPassageRate026500 = value;
					this.SendPropertyChanged("AvgPassageRate026500");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvgPassageRate019000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> AvgPassageRate019000
		{
			get
			{
				return this._AvgPassageRate019000;
			}
			set
			{
				if ((this._AvgPassageRate019000 != value))
				{
					this.SendPropertyChanging();
					this._AvgPassageRate019000 = value;
					this.SendPropertyChanged("AvgPassageRate019000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvgPassageRate016000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> AvgPassageRate016000
		{
			get
			{
				return this._AvgPassageRate016000;
			}
			set
			{
				if ((this._AvgPassageRate016000 != value))
				{
					this.SendPropertyChanging();
					this._AvgPassageRate016000 = value;
					this.SendPropertyChanged("AvgPassageRate016000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvgPassageRate013200", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> AvgPassageRate013200
		{
			get
			{
				return this._AvgPassageRate013200;
			}
			set
			{
				if ((this._AvgPassageRate013200 != value))
				{
					this.SendPropertyChanging();
					this._AvgPassageRate013200 = value;
					this.SendPropertyChanged("AvgPassageRate013200");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvgPassageRate009500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> AvgPassageRate009500
		{
			get
			{
				return this._AvgPassageRate009500;
			}
			set
			{
				if ((this._AvgPassageRate009500 != value))
				{
					this.SendPropertyChanging();
					this._AvgPassageRate009500 = value;
					this.SendPropertyChanged("AvgPassageRate009500");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvgPassageRate004750", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> AvgPassageRate004750
		{
			get
			{
				return this._AvgPassageRate004750;
			}
			set
			{
				if ((this._AvgPassageRate004750 != value))
				{
					this.SendPropertyChanging();
					this._AvgPassageRate004750 = value;
					this.SendPropertyChanged("AvgPassageRate004750");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvgPassageRate002360", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> AvgPassageRate002360
		{
			get
			{
				return this._AvgPassageRate002360;
			}
			set
			{
				if ((this._AvgPassageRate002360 != value))
				{
					this.SendPropertyChanging();
					this._AvgPassageRate002360 = value;
					this.SendPropertyChanged("AvgPassageRate002360");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvgPassageRate001180", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> AvgPassageRate001180
		{
			get
			{
				return this._AvgPassageRate001180;
			}
			set
			{
				if ((this._AvgPassageRate001180 != value))
				{
					this.SendPropertyChanging();
					this._AvgPassageRate001180 = value;
					this.SendPropertyChanged("AvgPassageRate001180");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvgPassageRate000600", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> AvgPassageRate000600
		{
			get
			{
				return this._AvgPassageRate000600;
			}
			set
			{
				if ((this._AvgPassageRate000600 != value))
				{
					this.SendPropertyChanging();
					this._AvgPassageRate000600 = value;
					this.SendPropertyChanged("AvgPassageRate000600");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvgPassageRate000425", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> AvgPassageRate000425
		{
			get
			{
				return this._AvgPassageRate000425;
			}
			set
			{
				if ((this._AvgPassageRate000425 != value))
				{
					this.SendPropertyChanging();
					this._AvgPassageRate000425 = value;
					this.SendPropertyChanged("AvgPassageRate000425");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvgPassageRate000300", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> AvgPassageRate000300
		{
			get
			{
				return this._AvgPassageRate000300;
			}
			set
			{
				if ((this._AvgPassageRate000300 != value))
				{
					this.SendPropertyChanging();
					this._AvgPassageRate000300 = value;
					this.SendPropertyChanged("AvgPassageRate000300");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvgPassageRate000150", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> AvgPassageRate000150
		{
			get
			{
				return this._AvgPassageRate000150;
			}
			set
			{
				if ((this._AvgPassageRate000150 != value))
				{
					this.SendPropertyChanging();
					this._AvgPassageRate000150 = value;
					this.SendPropertyChanged("AvgPassageRate000150");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvgPassageRate000075", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> AvgPassageRate000075
		{
			get
			{
				return this._AvgPassageRate000075;
			}
			set
			{
				if ((this._AvgPassageRate000075 != value))
				{
					this.SendPropertyChanging();
					this._AvgPassageRate000075 = value;
					this.SendPropertyChanged("AvgPassageRate000075");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvgPassageRateTray", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> AvgPassageRateTray
		{
			get
			{
				return this._AvgPassageRateTray;
			}
			set
			{
				if ((this._AvgPassageRateTray != value))
				{
					this.SendPropertyChanging();
					this._AvgPassageRateTray = value;
					this.SendPropertyChanged("AvgPassageRateTray");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TrnMtr0100_TrnMtr0110", Storage="_TrnMtr0110", ThisKey="FolderID,FileID,PageID", OtherKey="FolderID,FileID,PageID")]
		public EntitySet<TrnMtr0110> TrnMtr0110
		{
			get
			{
				return this._TrnMtr0110;
			}
			set
			{
				this._TrnMtr0110.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TrnMtrPage_TrnMtr0100", Storage="_TrnMtrPage", ThisKey="FolderID,FileID,PageID", OtherKey="FolderID,FileID,PageID", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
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
						previousValue.TrnMtr0100 = null;
					}
					this._TrnMtrPage.Entity = value;
					if ((value != null))
					{
						value.TrnMtr0100 = this;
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
		
		private void attach_TrnMtr0110(TrnMtr0110 entity)
		{
			this.SendPropertyChanging();
			entity.TrnMtr0100 = this;
		}
		
		private void detach_TrnMtr0110(TrnMtr0110 entity)
		{
			this.SendPropertyChanging();
			entity.TrnMtr0100 = null;
		}
	}
}
#pragma warning restore 1591

/*
 * Maps one row of the dbo.TrnMtr0210 table for LINQ to SQL: four integer key columns, a run of
 * nullable Decimal(19,8) mass and density columns, one text column, and a reference to the parent
 * TrnMtr0200 row. Every column setter raises PropertyChanging before writing its field and
 * PropertyChanged after, so a DataContext can track edits. The parent reference and the first
 * three key columns are kept consistent: once the reference is loaded or set, those keys can
 * change only by assigning a different parent, which copies its keys in.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Ixvilix.Construction.MaterialDM.MtdCommon
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TrnMtr0210")]
	public class TrnMtr0210 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// The same args object is raised for every property, so a PropertyChanging listener cannot
		/// tell which column is about to change; the name arrives only with the following
		/// PropertyChanged.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// FolderID, FileID and PageID form both part of this row's key and the link to the parent;
		/// the parent setter writes these fields directly.
		/// </summary>
		private int _FolderID;
		
		private int _FileID;
		
		private int _PageID;
		
		/// <summary>
		/// The fourth key part, which tells apart rows under the same parent.
		/// </summary>
		private int _RowIndex;
		
		/// <summary>
		/// Decimal(19,8) allows at most 11 digits before the point and 8 after, so
		/// 12345678901.123456789 does not fit as written; values held here may carry more than the
		/// column keeps.
		/// </summary>
		private System.Nullable<decimal> _CoarseSampleCaseMass;
		
		private System.Nullable<decimal> _CoarseCaseMass;
		
		private System.Nullable<decimal> _CoarseSampleMass;
		
		private System.Nullable<decimal> _CoarseBasketSampleMass;
		
		private System.Nullable<decimal> _CoarseBasketInWaterMass;
		
		private System.Nullable<decimal> _CoarseSampleInWaterMass;
		
		private string _FineFlaskNo;
		
		private System.Nullable<decimal> _FineFlaskSampleMass;
		
		private System.Nullable<decimal> _FineFlaskMass;
		
		private System.Nullable<decimal> _FineSampleMass;
		
		private System.Nullable<decimal> _FineFlaskSampleWaterMass;
		
		private System.Nullable<decimal> _FineAddWaterMass;
		
		private System.Nullable<decimal> _FineWaterContentMass;
		
		private System.Nullable<decimal> _DrySampleMass;
		
		private System.Nullable<decimal> _SurfaceDryDensity;
		
		private System.Nullable<decimal> _BulkDensity;
		
		private System.Nullable<decimal> _ApparentDensity;
		
		private System.Nullable<decimal> _WaterAbsorptionRate;
		
		private System.Nullable<decimal> _DiffSurfaceDryDensity;
		
		private System.Nullable<decimal> _DiffBulkDensity;
		
		private System.Nullable<decimal> _DiffApparentDensity;
		
		private System.Nullable<decimal> _DiffWaterAbsorptionRate;
		
		/// <summary>
		/// Holds the parent row; while unassigned, HasLoadedOrAssignedValue is false and the key
		/// setters below may still change the foreign-key columns.
		/// </summary>
		private EntityRef<TrnMtr0200> _TrnMtr0200;

		

		public TrnMtr0210()
		{
			// The struct default is an empty reference with nothing loaded or assigned, which is
			// the state the key setters test for.
			this._TrnMtr0200 = default(EntityRef<TrnMtr0200>);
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
				// Setting the same value returns without raising any event, so no change is
				// recorded.
				if ((this._FolderID != value))
				{
					// After the parent is loaded or assigned, changing this key column alone would
					// leave it out of step with the parent, so the setter throws instead; assign a
					// different TrnMtr0200 to move the row.
					if (this._TrnMtr0200.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// PropertyChanging must come before the write so a tracking DataContext can
					// capture the original value.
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
					if (this._TrnMtr0200.HasLoadedOrAssignedValue)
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
					if (this._TrnMtr0200.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PageID = value;
					this.SendPropertyChanged("PageID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowIndex", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RowIndex
		{
			get
			{
				return this._RowIndex;
			}
			set
			{
				// Unlike the other three key parts, RowIndex has no parent check, because it is
				// not part of the association and can change while a parent is attached.
				if ((this._RowIndex != value))
				{
					this.SendPropertyChanging();
					this._RowIndex = value;
					this.SendPropertyChanged("RowIndex");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoarseSampleCaseMass", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> CoarseSampleCaseMass
		{
			get
			{
				return this._CoarseSampleCaseMass;
			}
			set
			{
				// Lifted comparison on nullable decimals: null to null counts as no change, null
				// to 0 counts as a change, and 1.0m to 1.00m compares equal, so a change in scale
				// alone is neither stored nor reported.
				if ((this._CoarseSampleCaseMass != value))
				{
					this.SendPropertyChanging();
					this._CoarseSampleCaseMass = value;
					this.SendPropertyChanged("CoarseSampleCaseMass");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoarseCaseMass", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> CoarseCaseMass
		{
			get
			{
				return this._CoarseCaseMass;
			}
			set
			{
				if ((this._CoarseCaseMass != value))
				{
					this.SendPropertyChanging();
					this._CoarseCaseMass = value;
					this.SendPropertyChanged("CoarseCaseMass");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoarseSampleMass", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> CoarseSampleMass
		{
			get
			{
				return this._CoarseSampleMass;
			}
			set
			{
				if ((this._CoarseSampleMass != value))
				{
					this.SendPropertyChanging();
					this._CoarseSampleMass = value;
					this.SendPropertyChanged("CoarseSampleMass");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoarseBasketSampleMass", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> CoarseBasketSampleMass
		{
			get
			{
				return this._CoarseBasketSampleMass;
			}
			set
			{
				if ((this._CoarseBasketSampleMass != value))
				{
					this.SendPropertyChanging();
					this._CoarseBasketSampleMass = value;
					this.SendPropertyChanged("CoarseBasketSampleMass");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoarseBasketInWaterMass", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> CoarseBasketInWaterMass
		{
			get
			{
				return this._CoarseBasketInWaterMass;
			}
			set
			{
				if ((this._CoarseBasketInWaterMass != value))
				{
					this.SendPropertyChanging();
					this._CoarseBasketInWaterMass = value;
					this.SendPropertyChanged("CoarseBasketInWaterMass");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoarseSampleInWaterMass", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> CoarseSampleInWaterMass
		{
			get
			{
				return this._CoarseSampleInWaterMass;
			}
			set
			{
				if ((this._CoarseSampleInWaterMass != value))
				{
					this.SendPropertyChanging();
					this._CoarseSampleInWaterMass = value;
					this.SendPropertyChanged("CoarseSampleInWaterMass");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FineFlaskNo", DbType="NVarChar(MAX)")]
		public string FineFlaskNo
		{
			get
			{
				return this._FineFlaskNo;
			}
			set
			{
				// String inequality compares characters ordinally, so "a" to "A" counts as a
				// change while the same text in a new string instance does not.
				if ((this._FineFlaskNo != value))
				{
					this.SendPropertyChanging();
					this._FineFlaskNo = value;
					this.SendPropertyChanged("FineFlaskNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FineFlaskSampleMass", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> FineFlaskSampleMass
		{
			get
			{
				return this._FineFlaskSampleMass;
			}
			set
			{
				if ((this._FineFlaskSampleMass != value))
				{
					this.SendPropertyChanging();
					this._FineFlaskSampleMass = value;
					this.SendPropertyChanged("FineFlaskSampleMass");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FineFlaskMass", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> FineFlaskMass
		{
			get
			{
				return this._FineFlaskMass;
			}
			set
			{
				if ((this._FineFlaskMass != value))
				{
					this.SendPropertyChanging();
					this._FineFlaskMass = value;
					this.SendPropertyChanged("FineFlaskMass");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FineSampleMass", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> FineSampleMass
		{
			get
			{
				return this._FineSampleMass;
			}
			set
			{
				if ((this._FineSampleMass != value))
				{
					this.SendPropertyChanging();
					this._FineSampleMass = value;
					this.SendPropertyChanged("FineSampleMass");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FineFlaskSampleWaterMass", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> FineFlaskSampleWaterMass
		{
			get
			{
				return this._FineFlaskSampleWaterMass;
			}
			set
			{
				if ((this._FineFlaskSampleWaterMass != value))
				{
					this.SendPropertyChanging();
					this._FineFlaskSampleWaterMass = value;
					this.SendPropertyChanged("FineFlaskSampleWaterMass");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FineAddWaterMass", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> FineAddWaterMass
		{
			get
			{
				return this._FineAddWaterMass;
			}
			set
			{
				if ((this._FineAddWaterMass != value))
				{
					this.SendPropertyChanging();
					this._FineAddWaterMass = value;
					this.SendPropertyChanged("FineAddWaterMass");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FineWaterContentMass", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> FineWaterContentMass
		{
			get
			{
				return this._FineWaterContentMass;
			}
			set
			{
				if ((this._FineWaterContentMass != value))
				{
					this.SendPropertyChanging();
					this._FineWaterContentMass = value;
					this.SendPropertyChanged("FineWaterContentMass");
				}
			}
		}
		
		/// <summary>
		/// The columns from here to the end hold values with no check on how they relate to the
		/// mass columns above; whatever is assigned is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DrySampleMass", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> DrySampleMass
		{
			get
			{
				return this._DrySampleMass;
			}
			set
			{
				if ((this._DrySampleMass != value))
				{
					this.SendPropertyChanging();
					this._DrySampleMass = value;
					this.SendPropertyChanged("DrySampleMass");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SurfaceDryDensity", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SurfaceDryDensity
		{
			get
			{
				return this._SurfaceDryDensity;
			}
			set
			{
				if ((this._SurfaceDryDensity != value))
				{
					this.SendPropertyChanging();
					this._SurfaceDryDensity = value;
					this.SendPropertyChanged("SurfaceDryDensity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BulkDensity", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> BulkDensity
		{
			get
			{
				return this._BulkDensity;
			}
			set
			{
				if ((this._BulkDensity != value))
				{
					this.SendPropertyChanging();
					this._BulkDensity = value;
					this.SendPropertyChanged("BulkDensity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApparentDensity", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ApparentDensity
		{
			get
			{
				return this._ApparentDensity;
			}
			set
			{
				if ((this._ApparentDensity != value))
				{
					this.SendPropertyChanging();
					this._ApparentDensity = value;
					this.SendPropertyChanged("ApparentDensity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WaterAbsorptionRate", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> WaterAbsorptionRate
		{
			get
			{
				return this._WaterAbsorptionRate;
			}
			set
			{
				if ((this._WaterAbsorptionRate != value))
				{
					this.SendPropertyChanging();
					this._WaterAbsorptionRate = value;
					this.SendPropertyChanged("WaterAbsorptionRate");
				}
			}
		}
		
		/// <summary>
		/// The Diff columns are stored and tracked exactly like the others; nothing in this class
		/// fills them in.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiffSurfaceDryDensity", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> DiffSurfaceDryDensity
		{
			get
			{
				return this._DiffSurfaceDryDensity;
			}
			set
			{
				if ((this._DiffSurfaceDryDensity != value))
				{
					this.SendPropertyChanging();
					this._DiffSurfaceDryDensity = value;
					this.SendPropertyChanged("DiffSurfaceDryDensity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiffBulkDensity", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> DiffBulkDensity
		{
			get
			{
				return this._DiffBulkDensity;
			}
			set
			{
				if ((this._DiffBulkDensity != value))
				{
					this.SendPropertyChanging();
					this._DiffBulkDensity = value;
					this.SendPropertyChanged("DiffBulkDensity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiffApparentDensity", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> DiffApparentDensity
		{
			get
			{
				return this._DiffApparentDensity;
			}
			set
			{
				if ((this._DiffApparentDensity != value))
				{
					this.SendPropertyChanging();
					this._DiffApparentDensity = value;
					this.SendPropertyChanged("DiffApparentDensity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiffWaterAbsorptionRate", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> DiffWaterAbsorptionRate
		{
			get
			{
				return this._DiffWaterAbsorptionRate;
			}
			set
			{
				if ((this._DiffWaterAbsorptionRate != value))
				{
					this.SendPropertyChanging();
					this._DiffWaterAbsorptionRate = value;
					this.SendPropertyChanged("DiffWaterAbsorptionRate");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means that setting this reference to null marks the row for deletion at the
		/// next SubmitChanges rather than saving it with no parent; DeleteRule only describes the
		/// database rule.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TrnMtr0200_TrnMtr0210", Storage="_TrnMtr0200", ThisKey="FolderID,FileID,PageID", OtherKey="FolderID,FileID,PageID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public TrnMtr0200 TrnMtr0200
		{
			get
			{
				return this._TrnMtr0200.Entity;
			}
			set
			{
				TrnMtr0200 previousValue = this._TrnMtr0200.Entity;
				// The second test lets the first assignment run even when the value matches what
				// the empty reference returns, null included, so the reference becomes marked as
				// assigned.
				if (((previousValue != value) 
							|| (this._TrnMtr0200.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old parent is detached first: the reference is cleared before removing
					// this row from that parent's collection, so during the removal this row
					// already points to no parent.
					if ((previousValue != null))
					{
						this._TrnMtr0200.Entity = null;
						previousValue.TrnMtr0210.Remove(this);
					}
					// From here on HasLoadedOrAssignedValue is true, which is why the key values
					// below are written to the fields and not through the FolderID, FileID and
					// PageID setters, which would throw.
					this._TrnMtr0200.Entity = value;
					if ((value != null))
					{
						// Adding to the new parent's collection keeps both sides of the
						// association in step in memory.
						value.TrnMtr0210.Add(this);
						// Example: a parent with FolderID 3, FileID 7 and PageID 2 leaves this row
						// holding 3, 7 and 2, with RowIndex untouched.
						this._FolderID = value.FolderID;
						this._FileID = value.FileID;
						this._PageID = value.PageID;
					}
					else
					{
						// With no parent the three key parts fall back to 0, 0 and 0; with
						// DeleteOnNull this row is then deleted on submit.
						this._FolderID = default(int);
						this._FileID = default(int);
						this._PageID = default(int);
					}
					// Only one pair of events is raised, named TrnMtr0200; no PropertyChanged is
					// raised for the three key columns changed above.
					this.SendPropertyChanged("TrnMtr0200");
				}
			}
		}

        /// <summary>
        /// A tracking DataContext subscribes here to learn that an entity is about to change before
        /// its first edit.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a subclass can add work around every column and reference change; no
		/// listener means nothing happens.
		/// </summary>
		protected virtual void SendPropertyChanging() 
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates a fresh args object per call carrying the property name, unlike the shared
		/// object used for PropertyChanging.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) 
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

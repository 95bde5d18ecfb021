/*
 * Maps one row of the dbo.TrnMtr0310 table for LINQ to SQL. A row has four integer key columns, a
 * run of nullable Decimal(19,8) measurement columns and a reference to the parent TrnMtr0300 row,
 * which shares the first three key columns. Each setter skips equal values, raises
 * PropertyChanging before it writes the field and PropertyChanged after. LINQ to SQL change
 * tracking relies on that order to record original values. FolderID, FileID and PageID can be set
 * through their own properties only while no parent is loaded or assigned. After that, those
 * setters throw, and the TrnMtr0300 property copies the keys from the parent and keeps the
 * parent's TrnMtr0310 collection in step.
 */
namespace Ixvilix.Construction.MaterialDM.MtdCommon
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;

	/// <summary>
	/// The Column attributes below name their backing fields through Storage. LINQ to SQL therefore
	/// reads and writes those fields directly when it materialises or submits a row, without
	/// running the setters or raising their events.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TrnMtr0310")]
	public class TrnMtr0310 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This one shared instance goes with every PropertyChanging event, so a change allocates
		/// no argument. It carries string.Empty rather than a property name, so a listener learns
		/// that some property on this row is about to change but not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
		/// <summary>
		/// FolderID, FileID, PageID and RowIndex together form the composite primary key. A new
		/// object starts with all four at 0 until they are set or copied from a parent.
		/// </summary>
		private int _FolderID;
		
		private int _FileID;
		
		private int _PageID;
		
		private int _RowIndex;
		
		/// <summary>
		/// There is one ResidualMass field per name suffix plus Tray. Null stands for a NULL
		/// column, and nothing in this class derives one of these fields from another.
		/// </summary>
		private System.Nullable<decimal> _ResidualMass075000;
		
		private System.Nullable<decimal> _ResidualMass063000;
		
		private System.Nullable<decimal> _ResidualMass053000;
		
		private System.Nullable<decimal> _ResidualMass037500;
		
		private System.Nullable<decimal> _ResidualMass031500;
		
		private System.Nullable<decimal> _ResidualMass026500;
		
		private System.Nullable<decimal> _ResidualMass019000;
		
		private System.Nullable<decimal> _ResidualMass013200;
		
		private System.Nullable<decimal> _ResidualMass009500;
		
		private System.Nullable<decimal> _ResidualMass004750;
		
		private System.Nullable<decimal> _ResidualMass002360;
		
		private System.Nullable<decimal> _ResidualMass001700;
		
		private System.Nullable<decimal> _ResidualMassTray;
		
		/// <summary>
		/// The ResidualRate fields repeat the suffix set of the ResidualMass fields. Any arithmetic
		/// relation between a mass and its rate is left to callers; this class stores both as
		/// given.
		/// </summary>
		private System.Nullable<decimal> _ResidualRate075000;
		
		private System.Nullable<decimal> _ResidualRate063000;
		
		private System.Nullable<decimal> _ResidualRate053000;
		
		private System.Nullable<decimal> _ResidualRate037500;
		
		private System.Nullable<decimal> _ResidualRate031500;
		
		private System.Nullable<decimal> _ResidualRate026500;
		
		private System.Nullable<decimal> _ResidualRate019000;
		
		private System.Nullable<decimal> _ResidualRate013200;
		
		private System.Nullable<decimal> _ResidualRate009500;
		
		private System.Nullable<decimal> _ResidualRate004750;
		
		private System.Nullable<decimal> _ResidualRate002360;
		
		private System.Nullable<decimal> _ResidualRate001700;
		
		private System.Nullable<decimal> _ResidualRateTray;
		
		/// <summary>
		/// The PassageRate fields use the same suffixes again and are also stored exactly as
		/// assigned.
		/// </summary>
		private System.Nullable<decimal> _PassageRate075000;
		
		private System.Nullable<decimal> _PassageRate063000;
		
		private System.Nullable<decimal> _PassageRate053000;
		
		private System.Nullable<decimal> _PassageRate037500;
		
		private System.Nullable<decimal> _PassageRate031500;
		
		private System.Nullable<decimal> _PassageRate026500;
		
		private System.Nullable<decimal> _PassageRate019000;
		
		private System.Nullable<decimal> _PassageRate013200;
		
		private System.Nullable<decimal> _PassageRate009500;
		
		private System.Nullable<decimal> _PassageRate004750;
		
		private System.Nullable<decimal> _PassageRate002360;
		
		private System.Nullable<decimal> _PassageRate001700;
		
		private System.Nullable<decimal> _PassageRateTray;
		
		/// <summary>
		/// The test masses and the abrasion loss values close the row. Like the columns above, they
		/// are nullable and not range-checked here.
		/// </summary>
		private System.Nullable<decimal> _BeforeTestMass;
		
		private System.Nullable<decimal> _AfterTestMass;
		
		private System.Nullable<decimal> _WashedResidualMass;
		
		private System.Nullable<decimal> _AbrasionLossMass;
		
		private System.Nullable<decimal> _AbrasionLossRate;
		
		/// <summary>
		/// Holds the parent TrnMtr0300 and tracks whether one has been loaded or assigned. While it
		/// holds a parent, FolderID, FileID and PageID mirror that parent's keys.
		/// </summary>
		private EntityRef<TrnMtr0300> _TrnMtr0300;
		
		public TrnMtr0310()
		{
			// An empty reference leaves HasLoadedOrAssignedValue false, so the three shared key
			// setters accept values until a parent is assigned or loaded.
			this._TrnMtr0300 = default(EntityRef<TrnMtr0300>);
		}
		
		/// <summary>
		/// This is the first of four IsPrimaryKey columns. Uniqueness applies to the tuple
		/// (FolderID, FileID, PageID, RowIndex), so many rows may share a FolderID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FolderID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int FolderID
		{
			get
			{
				return this._FolderID;
			}
			set
			{
				// An equal value returns early with no events, so assigning the current value
				// never marks the row as modified.
				if ((this._FolderID != value))
				{
					// Once a parent is loaded or assigned, this column belongs to the association,
					// and a new value would disagree with the parent's FolderID. Example: after
					// the parent with FolderID 3 is set, assigning 3 passes silently through the
					// equality check, while assigning 4 throws.
					if (this._TrnMtr0300.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// PropertyChanging must fire before the write, because LINQ to SQL snapshots
					// current values on this event. Reversing the order would record the new value
					// as the original, and the change could go undetected at submit.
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
					// Same guard as FolderID. To move this row under another parent, assign the
					// TrnMtr0300 property, which rewrites all three shared columns together.
					if (this._TrnMtr0300.HasLoadedOrAssignedValue)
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
					// The guard looks only at whether the association holds a value, not at
					// whether the new PageID would match the parent's.
					if (this._TrnMtr0300.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PageID = value;
					this.SendPropertyChanged("PageID");
				}
			}
		}
		
		/// <summary>
		/// RowIndex completes the key but is not part of the association, so it stays writable
		/// after a parent is assigned. Rows under one parent share the other three key values, so
		/// RowIndex is what keeps their keys distinct.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowIndex", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RowIndex
		{
			get
			{
				return this._RowIndex;
			}
			set
			{
				if ((this._RowIndex != value))
				{
					this.SendPropertyChanging();
					this._RowIndex = value;
					this.SendPropertyChanged("RowIndex");
				}
			}
		}
		
		/// <summary>
		/// Decimal(19,8) holds 19 digits with 8 after the point, which leaves 11 before it. For
		/// example, 12345678901.12345678 fits, but a value needing a twelfth integer digit does not
		/// fit the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualMass075000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualMass075000
		{
			get
			{
				return this._ResidualMass075000;
			}
			set
			{
				// The lifted != on Nullable<decimal> treats null against null as equal and null
				// against a number as different, and compares two numbers by value. So 1.50m
				// replacing 1.5m raises no events, and the field keeps the old scale.
				if ((this._ResidualMass075000 != value))
				{
					this.SendPropertyChanging();
					this._ResidualMass075000 = value;
					this.SendPropertyChanged("ResidualMass075000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualMass063000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualMass063000
		{
			get
			{
				return this._ResidualMass063000;
			}
			set
			{
				if ((this._ResidualMass063000 != value))
				{
					this.SendPropertyChanging();
					this._ResidualMass063000 = value;
					this.SendPropertyChanged("ResidualMass063000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualMass053000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualMass053000
		{
			get
			{
				return this._ResidualMass053000;
			}
			set
			{
				if ((this._ResidualMass053000 != value))
				{
					this.SendPropertyChanging();
					this._ResidualMass053000 = value;
					this.SendPropertyChanged("ResidualMass053000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualMass037500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualMass037500
		{
			get
			{
				return this._ResidualMass037500;
			}
			set
			{
				// Assigning null over a stored number counts as a change and raises both events,
				// so the next submit of a tracked row writes NULL to this column.
				if ((this._ResidualMass037500 != value))
				{
					this.SendPropertyChanging();
					this._ResidualMass037500 = value;
					this.SendPropertyChanged("ResidualMass037500");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualMass031500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualMass031500
		{
			get
			{
				return this._ResidualMass031500;
			}
			set
			{
				if ((this._ResidualMass031500 != value))
				{
					this.SendPropertyChanging();
					this._ResidualMass031500 = value;
					this.SendPropertyChanged("ResidualMass031500");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualMass026500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualMass026500
		{
			get
			{
				return this._ResidualMass026500;
			}
			set
			{
				if ((this._ResidualMass026500 != value))
				{
					this.SendPropertyChanging();
					this._ResidualMass026500 = value;
					this.SendPropertyChanged("ResidualMass026500");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualMass019000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualMass019000
		{
			get
			{
				return this._ResidualMass019000;
			}
			set
			{
				// Each measurement setter repeats the same compare, notify, write and notify
				// steps; only the field and the name passed to SendPropertyChanged differ.
				if ((this._ResidualMass019000 != value))
				{
					this.SendPropertyChanging();
					this._ResidualMass019000 = value;
					// The string must match the property name exactly. A mismatch would report a
					// property that does not exist, and bindings on this one would not refresh.
					this.SendPropertyChanged("ResidualMass019000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualMass013200", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualMass013200
		{
			get
			{
				return this._ResidualMass013200;
			}
			set
			{
				if ((this._ResidualMass013200 != value))
				{
					this.SendPropertyChanging();
					this._ResidualMass013200 = value;
					this.SendPropertyChanged("ResidualMass013200");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualMass009500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualMass009500
		{
			get
			{
				return this._ResidualMass009500;
			}
			set
			{
				if ((this._ResidualMass009500 != value))
				{
					this.SendPropertyChanging();
					this._ResidualMass009500 = value;
					this.SendPropertyChanged("ResidualMass009500");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualMass004750", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualMass004750
		{
			get
			{
				return this._ResidualMass004750;
			}
			set
			{
				if ((this._ResidualMass004750 != value))
				{
					this.SendPropertyChanging();
					this._ResidualMass004750 = value;
					this.SendPropertyChanged("ResidualMass004750");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualMass002360", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualMass002360
		{
			get
			{
				return this._ResidualMass002360;
			}
			set
			{
				if ((this._ResidualMass002360 != value))
				{
					this.SendPropertyChanging();
					this._ResidualMass002360 = value;
					this.SendPropertyChanged("ResidualMass002360");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualMass001700", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualMass001700
		{
			get
			{
				return this._ResidualMass001700;
			}
			set
			{
				if ((this._ResidualMass001700 != value))
				{
					this.SendPropertyChanging();
					this._ResidualMass001700 = value;
					this.SendPropertyChanged("ResidualMass001700");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualMassTray", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualMassTray
		{
			get
			{
				return this._ResidualMassTray;
			}
			set
			{
				// The Tray column behaves exactly like the suffixed columns and gets no special
				// handling.
				if ((this._ResidualMassTray != value))
				{
					this.SendPropertyChanging();
					this._ResidualMassTray = value;
					this.SendPropertyChanged("ResidualMassTray");
				}
			}
		}
		
		/// <summary>
		/// The ResidualRate columns share the type and precision of the masses. The setter enforces
		/// no range, so negative or very large values go to the database as written, within the
		/// column's 11 integer digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualRate075000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualRate075000
		{
			get
			{
				return this._ResidualRate075000;
			}
			set
			{
				if ((this._ResidualRate075000 != value))
				{
					this.SendPropertyChanging();
					this._ResidualRate075000 = value;
					this.SendPropertyChanged("ResidualRate075000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualRate063000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualRate063000
		{
			get
			{
				return this._ResidualRate063000;
			}
			set
			{
				if ((this._ResidualRate063000 != value))
				{
					this.SendPropertyChanging();
					this._ResidualRate063000 = value;
					this.SendPropertyChanged("ResidualRate063000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualRate053000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualRate053000
		{
			get
			{
				return this._ResidualRate053000;
			}
			set
			{
				if ((this._ResidualRate053000 != value))
				{
					this.SendPropertyChanging();
					this._ResidualRate053000 = value;
					this.SendPropertyChanged("ResidualRate053000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualRate037500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualRate037500
		{
			get
			{
				return this._ResidualRate037500;
			}
			set
			{
				if ((this._ResidualRate037500 != value))
				{
					this.SendPropertyChanging();
					this._ResidualRate037500 = value;
					this.SendPropertyChanged("ResidualRate037500");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualRate031500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualRate031500
		{
			get
			{
				return this._ResidualRate031500;
			}
			set
			{
				if ((this._ResidualRate031500 != value))
				{
					// Because the Changing argument carries no name, the property name first
					// appears in the Changed event, after the field already holds the new value.
					this.SendPropertyChanging();
					this._ResidualRate031500 = value;
					this.SendPropertyChanged("ResidualRate031500");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualRate026500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualRate026500
		{
			get
			{
				return this._ResidualRate026500;
			}
			set
			{
				if ((this._ResidualRate026500 != value))
				{
					this.SendPropertyChanging();
					this._ResidualRate026500 = value;
					this.SendPropertyChanged("ResidualRate026500");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualRate019000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualRate019000
		{
			get
			{
				return this._ResidualRate019000;
			}
			set
			{
				if ((this._ResidualRate019000 != value))
				{
					this.SendPropertyChanging();
					this._ResidualRate019000 = value;
					this.SendPropertyChanged("ResidualRate019000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualRate013200", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualRate013200
		{
			get
			{
				return this._ResidualRate013200;
			}
			set
			{
				// The field keeps whatever scale was assigned. A value with more than 8 decimal
				// places is held in full here and limited only by the column, so a reload from the
				// database may return a shorter value.
				if ((this._ResidualRate013200 != value))
				{
					this.SendPropertyChanging();
					this._ResidualRate013200 = value;
					this.SendPropertyChanged("ResidualRate013200");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualRate009500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualRate009500
		{
			get
			{
				return this._ResidualRate009500;
			}
			set
			{
				if ((this._ResidualRate009500 != value))
				{
					this.SendPropertyChanging();
					this._ResidualRate009500 = value;
					this.SendPropertyChanged("ResidualRate009500");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualRate004750", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualRate004750
		{
			get
			{
				return this._ResidualRate004750;
			}
			set
			{
				if ((this._ResidualRate004750 != value))
				{
					this.SendPropertyChanging();
					this._ResidualRate004750 = value;
					this.SendPropertyChanged("ResidualRate004750");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualRate002360", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualRate002360
		{
			get
			{
				return this._ResidualRate002360;
			}
			set
			{
				if ((this._ResidualRate002360 != value))
				{
					this.SendPropertyChanging();
					this._ResidualRate002360 = value;
					this.SendPropertyChanged("ResidualRate002360");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualRate001700", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualRate001700
		{
			get
			{
				return this._ResidualRate001700;
			}
			set
			{
				if ((this._ResidualRate001700 != value))
				{
					this.SendPropertyChanging();
					this._ResidualRate001700 = value;
					this.SendPropertyChanged("ResidualRate001700");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualRateTray", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualRateTray
		{
			get
			{
				return this._ResidualRateTray;
			}
			set
			{
				if ((this._ResidualRateTray != value))
				{
					this.SendPropertyChanging();
					this._ResidualRateTray = value;
					this.SendPropertyChanged("ResidualRateTray");
				}
			}
		}
		
		/// <summary>
		/// PassageRate values are stored independently of the ResidualRate values. Editing one
		/// leaves its counterpart unchanged, because nothing here keeps them consistent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PassageRate075000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> PassageRate075000
		{
			get
			{
				return this._PassageRate075000;
			}
			set
			{
				if ((this._PassageRate075000 != value))
				{
					this.SendPropertyChanging();
					this._PassageRate075000 = value;
					this.SendPropertyChanged("PassageRate075000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PassageRate063000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> PassageRate063000
		{
			get
			{
				return this._PassageRate063000;
			}
			set
			{
				if ((this._PassageRate063000 != value))
				{
					this.SendPropertyChanging();
					this._PassageRate063000 = value;
					this.SendPropertyChanged("PassageRate063000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PassageRate053000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> PassageRate053000
		{
			get
			{
				return this._PassageRate053000;
			}
			set
			{
				if ((this._PassageRate053000 != value))
				{
					this.SendPropertyChanging();
					this._PassageRate053000 = value;
					this.SendPropertyChanged("PassageRate053000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PassageRate037500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> PassageRate037500
		{
			get
			{
				return this._PassageRate037500;
			}
			set
			{
				if ((this._PassageRate037500 != value))
				{
					this.SendPropertyChanging();
					this._PassageRate037500 = value;
					this.SendPropertyChanged("PassageRate037500");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PassageRate031500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> PassageRate031500
		{
			get
			{
				return this._PassageRate031500;
			}
			set
			{
				if ((this._PassageRate031500 != value))
				{
					this.SendPropertyChanging();
					this._PassageRate031500 = value;
					this.SendPropertyChanged("PassageRate031500");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PassageRate026500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> PassageRate026500
		{
			get
			{
				return this._PassageRate026500;
			}
			set
			{
				if ((this._PassageRate026500 != value))
				{
					this.SendPropertyChanging();
					this._PassageRate026500 = value;
					this.SendPropertyChanged("PassageRate026500");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PassageRate019000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> PassageRate019000
		{
			get
			{
				return this._PassageRate019000;
			}
			set
			{
				if ((this._PassageRate019000 != value))
				{
					// Any value is accepted, negative ones included; the only check is equality
					// with the stored value.
					this.SendPropertyChanging();
					this._PassageRate019000 = value;
					this.SendPropertyChanged("PassageRate019000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PassageRate013200", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> PassageRate013200
		{
			get
			{
				return this._PassageRate013200;
			}
			set
			{
				if ((this._PassageRate013200 != value))
				{
					this.SendPropertyChanging();
					this._PassageRate013200 = value;
					this.SendPropertyChanged("PassageRate013200");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PassageRate009500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> PassageRate009500
		{
			get
			{
				return this._PassageRate009500;
			}
			set
			{
				if ((this._PassageRate009500 != value))
				{
					this.SendPropertyChanging();
					this._PassageRate009500 = value;
					this.SendPropertyChanged("PassageRate009500");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PassageRate004750", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> PassageRate004750
		{
			get
			{
				return this._PassageRate004750;
			}
			set
			{
				if ((this._PassageRate004750 != value))
				{
					this.SendPropertyChanging();
					this._PassageRate004750 = value;
					this.SendPropertyChanged("PassageRate004750");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PassageRate002360", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> PassageRate002360
		{
			get
			{
				return this._PassageRate002360;
			}
			set
			{
				if ((this._PassageRate002360 != value))
				{
					this.SendPropertyChanging();
					this._PassageRate002360 = value;
					this.SendPropertyChanged("PassageRate002360");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PassageRate001700", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> PassageRate001700
		{
			get
			{
				return this._PassageRate001700;
			}
			set
			{
				if ((this._PassageRate001700 != value))
				{
					this.SendPropertyChanging();
					this._PassageRate001700 = value;
					this.SendPropertyChanged("PassageRate001700");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PassageRateTray", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> PassageRateTray
		{
			get
			{
				return this._PassageRateTray;
			}
			set
			{
				if ((this._PassageRateTray != value))
				{
					this.SendPropertyChanging();
					this._PassageRateTray = value;
					this.SendPropertyChanged("PassageRateTray");
				}
			}
		}
		
		/// <summary>
		/// BeforeTestMass, AfterTestMass and WashedResidualMass are plain stored columns, with no
		/// check that one is smaller or larger than another.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BeforeTestMass", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> BeforeTestMass
		{
			get
			{
				return this._BeforeTestMass;
			}
			set
			{
				if ((this._BeforeTestMass != value))
				{
					this.SendPropertyChanging();
					this._BeforeTestMass = value;
					this.SendPropertyChanged("BeforeTestMass");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfterTestMass", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> AfterTestMass
		{
			get
			{
				return this._AfterTestMass;
			}
			set
			{
				// Changing AfterTestMass does not update AbrasionLossMass or AbrasionLossRate. A
				// caller that edits a test mass must also set the loss columns if they are to
				// agree.
				if ((this._AfterTestMass != value))
				{
					this.SendPropertyChanging();
					this._AfterTestMass = value;
					this.SendPropertyChanged("AfterTestMass");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WashedResidualMass", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> WashedResidualMass
		{
			get
			{
				return this._WashedResidualMass;
			}
			set
			{
				if ((this._WashedResidualMass != value))
				{
					this.SendPropertyChanging();
					this._WashedResidualMass = value;
					this.SendPropertyChanged("WashedResidualMass");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AbrasionLossMass", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> AbrasionLossMass
		{
			get
			{
				return this._AbrasionLossMass;
			}
			set
			{
				// AbrasionLossMass is a stored value, not computed from BeforeTestMass and
				// AfterTestMass in this class.
				if ((this._AbrasionLossMass != value))
				{
					this.SendPropertyChanging();
					this._AbrasionLossMass = value;
					this.SendPropertyChanged("AbrasionLossMass");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AbrasionLossRate", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> AbrasionLossRate
		{
			get
			{
				return this._AbrasionLossRate;
			}
			set
			{
				// Null and 0 are distinct here: going from 0 to null is a change, raises both
				// events and stores NULL.
				if ((this._AbrasionLossRate != value))
				{
					this.SendPropertyChanging();
					this._AbrasionLossRate = value;
					this.SendPropertyChanged("AbrasionLossRate");
				}
			}
		}
		
		/// <summary>
		/// ThisKey and OtherKey pair FolderID, FileID and PageID, in order, with the parent's
		/// columns, and IsForeignKey marks this side as the child. DeleteOnNull makes LINQ to SQL
		/// delete a tracked row at submit when its parent is set to null, rather than save it with
		/// zeroed keys. DeleteRule records CASCADE as the relationship's delete rule.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TrnMtr0300_TrnMtr0310", Storage="_TrnMtr0300", ThisKey="FolderID,FileID,PageID", OtherKey="FolderID,FileID,PageID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public TrnMtr0300 TrnMtr0300
		{
			get
			{
				// With deferred loading enabled on the DataContext, the first read of Entity can
				// query the parent row.
				return this._TrnMtr0300.Entity;
			}
			set
			{
				TrnMtr0300 previousValue = this._TrnMtr0300.Entity;
				// The setter proceeds when the parent differs, or when nothing has been loaded or
				// assigned yet. In the second case, even assigning null marks the reference as
				// assigned, so the three shared key setters throw from then on.
				if (((previousValue != value) 
							|| (this._TrnMtr0300.HasLoadedOrAssignedValue == false)))
				{
					// One PropertyChanging event covers the reference and all three key fields.
					// The keys are written to their fields below without events of their own.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the row is removed from the old parent's
						// collection, so any code run by Remove that reads this property already
						// sees no parent.
						this._TrnMtr0300.Entity = null;
						previousValue.TrnMtr0310.Remove(this);
					}
					this._TrnMtr0300.Entity = value;
					if ((value != null))
					{
						// The row joins the new parent's collection, and the parent's keys are
						// then copied straight into the fields, because the key setters would
						// throw now that the reference is assigned. Example: a parent with
						// FolderID 3, FileID 7 and PageID 2 gives this row the key (3, 7, 2,
						// RowIndex).
						value.TrnMtr0310.Add(this);
						this._FolderID = value.FolderID;
						this._FileID = value.FileID;
						this._PageID = value.PageID;
					}
					else
					{
						// Without a parent, the three shared columns fall back to 0. Because of
						// DeleteOnNull, a row tracked by a DataContext is deleted at submit
						// instead of being saved under these values.
						this._FolderID = default(int);
						this._FileID = default(int);
						this._PageID = default(int);
					}
					// Only the association's name is reported, so listeners watching FolderID,
					// FileID or PageID get no Changed event for the copied keys.
					this.SendPropertyChanged("TrnMtr0300");
				}
			}
		}
		
		/// <summary>
		/// Raised with the shared nameless argument before any field changes; LINQ to SQL change
		/// tracking subscribes to it.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can add work before a change. With no handler attached, the call
		/// does nothing and the setter continues.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new argument is allocated per call because it carries the property name,
				// unlike the shared argument used for PropertyChanging.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

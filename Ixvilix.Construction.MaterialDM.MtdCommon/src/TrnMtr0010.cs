/*
 * Maps one row of the dbo.TrnMtr0010 table to an object for LINQ to SQL, with a three-part key
 * (FolderID, FileID, PageID) and nineteen pairs of nullable Decimal(19,8) columns named
 * GradingMin… and GradingMax…. Each property setter does nothing when the value is unchanged.
 * Otherwise it raises PropertyChanging, stores the value and raises PropertyChanged, and a
 * DataContext uses those events to track edits before SubmitChanges. The row is joined one-to-one
 * to a TrnMtrPage through the same three keys. Once that page reference has been loaded or
 * assigned, the key setters refuse direct changes, and the TrnMtrPage setter becomes the way to
 * change the keys and keep both sides linked.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Ixvilix.Construction.MaterialDM.MtdCommon
{

	/// <summary>
	/// The table name here and the column attributes below are all LINQ to SQL needs to read and
	/// write this class, so a renamed column must be changed in the matching ColumnAttribute too.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TrnMtr0010")]
	public class TrnMtr0010 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// a listener cannot tell from the arguments which property is about to change, only that
		/// some change is coming.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The three key fields mirror the key of the linked TrnMtrPage and are also overwritten by
		/// the TrnMtrPage setter.
		/// </summary>
		private int _FolderID;
		
		private int _FileID;
		
		private int _PageID;
		
		/// <summary>
		/// The GradingMin fields start as null, and null is written to the database as NULL; a
		/// value of zero is a real stored value, not an absence.
		/// </summary>
		private System.Nullable<decimal> _GradingMin106000;
		
		private System.Nullable<decimal> _GradingMin075000;
		
		private System.Nullable<decimal> _GradingMin063000;
		
		private System.Nullable<decimal> _GradingMin053000;
		
		private System.Nullable<decimal> _GradingMin037500;
		
		private System.Nullable<decimal> _GradingMin031500;
		
		private System.Nullable<decimal> _GradingMin026500;
		
		private System.Nullable<decimal> _GradingMin019000;
		
		private System.Nullable<decimal> _GradingMin016000;
		
		private System.Nullable<decimal> _GradingMin013200;
		
		private System.Nullable<decimal> _GradingMin009500;
		
		private System.Nullable<decimal> _GradingMin004750;
		
		private System.Nullable<decimal> _GradingMin002360;
		
		private System.Nullable<decimal> _GradingMin001180;
		
		private System.Nullable<decimal> _GradingMin000600;
		
		private System.Nullable<decimal> _GradingMin000425;
		
		private System.Nullable<decimal> _GradingMin000300;
		
		private System.Nullable<decimal> _GradingMin000150;
		
		private System.Nullable<decimal> _GradingMin000075;
		
		/// <summary>
		/// Each GradingMax field has a GradingMin partner with the same suffix, but no code here
		/// compares the two or keeps a minimum below its maximum.
		/// </summary>
		private System.Nullable<decimal> _GradingMax106000;
		
		private System.Nullable<decimal> _GradingMax075000;
		
		private System.Nullable<decimal> _GradingMax063000;
		
		private System.Nullable<decimal> _GradingMax053000;
		
		private System.Nullable<decimal> _GradingMax037500;
		
		private System.Nullable<decimal> _GradingMax031500;
		
		private System.Nullable<decimal> _GradingMax026500;
		
		private System.Nullable<decimal> _GradingMax019000;
		
		private System.Nullable<decimal> _GradingMax016000;
		
		private System.Nullable<decimal> _GradingMax013200;
		
		private System.Nullable<decimal> _GradingMax009500;
		
		private System.Nullable<decimal> _GradingMax004750;
		
		private System.Nullable<decimal> _GradingMax002360;
		
		private System.Nullable<decimal> _GradingMax001180;
		
		private System.Nullable<decimal> _GradingMax000600;
		
		private System.Nullable<decimal> _GradingMax000425;
		
		private System.Nullable<decimal> _GradingMax000300;
		
		private System.Nullable<decimal> _GradingMax000150;
		
		private System.Nullable<decimal> _GradingMax000075;

		/// <summary>
		/// The EntityRef holds the related TrnMtrPage and records, through
		/// HasLoadedOrAssignedValue, whether it has been loaded by the DataContext or set by code.
		/// </summary>
		private EntityRef<TrnMtrPage> _TrnMtrPage;

		/// <summary>
		/// A new object has no page loaded or assigned, so its key properties can be set freely
		/// until TrnMtrPage is assigned or loaded.
		/// </summary>
		public TrnMtr0010()
		{
			// Resetting to the default EntityRef leaves HasLoadedOrAssignedValue false, which is
			// what lets the key setters run without throwing.
			this._TrnMtrPage = default(EntityRef<TrnMtrPage>);
		}
		
		/// <summary>
		/// FolderID is one of three primary key columns; a row is only identified by FolderID,
		/// FileID and PageID together.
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
				// Assigning the current value again raises no events, so the change tracker does
				// not see an edit that changed nothing.
				if ((this._FolderID != value))
				{
					// Once the page is loaded or assigned, changing a key here would leave this
					// row out of step with its page, so the setter throws
					// ForeignKeyReferenceAlreadyHasValueException; assign TrnMtrPage instead to
					// move the row.
					if (this._TrnMtrPage.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// PropertyChanging goes out before the field is written, so a tracker
					// listening to it can still record the old value.
					this.SendPropertyChanging();
					this._FolderID = value;
					this.SendPropertyChanged("FolderID");
				}
			}
		}
		
		/// <summary>
		/// FileID follows the same rules as FolderID: part of the composite key and locked once
		/// TrnMtrPage has a value.
		/// </summary>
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
		
		/// <summary>
		/// PageID is the third key column and is locked in the same way; all three are copied
		/// together from the page by the TrnMtrPage setter.
		/// </summary>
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
		
		/// <summary>
		/// Decimal(19,8) allows 19 digits in all with 8 after the point, so values up to
		/// 99,999,999,999.99999999 fit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMin106000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GradingMin106000
		{
			get
			{
				return this._GradingMin106000;
			}
			set
			{
				// The comparison is lifted over nullable values: null against null counts as equal
				// and raises nothing, while null against 0 or 0 against null counts as a change.
				if ((this._GradingMin106000 != value))
				{
					this.SendPropertyChanging();
					this._GradingMin106000 = value;
					this.SendPropertyChanged("GradingMin106000");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as GradingMin106000: a nullable column with change events only on a real
		/// change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMin075000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GradingMin075000
		{
			get
			{
				return this._GradingMin075000;
			}
			set
			{
				if ((this._GradingMin075000 != value))
				{
					this.SendPropertyChanging();
					this._GradingMin075000 = value;
					this.SendPropertyChanged("GradingMin075000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMin063000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GradingMin063000
		{
			get
			{
				return this._GradingMin063000;
			}
			set
			{
				if ((this._GradingMin063000 != value))
				{
					this.SendPropertyChanging();
					this._GradingMin063000 = value;
					this.SendPropertyChanged("GradingMin063000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMin053000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GradingMin053000
		{
			get
			{
				return this._GradingMin053000;
			}
			set
			{
				if ((this._GradingMin053000 != value))
				{
					this.SendPropertyChanging();
					this._GradingMin053000 = value;
					this.SendPropertyChanged("GradingMin053000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMin037500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GradingMin037500
		{
			get
			{
				return this._GradingMin037500;
			}
			set
			{
				if ((this._GradingMin037500 != value))
				{
					this.SendPropertyChanging();
					this._GradingMin037500 = value;
					this.SendPropertyChanged("GradingMin037500");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMin031500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GradingMin031500
		{
			get
			{
				return this._GradingMin031500;
			}
			set
			{
				if ((this._GradingMin031500 != value))
				{
					this.SendPropertyChanging();
					this._GradingMin031500 = value;
					this.SendPropertyChanged("GradingMin031500");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMin026500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GradingMin026500
		{
			get
			{
				return this._GradingMin026500;
			}
			set
			{
				if ((this._GradingMin026500 != value))
				{
					this.SendPropertyChanging();
					this._GradingMin026500 = value;
					this.SendPropertyChanged("GradingMin026500");
				}
			}
		}
		
		/// <summary>
		/// The Min properties hold no range checks, so any decimal, negative or above its Max
		/// partner, is stored as given and only the database column type limits it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMin019000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GradingMin019000
		{
			get
			{
				return this._GradingMin019000;
			}
			set
			{
				if ((this._GradingMin019000 != value))
				{
					this.SendPropertyChanging();
					this._GradingMin019000 = value;
					this.SendPropertyChanged("GradingMin019000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMin016000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GradingMin016000
		{
			get
			{
				return this._GradingMin016000;
			}
			set
			{
				if ((this._GradingMin016000 != value))
				{
					this.SendPropertyChanging();
					this._GradingMin016000 = value;
					this.SendPropertyChanged("GradingMin016000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMin013200", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GradingMin013200
		{
			get
			{
				return this._GradingMin013200;
			}
			set
			{
				if ((this._GradingMin013200 != value))
				{
					this.SendPropertyChanging();
					this._GradingMin013200 = value;
					this.SendPropertyChanged("GradingMin013200");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMin009500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GradingMin009500
		{
			get
			{
				return this._GradingMin009500;
			}
			set
			{
				if ((this._GradingMin009500 != value))
				{
					this.SendPropertyChanging();
					this._GradingMin009500 = value;
					this.SendPropertyChanged("GradingMin009500");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMin004750", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GradingMin004750
		{
			get
			{
				return this._GradingMin004750;
			}
			set
			{
				if ((this._GradingMin004750 != value))
				{
					this.SendPropertyChanging();
					this._GradingMin004750 = value;
					this.SendPropertyChanged("GradingMin004750");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMin002360", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GradingMin002360
		{
			get
			{
				return this._GradingMin002360;
			}
			set
			{
				if ((this._GradingMin002360 != value))
				{
					this.SendPropertyChanging();
					this._GradingMin002360 = value;
					this.SendPropertyChanged("GradingMin002360");
				}
			}
		}
		
		/// <summary>
		/// As with the other Min columns, the property name passed to SendPropertyChanged must
		/// match the property exactly, or bound listeners will miss the update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMin001180", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GradingMin001180
		{
			get
			{
				return this._GradingMin001180;
			}
			set
			{
				if ((this._GradingMin001180 != value))
				{
					this.SendPropertyChanging();
					this._GradingMin001180 = value;
					this.SendPropertyChanged("GradingMin001180");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMin000600", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GradingMin000600
		{
			get
			{
				return this._GradingMin000600;
			}
			set
			{
				if ((this._GradingMin000600 != value))
				{
					this.SendPropertyChanging();
					this._GradingMin000600 = value;
					this.SendPropertyChanged("GradingMin000600");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMin000425", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GradingMin000425
		{
			get
			{
				return this._GradingMin000425;
			}
			set
			{
				if ((this._GradingMin000425 != value))
				{
					this.SendPropertyChanging();
					this._GradingMin000425 = value;
					this.SendPropertyChanged("GradingMin000425");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMin000300", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GradingMin000300
		{
			get
			{
				return this._GradingMin000300;
			}
			set
			{
				if ((this._GradingMin000300 != value))
				{
					this.SendPropertyChanging();
					this._GradingMin000300 = value;
					this.SendPropertyChanged("GradingMin000300");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMin000150", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GradingMin000150
		{
			get
			{
				return this._GradingMin000150;
			}
			set
			{
				if ((this._GradingMin000150 != value))
				{
					this.SendPropertyChanging();
					this._GradingMin000150 = value;
					this.SendPropertyChanged("GradingMin000150");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMin000075", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GradingMin000075
		{
			get
			{
				return this._GradingMin000075;
			}
			set
			{
				if ((this._GradingMin000075 != value))
				{
					this.SendPropertyChanging();
					this._GradingMin000075 = value;
					this.SendPropertyChanged("GradingMin000075");
				}
			}
		}
		
		/// <summary>
		/// The GradingMax properties repeat the Min pattern column for column; nothing here derives
		/// one from the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMax106000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GradingMax106000
		{
			get
			{
				return this._GradingMax106000;
			}
			set
			{
				if ((this._GradingMax106000 != value))
				{
					this.SendPropertyChanging();
					this._GradingMax106000 = value;
					this.SendPropertyChanged("GradingMax106000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMax075000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GradingMax075000
		{
			get
			{
				return this._GradingMax075000;
			}
			set
			{
				if ((this._GradingMax075000 != value))
				{
					this.SendPropertyChanging();
					this._GradingMax075000 = value;
					this.SendPropertyChanged("GradingMax075000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMax063000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GradingMax063000
		{
			get
			{
				return this._GradingMax063000;
			}
			set
			{
				if ((this._GradingMax063000 != value))
				{
					this.SendPropertyChanging();
					this._GradingMax063000 = value;
					this.SendPropertyChanged("GradingMax063000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMax053000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GradingMax053000
		{
			get
			{
				return this._GradingMax053000;
			}
			set
			{
				if ((this._GradingMax053000 != value))
				{
					this.SendPropertyChanging();
					this._GradingMax053000 = value;
					this.SendPropertyChanged("GradingMax053000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMax037500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GradingMax037500
		{
			get
			{
				return this._GradingMax037500;
			}
			set
			{
				if ((this._GradingMax037500 != value))
				{
					this.SendPropertyChanging();
					this._GradingMax037500 = value;
					this.SendPropertyChanged("GradingMax037500");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMax031500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GradingMax031500
		{
			get
			{
				return this._GradingMax031500;
			}
			set
			{
				if ((this._GradingMax031500 != value))
				{
					this.SendPropertyChanging();
					this._GradingMax031500 = value;
					this.SendPropertyChanged("GradingMax031500");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMax026500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GradingMax026500
		{
			get
			{
				return this._GradingMax026500;
			}
			set
			{
				if ((this._GradingMax026500 != value))
				{
					this.SendPropertyChanging();
					this._GradingMax026500 = value;
					this.SendPropertyChanged("GradingMax026500");
				}
			}
		}
		
		/// <summary>
		/// A value with more than eight decimal places is kept in full in memory; the Decimal(19,8)
		/// limit applies only when the row is written to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMax019000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GradingMax019000
		{
			get
			{
				return this._GradingMax019000;
			}
			set
			{
				if ((this._GradingMax019000 != value))
				{
					this.SendPropertyChanging();
					this._GradingMax019000 = value;
					this.SendPropertyChanged("GradingMax019000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMax016000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GradingMax016000
		{
			get
			{
				return this._GradingMax016000;
			}
			set
			{
				if ((this._GradingMax016000 != value))
				{
					this.SendPropertyChanging();
					this._GradingMax016000 = value;
					this.SendPropertyChanged("GradingMax016000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMax013200", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GradingMax013200
		{
			get
			{
				return this._GradingMax013200;
			}
			set
			{
				if ((this._GradingMax013200 != value))
				{
					this.SendPropertyChanging();
					this._GradingMax013200 = value;
					this.SendPropertyChanged("GradingMax013200");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMax009500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GradingMax009500
		{
			get
			{
				return this._GradingMax009500;
			}
			set
			{
				if ((this._GradingMax009500 != value))
				{
					this.SendPropertyChanging();
					this._GradingMax009500 = value;
					this.SendPropertyChanged("GradingMax009500");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMax004750", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GradingMax004750
		{
			get
			{
				return this._GradingMax004750;
			}
			set
			{
				if ((this._GradingMax004750 != value))
				{
					this.SendPropertyChanging();
					this._GradingMax004750 = value;
					this.SendPropertyChanged("GradingMax004750");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMax002360", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GradingMax002360
		{
			get
			{
				return this._GradingMax002360;
			}
			set
			{
				if ((this._GradingMax002360 != value))
				{
					this.SendPropertyChanging();
					this._GradingMax002360 = value;
					this.SendPropertyChanged("GradingMax002360");
				}
			}
		}
		
		/// <summary>
		/// This setter, like every column setter, raises PropertyChanging with the shared
		/// empty-name arguments and PropertyChanged with its own name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMax001180", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GradingMax001180
		{
			get
			{
				return this._GradingMax001180;
			}
			set
			{
				if ((this._GradingMax001180 != value))
				{
					this.SendPropertyChanging();
					this._GradingMax001180 = value;
					this.SendPropertyChanged("GradingMax001180");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMax000600", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GradingMax000600
		{
			get
			{
				return this._GradingMax000600;
			}
			set
			{
				if ((this._GradingMax000600 != value))
				{
					this.SendPropertyChanging();
					this._GradingMax000600 = value;
					this.SendPropertyChanged("GradingMax000600");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMax000425", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GradingMax000425
		{
			get
			{
				return this._GradingMax000425;
			}
			set
			{
				if ((this._GradingMax000425 != value))
				{
					this.SendPropertyChanging();
					this._GradingMax000425 = value;
					this.SendPropertyChanged("GradingMax000425");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMax000300", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GradingMax000300
		{
			get
			{
				return this._GradingMax000300;
			}
			set
			{
				if ((this._GradingMax000300 != value))
				{
					this.SendPropertyChanging();
					this._GradingMax000300 = value;
					this.SendPropertyChanged("GradingMax000300");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMax000150", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GradingMax000150
		{
			get
			{
				return this._GradingMax000150;
			}
			set
			{
				if ((this._GradingMax000150 != value))
				{
					this.SendPropertyChanging();
					this._GradingMax000150 = value;
					this.SendPropertyChanged("GradingMax000150");
				}
			}
		}
		
		/// <summary>
		/// This is the last grading column; the association to TrnMtrPage below is the only member
		/// that changes more than one field at once.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMax000075", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> GradingMax000075
		{
			get
			{
				return this._GradingMax000075;
			}
			set
			{
				if ((this._GradingMax000075 != value))
				{
					this.SendPropertyChanging();
					this._GradingMax000075 = value;
					this.SendPropertyChanged("GradingMax000075");
				}
			}
		}
		
		/// <summary>
		/// ThisKey and OtherKey pair the same three columns in order. IsForeignKey marks this class
		/// as the side holding the reference. DeleteOnNull means that setting TrnMtrPage to null
		/// marks this row for deletion at SubmitChanges, not just unlinks it. DeleteRule records
		/// the database's cascade rule.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TrnMtrPage_TrnMtr0010", Storage="_TrnMtrPage", ThisKey="FolderID,FileID,PageID", OtherKey="FolderID,FileID,PageID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public TrnMtrPage TrnMtrPage
		{
			get
			{
				return this._TrnMtrPage.Entity;
			}
			set
			{
				// The old page is read first so that it can be unlinked after the new value is
				// known.
				TrnMtrPage previousValue = this._TrnMtrPage.Entity;
				// The body also runs when the reference is the same object but nothing has been
				// loaded or assigned yet, so a first assignment, even of null, still marks the
				// EntityRef as assigned.
				if (((previousValue != value) 
							|| (this._TrnMtrPage.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Unlinking comes before linking, so the old page no longer points at this row
					// when the new page is set.
					if ((previousValue != null))
					{
						// Our side is cleared before the old page's back-reference. If clearing
						// that back-reference calls this setter with null, it finds null already
						// stored and an assigned EntityRef, and returns without going round again.
						this._TrnMtrPage.Entity = null;
						previousValue.TrnMtr0010 = null;
					}
					// Storing the new value makes HasLoadedOrAssignedValue true, and from here on
					// the key property setters would throw.
					this._TrnMtrPage.Entity = value;
					if ((value != null))
					{
						// The back-reference is set so that both objects point at each other, and
						// the page side sees the link without any other call.
						value.TrnMtr0010 = this;
						// The keys are written to the fields, not through the properties, because
						// the property setters would now throw; for a page keyed (3, 7, 1) the
						// fields become 3, 7 and 1.
						this._FolderID = value.FolderID;
						this._FileID = value.FileID;
						this._PageID = value.PageID;
					}
					else
					{
						// Clearing the page resets all three keys to 0, so a row left this way no
						// longer carries its former page's key.
						this._FolderID = default(int);
						this._FileID = default(int);
						this._PageID = default(int);
					}
					// Only one PropertyChanged is raised, for TrnMtrPage; the key fields change
					// here without their own events.
					this.SendPropertyChanged("TrnMtrPage");
				}
			}
		}
		
		/// <summary>
		/// PropertyChanging is raised with no property name and before any field changes, which is
		/// what DataContext change tracking listens for.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// PropertyChanged carries the name of the property that changed, which bindings and other
		/// listeners can use to refresh one value.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging only when a handler is attached, so an object with no listeners
		/// pays nothing beyond the null check.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// The same static arguments object goes to every handler on every call, so
				// handlers must not rely on the property name it carries.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raises PropertyChanged with the given name, or does nothing when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new arguments object is made on each call, because the property name differs
				// from call to call.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

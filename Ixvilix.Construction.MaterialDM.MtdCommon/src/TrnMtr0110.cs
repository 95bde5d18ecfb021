/*
 * Maps one row of dbo.TrnMtr0110 for LINQ to SQL. The row has a four-column integer key, a
 * SampleMass value and five parallel groups of twenty nullable Decimal(19,8) values, and each
 * group repeats the same nineteen numeric suffixes followed by a Tray member. Every column setter
 * returns at once when the value is unchanged. Otherwise it raises PropertyChanging, writes the
 * backing field and raises PropertyChanged with the property name, which is the order a
 * DataContext needs to capture original values before an edit. FolderID, FileID and PageID double
 * as the key of the TrnMtr0100 association, so once that reference is loaded or assigned they can
 * only move by assigning a new parent, which also updates that parent's TrnMtr0110 collection. No
 * member computes anything, and every value is kept exactly as assigned or loaded.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace Ixvilix.Construction.MaterialDM.MtdCommon
{
	/// <summary>
	/// Maps the class to dbo.TrnMtr0110 and implements both change-notification interfaces. Because
	/// it implements INotifyPropertyChanging, a DataContext can wait for the changing event instead
	/// of copying every fetched row up front. That works only because each public setter raises the
	/// event before it writes.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TrnMtr0110")]
	public class TrnMtr0110 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One static instance is reused for every PropertyChanging event, so no setter allocates
		/// for it. It carries no property name, so a handler learns only that this object is about
		/// to change, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing fields of the four-column primary key. FolderID, FileID and PageID also form the
		/// foreign key to TrnMtr0100, so within one parent row RowIndex alone tells its TrnMtr0110
		/// rows apart.
		/// </summary>
		private int _FolderID;
		
		private int _FileID;
		
		private int _PageID;
		
		/// <summary>
		/// RowIndex belongs to the primary key but not to the association, which is why its setter
		/// lacks the loaded-parent check the other three key setters have.
		/// </summary>
		private int _RowIndex;
		
		/// <summary>
		/// SampleMass is the one measurement column outside the five suffixed groups. Like all of
		/// them it is decimal?, so null and 0 are separate states, and a database NULL reads back
		/// as null rather than 0.
		/// </summary>
		private System.Nullable<decimal> _SampleMass;
		
		/// <summary>
		/// First of five parallel groups of twenty fields: ResidualMass, SinglyResidualMass,
		/// SinglyResidualRate, ResidualRate and PassageRate. Each group uses the same nineteen
		/// numeric suffixes in the same descending order, 106000 down to 000075, then a Tray field,
		/// so a value is found by group name plus suffix.
		/// </summary>
		private System.Nullable<decimal> _ResidualMass106000;
		
		private System.Nullable<decimal> _ResidualMass075000;
		
		private System.Nullable<decimal> _ResidualMass063000;
		
		private System.Nullable<decimal> _ResidualMass053000;
		
		private System.Nullable<decimal> _ResidualMass037500;
		
		private System.Nullable<decimal> _ResidualMass031500;
		
		private System.Nullable<decimal> _ResidualMass026500;
		
		private System.Nullable<decimal> _ResidualMass019000;
		
		private System.Nullable<decimal> _ResidualMass016000;
		
		private System.Nullable<decimal> _ResidualMass013200;
		
		private System.Nullable<decimal> _ResidualMass009500;
		
		private System.Nullable<decimal> _ResidualMass004750;
		
		private System.Nullable<decimal> _ResidualMass002360;
		
		private System.Nullable<decimal> _ResidualMass001180;
		
		private System.Nullable<decimal> _ResidualMass000600;
		
		private System.Nullable<decimal> _ResidualMass000425;
		
		private System.Nullable<decimal> _ResidualMass000300;
		
		private System.Nullable<decimal> _ResidualMass000150;
		
		private System.Nullable<decimal> _ResidualMass000075;
		
		/// <summary>
		/// Tray ends the ResidualMass group. It carries no numeric suffix, so it sits outside the
		/// descending numeric series the other nineteen fields follow.
		/// </summary>
		private System.Nullable<decimal> _ResidualMassTray;
		
		/// <summary>
		/// The SinglyResidualMass group repeats the ResidualMass suffix list field for field.
		/// Nothing in this class derives either group from the other, so whatever writes them must
		/// keep them consistent.
		/// </summary>
		private System.Nullable<decimal> _SinglyResidualMass106000;
		
		private System.Nullable<decimal> _SinglyResidualMass075000;
		
		private System.Nullable<decimal> _SinglyResidualMass063000;
		
		private System.Nullable<decimal> _SinglyResidualMass053000;
		
		private System.Nullable<decimal> _SinglyResidualMass037500;
		
		private System.Nullable<decimal> _SinglyResidualMass031500;
		
		private System.Nullable<decimal> _SinglyResidualMass026500;
		
		private System.Nullable<decimal> _SinglyResidualMass019000;
		
		private System.Nullable<decimal> _SinglyResidualMass016000;
		
		private System.Nullable<decimal> _SinglyResidualMass013200;
		
		private System.Nullable<decimal> _SinglyResidualMass009500;
		
		private System.Nullable<decimal> _SinglyResidualMass004750;
		
		private System.Nullable<decimal> _SinglyResidualMass002360;
		
		private System.Nullable<decimal> _SinglyResidualMass001180;
		
		private System.Nullable<decimal> _SinglyResidualMass000600;
		
		private System.Nullable<decimal> _SinglyResidualMass000425;
		
		private System.Nullable<decimal> _SinglyResidualMass000300;
		
		private System.Nullable<decimal> _SinglyResidualMass000150;
		
		private System.Nullable<decimal> _SinglyResidualMass000075;
		
		private System.Nullable<decimal> _SinglyResidualMassTray;
		
		/// <summary>
		/// SinglyResidualRate group, with the same twenty suffixes. Like every suffixed field it
		/// maps to Decimal(19,8), the same column type as the mass groups.
		/// </summary>
		private System.Nullable<decimal> _SinglyResidualRate106000;
		
		private System.Nullable<decimal> _SinglyResidualRate075000;
		
		private System.Nullable<decimal> _SinglyResidualRate063000;
		
		private System.Nullable<decimal> _SinglyResidualRate053000;
		
		private System.Nullable<decimal> _SinglyResidualRate037500;
		
		private System.Nullable<decimal> _SinglyResidualRate031500;
		
		private System.Nullable<decimal> _SinglyResidualRate026500;
		
		private System.Nullable<decimal> _SinglyResidualRate019000;
		
		private System.Nullable<decimal> _SinglyResidualRate016000;
		
		private System.Nullable<decimal> _SinglyResidualRate013200;
		
		private System.Nullable<decimal> _SinglyResidualRate009500;
		
		private System.Nullable<decimal> _SinglyResidualRate004750;
		
		private System.Nullable<decimal> _SinglyResidualRate002360;
		
		private System.Nullable<decimal> _SinglyResidualRate001180;
		
		private System.Nullable<decimal> _SinglyResidualRate000600;
		
		private System.Nullable<decimal> _SinglyResidualRate000425;
		
		private System.Nullable<decimal> _SinglyResidualRate000300;
		
		private System.Nullable<decimal> _SinglyResidualRate000150;
		
		private System.Nullable<decimal> _SinglyResidualRate000075;
		
		private System.Nullable<decimal> _SinglyResidualRateTray;
		
		/// <summary>
		/// ResidualRate group. It shares the suffix order of the other four groups, so
		/// ResidualRate019000 pairs with ResidualMass019000, SinglyResidualRate019000 and the rest
		/// by name alone.
		/// </summary>
		private System.Nullable<decimal> _ResidualRate106000;
		
		private System.Nullable<decimal> _ResidualRate075000;
		
		private System.Nullable<decimal> _ResidualRate063000;
		
		private System.Nullable<decimal> _ResidualRate053000;
		
		private System.Nullable<decimal> _ResidualRate037500;
		
		private System.Nullable<decimal> _ResidualRate031500;
		
		private System.Nullable<decimal> _ResidualRate026500;
		
		private System.Nullable<decimal> _ResidualRate019000;
		
		private System.Nullable<decimal> _ResidualRate016000;
		
		private System.Nullable<decimal> _ResidualRate013200;
		
		private System.Nullable<decimal> _ResidualRate009500;
		
		private System.Nullable<decimal> _ResidualRate004750;
		
		private System.Nullable<decimal> _ResidualRate002360;
		
		private System.Nullable<decimal> _ResidualRate001180;
		
		private System.Nullable<decimal> _ResidualRate000600;
		
		private System.Nullable<decimal> _ResidualRate000425;
		
		private System.Nullable<decimal> _ResidualRate000300;
		
		private System.Nullable<decimal> _ResidualRate000150;
		
		private System.Nullable<decimal> _ResidualRate000075;
		
		private System.Nullable<decimal> _ResidualRateTray;
		
		/// <summary>
		/// PassageRate group, the last of the five. Its values are stored exactly as assigned and
		/// are not recomputed when any ResidualRate or ResidualMass field changes.
		/// </summary>
		private System.Nullable<decimal> _PassageRate106000;
		
		private System.Nullable<decimal> _PassageRate075000;
		
		private System.Nullable<decimal> _PassageRate063000;
		
		private System.Nullable<decimal> _PassageRate053000;
		
		private System.Nullable<decimal> _PassageRate037500;
		
		private System.Nullable<decimal> _PassageRate031500;
		
		private System.Nullable<decimal> _PassageRate026500;
		
		private System.Nullable<decimal> _PassageRate019000;
		
		private System.Nullable<decimal> _PassageRate016000;
		
		private System.Nullable<decimal> _PassageRate013200;
		
		private System.Nullable<decimal> _PassageRate009500;
		
		private System.Nullable<decimal> _PassageRate004750;
		
		private System.Nullable<decimal> _PassageRate002360;
		
		private System.Nullable<decimal> _PassageRate001180;
		
		private System.Nullable<decimal> _PassageRate000600;
		
		private System.Nullable<decimal> _PassageRate000425;
		
		private System.Nullable<decimal> _PassageRate000300;
		
		private System.Nullable<decimal> _PassageRate000150;
		
		private System.Nullable<decimal> _PassageRate000075;
		
		/// <summary>
		/// Final value field. Together with the four keys and SampleMass, the row maps 105 columns
		/// (4 + 1 + 5 × 20).
		/// </summary>
		private System.Nullable<decimal> _PassageRateTray;
		
		/// <summary>
		/// Holds the parent TrnMtr0100 row. Its HasLoadedOrAssignedValue flag is what the FolderID,
		/// FileID and PageID setters test before allowing a key change.
		/// </summary>
		private EntityRef<TrnMtr0100> _TrnMtr0100;

		public TrnMtr0110()
		{
			// Starts with an empty reference that is neither loaded nor assigned, so a new row's
			// three parent key columns can be set directly until a parent is attached.
			this._TrnMtr0100 = default(EntityRef<TrnMtr0100>);
		}
		
		/// <summary>
		/// IsPrimaryKey makes FolderID part of the identity LINQ to SQL uses for its identity cache
		/// and for the WHERE clause of updates and deletes. No Name is given, so the column name is
		/// the property name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FolderID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int FolderID
		{
			get
			{
				// Getters only return the backing field; they run no query and raise no event. A
				// DataContext loading rows writes straight into the Storage field, so loading does
				// not fire change events either.
				return this._FolderID;
			}
			set
			{
				// The equality test runs before the parent check, so rewriting the current value
				// has no effect even with a parent attached. If the parent's FolderID is 3,
				// setting 3 does nothing while setting 4 throws.
				if ((this._FolderID != value))
				{
					// HasLoadedOrAssignedValue is true both for a parent fetched from the database
					// and for one merely assigned in memory. In either case the key must follow
					// that parent, and changing it means assigning a different TrnMtr0100, which
					// rewrites all three key fields together.
					if (this._TrnMtr0100.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// PropertyChanging comes before the write so a listening DataContext records
					// the old value first. Swapping these two lines would make the recorded
					// original equal the new value, and the change would go undetected.
					this.SendPropertyChanging();
					this._FolderID = value;
					// The string must match the property name exactly, since PropertyChanged
					// listeners such as bindings select on it. A renamed property whose string is
					// left behind still compiles but notifies under the old name.
					this.SendPropertyChanged("FolderID");
				}
			}
		}
		
		/// <summary>
		/// Second key column. Changing any primary key member of a row that a DataContext already
		/// tracks alters its identity, which LINQ to SQL rejects with an InvalidOperationException
		/// at SubmitChanges.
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
					// The exception is thrown before PropertyChanging is raised, so a refused
					// change leaves no trace in listeners or the change tracker and the old value
					// stays.
					if (this._TrnMtr0100.HasLoadedOrAssignedValue)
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
		/// Third key column. The association lists FolderID, FileID and PageID in the same order on
		/// both sides, so each pairs with the same-named column of TrnMtr0100.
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
					if (this._TrnMtr0100.HasLoadedOrAssignedValue)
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
				// Only the equality guard applies here. With a parent attached, RowIndex can still
				// go from 1 to 2, giving the key (FolderID, FileID, PageID, 2). Nothing in this
				// class checks whether another row under the same parent already uses 2.
				if ((this._RowIndex != value))
				{
					this.SendPropertyChanging();
					this._RowIndex = value;
					this.SendPropertyChanged("RowIndex");
				}
			}
		}
		
		/// <summary>
		/// Decimal(19,8) allows 19 digits with 8 after the point, so the largest magnitude that
		/// fits is 99,999,999,999.99999999. This class checks neither range nor scale, and decimal
		/// itself can hold far larger values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SampleMass", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SampleMass
		{
			get
			{
				return this._SampleMass;
			}
			set
			{
				// The lifted != on decimal? treats two nulls as equal and null against any number,
				// 0 included, as different. Clearing a value to null or setting 0 on a null field
				// therefore raises the events, while null to null does not.
				if ((this._SampleMass != value))
				{
					this.SendPropertyChanging();
					this._SampleMass = value;
					this.SendPropertyChanged("SampleMass");
				}
			}
		}
		
		/// <summary>
		/// All hundred suffixed properties share this mapping: decimal?, Decimal(19,8), no key, and
		/// a column named after the property. The class has no IsVersion member, so LINQ to SQL's
		/// default UpdateCheck puts the original column values in each UPDATE's WHERE clause. If
		/// another user has changed any of them, SubmitChanges reports a conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualMass106000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualMass106000
		{
			get
			{
				return this._ResidualMass106000;
			}
			set
			{
				// Decimal equality compares value, not scale. If 2.5 is stored, assigning 2.50
				// counts as unchanged, so the field keeps 2.5, no event fires and nothing is
				// written.
				if ((this._ResidualMass106000 != value))
				{
					this.SendPropertyChanging();
					this._ResidualMass106000 = value;
					this.SendPropertyChanged("ResidualMass106000");
				}
			}
		}
		
		/// <summary>
		/// Adding or renaming a column means keeping four spellings in step: the field, the Storage
		/// string, the property and the name passed to SendPropertyChanged. A Storage string that
		/// names no field makes LINQ to SQL fail when it builds the mapping.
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
				// Setting a value and then setting it back before SubmitChanges raises two pairs
				// of events. The tracker compares the current value against the first recorded
				// original, so the net result is no update for this column.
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
				if ((this._ResidualMass019000 != value))
				{
					this.SendPropertyChanging();
					// Events fire once per property that actually changes. Assigning twenty new
					// values to one group raises forty events, twenty Changing and twenty Changed,
					// all synchronously inside the setters.
					this._ResidualMass019000 = value;
					this.SendPropertyChanged("ResidualMass019000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualMass016000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualMass016000
		{
			get
			{
				return this._ResidualMass016000;
			}
			set
			{
				if ((this._ResidualMass016000 != value))
				{
					this.SendPropertyChanging();
					this._ResidualMass016000 = value;
					this.SendPropertyChanged("ResidualMass016000");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualMass001180", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualMass001180
		{
			get
			{
				return this._ResidualMass001180;
			}
			set
			{
				if ((this._ResidualMass001180 != value))
				{
					this.SendPropertyChanging();
					this._ResidualMass001180 = value;
					this.SendPropertyChanged("ResidualMass001180");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualMass000600", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualMass000600
		{
			get
			{
				return this._ResidualMass000600;
			}
			set
			{
				if ((this._ResidualMass000600 != value))
				{
					this.SendPropertyChanging();
					this._ResidualMass000600 = value;
					this.SendPropertyChanged("ResidualMass000600");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualMass000425", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualMass000425
		{
			get
			{
				return this._ResidualMass000425;
			}
			set
			{
				if ((this._ResidualMass000425 != value))
				{
					this.SendPropertyChanging();
					this._ResidualMass000425 = value;
					this.SendPropertyChanged("ResidualMass000425");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualMass000300", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualMass000300
		{
			get
			{
				return this._ResidualMass000300;
			}
			set
			{
				if ((this._ResidualMass000300 != value))
				{
					this.SendPropertyChanging();
					this._ResidualMass000300 = value;
					this.SendPropertyChanged("ResidualMass000300");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualMass000150", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualMass000150
		{
			get
			{
				return this._ResidualMass000150;
			}
			set
			{
				if ((this._ResidualMass000150 != value))
				{
					this.SendPropertyChanging();
					this._ResidualMass000150 = value;
					this.SendPropertyChanged("ResidualMass000150");
				}
			}
		}
		
		/// <summary>
		/// Smallest numeric suffix in the series. LINQ to SQL maps by attribute and name, not by
		/// declaration order, so moving a property within the class does not change which column it
		/// reads.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualMass000075", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualMass000075
		{
			get
			{
				return this._ResidualMass000075;
			}
			set
			{
				if ((this._ResidualMass000075 != value))
				{
					this.SendPropertyChanging();
					this._ResidualMass000075 = value;
					this.SendPropertyChanged("ResidualMass000075");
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
				if ((this._ResidualMassTray != value))
				{
					this.SendPropertyChanging();
					this._ResidualMassTray = value;
					this.SendPropertyChanged("ResidualMassTray");
				}
			}
		}
		
		/// <summary>
		/// First SinglyResidualMass property. None of the five groups is exposed through an indexer
		/// or collection, so code that needs all twenty values of a group must name each property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualMass106000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualMass106000
		{
			get
			{
				return this._SinglyResidualMass106000;
			}
			set
			{
				if ((this._SinglyResidualMass106000 != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualMass106000 = value;
					this.SendPropertyChanged("SinglyResidualMass106000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualMass075000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualMass075000
		{
			get
			{
				return this._SinglyResidualMass075000;
			}
			set
			{
				if ((this._SinglyResidualMass075000 != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualMass075000 = value;
					this.SendPropertyChanged("SinglyResidualMass075000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualMass063000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualMass063000
		{
			get
			{
				return this._SinglyResidualMass063000;
			}
			set
			{
				if ((this._SinglyResidualMass063000 != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualMass063000 = value;
					this.SendPropertyChanged("SinglyResidualMass063000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualMass053000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualMass053000
		{
			get
			{
				return this._SinglyResidualMass053000;
			}
			set
			{
				if ((this._SinglyResidualMass053000 != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualMass053000 = value;
					this.SendPropertyChanged("SinglyResidualMass053000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualMass037500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualMass037500
		{
			get
			{
				return this._SinglyResidualMass037500;
			}
			set
			{
				if ((this._SinglyResidualMass037500 != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualMass037500 = value;
					this.SendPropertyChanged("SinglyResidualMass037500");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualMass031500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualMass031500
		{
			get
			{
				return this._SinglyResidualMass031500;
			}
			set
			{
				if ((this._SinglyResidualMass031500 != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualMass031500 = value;
					this.SendPropertyChanged("SinglyResidualMass031500");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualMass026500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualMass026500
		{
			get
			{
				return this._SinglyResidualMass026500;
			}
			set
			{
				if ((this._SinglyResidualMass026500 != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualMass026500 = value;
					this.SendPropertyChanged("SinglyResidualMass026500");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualMass019000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualMass019000
		{
			get
			{
				return this._SinglyResidualMass019000;
			}
			set
			{
				if ((this._SinglyResidualMass019000 != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualMass019000 = value;
					this.SendPropertyChanged("SinglyResidualMass019000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualMass016000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualMass016000
		{
			get
			{
				return this._SinglyResidualMass016000;
			}
			set
			{
				if ((this._SinglyResidualMass016000 != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualMass016000 = value;
					this.SendPropertyChanged("SinglyResidualMass016000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualMass013200", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualMass013200
		{
			get
			{
				return this._SinglyResidualMass013200;
			}
			set
			{
				if ((this._SinglyResidualMass013200 != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualMass013200 = value;
					this.SendPropertyChanged("SinglyResidualMass013200");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualMass009500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualMass009500
		{
			get
			{
				return this._SinglyResidualMass009500;
			}
			set
			{
				if ((this._SinglyResidualMass009500 != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualMass009500 = value;
					this.SendPropertyChanged("SinglyResidualMass009500");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualMass004750", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualMass004750
		{
			get
			{
				return this._SinglyResidualMass004750;
			}
			set
			{
				if ((this._SinglyResidualMass004750 != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualMass004750 = value;
					this.SendPropertyChanged("SinglyResidualMass004750");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualMass002360", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualMass002360
		{
			get
			{
				return this._SinglyResidualMass002360;
			}
			set
			{
				if ((this._SinglyResidualMass002360 != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualMass002360 = value;
					this.SendPropertyChanged("SinglyResidualMass002360");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualMass001180", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualMass001180
		{
			get
			{
				return this._SinglyResidualMass001180;
			}
			set
			{
				if ((this._SinglyResidualMass001180 != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualMass001180 = value;
					this.SendPropertyChanged("SinglyResidualMass001180");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualMass000600", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualMass000600
		{
			get
			{
				return this._SinglyResidualMass000600;
			}
			set
			{
				if ((this._SinglyResidualMass000600 != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualMass000600 = value;
					this.SendPropertyChanged("SinglyResidualMass000600");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualMass000425", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualMass000425
		{
			get
			{
				return this._SinglyResidualMass000425;
			}
			set
			{
				if ((this._SinglyResidualMass000425 != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualMass000425 = value;
					this.SendPropertyChanged("SinglyResidualMass000425");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualMass000300", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualMass000300
		{
			get
			{
				return this._SinglyResidualMass000300;
			}
			set
			{
				if ((this._SinglyResidualMass000300 != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualMass000300 = value;
					this.SendPropertyChanged("SinglyResidualMass000300");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualMass000150", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualMass000150
		{
			get
			{
				return this._SinglyResidualMass000150;
			}
			set
			{
				if ((this._SinglyResidualMass000150 != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualMass000150 = value;
					this.SendPropertyChanged("SinglyResidualMass000150");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualMass000075", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualMass000075
		{
			get
			{
				return this._SinglyResidualMass000075;
			}
			set
			{
				if ((this._SinglyResidualMass000075 != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualMass000075 = value;
					this.SendPropertyChanged("SinglyResidualMass000075");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualMassTray", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualMassTray
		{
			get
			{
				return this._SinglyResidualMassTray;
			}
			set
			{
				if ((this._SinglyResidualMassTray != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualMassTray = value;
					this.SendPropertyChanged("SinglyResidualMassTray");
				}
			}
		}
		
		/// <summary>
		/// First SinglyResidualRate property. Like the rest, it accepts any decimal, including
		/// negatives and values above 1 or 100, because no setter validates range.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualRate106000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualRate106000
		{
			get
			{
				return this._SinglyResidualRate106000;
			}
			set
			{
				if ((this._SinglyResidualRate106000 != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualRate106000 = value;
					this.SendPropertyChanged("SinglyResidualRate106000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualRate075000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualRate075000
		{
			get
			{
				return this._SinglyResidualRate075000;
			}
			set
			{
				if ((this._SinglyResidualRate075000 != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualRate075000 = value;
					this.SendPropertyChanged("SinglyResidualRate075000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualRate063000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualRate063000
		{
			get
			{
				return this._SinglyResidualRate063000;
			}
			set
			{
				if ((this._SinglyResidualRate063000 != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualRate063000 = value;
					this.SendPropertyChanged("SinglyResidualRate063000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualRate053000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualRate053000
		{
			get
			{
				return this._SinglyResidualRate053000;
			}
			set
			{
				if ((this._SinglyResidualRate053000 != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualRate053000 = value;
					this.SendPropertyChanged("SinglyResidualRate053000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualRate037500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualRate037500
		{
			get
			{
				return this._SinglyResidualRate037500;
			}
			set
			{
				if ((this._SinglyResidualRate037500 != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualRate037500 = value;
					this.SendPropertyChanged("SinglyResidualRate037500");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualRate031500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualRate031500
		{
			get
			{
				return this._SinglyResidualRate031500;
			}
			set
			{
				if ((this._SinglyResidualRate031500 != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualRate031500 = value;
					this.SendPropertyChanged("SinglyResidualRate031500");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualRate026500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualRate026500
		{
			get
			{
				return this._SinglyResidualRate026500;
			}
			set
			{
				if ((this._SinglyResidualRate026500 != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualRate026500 = value;
					this.SendPropertyChanged("SinglyResidualRate026500");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualRate019000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualRate019000
		{
			get
			{
				return this._SinglyResidualRate019000;
			}
			set
			{
				if ((this._SinglyResidualRate019000 != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualRate019000 = value;
					this.SendPropertyChanged("SinglyResidualRate019000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualRate016000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualRate016000
		{
			get
			{
				return this._SinglyResidualRate016000;
			}
			set
			{
				if ((this._SinglyResidualRate016000 != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualRate016000 = value;
					this.SendPropertyChanged("SinglyResidualRate016000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualRate013200", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualRate013200
		{
			get
			{
				return this._SinglyResidualRate013200;
			}
			set
			{
				if ((this._SinglyResidualRate013200 != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualRate013200 = value;
					this.SendPropertyChanged("SinglyResidualRate013200");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualRate009500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualRate009500
		{
			get
			{
				return this._SinglyResidualRate009500;
			}
			set
			{
				if ((this._SinglyResidualRate009500 != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualRate009500 = value;
					this.SendPropertyChanged("SinglyResidualRate009500");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualRate004750", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualRate004750
		{
			get
			{
				return this._SinglyResidualRate004750;
			}
			set
			{
				if ((this._SinglyResidualRate004750 != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualRate004750 = value;
					this.SendPropertyChanged("SinglyResidualRate004750");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualRate002360", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualRate002360
		{
			get
			{
				return this._SinglyResidualRate002360;
			}
			set
			{
				if ((this._SinglyResidualRate002360 != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualRate002360 = value;
					this.SendPropertyChanged("SinglyResidualRate002360");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualRate001180", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualRate001180
		{
			get
			{
				return this._SinglyResidualRate001180;
			}
			set
			{
				if ((this._SinglyResidualRate001180 != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualRate001180 = value;
					this.SendPropertyChanged("SinglyResidualRate001180");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualRate000600", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualRate000600
		{
			get
			{
				return this._SinglyResidualRate000600;
			}
			set
			{
				if ((this._SinglyResidualRate000600 != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualRate000600 = value;
					this.SendPropertyChanged("SinglyResidualRate000600");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualRate000425", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualRate000425
		{
			get
			{
				return this._SinglyResidualRate000425;
			}
			set
			{
				if ((this._SinglyResidualRate000425 != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualRate000425 = value;
					this.SendPropertyChanged("SinglyResidualRate000425");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualRate000300", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualRate000300
		{
			get
			{
				return this._SinglyResidualRate000300;
			}
			set
			{
				if ((this._SinglyResidualRate000300 != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualRate000300 = value;
					this.SendPropertyChanged("SinglyResidualRate000300");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualRate000150", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualRate000150
		{
			get
			{
				return this._SinglyResidualRate000150;
			}
			set
			{
				if ((this._SinglyResidualRate000150 != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualRate000150 = value;
					this.SendPropertyChanged("SinglyResidualRate000150");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualRate000075", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualRate000075
		{
			get
			{
				return this._SinglyResidualRate000075;
			}
			set
			{
				if ((this._SinglyResidualRate000075 != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualRate000075 = value;
					this.SendPropertyChanged("SinglyResidualRate000075");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglyResidualRateTray", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> SinglyResidualRateTray
		{
			get
			{
				return this._SinglyResidualRateTray;
			}
			set
			{
				if ((this._SinglyResidualRateTray != value))
				{
					this.SendPropertyChanging();
					this._SinglyResidualRateTray = value;
					this.SendPropertyChanged("SinglyResidualRateTray");
				}
			}
		}
		
		/// <summary>
		/// First ResidualRate property. Its setter, like every one here, ignores the other groups,
		/// so assigning ResidualRate106000 leaves ResidualMass106000 and PassageRate106000 as they
		/// were.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualRate106000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualRate106000
		{
			get
			{
				return this._ResidualRate106000;
			}
			set
			{
				if ((this._ResidualRate106000 != value))
				{
					this.SendPropertyChanging();
					this._ResidualRate106000 = value;
					this.SendPropertyChanged("ResidualRate106000");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualRate016000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualRate016000
		{
			get
			{
				return this._ResidualRate016000;
			}
			set
			{
				if ((this._ResidualRate016000 != value))
				{
					this.SendPropertyChanging();
					this._ResidualRate016000 = value;
					this.SendPropertyChanged("ResidualRate016000");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualRate001180", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualRate001180
		{
			get
			{
				return this._ResidualRate001180;
			}
			set
			{
				if ((this._ResidualRate001180 != value))
				{
					this.SendPropertyChanging();
					this._ResidualRate001180 = value;
					this.SendPropertyChanged("ResidualRate001180");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualRate000600", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualRate000600
		{
			get
			{
				return this._ResidualRate000600;
			}
			set
			{
				if ((this._ResidualRate000600 != value))
				{
					this.SendPropertyChanging();
					this._ResidualRate000600 = value;
					this.SendPropertyChanged("ResidualRate000600");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualRate000425", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualRate000425
		{
			get
			{
				return this._ResidualRate000425;
			}
			set
			{
				if ((this._ResidualRate000425 != value))
				{
					this.SendPropertyChanging();
					this._ResidualRate000425 = value;
					this.SendPropertyChanged("ResidualRate000425");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualRate000300", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualRate000300
		{
			get
			{
				return this._ResidualRate000300;
			}
			set
			{
				if ((this._ResidualRate000300 != value))
				{
					this.SendPropertyChanging();
					this._ResidualRate000300 = value;
					this.SendPropertyChanged("ResidualRate000300");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualRate000150", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualRate000150
		{
			get
			{
				return this._ResidualRate000150;
			}
			set
			{
				if ((this._ResidualRate000150 != value))
				{
					this.SendPropertyChanging();
					this._ResidualRate000150 = value;
					this.SendPropertyChanged("ResidualRate000150");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidualRate000075", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> ResidualRate000075
		{
			get
			{
				return this._ResidualRate000075;
			}
			set
			{
				if ((this._ResidualRate000075 != value))
				{
					this.SendPropertyChanging();
					this._ResidualRate000075 = value;
					this.SendPropertyChanged("ResidualRate000075");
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
		/// First PassageRate property. The group ends with PassageRateTray, the last column
		/// property before the association.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PassageRate106000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> PassageRate106000
		{
			get
			{
				return this._PassageRate106000;
			}
			set
			{
				if ((this._PassageRate106000 != value))
				{
					this.SendPropertyChanging();
					this._PassageRate106000 = value;
					this.SendPropertyChanged("PassageRate106000");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._PassageRate019000 = value;
					this.SendPropertyChanged("PassageRate019000");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PassageRate016000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> PassageRate016000
		{
			get
			{
				return this._PassageRate016000;
			}
			set
			{
				if ((this._PassageRate016000 != value))
				{
					this.SendPropertyChanging();
					this._PassageRate016000 = value;
					this.SendPropertyChanged("PassageRate016000");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PassageRate001180", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> PassageRate001180
		{
			get
			{
				return this._PassageRate001180;
			}
			set
			{
				if ((this._PassageRate001180 != value))
				{
					this.SendPropertyChanging();
					this._PassageRate001180 = value;
					this.SendPropertyChanged("PassageRate001180");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PassageRate000600", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> PassageRate000600
		{
			get
			{
				return this._PassageRate000600;
			}
			set
			{
				if ((this._PassageRate000600 != value))
				{
					this.SendPropertyChanging();
					this._PassageRate000600 = value;
					this.SendPropertyChanged("PassageRate000600");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PassageRate000425", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> PassageRate000425
		{
			get
			{
				return this._PassageRate000425;
			}
			set
			{
				if ((this._PassageRate000425 != value))
				{
					this.SendPropertyChanging();
					this._PassageRate000425 = value;
					this.SendPropertyChanged("PassageRate000425");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PassageRate000300", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> PassageRate000300
		{
			get
			{
				return this._PassageRate000300;
			}
			set
			{
				if ((this._PassageRate000300 != value))
				{
					this.SendPropertyChanging();
					this._PassageRate000300 = value;
					this.SendPropertyChanged("PassageRate000300");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PassageRate000150", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> PassageRate000150
		{
			get
			{
				return this._PassageRate000150;
			}
			set
			{
				if ((this._PassageRate000150 != value))
				{
					this.SendPropertyChanging();
					this._PassageRate000150 = value;
					this.SendPropertyChanged("PassageRate000150");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PassageRate000075", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> PassageRate000075
		{
			get
			{
				return this._PassageRate000075;
			}
			set
			{
				if ((this._PassageRate000075 != value))
				{
					this.SendPropertyChanging();
					this._PassageRate000075 = value;
					this.SendPropertyChanged("PassageRate000075");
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
		/// IsForeignKey marks this class as the child side holding the key. DeleteOnNull makes LINQ
		/// to SQL delete this row at SubmitChanges when the parent reference is set to null,
		/// instead of saving zeroed keys. DeleteRule CASCADE is emitted only in the schema that
		/// DataContext.CreateDatabase builds.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TrnMtr0100_TrnMtr0110", Storage="_TrnMtr0100", ThisKey="FolderID,FileID,PageID", OtherKey="FolderID,FileID,PageID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public TrnMtr0100 TrnMtr0100
		{
			get
			{
				// Returns the attached parent. For a row materialized with deferred loading
				// enabled, the first read may run a query for TrnMtr0100; a new row returns null
				// until a parent is assigned.
				return this._TrnMtr0100.Entity;
			}
			set
			{
				// The old parent is captured first because the detach step below clears Entity
				// before the old parent's collection is touched.
				TrnMtr0100 previousValue = this._TrnMtr0100.Entity;
				// Proceeds when the parent actually changes, or when the reference was never
				// loaded or assigned. The second case lets assigning null to a fresh row still
				// mark the reference as assigned and zero its keys; a row with FolderID 5 set
				// directly then reads FolderID 0.
				if (((previousValue != value) 
							|| (this._TrnMtr0100.HasLoadedOrAssignedValue == false)))
				{
					// Raised once for the whole re-parenting and before any key field moves, so a
					// tracker sees the old FolderID, FileID and PageID as the originals.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove. If the old parent's collection calls
						// back into this setter with null, that call finds previousValue equal to
						// value and the reference already assigned, so it does nothing.
						this._TrnMtr0100.Entity = null;
						// Takes this row out of the old parent's TrnMtr0110 collection so both
						// ends of the relationship agree in memory.
						previousValue.TrnMtr0110.Remove(this);
					}
					// Entity is assigned even when value is null. That marks the reference as
					// assigned, so from then on the key setters refuse any new key value, even
					// after a detach.
					this._TrnMtr0100.Entity = value;
					if ((value != null))
					{
						// The row is added to the new parent's collection only after Entity is
						// set. A callback from that collection assigning the same parent then sees
						// previousValue equal to value with the reference assigned, and returns at
						// once.
						value.TrnMtr0110.Add(this);
						// Keys are copied into the fields, not through the FolderID, FileID and
						// PageID setters, which would now throw. For example, parent (7, 2, 5)
						// gives this row FolderID 7, FileID 2 and PageID 5, with RowIndex
						// untouched.
						this._FolderID = value.FolderID;
						this._FileID = value.FileID;
						this._PageID = value.PageID;
					}
					else
					{
						// Detaching resets the three key fields to 0, so (7, 2, 5) becomes (0, 0,
						// 0). Because of DeleteOnNull, a tracked row in this state is deleted at
						// SubmitChanges rather than saved with these zeros.
						this._FolderID = default(int);
						this._FileID = default(int);
						this._PageID = default(int);
					}
					// Only the association name is announced. Listeners bound to FolderID, FileID
					// or PageID are not told that those three values changed here.
					this.SendPropertyChanged("TrnMtr0100");
				}
			}
		}
		
		/// <summary>
		/// Raised before any field is written, always with the shared args that carry no property
		/// name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a field is written, with the changed member's name. A setter that finds the
		/// value unchanged raises neither event.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every setter calls this before writing, including the association setter. It is virtual,
		/// so a subclass can add work that runs before each change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Handlers run synchronously inside the setter. An exception from one escapes the
				// setter before the field is written, leaving the old value in place.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called after the field holds the new value. It is virtual like SendPropertyChanging, so
		/// a subclass can react to each completed change.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object is built per call because, unlike the changing event, it must
				// carry the property name. An exception from a handler here escapes after the
				// field already holds the new value.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591

/*
 * Maps one row of the dbo.MstMaking table to an object for LINQ to SQL. The row has a two-part key
 * of FolderID and MaterialID, fifty-four nullable Decimal(19,8) columns grouped as Rnd0100 and
 * Rnd0200 Min/Max values, and a one-to-one link to MstMaterial through those same two key columns.
 * Every column setter runs the same sequence after comparing with the stored value: partial
 * Changing hook, PropertyChanging, field write, PropertyChanged, partial Changed hook. The key
 * setters refuse changes once the MstMaterial reference is loaded or assigned. The MstMaterial
 * setter keeps both sides of the link and the key fields in step. Warning 1591, for public members
 * without XML documentation, is silenced for the file and restored at its end.
 */
#pragma warning disable 1591

namespace Ixvilix.Construction.MaterialDM.MtdCommon
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MstMaking")]
	public partial class MstMaking : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance serves every PropertyChanging event, so raising it allocates
		/// nothing. Because its property name is empty, a listener can learn from the arguments
		/// only that this object is about to change, not which column.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the first key part, starting at 0 on a new object. Both the FolderID
		/// property and the MstMaterial setter write it, and the latter bypasses the property.
		/// </summary>
		private int _FolderID;
		
		/// <summary>
		/// Backing field for the second key part. It stays null on a new object until the property
		/// or the MstMaterial setter assigns it, even though the mapped column is NOT NULL.
		/// </summary>
		private string _MaterialID;
		
		/// <summary>
		/// Storage for the Rnd0100 values begins here. Every field is decimal?, so a NULL in the
		/// row reads back as null rather than 0, and a null field is written back as NULL.
		/// </summary>
		private System.Nullable<decimal> _Rnd0100_SampleMassMin;
		
		private System.Nullable<decimal> _Rnd0100_SampleMassMax;
		
		/// <summary>
		/// Nineteen PassageRateMin fields follow, and each numeric suffix appears once here and
		/// once in the PassageRateMax series further down.
		/// </summary>
		private System.Nullable<decimal> _Rnd0100_PassageRateMin106000;
		
		private System.Nullable<decimal> _Rnd0100_PassageRateMin075000;
		
		private System.Nullable<decimal> _Rnd0100_PassageRateMin063000;
		
		private System.Nullable<decimal> _Rnd0100_PassageRateMin053000;
		
		private System.Nullable<decimal> _Rnd0100_PassageRateMin037500;
		
		private System.Nullable<decimal> _Rnd0100_PassageRateMin031500;
		
		private System.Nullable<decimal> _Rnd0100_PassageRateMin026500;
		
		private System.Nullable<decimal> _Rnd0100_PassageRateMin019000;
		
		private System.Nullable<decimal> _Rnd0100_PassageRateMin016000;
		
		private System.Nullable<decimal> _Rnd0100_PassageRateMin013200;
		
		private System.Nullable<decimal> _Rnd0100_PassageRateMin009500;
		
		private System.Nullable<decimal> _Rnd0100_PassageRateMin004750;
		
		private System.Nullable<decimal> _Rnd0100_PassageRateMin002360;
		
		private System.Nullable<decimal> _Rnd0100_PassageRateMin001180;
		
		private System.Nullable<decimal> _Rnd0100_PassageRateMin000600;
		
		private System.Nullable<decimal> _Rnd0100_PassageRateMin000425;
		
		private System.Nullable<decimal> _Rnd0100_PassageRateMin000300;
		
		private System.Nullable<decimal> _Rnd0100_PassageRateMin000150;
		
		private System.Nullable<decimal> _Rnd0100_PassageRateMin000075;
		
		/// <summary>
		/// The Max series uses the same suffixes in the same order as the Min series. Nothing in
		/// this class ties a Max field to its Min field beyond that shared suffix.
		/// </summary>
		private System.Nullable<decimal> _Rnd0100_PassageRateMax106000;
		
		private System.Nullable<decimal> _Rnd0100_PassageRateMax075000;
		
		private System.Nullable<decimal> _Rnd0100_PassageRateMax063000;
		
		private System.Nullable<decimal> _Rnd0100_PassageRateMax053000;
		
		private System.Nullable<decimal> _Rnd0100_PassageRateMax037500;
		
		private System.Nullable<decimal> _Rnd0100_PassageRateMax031500;
		
		private System.Nullable<decimal> _Rnd0100_PassageRateMax026500;
		
		private System.Nullable<decimal> _Rnd0100_PassageRateMax019000;
		
		private System.Nullable<decimal> _Rnd0100_PassageRateMax016000;
		
		private System.Nullable<decimal> _Rnd0100_PassageRateMax013200;
		
		private System.Nullable<decimal> _Rnd0100_PassageRateMax009500;
		
		private System.Nullable<decimal> _Rnd0100_PassageRateMax004750;
		
		private System.Nullable<decimal> _Rnd0100_PassageRateMax002360;
		
		private System.Nullable<decimal> _Rnd0100_PassageRateMax001180;
		
		private System.Nullable<decimal> _Rnd0100_PassageRateMax000600;
		
		private System.Nullable<decimal> _Rnd0100_PassageRateMax000425;
		
		private System.Nullable<decimal> _Rnd0100_PassageRateMax000300;
		
		private System.Nullable<decimal> _Rnd0100_PassageRateMax000150;
		
		private System.Nullable<decimal> _Rnd0100_PassageRateMax000075;
		
		/// <summary>
		/// Fourteen Rnd0200 fields form seven Min/Max pairs with the same nullable pattern. No code
		/// here relates them to the Rnd0100 fields.
		/// </summary>
		private System.Nullable<decimal> _Rnd0200_CoarseCaseMassMin;
		
		private System.Nullable<decimal> _Rnd0200_CoarseCaseMassMax;
		
		private System.Nullable<decimal> _Rnd0200_CoarseSampleMassMin;
		
		private System.Nullable<decimal> _Rnd0200_CoarseSampleMassMax;
		
		private System.Nullable<decimal> _Rnd0200_CoarseBasketInWaterMassMin;
		
		private System.Nullable<decimal> _Rnd0200_CoarseBasketInWaterMassMax;
		
		private System.Nullable<decimal> _Rnd0200_FineFlaskMassMin;
		
		private System.Nullable<decimal> _Rnd0200_FineFlaskMassMax;
		
		private System.Nullable<decimal> _Rnd0200_FineSampleMassMin;
		
		private System.Nullable<decimal> _Rnd0200_FineSampleMassMax;
		
		private System.Nullable<decimal> _Rnd0200_ApparentDensityMin;
		
		private System.Nullable<decimal> _Rnd0200_ApparentDensityMax;
		
		private System.Nullable<decimal> _Rnd0200_WaterAbsorptionRateMin;
		
		private System.Nullable<decimal> _Rnd0200_WaterAbsorptionRateMax;
		
		/// <summary>
		/// Holds the associated MstMaterial together with a flag saying whether it has been loaded
		/// or assigned. The key setters test that flag, and LINQ to SQL finds this field through
		/// the Storage name on the association attribute.
		/// </summary>
		private EntityRef<MstMaterial> _MstMaterial;
		
    #region 拡張メソッド定義

    /// <summary>
    /// A partial method with no implementing part is dropped together with its calls, so each On...
    /// call below does nothing unless another part of this partial class implements it. If
    /// implemented, OnLoaded is called by LINQ to SQL after a row has been read into the object.
    /// </summary>
    partial void OnLoaded();
    /// <summary>
    /// If implemented, OnValidate receives the pending ChangeAction when LINQ to SQL submits
    /// changes. An exception thrown from it propagates out of the submit.
    /// </summary>
    partial void OnValidate(ChangeAction action);
    /// <summary>
    /// OnCreated runs at the end of the constructor, after the EntityRef is initialised. Key
    /// properties can still be set there because nothing is linked yet.
    /// </summary>
    partial void OnCreated();
    /// <summary>
    /// Each Changing hook receives the incoming value while the field still holds the old one, so
    /// the property still reads the old value. Each Changed hook runs after both events, when the
    /// field holds the new value.
    /// </summary>
    partial void OnFolderIDChanging(int value);
    partial void OnFolderIDChanged();
    partial void OnMaterialIDChanging(string value);
    partial void OnMaterialIDChanged();
    /// <summary>
    /// The decimal? hooks come two per column, in the same order as the fields. Each Changing hook
    /// receives null when the property is being cleared.
    /// </summary>
    partial void OnRnd0100_SampleMassMinChanging(decimal? value);
    partial void OnRnd0100_SampleMassMinChanged();
    partial void OnRnd0100_SampleMassMaxChanging(decimal? value);
    partial void OnRnd0100_SampleMassMaxChanged();
    partial void OnRnd0100_PassageRateMin106000Changing(decimal? value);
    partial void OnRnd0100_PassageRateMin106000Changed();
    partial void OnRnd0100_PassageRateMin075000Changing(decimal? value);
    partial void OnRnd0100_PassageRateMin075000Changed();
    partial void OnRnd0100_PassageRateMin063000Changing(decimal? value);
    partial void OnRnd0100_PassageRateMin063000Changed();
    partial void OnRnd0100_PassageRateMin053000Changing(decimal? value);
    partial void OnRnd0100_PassageRateMin053000Changed();
    partial void OnRnd0100_PassageRateMin037500Changing(decimal? value);
    partial void OnRnd0100_PassageRateMin037500Changed();
    partial void OnRnd0100_PassageRateMin031500Changing(decimal? value);
    partial void OnRnd0100_PassageRateMin031500Changed();
    partial void OnRnd0100_PassageRateMin026500Changing(decimal? value);
    partial void OnRnd0100_PassageRateMin026500Changed();
    partial void OnRnd0100_PassageRateMin019000Changing(decimal? value);
    partial void OnRnd0100_PassageRateMin019000Changed();
    partial void OnRnd0100_PassageRateMin016000Changing(decimal? value);
    partial void OnRnd0100_PassageRateMin016000Changed();
    partial void OnRnd0100_PassageRateMin013200Changing(decimal? value);
    partial void OnRnd0100_PassageRateMin013200Changed();
    partial void OnRnd0100_PassageRateMin009500Changing(decimal? value);
    partial void OnRnd0100_PassageRateMin009500Changed();
    partial void OnRnd0100_PassageRateMin004750Changing(decimal? value);
    partial void OnRnd0100_PassageRateMin004750Changed();
    partial void OnRnd0100_PassageRateMin002360Changing(decimal? value);
    partial void OnRnd0100_PassageRateMin002360Changed();
    partial void OnRnd0100_PassageRateMin001180Changing(decimal? value);
    partial void OnRnd0100_PassageRateMin001180Changed();
    partial void OnRnd0100_PassageRateMin000600Changing(decimal? value);
    partial void OnRnd0100_PassageRateMin000600Changed();
    partial void OnRnd0100_PassageRateMin000425Changing(decimal? value);
    partial void OnRnd0100_PassageRateMin000425Changed();
    partial void OnRnd0100_PassageRateMin000300Changing(decimal? value);
    partial void OnRnd0100_PassageRateMin000300Changed();
    partial void OnRnd0100_PassageRateMin000150Changing(decimal? value);
    partial void OnRnd0100_PassageRateMin000150Changed();
    partial void OnRnd0100_PassageRateMin000075Changing(decimal? value);
    partial void OnRnd0100_PassageRateMin000075Changed();
    partial void OnRnd0100_PassageRateMax106000Changing(decimal? value);
    partial void OnRnd0100_PassageRateMax106000Changed();
    partial void OnRnd0100_PassageRateMax075000Changing(decimal? value);
    partial void OnRnd0100_PassageRateMax075000Changed();
    partial void OnRnd0100_PassageRateMax063000Changing(decimal? value);
    partial void OnRnd0100_PassageRateMax063000Changed();
    partial void OnRnd0100_PassageRateMax053000Changing(decimal? value);
    partial void OnRnd0100_PassageRateMax053000Changed();
    partial void OnRnd0100_PassageRateMax037500Changing(decimal? value);
    partial void OnRnd0100_PassageRateMax037500Changed();
    partial void OnRnd0100_PassageRateMax031500Changing(decimal? value);
    partial void OnRnd0100_PassageRateMax031500Changed();
    partial void OnRnd0100_PassageRateMax026500Changing(decimal? value);
    partial void OnRnd0100_PassageRateMax026500Changed();
    partial void OnRnd0100_PassageRateMax019000Changing(decimal? value);
    partial void OnRnd0100_PassageRateMax019000Changed();
    partial void OnRnd0100_PassageRateMax016000Changing(decimal? value);
    partial void OnRnd0100_PassageRateMax016000Changed();
    partial void OnRnd0100_PassageRateMax013200Changing(decimal? value);
    partial void OnRnd0100_PassageRateMax013200Changed();
    partial void OnRnd0100_PassageRateMax009500Changing(decimal? value);
    partial void OnRnd0100_PassageRateMax009500Changed();
    partial void OnRnd0100_PassageRateMax004750Changing(decimal? value);
    partial void OnRnd0100_PassageRateMax004750Changed();
    partial void OnRnd0100_PassageRateMax002360Changing(decimal? value);
    partial void OnRnd0100_PassageRateMax002360Changed();
    partial void OnRnd0100_PassageRateMax001180Changing(decimal? value);
    partial void OnRnd0100_PassageRateMax001180Changed();
    partial void OnRnd0100_PassageRateMax000600Changing(decimal? value);
    partial void OnRnd0100_PassageRateMax000600Changed();
    partial void OnRnd0100_PassageRateMax000425Changing(decimal? value);
    partial void OnRnd0100_PassageRateMax000425Changed();
    partial void OnRnd0100_PassageRateMax000300Changing(decimal? value);
    partial void OnRnd0100_PassageRateMax000300Changed();
    partial void OnRnd0100_PassageRateMax000150Changing(decimal? value);
    partial void OnRnd0100_PassageRateMax000150Changed();
    partial void OnRnd0100_PassageRateMax000075Changing(decimal? value);
    partial void OnRnd0100_PassageRateMax000075Changed();
    /// <summary>
    /// As with every other Changing hook, an exception thrown here stops the assignment completely,
    /// since it runs before either event fires or the field is written.
    /// </summary>
    partial void OnRnd0200_CoarseCaseMassMinChanging(decimal? value);
    partial void OnRnd0200_CoarseCaseMassMinChanged();
    partial void OnRnd0200_CoarseCaseMassMaxChanging(decimal? value);
    partial void OnRnd0200_CoarseCaseMassMaxChanged();
    partial void OnRnd0200_CoarseSampleMassMinChanging(decimal? value);
    partial void OnRnd0200_CoarseSampleMassMinChanged();
    partial void OnRnd0200_CoarseSampleMassMaxChanging(decimal? value);
    partial void OnRnd0200_CoarseSampleMassMaxChanged();
    partial void OnRnd0200_CoarseBasketInWaterMassMinChanging(decimal? value);
    partial void OnRnd0200_CoarseBasketInWaterMassMinChanged();
    partial void OnRnd0200_CoarseBasketInWaterMassMaxChanging(decimal? value);
    partial void OnRnd0200_CoarseBasketInWaterMassMaxChanged();
    partial void OnRnd0200_FineFlaskMassMinChanging(decimal? value);
    partial void OnRnd0200_FineFlaskMassMinChanged();
    partial void OnRnd0200_FineFlaskMassMaxChanging(decimal? value);
    partial void OnRnd0200_FineFlaskMassMaxChanged();
    partial void OnRnd0200_FineSampleMassMinChanging(decimal? value);
    partial void OnRnd0200_FineSampleMassMinChanged();
    partial void OnRnd0200_FineSampleMassMaxChanging(decimal? value);
    partial void OnRnd0200_FineSampleMassMaxChanged();
    partial void OnRnd0200_ApparentDensityMinChanging(decimal? value);
    partial void OnRnd0200_ApparentDensityMinChanged();
    partial void OnRnd0200_ApparentDensityMaxChanging(decimal? value);
    partial void OnRnd0200_ApparentDensityMaxChanged();
    partial void OnRnd0200_WaterAbsorptionRateMinChanging(decimal? value);
    partial void OnRnd0200_WaterAbsorptionRateMinChanged();
    partial void OnRnd0200_WaterAbsorptionRateMaxChanging(decimal? value);
    partial void OnRnd0200_WaterAbsorptionRateMaxChanged();
    #endregion
		
		/// <summary>
		/// A new object has FolderID 0, MaterialID null, every decimal null and an empty
		/// MstMaterial reference. Key properties can therefore be set freely until a material is
		/// assigned.
		/// </summary>
		public MstMaking()
		{
			// An EntityRef with no entity; it reports no loaded or assigned value until one is
			// set.
			this._MstMaterial = default(EntityRef<MstMaterial>);
			OnCreated();
		}
		
		/// <summary>
		/// First half of the composite primary key and of the foreign key to MstMaterial. The Int
		/// NOT NULL column maps to a non-nullable int, so a new object carries 0 until assigned.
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
				// Assigning the current value does nothing: no hook, no event and no foreign-key
				// check. Re-setting FolderID to the number it already holds is therefore allowed
				// even while MstMaterial is loaded.
				if ((this._FolderID != value))
				{
					// Once a material is loaded or assigned, the key must come from it, and a
					// direct change would make the key disagree with the linked MstMaterial. The
					// setter throws before any hook or event runs. Assigning a different
					// MstMaterial is the path that changes the key, since that setter copies the
					// keys.
					if (this._MstMaterial.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Order matters. The Changing hook sees the old field. PropertyChanging lets
					// LINQ to SQL change tracking record original values before the write.
					// PropertyChanged and the Changed hook come only after the field holds the new
					// value.
					this.OnFolderIDChanging(value);
					this.SendPropertyChanging();
					this._FolderID = value;
					this.SendPropertyChanged("FolderID");
					this.OnFolderIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Second key part. CanBeNull=false and NOT NULL describe the column, yet the setter
		/// accepts any string, null included, and does not check the 20-character limit of
		/// NVarChar(20).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaterialID", DbType="NVarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaterialID
		{
			get
			{
				return this._MaterialID;
			}
			set
			{
				// String != compares content ordinally. Changing "ab" to "AB" counts as a change
				// and runs the full sequence, while assigning an equal string held in a different
				// instance does nothing.
				if ((this._MaterialID != value))
				{
					// Same guard as FolderID: with a linked material, even a change of letter case
					// in MaterialID throws.
					if (this._MstMaterial.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnMaterialIDChanging(value);
					this.SendPropertyChanging();
					this._MaterialID = value;
					this.SendPropertyChanged("MaterialID");
					this.OnMaterialIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(19,8) holds 19 digits with 8 after the point, so the largest storable magnitude
		/// is 99,999,999,999.99999999. The setter does not check a value against that shape.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_SampleMassMin", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_SampleMassMin
		{
			get
			{
				return this._Rnd0100_SampleMassMin;
			}
			set
			{
				// The decimal? != operator is lifted: null to null is no change, and null to 0 is
				// a change. 1.5 to 1.50 is also no change because decimal equality ignores
				// trailing zeros, so the stored 1.5 keeps its scale and no event fires.
				if ((this._Rnd0100_SampleMassMin != value))
				{
					// These columns are not part of the association, so no foreign-key check
					// precedes the hook.
					this.OnRnd0100_SampleMassMinChanging(value);
					this.SendPropertyChanging();
					// Only this field is written. Rnd0100_SampleMassMax is neither read nor
					// adjusted, so setting Min to 10 while Max holds 5 is accepted.
					this._Rnd0100_SampleMassMin = value;
					this.SendPropertyChanged("Rnd0100_SampleMassMin");
					this.OnRnd0100_SampleMassMinChanged();
				}
			}
		}
		
		/// <summary>
		/// Upper partner of SampleMassMin. Setting it to null clears only this bound and raises the
		/// usual two events, because null differs from any stored number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_SampleMassMax", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_SampleMassMax
		{
			get
			{
				return this._Rnd0100_SampleMassMax;
			}
			set
			{
				if ((this._Rnd0100_SampleMassMax != value))
				{
					this.OnRnd0100_SampleMassMaxChanging(value);
					this.SendPropertyChanging();
					this._Rnd0100_SampleMassMax = value;
					this.SendPropertyChanged("Rnd0100_SampleMassMax");
					this.OnRnd0100_SampleMassMaxChanged();
				}
			}
		}
		
		/// <summary>
		/// First of the Min series. Like every decimal column it is independent of the key, so it
		/// can change freely while MstMaterial is loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_PassageRateMin106000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_PassageRateMin106000
		{
			get
			{
				return this._Rnd0100_PassageRateMin106000;
			}
			set
			{
				if ((this._Rnd0100_PassageRateMin106000 != value))
				{
					this.OnRnd0100_PassageRateMin106000Changing(value);
					this.SendPropertyChanging();
					this._Rnd0100_PassageRateMin106000 = value;
					this.SendPropertyChanged("Rnd0100_PassageRateMin106000");
					this.OnRnd0100_PassageRateMin106000Changed();
				}
			}
		}
		
		/// <summary>
		/// LINQ to SQL reads and writes the field named by Storage directly when filling the object
		/// from a row. Loading therefore runs no hooks and raises no events, and renaming the field
		/// means updating this string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_PassageRateMin075000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_PassageRateMin075000
		{
			get
			{
				return this._Rnd0100_PassageRateMin075000;
			}
			set
			{
				// A PropertyChanged listener that reads this property inside its handler sees the
				// new value, because the field is written before the event is raised.
				if ((this._Rnd0100_PassageRateMin075000 != value))
				{
					this.OnRnd0100_PassageRateMin075000Changing(value);
					this.SendPropertyChanging();
					this._Rnd0100_PassageRateMin075000 = value;
					// The literal must match the property name exactly, since listeners match on
					// it. Renaming the property without this string leaves them watching a name
					// that never arrives.
					this.SendPropertyChanged("Rnd0100_PassageRateMin075000");
					this.OnRnd0100_PassageRateMin075000Changed();
				}
			}
		}
		
		/// <summary>
		/// The Changing hook can only observe or throw. The setter writes its own value parameter
		/// afterwards, so the hook cannot substitute a different number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_PassageRateMin063000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_PassageRateMin063000
		{
			get
			{
				return this._Rnd0100_PassageRateMin063000;
			}
			set
			{
				if ((this._Rnd0100_PassageRateMin063000 != value))
				{
					this.OnRnd0100_PassageRateMin063000Changing(value);
					// If a PropertyChanging handler throws, the write below never happens, and the
					// property keeps its old value with no PropertyChanged raised.
					this.SendPropertyChanging();
					this._Rnd0100_PassageRateMin063000 = value;
					this.SendPropertyChanged("Rnd0100_PassageRateMin063000");
					this.OnRnd0100_PassageRateMin063000Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_PassageRateMin053000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_PassageRateMin053000
		{
			get
			{
				return this._Rnd0100_PassageRateMin053000;
			}
			set
			{
				if ((this._Rnd0100_PassageRateMin053000 != value))
				{
					this.OnRnd0100_PassageRateMin053000Changing(value);
					this.SendPropertyChanging();
					this._Rnd0100_PassageRateMin053000 = value;
					// If a PropertyChanged handler throws, the field already holds the new value
					// but OnRnd0100_PassageRateMin053000Changed is skipped.
					this.SendPropertyChanged("Rnd0100_PassageRateMin053000");
					this.OnRnd0100_PassageRateMin053000Changed();
				}
			}
		}
		
		/// <summary>
		/// No range check is made. Negative values, and values above 100 for a rate, pass through
		/// the setter unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_PassageRateMin037500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_PassageRateMin037500
		{
			get
			{
				return this._Rnd0100_PassageRateMin037500;
			}
			set
			{
				if ((this._Rnd0100_PassageRateMin037500 != value))
				{
					this.OnRnd0100_PassageRateMin037500Changing(value);
					this.SendPropertyChanging();
					this._Rnd0100_PassageRateMin037500 = value;
					this.SendPropertyChanged("Rnd0100_PassageRateMin037500");
					this.OnRnd0100_PassageRateMin037500Changed();
				}
			}
		}
		
		/// <summary>
		/// A C# decimal reaches about 7.9e28 with up to 28 significant digits, far beyond what
		/// Decimal(19,8) stores. The property type alone does not keep values within the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_PassageRateMin031500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_PassageRateMin031500
		{
			get
			{
				return this._Rnd0100_PassageRateMin031500;
			}
			set
			{
				if ((this._Rnd0100_PassageRateMin031500 != value))
				{
					this.OnRnd0100_PassageRateMin031500Changing(value);
					this.SendPropertyChanging();
					this._Rnd0100_PassageRateMin031500 = value;
					this.SendPropertyChanged("Rnd0100_PassageRateMin031500");
					this.OnRnd0100_PassageRateMin031500Changed();
				}
			}
		}
		
		/// <summary>
		/// A Changed hook that assigns this same property a different value re-enters the setter
		/// and runs the whole sequence again nested inside the first. If it assigns the same value,
		/// the comparison ends the nesting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_PassageRateMin026500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_PassageRateMin026500
		{
			get
			{
				return this._Rnd0100_PassageRateMin026500;
			}
			set
			{
				if ((this._Rnd0100_PassageRateMin026500 != value))
				{
					this.OnRnd0100_PassageRateMin026500Changing(value);
					this.SendPropertyChanging();
					this._Rnd0100_PassageRateMin026500 = value;
					this.SendPropertyChanged("Rnd0100_PassageRateMin026500");
					this.OnRnd0100_PassageRateMin026500Changed();
				}
			}
		}
		
		/// <summary>
		/// Assigning another column from inside a hook or a listener runs that column's full
		/// sequence before this setter returns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_PassageRateMin019000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_PassageRateMin019000
		{
			get
			{
				return this._Rnd0100_PassageRateMin019000;
			}
			set
			{
				if ((this._Rnd0100_PassageRateMin019000 != value))
				{
					this.OnRnd0100_PassageRateMin019000Changing(value);
					this.SendPropertyChanging();
					this._Rnd0100_PassageRateMin019000 = value;
					this.SendPropertyChanged("Rnd0100_PassageRateMin019000");
					this.OnRnd0100_PassageRateMin019000Changed();
				}
			}
		}
		
		/// <summary>
		/// The getter returns the field with no loading, computation or side effect. It cannot
		/// throw.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_PassageRateMin016000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_PassageRateMin016000
		{
			get
			{
				return this._Rnd0100_PassageRateMin016000;
			}
			set
			{
				if ((this._Rnd0100_PassageRateMin016000 != value))
				{
					this.OnRnd0100_PassageRateMin016000Changing(value);
					this.SendPropertyChanging();
					this._Rnd0100_PassageRateMin016000 = value;
					this.SendPropertyChanged("Rnd0100_PassageRateMin016000");
					this.OnRnd0100_PassageRateMin016000Changed();
				}
			}
		}
		
		/// <summary>
		/// Both events are raised synchronously on the caller's thread. Every handler has finished
		/// before the setter returns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_PassageRateMin013200", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_PassageRateMin013200
		{
			get
			{
				return this._Rnd0100_PassageRateMin013200;
			}
			set
			{
				if ((this._Rnd0100_PassageRateMin013200 != value))
				{
					this.OnRnd0100_PassageRateMin013200Changing(value);
					this.SendPropertyChanging();
					this._Rnd0100_PassageRateMin013200 = value;
					this.SendPropertyChanged("Rnd0100_PassageRateMin013200");
					this.OnRnd0100_PassageRateMin013200Changed();
				}
			}
		}
		
		/// <summary>
		/// Within the Min series no order between suffixes is enforced. Min009500 may hold a value
		/// smaller or larger than Min013200.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_PassageRateMin009500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_PassageRateMin009500
		{
			get
			{
				return this._Rnd0100_PassageRateMin009500;
			}
			set
			{
				if ((this._Rnd0100_PassageRateMin009500 != value))
				{
					this.OnRnd0100_PassageRateMin009500Changing(value);
					this.SendPropertyChanging();
					this._Rnd0100_PassageRateMin009500 = value;
					this.SendPropertyChanged("Rnd0100_PassageRateMin009500");
					this.OnRnd0100_PassageRateMin009500Changed();
				}
			}
		}
		
		/// <summary>
		/// For a row read with NULL here, the property is null. Assigning 0 counts as a change and
		/// raises both events, because null and 0 are unequal under the lifted comparison.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_PassageRateMin004750", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_PassageRateMin004750
		{
			get
			{
				return this._Rnd0100_PassageRateMin004750;
			}
			set
			{
				if ((this._Rnd0100_PassageRateMin004750 != value))
				{
					this.OnRnd0100_PassageRateMin004750Changing(value);
					this.SendPropertyChanging();
					this._Rnd0100_PassageRateMin004750 = value;
					this.SendPropertyChanged("Rnd0100_PassageRateMin004750");
					this.OnRnd0100_PassageRateMin004750Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_PassageRateMin002360", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_PassageRateMin002360
		{
			get
			{
				return this._Rnd0100_PassageRateMin002360;
			}
			set
			{
				if ((this._Rnd0100_PassageRateMin002360 != value))
				{
					this.OnRnd0100_PassageRateMin002360Changing(value);
					this.SendPropertyChanging();
					this._Rnd0100_PassageRateMin002360 = value;
					this.SendPropertyChanged("Rnd0100_PassageRateMin002360");
					this.OnRnd0100_PassageRateMin002360Changed();
				}
			}
		}
		
		/// <summary>
		/// The Changed hook takes no argument. An implementation reads the property to get the
		/// value just stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_PassageRateMin001180", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_PassageRateMin001180
		{
			get
			{
				return this._Rnd0100_PassageRateMin001180;
			}
			set
			{
				if ((this._Rnd0100_PassageRateMin001180 != value))
				{
					this.OnRnd0100_PassageRateMin001180Changing(value);
					this.SendPropertyChanging();
					this._Rnd0100_PassageRateMin001180 = value;
					this.SendPropertyChanged("Rnd0100_PassageRateMin001180");
					this.OnRnd0100_PassageRateMin001180Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_PassageRateMin000600", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_PassageRateMin000600
		{
			get
			{
				return this._Rnd0100_PassageRateMin000600;
			}
			set
			{
				if ((this._Rnd0100_PassageRateMin000600 != value))
				{
					this.OnRnd0100_PassageRateMin000600Changing(value);
					this.SendPropertyChanging();
					this._Rnd0100_PassageRateMin000600 = value;
					this.SendPropertyChanged("Rnd0100_PassageRateMin000600");
					this.OnRnd0100_PassageRateMin000600Changed();
				}
			}
		}
		
		/// <summary>
		/// The hook pair for this column brackets the two events, so an implementation of both
		/// hooks sees the old value first and the new value last.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_PassageRateMin000425", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_PassageRateMin000425
		{
			get
			{
				return this._Rnd0100_PassageRateMin000425;
			}
			set
			{
				if ((this._Rnd0100_PassageRateMin000425 != value))
				{
					this.OnRnd0100_PassageRateMin000425Changing(value);
					this.SendPropertyChanging();
					this._Rnd0100_PassageRateMin000425 = value;
					this.SendPropertyChanged("Rnd0100_PassageRateMin000425");
					this.OnRnd0100_PassageRateMin000425Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_PassageRateMin000300", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_PassageRateMin000300
		{
			get
			{
				return this._Rnd0100_PassageRateMin000300;
			}
			set
			{
				if ((this._Rnd0100_PassageRateMin000300 != value))
				{
					this.OnRnd0100_PassageRateMin000300Changing(value);
					this.SendPropertyChanging();
					this._Rnd0100_PassageRateMin000300 = value;
					this.SendPropertyChanged("Rnd0100_PassageRateMin000300");
					this.OnRnd0100_PassageRateMin000300Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_PassageRateMin000150", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_PassageRateMin000150
		{
			get
			{
				return this._Rnd0100_PassageRateMin000150;
			}
			set
			{
				if ((this._Rnd0100_PassageRateMin000150 != value))
				{
					this.OnRnd0100_PassageRateMin000150Changing(value);
					this.SendPropertyChanging();
					this._Rnd0100_PassageRateMin000150 = value;
					this.SendPropertyChanged("Rnd0100_PassageRateMin000150");
					this.OnRnd0100_PassageRateMin000150Changed();
				}
			}
		}
		
		/// <summary>
		/// Last of the Min series. The Max series that follows mirrors its suffixes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_PassageRateMin000075", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_PassageRateMin000075
		{
			get
			{
				return this._Rnd0100_PassageRateMin000075;
			}
			set
			{
				if ((this._Rnd0100_PassageRateMin000075 != value))
				{
					this.OnRnd0100_PassageRateMin000075Changing(value);
					this.SendPropertyChanging();
					this._Rnd0100_PassageRateMin000075 = value;
					this.SendPropertyChanged("Rnd0100_PassageRateMin000075");
					this.OnRnd0100_PassageRateMin000075Changed();
				}
			}
		}
		
		/// <summary>
		/// First of the Max series. It is written without regard to Rnd0100_PassageRateMin106000,
		/// so a Max below its Min is accepted here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_PassageRateMax106000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_PassageRateMax106000
		{
			get
			{
				return this._Rnd0100_PassageRateMax106000;
			}
			set
			{
				if ((this._Rnd0100_PassageRateMax106000 != value))
				{
					this.OnRnd0100_PassageRateMax106000Changing(value);
					this.SendPropertyChanging();
					this._Rnd0100_PassageRateMax106000 = value;
					this.SendPropertyChanged("Rnd0100_PassageRateMax106000");
					this.OnRnd0100_PassageRateMax106000Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_PassageRateMax075000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_PassageRateMax075000
		{
			get
			{
				return this._Rnd0100_PassageRateMax075000;
			}
			set
			{
				if ((this._Rnd0100_PassageRateMax075000 != value))
				{
					this.OnRnd0100_PassageRateMax075000Changing(value);
					this.SendPropertyChanging();
					this._Rnd0100_PassageRateMax075000 = value;
					this.SendPropertyChanged("Rnd0100_PassageRateMax075000");
					this.OnRnd0100_PassageRateMax075000Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_PassageRateMax063000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_PassageRateMax063000
		{
			get
			{
				return this._Rnd0100_PassageRateMax063000;
			}
			set
			{
				if ((this._Rnd0100_PassageRateMax063000 != value))
				{
					this.OnRnd0100_PassageRateMax063000Changing(value);
					this.SendPropertyChanging();
					this._Rnd0100_PassageRateMax063000 = value;
					this.SendPropertyChanged("Rnd0100_PassageRateMax063000");
					this.OnRnd0100_PassageRateMax063000Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_PassageRateMax053000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_PassageRateMax053000
		{
			get
			{
				return this._Rnd0100_PassageRateMax053000;
			}
			set
			{
				if ((this._Rnd0100_PassageRateMax053000 != value))
				{
					this.OnRnd0100_PassageRateMax053000Changing(value);
					this.SendPropertyChanging();
					this._Rnd0100_PassageRateMax053000 = value;
					this.SendPropertyChanged("Rnd0100_PassageRateMax053000");
					this.OnRnd0100_PassageRateMax053000Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_PassageRateMax037500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_PassageRateMax037500
		{
			get
			{
				return this._Rnd0100_PassageRateMax037500;
			}
			set
			{
				if ((this._Rnd0100_PassageRateMax037500 != value))
				{
					this.OnRnd0100_PassageRateMax037500Changing(value);
					this.SendPropertyChanging();
					this._Rnd0100_PassageRateMax037500 = value;
					this.SendPropertyChanged("Rnd0100_PassageRateMax037500");
					this.OnRnd0100_PassageRateMax037500Changed();
				}
			}
		}
		
		/// <summary>
		/// Reading the property never triggers a database round trip. The value is whatever was
		/// loaded or last assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_PassageRateMax031500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_PassageRateMax031500
		{
			get
			{
				return this._Rnd0100_PassageRateMax031500;
			}
			set
			{
				if ((this._Rnd0100_PassageRateMax031500 != value))
				{
					this.OnRnd0100_PassageRateMax031500Changing(value);
					this.SendPropertyChanging();
					this._Rnd0100_PassageRateMax031500 = value;
					this.SendPropertyChanged("Rnd0100_PassageRateMax031500");
					this.OnRnd0100_PassageRateMax031500Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_PassageRateMax026500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_PassageRateMax026500
		{
			get
			{
				return this._Rnd0100_PassageRateMax026500;
			}
			set
			{
				if ((this._Rnd0100_PassageRateMax026500 != value))
				{
					this.OnRnd0100_PassageRateMax026500Changing(value);
					this.SendPropertyChanging();
					this._Rnd0100_PassageRateMax026500 = value;
					this.SendPropertyChanged("Rnd0100_PassageRateMax026500");
					this.OnRnd0100_PassageRateMax026500Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_PassageRateMax019000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_PassageRateMax019000
		{
			get
			{
				return this._Rnd0100_PassageRateMax019000;
			}
			set
			{
				if ((this._Rnd0100_PassageRateMax019000 != value))
				{
					this.OnRnd0100_PassageRateMax019000Changing(value);
					this.SendPropertyChanging();
					this._Rnd0100_PassageRateMax019000 = value;
					this.SendPropertyChanged("Rnd0100_PassageRateMax019000");
					this.OnRnd0100_PassageRateMax019000Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_PassageRateMax016000", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_PassageRateMax016000
		{
			get
			{
				return this._Rnd0100_PassageRateMax016000;
			}
			set
			{
				if ((this._Rnd0100_PassageRateMax016000 != value))
				{
					this.OnRnd0100_PassageRateMax016000Changing(value);
					this.SendPropertyChanging();
					this._Rnd0100_PassageRateMax016000 = value;
					this.SendPropertyChanged("Rnd0100_PassageRateMax016000");
					this.OnRnd0100_PassageRateMax016000Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_PassageRateMax013200", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_PassageRateMax013200
		{
			get
			{
				return this._Rnd0100_PassageRateMax013200;
			}
			set
			{
				if ((this._Rnd0100_PassageRateMax013200 != value))
				{
					this.OnRnd0100_PassageRateMax013200Changing(value);
					this.SendPropertyChanging();
					this._Rnd0100_PassageRateMax013200 = value;
					this.SendPropertyChanged("Rnd0100_PassageRateMax013200");
					this.OnRnd0100_PassageRateMax013200Changed();
				}
			}
		}
		
		/// <summary>
		/// Setting the property on an object not attached to a DataContext still raises both
		/// events, since the setter has no knowledge of attachment.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_PassageRateMax009500", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_PassageRateMax009500
		{
			get
			{
				return this._Rnd0100_PassageRateMax009500;
			}
			set
			{
				if ((this._Rnd0100_PassageRateMax009500 != value))
				{
					this.OnRnd0100_PassageRateMax009500Changing(value);
					this.SendPropertyChanging();
					this._Rnd0100_PassageRateMax009500 = value;
					this.SendPropertyChanged("Rnd0100_PassageRateMax009500");
					this.OnRnd0100_PassageRateMax009500Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_PassageRateMax004750", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_PassageRateMax004750
		{
			get
			{
				return this._Rnd0100_PassageRateMax004750;
			}
			set
			{
				if ((this._Rnd0100_PassageRateMax004750 != value))
				{
					this.OnRnd0100_PassageRateMax004750Changing(value);
					this.SendPropertyChanging();
					this._Rnd0100_PassageRateMax004750 = value;
					this.SendPropertyChanged("Rnd0100_PassageRateMax004750");
					this.OnRnd0100_PassageRateMax004750Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_PassageRateMax002360", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_PassageRateMax002360
		{
			get
			{
				return this._Rnd0100_PassageRateMax002360;
			}
			set
			{
				if ((this._Rnd0100_PassageRateMax002360 != value))
				{
					this.OnRnd0100_PassageRateMax002360Changing(value);
					this.SendPropertyChanging();
					this._Rnd0100_PassageRateMax002360 = value;
					this.SendPropertyChanged("Rnd0100_PassageRateMax002360");
					this.OnRnd0100_PassageRateMax002360Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_PassageRateMax001180", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_PassageRateMax001180
		{
			get
			{
				return this._Rnd0100_PassageRateMax001180;
			}
			set
			{
				if ((this._Rnd0100_PassageRateMax001180 != value))
				{
					this.OnRnd0100_PassageRateMax001180Changing(value);
					this.SendPropertyChanging();
					this._Rnd0100_PassageRateMax001180 = value;
					this.SendPropertyChanged("Rnd0100_PassageRateMax001180");
					this.OnRnd0100_PassageRateMax001180Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_PassageRateMax000600", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_PassageRateMax000600
		{
			get
			{
				return this._Rnd0100_PassageRateMax000600;
			}
			set
			{
				if ((this._Rnd0100_PassageRateMax000600 != value))
				{
					this.OnRnd0100_PassageRateMax000600Changing(value);
					this.SendPropertyChanging();
					this._Rnd0100_PassageRateMax000600 = value;
					this.SendPropertyChanged("Rnd0100_PassageRateMax000600");
					this.OnRnd0100_PassageRateMax000600Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_PassageRateMax000425", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_PassageRateMax000425
		{
			get
			{
				return this._Rnd0100_PassageRateMax000425;
			}
			set
			{
				if ((this._Rnd0100_PassageRateMax000425 != value))
				{
					this.OnRnd0100_PassageRateMax000425Changing(value);
					this.SendPropertyChanging();
					this._Rnd0100_PassageRateMax000425 = value;
					this.SendPropertyChanged("Rnd0100_PassageRateMax000425");
					this.OnRnd0100_PassageRateMax000425Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_PassageRateMax000300", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_PassageRateMax000300
		{
			get
			{
				return this._Rnd0100_PassageRateMax000300;
			}
			set
			{
				if ((this._Rnd0100_PassageRateMax000300 != value))
				{
					this.OnRnd0100_PassageRateMax000300Changing(value);
					this.SendPropertyChanging();
					this._Rnd0100_PassageRateMax000300 = value;
					this.SendPropertyChanged("Rnd0100_PassageRateMax000300");
					this.OnRnd0100_PassageRateMax000300Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_PassageRateMax000150", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_PassageRateMax000150
		{
			get
			{
				return this._Rnd0100_PassageRateMax000150;
			}
			set
			{
				if ((this._Rnd0100_PassageRateMax000150 != value))
				{
					this.OnRnd0100_PassageRateMax000150Changing(value);
					this.SendPropertyChanging();
					this._Rnd0100_PassageRateMax000150 = value;
					this.SendPropertyChanged("Rnd0100_PassageRateMax000150");
					this.OnRnd0100_PassageRateMax000150Changed();
				}
			}
		}
		
		/// <summary>
		/// Last Rnd0100 column; the Rnd0200 group below follows the same setter sequence.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0100_PassageRateMax000075", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0100_PassageRateMax000075
		{
			get
			{
				return this._Rnd0100_PassageRateMax000075;
			}
			set
			{
				if ((this._Rnd0100_PassageRateMax000075 != value))
				{
					this.OnRnd0100_PassageRateMax000075Changing(value);
					this.SendPropertyChanging();
					this._Rnd0100_PassageRateMax000075 = value;
					this.SendPropertyChanged("Rnd0100_PassageRateMax000075");
					this.OnRnd0100_PassageRateMax000075Changed();
				}
			}
		}
		
		/// <summary>
		/// First of the Rnd0200 pairs. Like the Rnd0100 columns it is nullable Decimal(19,8) with
		/// no check against its Max partner.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0200_CoarseCaseMassMin", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0200_CoarseCaseMassMin
		{
			get
			{
				return this._Rnd0200_CoarseCaseMassMin;
			}
			set
			{
				if ((this._Rnd0200_CoarseCaseMassMin != value))
				{
					this.OnRnd0200_CoarseCaseMassMinChanging(value);
					this.SendPropertyChanging();
					this._Rnd0200_CoarseCaseMassMin = value;
					this.SendPropertyChanged("Rnd0200_CoarseCaseMassMin");
					this.OnRnd0200_CoarseCaseMassMinChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0200_CoarseCaseMassMax", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0200_CoarseCaseMassMax
		{
			get
			{
				return this._Rnd0200_CoarseCaseMassMax;
			}
			set
			{
				if ((this._Rnd0200_CoarseCaseMassMax != value))
				{
					this.OnRnd0200_CoarseCaseMassMaxChanging(value);
					this.SendPropertyChanging();
					this._Rnd0200_CoarseCaseMassMax = value;
					this.SendPropertyChanged("Rnd0200_CoarseCaseMassMax");
					this.OnRnd0200_CoarseCaseMassMaxChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0200_CoarseSampleMassMin", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0200_CoarseSampleMassMin
		{
			get
			{
				return this._Rnd0200_CoarseSampleMassMin;
			}
			set
			{
				if ((this._Rnd0200_CoarseSampleMassMin != value))
				{
					this.OnRnd0200_CoarseSampleMassMinChanging(value);
					this.SendPropertyChanging();
					this._Rnd0200_CoarseSampleMassMin = value;
					this.SendPropertyChanged("Rnd0200_CoarseSampleMassMin");
					this.OnRnd0200_CoarseSampleMassMinChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0200_CoarseSampleMassMax", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0200_CoarseSampleMassMax
		{
			get
			{
				return this._Rnd0200_CoarseSampleMassMax;
			}
			set
			{
				if ((this._Rnd0200_CoarseSampleMassMax != value))
				{
					this.OnRnd0200_CoarseSampleMassMaxChanging(value);
					this.SendPropertyChanging();
					this._Rnd0200_CoarseSampleMassMax = value;
					this.SendPropertyChanged("Rnd0200_CoarseSampleMassMax");
					this.OnRnd0200_CoarseSampleMassMaxChanged();
				}
			}
		}
		
		/// <summary>
		/// The BasketInWaterMass pair is stored independently of the CoarseCaseMass and
		/// CoarseSampleMass pairs; no setter reads another column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0200_CoarseBasketInWaterMassMin", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0200_CoarseBasketInWaterMassMin
		{
			get
			{
				return this._Rnd0200_CoarseBasketInWaterMassMin;
			}
			set
			{
				if ((this._Rnd0200_CoarseBasketInWaterMassMin != value))
				{
					this.OnRnd0200_CoarseBasketInWaterMassMinChanging(value);
					this.SendPropertyChanging();
					this._Rnd0200_CoarseBasketInWaterMassMin = value;
					this.SendPropertyChanged("Rnd0200_CoarseBasketInWaterMassMin");
					this.OnRnd0200_CoarseBasketInWaterMassMinChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0200_CoarseBasketInWaterMassMax", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0200_CoarseBasketInWaterMassMax
		{
			get
			{
				return this._Rnd0200_CoarseBasketInWaterMassMax;
			}
			set
			{
				if ((this._Rnd0200_CoarseBasketInWaterMassMax != value))
				{
					this.OnRnd0200_CoarseBasketInWaterMassMaxChanging(value);
					this.SendPropertyChanging();
					this._Rnd0200_CoarseBasketInWaterMassMax = value;
					this.SendPropertyChanged("Rnd0200_CoarseBasketInWaterMassMax");
					this.OnRnd0200_CoarseBasketInWaterMassMaxChanged();
				}
			}
		}
		
		/// <summary>
		/// The Fine columns, like the Coarse ones, can be left null, and the setter treats a null
		/// bound like any other value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0200_FineFlaskMassMin", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0200_FineFlaskMassMin
		{
			get
			{
				return this._Rnd0200_FineFlaskMassMin;
			}
			set
			{
				if ((this._Rnd0200_FineFlaskMassMin != value))
				{
					this.OnRnd0200_FineFlaskMassMinChanging(value);
					this.SendPropertyChanging();
					this._Rnd0200_FineFlaskMassMin = value;
					this.SendPropertyChanged("Rnd0200_FineFlaskMassMin");
					this.OnRnd0200_FineFlaskMassMinChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0200_FineFlaskMassMax", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0200_FineFlaskMassMax
		{
			get
			{
				return this._Rnd0200_FineFlaskMassMax;
			}
			set
			{
				if ((this._Rnd0200_FineFlaskMassMax != value))
				{
					this.OnRnd0200_FineFlaskMassMaxChanging(value);
					this.SendPropertyChanging();
					this._Rnd0200_FineFlaskMassMax = value;
					this.SendPropertyChanged("Rnd0200_FineFlaskMassMax");
					this.OnRnd0200_FineFlaskMassMaxChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0200_FineSampleMassMin", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0200_FineSampleMassMin
		{
			get
			{
				return this._Rnd0200_FineSampleMassMin;
			}
			set
			{
				if ((this._Rnd0200_FineSampleMassMin != value))
				{
					this.OnRnd0200_FineSampleMassMinChanging(value);
					this.SendPropertyChanging();
					this._Rnd0200_FineSampleMassMin = value;
					this.SendPropertyChanged("Rnd0200_FineSampleMassMin");
					this.OnRnd0200_FineSampleMassMinChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0200_FineSampleMassMax", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0200_FineSampleMassMax
		{
			get
			{
				return this._Rnd0200_FineSampleMassMax;
			}
			set
			{
				if ((this._Rnd0200_FineSampleMassMax != value))
				{
					this.OnRnd0200_FineSampleMassMaxChanging(value);
					this.SendPropertyChanging();
					this._Rnd0200_FineSampleMassMax = value;
					this.SendPropertyChanged("Rnd0200_FineSampleMassMax");
					this.OnRnd0200_FineSampleMassMaxChanged();
				}
			}
		}
		
		/// <summary>
		/// The ApparentDensity bounds are plain stored values. This class computes nothing from the
		/// mass columns above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0200_ApparentDensityMin", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0200_ApparentDensityMin
		{
			get
			{
				return this._Rnd0200_ApparentDensityMin;
			}
			set
			{
				if ((this._Rnd0200_ApparentDensityMin != value))
				{
					this.OnRnd0200_ApparentDensityMinChanging(value);
					this.SendPropertyChanging();
					this._Rnd0200_ApparentDensityMin = value;
					this.SendPropertyChanged("Rnd0200_ApparentDensityMin");
					this.OnRnd0200_ApparentDensityMinChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0200_ApparentDensityMax", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0200_ApparentDensityMax
		{
			get
			{
				return this._Rnd0200_ApparentDensityMax;
			}
			set
			{
				if ((this._Rnd0200_ApparentDensityMax != value))
				{
					this.OnRnd0200_ApparentDensityMaxChanging(value);
					this.SendPropertyChanging();
					this._Rnd0200_ApparentDensityMax = value;
					this.SendPropertyChanged("Rnd0200_ApparentDensityMax");
					this.OnRnd0200_ApparentDensityMaxChanged();
				}
			}
		}
		
		/// <summary>
		/// The WaterAbsorptionRate bounds accept any decimal, including negatives and null, with
		/// the same equality rule for trailing zeros.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0200_WaterAbsorptionRateMin", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0200_WaterAbsorptionRateMin
		{
			get
			{
				return this._Rnd0200_WaterAbsorptionRateMin;
			}
			set
			{
				if ((this._Rnd0200_WaterAbsorptionRateMin != value))
				{
					this.OnRnd0200_WaterAbsorptionRateMinChanging(value);
					this.SendPropertyChanging();
					this._Rnd0200_WaterAbsorptionRateMin = value;
					this.SendPropertyChanged("Rnd0200_WaterAbsorptionRateMin");
					this.OnRnd0200_WaterAbsorptionRateMinChanged();
				}
			}
		}
		
		/// <summary>
		/// Last mapped column. Its setter ends the run of identical column setters before the
		/// association property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rnd0200_WaterAbsorptionRateMax", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> Rnd0200_WaterAbsorptionRateMax
		{
			get
			{
				return this._Rnd0200_WaterAbsorptionRateMax;
			}
			set
			{
				if ((this._Rnd0200_WaterAbsorptionRateMax != value))
				{
					this.OnRnd0200_WaterAbsorptionRateMaxChanging(value);
					this.SendPropertyChanging();
					this._Rnd0200_WaterAbsorptionRateMax = value;
					this.SendPropertyChanged("Rnd0200_WaterAbsorptionRateMax");
					this.OnRnd0200_WaterAbsorptionRateMaxChanged();
				}
			}
		}
		
		/// <summary>
		/// One-to-one link on the composite key: ThisKey and OtherKey both list FolderID and
		/// MaterialID, so this row shares its key with its MstMaterial row. IsForeignKey marks this
		/// side as dependent. DeleteOnNull makes LINQ to SQL delete this row on submit when the
		/// reference is set to null. DeleteRule records a cascade on the foreign key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MstMaterial_MstMaking", Storage="_MstMaterial", ThisKey="FolderID,MaterialID", OtherKey="FolderID,MaterialID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public MstMaterial MstMaterial
		{
			get
			{
				// Reading Entity may make LINQ to SQL load the material on first access when the
				// object is attached with deferred loading. On a new, detached object it returns
				// null.
				return this._MstMaterial.Entity;
			}
			set
			{
				// The old material is captured first so it can be unlinked before the new one is
				// stored.
				MstMaterial previousValue = this._MstMaterial.Entity;
				// The body runs when the material differs, or when nothing has been loaded or
				// assigned yet. On a fresh object with FolderID 3 and MaterialID "A", assigning
				// null therefore still runs the else branch, leaving FolderID 0 and MaterialID
				// null, and afterwards the key setters throw.
				if (((previousValue != value) 
							|| (this._MstMaterial.HasLoadedOrAssignedValue == false)))
				{
					// Only the nameless changing event fires here. FolderID and MaterialID change
					// below without their own events or hooks.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before the old material is told, so this object no
						// longer refers to it while that material's MstMaking setter runs.
						this._MstMaterial.Entity = null;
						// Clears the reverse reference, so the previous material no longer points
						// back at this object.
						previousValue.MstMaking = null;
					}
					// Assigning Entity marks the reference as loaded or assigned. From here on the
					// FolderID and MaterialID setters throw on any real change.
					this._MstMaterial.Entity = value;
					if ((value != null))
					{
						// Sets the reverse side, keeping the one-to-one pair consistent whichever
						// object is inspected.
						value.MstMaking = this;
						// Keys are copied into the fields, not through the properties, because the
						// properties would now throw. For a material with FolderID 7 and
						// MaterialID "M1", this object ends up keyed 7 and "M1", with only
						// MstMaterial reported as changed.
						this._FolderID = value.FolderID;
						this._MaterialID = value.MaterialID;
					}
					else
					{
						// With no material, the key falls back to the defaults of int and string:
						// 0 and null.
						this._FolderID = default(int);
						this._MaterialID = default(string);
					}
					// Only "MstMaterial" is reported. Listeners bound to FolderID or MaterialID
					// get no PropertyChanged when the key changes this way.
					this.SendPropertyChanged("MstMaterial");
				}
			}
		}
		
		/// <summary>
		/// Raised before a column or the reference is written, always with an empty property name.
		/// LINQ to SQL subscribes to it for change tracking, as can any other listener.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a column or the MstMaterial reference has changed, carrying that property's
		/// name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Protected virtual, so a subclass can intercept every changing notification. The null
		/// test skips the call when nobody has subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates fresh arguments for each call, naming the property. Callers pass the name as a
		/// literal, so it must follow any rename of the property.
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
#pragma warning restore 1591

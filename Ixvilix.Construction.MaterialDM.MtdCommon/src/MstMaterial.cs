/*
 * Maps one row of dbo.MstMaterial to an object that LINQ to SQL can load, track and write back.
 * Each row has a composite key of FolderID and MaterialID, two text columns, and 38 nullable
 * decimal grading columns split into a Min set and a Max set. Every column setter follows one
 * sequence: return early when the new value equals the stored one, raise PropertyChanging, write
 * the field, then raise PropertyChanged with the property name. Two association properties link
 * the row to a parent SysFolder, whose FolderID it copies and whose MstMaterial collection it
 * joins, and to an optional MstMaking that shares the same key pair. FolderID can be changed
 * directly only while no SysFolder is loaded or assigned; after that it follows the folder
 * reference.
 */
namespace Ixvilix.Construction.MaterialDM.MtdCommon
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    /// <summary>
    /// The table attribute ties instances to dbo.MstMaterial, and the column and association
    /// attributes below make up the rest of the mapping. Both change-notification interfaces are
    /// implemented so a change tracker can be told before and after each edit.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MstMaterial")]
    public class MstMaterial : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared static instance with an empty property name is passed on every
        /// PropertyChanging call, so raising that event allocates nothing. Listeners learn only
        /// that the object is about to change, not which property; PropertyChanged, by contrast,
        /// carries the name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Backing store for the FolderID half of the key. Its default is 0, which is also the
        /// value written back when SysFolder is set to null.
        /// </summary>
        private int _FolderID;

        /// <summary>
        /// Other half of the composite key. It is null until set, even though the column mapping
        /// declares it non-null.
        /// </summary>
        private string _MaterialID;

        /// <summary>
        /// Free-text columns mapped to NVarChar(MAX). Unlike the key columns, nothing in their
        /// mapping marks them as required, so null is a normal stored state.
        /// </summary>
        private string _MaterialName;

        private string _SupplementName;

        /// <summary>
        /// Lower grading bounds, one nullable decimal per suffix; null means the column holds no
        /// value, which differs from 0. The 19 Min fields share their suffixes with the 19 Max
        /// fields further down, giving one Min and one Max per suffix.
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
        /// Upper grading bounds, matching the Min fields suffix for suffix. Each one is set on its
        /// own, and no code in this class compares a Max with its Min, so any ordering between them
        /// is left to callers or the database.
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
        /// Holds the optional one-to-one MstMaking link. An EntityRef records both the target and
        /// whether it has been loaded or assigned, and the MstMaking setter checks that flag.
        /// </summary>
        private EntityRef<MstMaking> _MstMaking;

        /// <summary>
        /// Holds the parent SysFolder. While HasLoadedOrAssignedValue is true, the FolderID setter
        /// refuses changes, so this reference and _FolderID cannot drift apart.
        /// </summary>
        private EntityRef<SysFolder> _SysFolder;

        /// <summary>
        /// Raised through SendPropertyChanging before a value changes, so a listener can still read
        /// the old value.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised through SendPropertyChanged after a value has been stored, carrying the name of
        /// the property that changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Both references start empty: default EntityRef values report no loaded or assigned
        /// entity. FolderID can therefore be set freely until a SysFolder is loaded or assigned.
        /// </summary>
        public MstMaterial()
        {
            this._MstMaking = default(EntityRef<MstMaking>);
            this._SysFolder = default(EntityRef<SysFolder>);
        }

        /// <summary>
        /// FolderID is part of the primary key and also the foreign key behind the SysFolder
        /// association. It is written from two places: this setter, and the SysFolder setter, which
        /// stores into _FolderID directly.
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
                // An equal value returns before the foreign-key check and without events.
                // Assigning the current FolderID therefore never throws, even when SysFolder is
                // loaded.
                if ((this._FolderID != value))
                {
                    // Once a SysFolder is loaded or assigned, the key must come from that folder.
                    // A change here would leave _FolderID pointing at a different row than
                    // _SysFolder, so the setter throws
                    // ForeignKeyReferenceAlreadyHasValueException. To move the row, assign a
                    // different SysFolder instead.
                    if (this._SysFolder.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // PropertyChanging is raised before the field is written, so listeners still
                    // see the old FolderID. Swapping these two lines would hand them the new value
                    // instead.
                    this.SendPropertyChanging();
                    this._FolderID = value;
                    this.SendPropertyChanged("FolderID");
                }
            }
        }

        /// <summary>
        /// MaterialID and FolderID together form the row identity, so the same MaterialID can
        /// appear only under different folders. The column allows up to 20 characters, but this
        /// setter checks neither length nor null, so such values are not rejected here.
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
                // String != compares contents ordinally. Changing only letter case, such as from
                // "ab" to "AB", counts as a change and raises both events; assigning an equal
                // string built elsewhere does not.
                if ((this._MaterialID != value))
                {
                    this.SendPropertyChanging();
                    this._MaterialID = value;
                    this.SendPropertyChanged("MaterialID");
                }
            }
        }

        /// <summary>
        /// MaterialName has no length limit in the mapping and no validation in the setter. Null
        /// and the empty string count as different values here, so switching between them raises
        /// both events.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._MaterialName = value;
                    this.SendPropertyChanged("MaterialName");
                }
            }
        }

        /// <summary>
        /// SupplementName follows the same compare, notify, store, notify sequence as MaterialName.
        /// It takes no part in any key or association.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._SupplementName = value;
                    this.SendPropertyChanged("SupplementName");
                }
            }
        }

        /// <summary>
        /// Decimal(19,8) allows 19 digits in total with 8 after the point, leaving 11 before it, so
        /// its largest magnitude is 99999999999.99999999. A C# decimal can hold more, and nothing
        /// in this setter limits the value to that range.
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
                // The comparison is lifted over Nullable<decimal>: two nulls are equal, null and
                // any number are unequal, and numbers compare by value. Assigning 2.50 over a
                // stored 2.5 therefore returns early, keeps the old scale, and raises no events.
                if ((this._GradingMin106000 != value))
                {
                    // Same order as FolderID: changing, write, then changed with a literal name.
                    // The literal must match the property name exactly, or bound listeners will
                    // refresh the wrong member or none.
                    this.SendPropertyChanging();
                    this._GradingMin106000 = value;
                    this.SendPropertyChanged("GradingMin106000");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradingMin075000", DbType="Decimal(19,8)")]
        public System.Nullable<decimal> GradingMin075000
        {
            get
            {
                return this._GradingMin075000;
            }
            set
            {
                // Clearing a value is a change. For example, with 12.5 stored, null != 12.5 is
                // true, so both events fire and the column later holds NULL.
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
        
        /// <summary>
        /// Each grading property stands alone: setting one raises events only for itself, and none
        /// reads another. Filling a whole row of bounds raises one changing/changed pair for each
        /// value that actually differs.
        /// </summary>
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
        
        /// <summary>
        /// Last of the Min columns. The Max set that follows repeats the same suffixes in the same
        /// order.
        /// </summary>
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
        /// First of the Max columns. It pairs with GradingMin106000 only by suffix; nothing in the
        /// mapping links the two.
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
                // Zero is a real value and differs from null. Replacing null with 0 raises both
                // events, but replacing 0 with 0.00000000 does not, because the two decimals
                // compare equal.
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
        /// Last grading column. The two association properties that follow differ from the columns:
        /// they also update the object on the other side.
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
        /// One-to-one link keyed on both FolderID and MaterialID. IsForeignKey=false places the
        /// foreign key on the MstMaking side, so this setter never writes FolderID or MaterialID
        /// and only rewires object references.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="MstMaterial_MstMaking", Storage="_MstMaking", ThisKey="FolderID,MaterialID", OtherKey="FolderID,MaterialID", IsUnique=true, IsForeignKey=false)]
        public MstMaking MstMaking
        {
            get
            {
                return this._MstMaking.Entity;
            }
            set
            {
                // Reading Entity can trigger a deferred load when the reference is bound to a
                // loader. The previous value is therefore read once here and reused below.
                MstMaking previousValue = this._MstMaking.Entity;
                // The HasLoadedOrAssignedValue test lets a first assignment through even when it
                // equals the current value. For example, assigning null onto a never-loaded
                // reference still runs and leaves the reference marked as assigned.
                if (((previousValue != value) 
                            || (this._MstMaking.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // This side is cleared before the old MstMaking is told. Anything reached
                        // through previousValue.MstMaterial therefore already finds this object
                        // unlinked, rather than still pointing at its old partner.
                        this._MstMaking.Entity = null;
                        previousValue.MstMaterial = null;
                    }
                    // The new entity is stored only after the old link is undone, and is then told
                    // to point back here. Assigning B in place of A leaves A.MstMaterial null and
                    // B.MstMaterial set to this object.
                    this._MstMaking.Entity = value;
                    if ((value != null))
                    {
                        value.MstMaterial = this;
                    }
                    // One changing/changed pair brackets the whole rewiring, so listeners see a
                    // single change even though several references move.
                    this.SendPropertyChanged("MstMaking");
                }
            }
        }
        
        /// <summary>
        /// Many-to-one link to the parent SysFolder through FolderID, with the foreign key on this
        /// side. DeleteOnNull=true makes LINQ to SQL delete this row on submit when the reference
        /// is set to null. DeleteRule records that the database cascades deletes from the parent.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="SysFolder_MstMaterial", Storage="_SysFolder", ThisKey="FolderID", OtherKey="FolderID", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
        public SysFolder SysFolder
        {
            get
            {
                return this._SysFolder.Entity;
            }
            set
            {
                // As in the MstMaking setter, the prior folder is read once before anything
                // changes.
                SysFolder previousValue = this._SysFolder.Entity;
                if (((previousValue != value) 
                            || (this._SysFolder.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // The field is cleared first, then this object is removed from the old
                    // folder's MstMaterial collection. This keeps the collection in step with the
                    // reference, so the row is not listed under two folders.
                    if ((previousValue != null))
                    {
                        this._SysFolder.Entity = null;
                        previousValue.MstMaterial.Remove(this);
                    }
                    this._SysFolder.Entity = value;
                    if ((value != null))
                    {
                        // Joining the new folder's collection keeps the parent's list of children
                        // current; the key is copied from the folder afterwards.
                        value.MstMaterial.Add(this);
                        // _FolderID is written directly rather than through FolderID, because
                        // _SysFolder now holds a value and the FolderID setter would throw. No
                        // separate FolderID event is raised. For example, assigning a folder whose
                        // FolderID is 7 stores 7 here.
                        this._FolderID = value.FolderID;
                    }
                    else
                    {
                        // With no folder, the key falls back to 0, so a row whose folder had
                        // FolderID 7 reads 0 afterwards. Because DeleteOnNull is set, such a row
                        // is marked for deletion on submit.
                        this._FolderID = default(int);
                    }
                    // Only SysFolder is named in this event, even when FolderID has also moved.
                    this.SendPropertyChanged("SysFolder");
                }
            }
        }
        
        /// <summary>
        /// Central raiser for PropertyChanging, and virtual so a derived class can add behaviour
        /// before each change. The null check skips the call when nobody has subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // The shared static empty-name arguments are passed here, so a change to any
                // property looks the same to PropertyChanging listeners.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Raiser for PropertyChanged. Unlike SendPropertyChanging, it receives the property name
        /// from each setter and builds fresh arguments carrying it.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // New arguments are created on each call because the name differs by property;
                // with no subscriber, the check above skips the allocation.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

/*
 * Maps the dbo.SysFolder table for LINQ to SQL as an entity with an identity key, a name, and two
 * child collections of MstMaterial and TrnMtrFile rows linked through FolderID. Each scalar setter
 * acts only when the value differs, raising PropertyChanging before storing and PropertyChanged
 * after, so change tracking sees the old state first. The child collections call back into attach
 * and detach handlers that set or clear each child's SysFolder reference.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SysFolder")]
	public class SysFolder : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance with an empty property name is used for every changing
		/// notification, so listeners are not told which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _FolderID;
		
		private string _FolderName;
		
		private EntitySet<MstMaterial> _MstMaterial;
		
		private EntitySet<TrnMtrFile> _TrnMtrFile;
		
		public SysFolder()
		{
			// These delegates run when items are added to or removed from the set, keeping each
			// child's SysFolder reference in step with membership.
			this._MstMaterial = new EntitySet<MstMaterial>(new Action<MstMaterial>(this.attach_MstMaterial), new Action<MstMaterial>(this.detach_MstMaterial));
			this._TrnMtrFile = new EntitySet<TrnMtrFile>(new Action<TrnMtrFile>(this.attach_TrnMtrFile), new Action<TrnMtrFile>(this.detach_TrnMtrFile));
		}
		
		/// <summary>
		/// The database generates this value on insert and AutoSync copies it back after submit, so
		/// a new unsaved instance holds 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FolderID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._FolderID = value;
					this.SendPropertyChanged("FolderID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FolderName", DbType="NVarChar(MAX)")]
		public string FolderName
		{
			get
			{
				return this._FolderName;
			}
			set
			{
				if ((this._FolderName != value))
				{
					this.SendPropertyChanging();
					this._FolderName = value;
					this.SendPropertyChanged("FolderName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SysFolder_MstMaterial", Storage="_MstMaterial", ThisKey="FolderID", OtherKey="FolderID")]
		public EntitySet<MstMaterial> MstMaterial
		{
			get
			{
				return this._MstMaterial;
			}
			set
			{
				// Assign replaces the set's contents rather than the set object itself, so the
				// attach and detach handlers stay wired.
				this._MstMaterial.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SysFolder_TrnMtrFile", Storage="_TrnMtrFile", ThisKey="FolderID", OtherKey="FolderID")]
		public EntitySet<TrnMtrFile> TrnMtrFile
		{
			get
			{
				return this._TrnMtrFile;
			}
			set
			{
				this._TrnMtrFile.Assign(value);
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
		
		private void attach_MstMaterial(MstMaterial entity)
		{
			this.SendPropertyChanging();
			entity.SysFolder = this;
		}
		
		private void detach_MstMaterial(MstMaterial entity)
		{
			this.SendPropertyChanging();
			// Clearing the reference detaches the child from this folder on removal.
			entity.SysFolder = null;
		}
		
		private void attach_TrnMtrFile(TrnMtrFile entity)
		{
			this.SendPropertyChanging();
			entity.SysFolder = this;
		}
		
		private void detach_TrnMtrFile(TrnMtrFile entity)
		{
			this.SendPropertyChanging();
			entity.SysFolder = null;
		}
	}
}
#pragma warning restore 1591

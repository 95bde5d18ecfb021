/*
 * Declares the LINQ to SQL context for the MaterialDM_DB database. Its constructors forward a
 * connection string or an IDbConnection to DataContext, and each table property returns
 * GetTable<T>() for an attribute-mapped entity type. AppDataContext wraps this class and
 * re-exposes the same tables through its DbTable.
 */
namespace Ixvilix.Construction.MaterialDM.MtdCommon {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="MaterialDM_DB")]
	public class MaterialDM_DBDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// This field is static so that all instances share one attribute mapping instead of
		/// building one per context; every constructor without a MappingSource argument uses it.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Reads its connection string from the project's Properties.Settings, not from
		/// AppSettings.ProFile as AppDataContext does.
		/// </summary>
		public MaterialDM_DBDataContext() : 
				base(global::Ixvilix.Construction.MaterialDM.MtdCommon.Properties.Settings.Default.MaterialDM_DBConnectionString, mappingSource) {
		}

		public MaterialDM_DBDataContext(string connection) : 
				base(connection, mappingSource) {
		}

		public MaterialDM_DBDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource) {
		}

		/// <summary>
		/// These overloads let a caller use a different mapping source in place of the shared
		/// static one.
		/// </summary>
		public MaterialDM_DBDataContext(string connection, MappingSource mappingSource) : 
				base(connection, mappingSource) {
		}

		public MaterialDM_DBDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) : 
				base(connection, mappingSource) {
		}

		/// <summary>
		/// GetTable&lt;T&gt; resolves the table from the mapping of the entity type; these property
		/// names are the ones AppDataContext.DbTable forwards to.
		/// </summary>
		public System.Data.Linq.Table<SysSettings> SysSettings {
			get {
				return this.GetTable<SysSettings>();
			}
		}

		public System.Data.Linq.Table<SysFolder> SysFolder {
			get {
				return this.GetTable<SysFolder>();
			}
		}

		public System.Data.Linq.Table<MstMaterial> MstMaterial {
			get {
				return this.GetTable<MstMaterial>();
			}
		}

		public System.Data.Linq.Table<MstMaking> MstMaking {
			get {
				return this.GetTable<MstMaking>();
			}
		}

		public System.Data.Linq.Table<TrnMtrFile> TrnMtrFile {
			get {
				return this.GetTable<TrnMtrFile>();
			}
		}

		public System.Data.Linq.Table<TrnMtrPage> TrnMtrPage {
			get {
				return this.GetTable<TrnMtrPage>();
			}
		}

		public System.Data.Linq.Table<TrnMtr0010> TrnMtr0010 {
			get {
				return this.GetTable<TrnMtr0010>();
			}
		}

		public System.Data.Linq.Table<TrnMtr0100> TrnMtr0100 {
			get {
				return this.GetTable<TrnMtr0100>();
			}
		}

		public System.Data.Linq.Table<TrnMtr0200> TrnMtr0200 {
			get {
				return this.GetTable<TrnMtr0200>();
			}
		}

		public System.Data.Linq.Table<TrnMtr0300> TrnMtr0300 {
			get {
				return this.GetTable<TrnMtr0300>();
			}
		}

		public System.Data.Linq.Table<TrnMtr0110> TrnMtr0110 {
			get {
				return this.GetTable<TrnMtr0110>();
			}
		}

		public System.Data.Linq.Table<TrnMtr0210> TrnMtr0210 {
			get {
				return this.GetTable<TrnMtr0210>();
			}
		}

		public System.Data.Linq.Table<TrnMtr0310> TrnMtr0310 {
			get {
				return this.GetTable<TrnMtr0310>();
			}
		}
	}
}
#pragma warning restore 1591

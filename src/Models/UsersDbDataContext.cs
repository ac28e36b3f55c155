/*
 * Maps the Users table to User objects for LINQ to SQL through mapping attributes. Warning 1591,
 * for missing XML comments, is switched off for this code. Every constructor passes its connection
 * and a mapping source to DataContext and then calls the OnCreated hook. Queries such as
 * UserModel's Skip and Take are built on the Users table.
 */
#pragma warning disable 1591

namespace PaginationInAspNetMvc.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="PaginationInAspNetMvc")]
	public partial class UsersDbDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static, so every context built without an explicit mapping source shares this attribute
		/// mapping.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    /// <summary>
    /// If no part of the partial class implements this, the compiler removes the calls to it.
    /// </summary>
    partial void OnCreated();
    #endregion
		
		/// <summary>
		/// The connection string comes from configuration; a missing entry yields null and the
		/// constructor throws.
		/// </summary>
		public UsersDbDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["PaginationInAspNetMvcConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public UsersDbDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public UsersDbDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public UsersDbDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public UsersDbDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<User> Users
		{
			get
			{
				return this.GetTable<User>();
			}
		}
	}
	
	/// <summary>
	/// A row of the Users table.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="Users")]
	public partial class User
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(IsPrimaryKey=true)]
		public int Id { get; set; }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute]
		public string Name { get; set; }
	}
}
#pragma warning restore 1591

/*
 * Maps the ShopOnlineDB database into LINQ to SQL: one DataContext subclass exposes each mapped
 * table as a queryable Table<T> property and each stored procedure as a typed method. Every
 * procedure wrapper follows the same path: attributes on the method and its parameters name the
 * procedure and the SQL types, ExecuteMethodCall reads them from the running method and executes
 * the command, and the result is cast to either the procedure's integer return value or a single
 * result set of rows. Tables and procedures share the context's connection, but only entity
 * changes made through the tables wait for SubmitChanges, while procedure calls run at once. Every
 * constructor ends by calling the OnCreated hook. Warning 1591, missing XML comments on public
 * members, is off from here and restored after the namespace.
 */
#pragma warning disable 1591

namespace ShopOnline.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="ShopOnlineDB")]
	public partial class ShopOnlineDBDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Created once for the type and passed to the base constructor by the three constructors
		/// that take no mapping source, so they all read table and procedure mappings from the
		/// attributes in this class. The two overloads that accept a MappingSource never touch this
		/// field, because their parameter of the same name hides it inside those constructors.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hook with no body in this part of the class; if no other part implements it,
		/// each call to it does nothing. An implementation runs at the end of every constructor,
		/// after the base DataContext is set up, so it is the place to set context options that
		/// must be in place before the first query.
		/// </summary>
		partial void OnCreated();
		#endregion
		
		/// <summary>
		/// Reads the connection string registered as ShopOnlineDBConnectionString in the
		/// application's configuration. If that entry is absent, the indexer returns null and
		/// reading ConnectionString throws a NullReferenceException before the context exists.
		/// </summary>
		public ShopOnlineDBDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ShopOnlineDBConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Accepts anything DataContext accepts as a string: a full connection string, a server
		/// name or a database file path. Mappings still come from the shared attribute source.
		/// </summary>
		public ShopOnlineDBDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Runs on a connection the caller already holds, so several contexts or plain ADO.NET code
		/// can share one connection; mappings still come from the shared attribute source.
		/// </summary>
		public ShopOnlineDBDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Lets the caller swap the attribute-based mapping for another MappingSource, such as an
		/// XmlMappingSource, while giving a connection string. A mapping that names other tables or
		/// procedures changes what every property and method below touches.
		/// </summary>
		public ShopOnlineDBDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Same as the overload above but over an existing IDbConnection, combining a caller-held
		/// connection with a caller-chosen mapping.
		/// </summary>
		public ShopOnlineDBDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// GetTable&lt;Advert&gt; hands back this context's table for the Advert entity; a query
		/// built on it runs only when enumerated, and objects read through it are tracked until
		/// SubmitChanges. Changes made in the database by Adverts_add, Adverts_update or
		/// Adverts_delete below are not seen by Advert objects this context already loaded until
		/// they are refreshed.
		/// </summary>
		public System.Data.Linq.Table<Advert> Adverts
		{
			get
			{
				return this.GetTable<Advert>();
			}
		}
		
		/// <summary>
		/// Table for Work entities; the same caching rule applies against Works_add, Works_update
		/// and Works_delete, which write straight to the database.
		/// </summary>
		public System.Data.Linq.Table<Work> Works
		{
			get
			{
				return this.GetTable<Work>();
			}
		}
		
		/// <summary>
		/// Table for AttachCatelogy entities; AttachCatelogies_add, AttachCatelogies_update and
		/// AttachCatelogies_delete below run outside this context's change tracking.
		/// </summary>
		public System.Data.Linq.Table<AttachCatelogy> AttachCatelogies
		{
			get
			{
				return this.GetTable<AttachCatelogy>();
			}
		}
		
		/// <summary>
		/// Table for AttachFile entities; the wrappers AttachFiles_add, AttachFiles_update and
		/// AttachFiles_delete share the connection but not the identity cache of objects loaded
		/// here.
		/// </summary>
		public System.Data.Linq.Table<AttachFile> AttachFiles
		{
			get
			{
				return this.GetTable<AttachFile>();
			}
		}
		
		/// <summary>
		/// Table for Cart entities; reads are also offered through Carts_get and Carts_getall,
		/// which return separate result row types rather than Cart objects, so rows from them are
		/// not tracked or cached by the context.
		/// </summary>
		public System.Data.Linq.Table<Cart> Carts
		{
			get
			{
				return this.GetTable<Cart>();
			}
		}
		
		/// <summary>
		/// Table for Catelogy entities; Catelogies_add, Catelogies_update and InsertCatelogy below
		/// write through procedures, and no delete wrapper exists here for this table's procedures.
		/// </summary>
		public System.Data.Linq.Table<Catelogy> Catelogies
		{
			get
			{
				return this.GetTable<Catelogy>();
			}
		}
		
		/// <summary>
		/// Table for Contact entities; Contacts_add, Contacts_update and Contacts_delete run as
		/// immediate procedure calls.
		/// </summary>
		public System.Data.Linq.Table<Contact> Contacts
		{
			get
			{
				return this.GetTable<Contact>();
			}
		}
		
		/// <summary>
		/// Table for Count entities; Counts_add, Counts_update and Counts_delete run as immediate
		/// procedure calls.
		/// </summary>
		public System.Data.Linq.Table<Count> Counts
		{
			get
			{
				return this.GetTable<Count>();
			}
		}
		
		/// <summary>
		/// Table for Device entities; Devices_add, Devices_update and Devices_delete run as
		/// immediate procedure calls.
		/// </summary>
		public System.Data.Linq.Table<Device> Devices
		{
			get
			{
				return this.GetTable<Device>();
			}
		}
		
		/// <summary>
		/// Table for LinkWebsite entities; LinkWebsites_add, LinkWebsites_update and
		/// LinkWebsites_delete run as immediate procedure calls.
		/// </summary>
		public System.Data.Linq.Table<LinkWebsite> LinkWebsites
		{
			get
			{
				return this.GetTable<LinkWebsite>();
			}
		}
		
		/// <summary>
		/// Table for OrderDetail entities; OrderDetail_get and OrderDetail_getall return their own
		/// row types, so their rows are plain objects, not tracked OrderDetail entities.
		/// </summary>
		public System.Data.Linq.Table<OrderDetail> OrderDetails
		{
			get
			{
				return this.GetTable<OrderDetail>();
			}
		}
		
		/// <summary>
		/// Table for Order entities; Orders_get and Orders_getall return untracked result rows,
		/// while changes through this table wait for SubmitChanges.
		/// </summary>
		public System.Data.Linq.Table<Order> Orders
		{
			get
			{
				return this.GetTable<Order>();
			}
		}
		
		/// <summary>
		/// Table for Partner entities; Partners_add, Partners_update and Partners_delete run as
		/// immediate procedure calls.
		/// </summary>
		public System.Data.Linq.Table<Partner> Partners
		{
			get
			{
				return this.GetTable<Partner>();
			}
		}
		
		/// <summary>
		/// Table for PictureCatelogy entities; the procedure wrappers for it use the name form
		/// PictureCatelogys_ rather than the property's plural.
		/// </summary>
		public System.Data.Linq.Table<PictureCatelogy> PictureCatelogies
		{
			get
			{
				return this.GetTable<PictureCatelogy>();
			}
		}
		
		/// <summary>
		/// Table for Picture entities; Pictures_add, Pictures_update and Pictures_delete run as
		/// immediate procedure calls.
		/// </summary>
		public System.Data.Linq.Table<Picture> Pictures
		{
			get
			{
				return this.GetTable<Picture>();
			}
		}
		
		/// <summary>
		/// Table for Press entities; its wrappers mix two prefixes, Press_add and Press_update
		/// against Presses_delete, Presses_get, Presses_getall and Presses_getpaged.
		/// </summary>
		public System.Data.Linq.Table<Press> Presses
		{
			get
			{
				return this.GetTable<Press>();
			}
		}
		
		/// <summary>
		/// Table for ProductCatelogy entities; ProductCatelogy_get and ProductCatelogy_getall
		/// return untracked result rows of their own types.
		/// </summary>
		public System.Data.Linq.Table<ProductCatelogy> ProductCatelogies
		{
			get
			{
				return this.GetTable<ProductCatelogy>();
			}
		}
		
		/// <summary>
		/// Table for Product entities; Products_get and Products_getall return untracked result
		/// rows, and Products_add and Products_update write directly.
		/// </summary>
		public System.Data.Linq.Table<Product> Products
		{
			get
			{
				return this.GetTable<Product>();
			}
		}
		
		/// <summary>
		/// Table for ProjectCatelogy entities; its wrappers use the ProjectCatelogys_ prefix.
		/// </summary>
		public System.Data.Linq.Table<ProjectCatelogy> ProjectCatelogies
		{
			get
			{
				return this.GetTable<ProjectCatelogy>();
			}
		}
		
		/// <summary>
		/// Table for Project entities; Projects_add, Projects_update and Projects_delete run as
		/// immediate procedure calls.
		/// </summary>
		public System.Data.Linq.Table<Project> Projects
		{
			get
			{
				return this.GetTable<Project>();
			}
		}
		
		/// <summary>
		/// Table for SentMail entities; SentMails_delete is the only procedure wrapper with this
		/// prefix, so other writes go through this table and SubmitChanges.
		/// </summary>
		public System.Data.Linq.Table<SentMail> SentMails
		{
			get
			{
				return this.GetTable<SentMail>();
			}
		}
		
		/// <summary>
		/// Runs dbo.Adverts_add with six values. ExecuteMethodCall pairs the argument list with
		/// this method's parameters by position, so the two lists must stay in the same order or
		/// values land in the wrong SQL parameters. Each parameter carries an explicit Name, so the
		/// SQL names are fixed and the C# names can change freely. The result is one result set
		/// read as Adverts_addResult rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Adverts_add")]
		public ISingleResult<Adverts_addResult> Adverts_add([global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdvertName", DbType="NVarChar(MAX)")] string advertName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Description", DbType="NVarChar(MAX)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Image", DbType="VarChar(MAX)")] string image, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Link", DbType="VarChar(MAX)")] string link, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Priority", DbType="Int")] System.Nullable<int> priority, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Show", DbType="Bit")] System.Nullable<bool> show)
		{
			// GetCurrentMethod must be called inside the mapped method itself: the Function and
			// Parameter attributes read from the returned MethodInfo decide which procedure runs
			// and how each value is typed, and moving this call into a shared helper would read
			// the helper's attributes instead.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), advertName, description, image, link, priority, show);
			// The rows are read as the caller enumerates, and the sequence can be enumerated only
			// once; the procedure's integer return value is also reachable through ReturnValue on
			// the same object.
			return ((ISingleResult<Adverts_addResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns the procedure's RETURN value, not a count of changed rows; a procedure that ends
		/// without a RETURN statement reports 0, so 0 here says nothing about whether a Works row
		/// changed. Seven values go in, id first, with explicit SQL names.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Works_update")]
		public int Works_update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="Int")] System.Nullable<int> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WorksName", DbType="NVarChar(MAX)")] string worksName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Description", DbType="NVarChar(MAX)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Image", DbType="VarChar(MAX)")] string image, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Link", DbType="VarChar(MAX)")] string link, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Priority", DbType="Int")] System.Nullable<int> priority, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Show", DbType="Bit")] System.Nullable<bool> show)
		{
			// The seven arguments follow the declared parameter order exactly; inserting a
			// parameter means adding its argument at the same position here.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, worksName, description, image, link, priority, show);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Adverts_delete")]
		public int Adverts_delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="Int")] System.Nullable<int> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same shape as Adverts_add with id placed first; seven values in all, returned as the
		/// procedure's integer status.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Adverts_update")]
		public int Adverts_update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="Int")] System.Nullable<int> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdvertName", DbType="NVarChar(MAX)")] string advertName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Description", DbType="NVarChar(MAX)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Image", DbType="VarChar(MAX)")] string image, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Link", DbType="VarChar(MAX)")] string link, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Priority", DbType="Int")] System.Nullable<int> priority, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Show", DbType="Bit")] System.Nullable<bool> show)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, advertName, description, image, link, priority, show);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// These parameters have no Name, so the SQL parameter names are taken from the C# names
		/// title, description and show; renaming a C# parameter here renames the parameter the
		/// procedure receives.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AttachCatelogies_add")]
		public ISingleResult<AttachCatelogies_addResult> AttachCatelogies_add([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> show)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), title, description, show);
			return ((ISingleResult<AttachCatelogies_addResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The SQL parameter name comes from the C# name attachCatelogyId; a null is sent as SQL
		/// NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AttachCatelogies_delete")]
		public int AttachCatelogies_delete([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> attachCatelogyId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), attachCatelogyId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Four values, attachCatelogyId first, all named after their C# parameters; the integer
		/// result is the procedure's RETURN value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AttachCatelogies_update")]
		public int AttachCatelogies_update([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> attachCatelogyId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> show)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), attachCatelogyId, title, description, show);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The SQL name of the second parameter is taken literally from the C# name descrirption,
		/// and filePath is typed NVarChar(200) while title and descrirption are NVarChar(MAX). Five
		/// values, returned as AttachFiles_addResult rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AttachFiles_add")]
		public ISingleResult<AttachFiles_addResult> AttachFiles_add([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string descrirption, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(200)")] string filePath, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> attachCatelogyId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> show)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), title, descrirption, filePath, attachCatelogyId, show);
			return ((ISingleResult<AttachFiles_addResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// One value, sent under the C# name attachId.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AttachFiles_delete")]
		public int AttachFiles_delete([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> attachId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), attachId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Six values with attachId first, matching AttachFiles_add plus the key; names come from
		/// the C# parameters.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AttachFiles_update")]
		public int AttachFiles_update([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> attachId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string descrirption, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(200)")] string filePath, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> attachCatelogyId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> show)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), attachId, title, descrirption, filePath, attachCatelogyId, show);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// cartId is sent as VarChar(500), which is non-Unicode, so characters outside the
		/// database's code page do not survive. dateCreate goes as SQL datetime: DateTime.MinValue,
		/// the default of an unset DateTime, is outside that type's range and makes the call fail,
		/// while null is sent as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Carts_add")]
		public ISingleResult<Carts_addResult> Carts_add([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(500)")] string cartId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> productId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> count, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> dateCreate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), cartId, productId, count, dateCreate);
			return ((ISingleResult<Carts_addResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Deletes by recordId, not by cartId; the two are separate parameters in Carts_add and
		/// Carts_update.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Carts_delete")]
		public int Carts_delete([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> recordId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), recordId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Reads by recordId into Carts_getResult rows. A result set with no rows enumerates as
		/// empty, so a caller that takes one element must allow for none.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Carts_get")]
		public ISingleResult<Carts_getResult> Carts_get([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> recordId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), recordId);
			return ((ISingleResult<Carts_getResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes no arguments, so ExecuteMethodCall receives only the context and the method
		/// metadata; the rows arrive as Carts_getallResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Carts_getall")]
		public ISingleResult<Carts_getallResult> Carts_getall()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<Carts_getallResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Five values, recordId first, then the same four fields as Carts_add in the same order.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Carts_update")]
		public int Carts_update([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> recordId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(500)")] string cartId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> productId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> count, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> dateCreate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), recordId, cartId, productId, count, dateCreate);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns int rather than a result set, unlike most other _add wrappers here, so the
		/// caller gets only the procedure's RETURN value. Text goes as non-Unicode VarChar, with
		/// body as VarChar(MAX) and the rest as VarChar(500).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Catelogies_add")]
		public int Catelogies_add([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(500)")] string catelogyName, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(500)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(MAX)")] string body, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> piority, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(500)")] string url, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(500)")] string imagePath, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> curent, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> show, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> enableModifyChirldren, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> fartherId)
		{
			// Ten values in declared order; piority, curent, enableModifyChirldren and fartherId
			// are also the SQL parameter names, since none carries an explicit Name.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), catelogyName, description, body, piority, url, imagePath, curent, show, enableModifyChirldren, fartherId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Eleven values, catelogyId first followed by the ten fields of Catelogies_add in the same
		/// order and types.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Catelogies_update")]
		public int Catelogies_update([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> catelogyId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(500)")] string catelogyName, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(500)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(MAX)")] string body, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> piority, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(500)")] string url, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(500)")] string imagePath, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> curent, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> show, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> enableModifyChirldren, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> fartherId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), catelogyId, catelogyName, description, body, piority, url, imagePath, curent, show, enableModifyChirldren, fartherId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// All seven fields are Unicode NVarChar: the three long fields as NVarChar(MAX), and
		/// phone, fax, email and website as NVarChar(200). The result rows are typed
		/// Contacts_addResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Contacts_add")]
		public ISingleResult<Contacts_addResult> Contacts_add([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string companyName, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string abbrev, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string address, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(200)")] string phone, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(200)")] string fax, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(200)")] string email, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(200)")] string website)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), companyName, abbrev, address, phone, fax, email, website);
			return ((ISingleResult<Contacts_addResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// One value, sent under the C# name contactId.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Contacts_delete")]
		public int Contacts_delete([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> contactId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), contactId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Eight values, contactId first, then the Contacts_add fields in the same order.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Contacts_update")]
		public int Contacts_update([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> contactId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string companyName, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string abbrev, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string address, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(200)")] string phone, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(200)")] string fax, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(200)")] string email, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(200)")] string website)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), contactId, companyName, abbrev, address, phone, fax, email, website);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// visited is a long sent as BigInt, so counts beyond the Int32 range, such as
		/// 3,000,000,000, pass through without overflow.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Counts_add")]
		public ISingleResult<Counts_addResult> Counts_add([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> visited)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), visited);
			return ((ISingleResult<Counts_addResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Uses an explicit Name, Id, unlike most wrappers without Name values above.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Counts_delete")]
		public int Counts_delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="Int")] System.Nullable<int> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Mixes naming styles: Id is set explicitly while visited takes its SQL name from the C#
		/// parameter. Two values, id first.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Counts_update")]
		public int Counts_update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="Int")] System.Nullable<int> id, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> visited)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, visited);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Five values with explicit SQL names; the field set matches Adverts_add without Link.
		/// Rows come back as Devices_addResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Devices_add")]
		public ISingleResult<Devices_addResult> Devices_add([global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeviceName", DbType="NVarChar(MAX)")] string deviceName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Description", DbType="NVarChar(MAX)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Image", DbType="VarChar(MAX)")] string image, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Priority", DbType="Int")] System.Nullable<int> priority, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Show", DbType="Bit")] System.Nullable<bool> show)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), deviceName, description, image, priority, show);
			return ((ISingleResult<Devices_addResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Devices_delete")]
		public int Devices_delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="Int")] System.Nullable<int> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Six values, id first, then the Devices_add fields in order.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Devices_update")]
		public int Devices_update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="Int")] System.Nullable<int> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeviceName", DbType="NVarChar(MAX)")] string deviceName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Description", DbType="NVarChar(MAX)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Image", DbType="VarChar(MAX)")] string image, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Priority", DbType="Int")] System.Nullable<int> priority, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Show", DbType="Bit")] System.Nullable<bool> show)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, deviceName, description, image, priority, show);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the same ten fields in the same order as Catelogies_add but targets
		/// dbo.InsertCatelogy and sends text as Unicode NVarChar(200), including body, which
		/// Catelogies_add sends as VarChar(MAX). Returns only the integer RETURN value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.InsertCatelogy")]
		public int InsertCatelogy([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(200)")] string catelogyName, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(200)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(200)")] string body, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> piority, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(200)")] string url, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(200)")] string imagePath, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> curent, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> show, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> enableModifyChirldren, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> fartherId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), catelogyName, description, body, piority, url, imagePath, curent, show, enableModifyChirldren, fartherId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Three values with explicit names LinkName, Url and Priority; Url is non-Unicode
		/// VarChar(MAX).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.LinkWebsites_add")]
		public ISingleResult<LinkWebsites_addResult> LinkWebsites_add([global::System.Data.Linq.Mapping.ParameterAttribute(Name="LinkName", DbType="NVarChar(MAX)")] string linkName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Url", DbType="VarChar(MAX)")] string url, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Priority", DbType="Int")] System.Nullable<int> priority)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), linkName, url, priority);
			return ((ISingleResult<LinkWebsites_addResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.LinkWebsites_delete")]
		public int LinkWebsites_delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="Int")] System.Nullable<int> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Four values, id first, then the LinkWebsites_add fields in order.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.LinkWebsites_update")]
		public int LinkWebsites_update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="Int")] System.Nullable<int> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LinkName", DbType="NVarChar(MAX)")] string linkName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Url", DbType="VarChar(MAX)")] string url, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Priority", DbType="Int")] System.Nullable<int> priority)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, linkName, url, priority);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// unitPrice is a decimal sent as SQL money, which stores four decimal places, so fraction
		/// digits after the fourth are not kept. Four values; rows come back as
		/// OrderDetail_addResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.OrderDetail_add")]
		public ISingleResult<OrderDetail_addResult> OrderDetail_add([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> orderId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> productId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> quantity, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Money")] System.Nullable<decimal> unitPrice)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderId, productId, quantity, unitPrice);
			return ((ISingleResult<OrderDetail_addResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// One value, sent under the C# name orderDetailId.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.OrderDetail_delete")]
		public int OrderDetail_delete([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> orderDetailId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderDetailId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Reads by orderDetailId into OrderDetail_getResult rows; an empty result set enumerates
		/// as empty.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.OrderDetail_get")]
		public ISingleResult<OrderDetail_getResult> OrderDetail_get([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> orderDetailId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderDetailId);
			return ((ISingleResult<OrderDetail_getResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// No arguments; rows arrive as OrderDetail_getallResult and can be enumerated once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.OrderDetail_getall")]
		public ISingleResult<OrderDetail_getallResult> OrderDetail_getall()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<OrderDetail_getallResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Five values, orderDetailId first, then the OrderDetail_add fields in order.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.OrderDetail_update")]
		public int OrderDetail_update([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> orderDetailId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> orderId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> productId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> quantity, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Money")] System.Nullable<decimal> unitPrice)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderDetailId, orderId, productId, quantity, unitPrice);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Seven values: orderDate as SQL datetime, five NVarChar(500) text fields, and total as
		/// money. An unset DateTime is outside the datetime range and makes the call fail; null is
		/// sent as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Orders_add")]
		public ISingleResult<Orders_addResult> Orders_add([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> orderDate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(500)")] string firstName, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(500)")] string lastName, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(500)")] string address, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(500)")] string phone, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(500)")] string email, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Money")] System.Nullable<decimal> total)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderDate, firstName, lastName, address, phone, email, total);
			return ((ISingleResult<Orders_addResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// One value, sent under the C# name orderId.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Orders_delete")]
		public int Orders_delete([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> orderId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Reads by orderId into Orders_getResult rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Orders_get")]
		public ISingleResult<Orders_getResult> Orders_get([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> orderId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderId);
			return ((ISingleResult<Orders_getResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// No arguments; rows arrive as Orders_getallResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Orders_getall")]
		public ISingleResult<Orders_getallResult> Orders_getall()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<Orders_getallResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Eight values, orderId first, then the Orders_add fields in order.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Orders_update")]
		public int Orders_update([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> orderId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> orderDate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(500)")] string firstName, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(500)")] string lastName, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(500)")] string address, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(500)")] string phone, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(500)")] string email, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Money")] System.Nullable<decimal> total)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderId, orderDate, firstName, lastName, address, phone, email, total);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same six fields, names and types as Adverts_add, targeting dbo.Partners_add; rows come
		/// back as Partners_addResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Partners_add")]
		public ISingleResult<Partners_addResult> Partners_add([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PartnerName", DbType="NVarChar(MAX)")] string partnerName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Description", DbType="NVarChar(MAX)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Image", DbType="VarChar(MAX)")] string image, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Link", DbType="VarChar(MAX)")] string link, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Priority", DbType="Int")] System.Nullable<int> priority, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Show", DbType="Bit")] System.Nullable<bool> show)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), partnerName, description, image, link, priority, show);
			return ((ISingleResult<Partners_addResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Partners_delete")]
		public int Partners_delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="Int")] System.Nullable<int> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Seven values, id first, then the Partners_add fields in order.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Partners_update")]
		public int Partners_update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="Int")] System.Nullable<int> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PartnerName", DbType="NVarChar(MAX)")] string partnerName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Description", DbType="NVarChar(MAX)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Image", DbType="VarChar(MAX)")] string image, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Link", DbType="VarChar(MAX)")] string link, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Priority", DbType="Int")] System.Nullable<int> priority, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Show", DbType="Bit")] System.Nullable<bool> show)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, partnerName, description, image, link, priority, show);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Five values; show comes before curent here and in the update, so swapping two bool
		/// arguments would not be caught by the compiler.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PictureCatelogys_add")]
		public ISingleResult<PictureCatelogys_addResult> PictureCatelogys_add([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(200)")] string imagePath, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> show, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> curent)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), title, description, imagePath, show, curent);
			return ((ISingleResult<PictureCatelogys_addResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// One value, sent under the C# name pictureCatelogyId.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PictureCatelogys_delete")]
		public int PictureCatelogys_delete([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pictureCatelogyId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pictureCatelogyId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Six values, pictureCatelogyId first, keeping the show-then-curent order of
		/// PictureCatelogys_add.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PictureCatelogys_update")]
		public int PictureCatelogys_update([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pictureCatelogyId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(200)")] string imagePath, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> show, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> curent)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pictureCatelogyId, title, description, imagePath, show, curent);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Eight values; imagePath and url are NVarChar(200) while the three text fields are
		/// NVarChar(MAX). Rows come back as Pictures_addResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Pictures_add")]
		public ISingleResult<Pictures_addResult> Pictures_add([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string body, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(200)")] string imagePath, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(200)")] string url, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pictureCatelogyId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> show, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> curent)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), title, description, body, imagePath, url, pictureCatelogyId, show, curent);
			return ((ISingleResult<Pictures_addResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// One value, sent under the C# name pictureId.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Pictures_delete")]
		public int Pictures_delete([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pictureId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pictureId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Nine values, pictureId first, then the Pictures_add fields in order.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Pictures_update")]
		public int Pictures_update([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pictureId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string body, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(200)")] string imagePath, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(200)")] string url, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pictureCatelogyId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> show, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> curent)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pictureId, title, description, body, imagePath, url, pictureCatelogyId, show, curent);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// dateCreate is sent as SQL date, which has no time part, so any time of day on the
		/// DateTime is not kept. Eleven values; returns only the integer RETURN value, not a result
		/// set.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Press_add")]
		public int Press_add([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string body, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(200)")] string imagePath, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> viewcount, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Date")] System.Nullable<System.DateTime> dateCreate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> piority, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(200)")] string userCreate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> show, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> curent, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> catelogyId)
		{
			// Eleven arguments in declared order; show and curent are adjacent bools, so their
			// order here must match the parameter list.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), title, description, body, imagePath, viewcount, dateCreate, piority, userCreate, show, curent, catelogyId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Twelve values, pressId first, then the Press_add fields in the same order and types,
		/// including dateCreate as SQL date.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Press_update")]
		public int Press_update([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pressId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string body, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(200)")] string imagePath, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> viewcount, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Date")] System.Nullable<System.DateTime> dateCreate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> piority, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(200)")] string userCreate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> show, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> curent, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> catelogyId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pressId, title, description, body, imagePath, viewcount, dateCreate, piority, userCreate, show, curent, catelogyId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// One value, sent under the C# name pressId.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Presses_delete")]
		public int Presses_delete([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pressId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pressId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Reads by pressId into Presses_getResult rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Presses_get")]
		public ISingleResult<Presses_getResult> Presses_get([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pressId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pressId);
			return ((ISingleResult<Presses_getResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// No arguments; rows arrive as Presses_getallResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Presses_getall")]
		public ISingleResult<Presses_getallResult> Presses_getall()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<Presses_getallResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Four values with explicit names: WhereClause as NVarChar(4000), OrderBy as non-Unicode
		/// VarChar(2000), and PageIndex and PageSize as Int. The method is declared void, so the
		/// caller gets neither rows nor a return value from it.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Presses_getpaged")]
		public void Presses_getpaged([global::System.Data.Linq.Mapping.ParameterAttribute(Name="WhereClause", DbType="NVarChar(4000)")] string whereClause, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderBy", DbType="VarChar(2000)")] string orderBy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageIndex", DbType="Int")] System.Nullable<int> pageIndex, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize)
		{
			// The IExecuteResult from this call is not kept, so nothing the procedure produces
			// reaches the caller.
			this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), whereClause, orderBy, pageIndex, pageSize);
		}
		
		/// <summary>
		/// Five values; catelogyName and logo are NVarChar(500), description NVarChar(MAX). Rows
		/// come back as ProductCatelogy_addResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ProductCatelogy_add")]
		public ISingleResult<ProductCatelogy_addResult> ProductCatelogy_add([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(500)")] string catelogyName, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(500)")] string logo, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> piority, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> show)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), catelogyName, description, logo, piority, show);
			return ((ISingleResult<ProductCatelogy_addResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// One value, sent under the C# name catelogyId.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ProductCatelogy_delete")]
		public int ProductCatelogy_delete([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> catelogyId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), catelogyId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Reads by catelogyId into ProductCatelogy_getResult rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ProductCatelogy_get")]
		public ISingleResult<ProductCatelogy_getResult> ProductCatelogy_get([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> catelogyId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), catelogyId);
			return ((ISingleResult<ProductCatelogy_getResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// No arguments; rows arrive as ProductCatelogy_getallResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ProductCatelogy_getall")]
		public ISingleResult<ProductCatelogy_getallResult> ProductCatelogy_getall()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<ProductCatelogy_getallResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Six values, catelogyId first, then the ProductCatelogy_add fields in order.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ProductCatelogy_update")]
		public int ProductCatelogy_update([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> catelogyId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(500)")] string catelogyName, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(500)")] string logo, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> piority, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> show)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), catelogyId, catelogyName, description, logo, piority, show);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Twelve values. Only quatityPerUnits carries an explicit Name, QuatityPerUnits; the
		/// others take their SQL names from the C# names. unitPrice is sent as money with four
		/// decimal places, and show and showAdvert are adjacent bools whose order must match.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Products_add")]
		public ISingleResult<Products_addResult> Products_add([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(500)")] string productName, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string information, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Money")] System.Nullable<decimal> unitPrice, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> unitInStock, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> unitsOnOrder, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="QuatityPerUnits", DbType="NVarChar(500)")] string quatityPerUnits, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(500)")] string image, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> piority, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> show, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> showAdvert, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> productCatelogyId)
		{
			// Twelve arguments in declared order, ending with productCatelogyId.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), productName, description, information, unitPrice, unitInStock, unitsOnOrder, quatityPerUnits, image, piority, show, showAdvert, productCatelogyId);
			return ((ISingleResult<Products_addResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// One value, sent under the C# name productId.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Products_delete")]
		public int Products_delete([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> productId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), productId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Reads by productId into Products_getResult rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Products_get")]
		public ISingleResult<Products_getResult> Products_get([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> productId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), productId);
			return ((ISingleResult<Products_getResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// No arguments; rows arrive as Products_getallResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Products_getall")]
		public ISingleResult<Products_getallResult> Products_getall()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<Products_getallResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Thirteen values, productId first, then the Products_add fields in order, with the same
		/// explicit QuatityPerUnits name.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Products_update")]
		public int Products_update([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> productId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(500)")] string productName, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string information, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Money")] System.Nullable<decimal> unitPrice, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> unitInStock, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> unitsOnOrder, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="QuatityPerUnits", DbType="NVarChar(500)")] string quatityPerUnits, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(500)")] string image, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> piority, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> show, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> showAdvert, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> productCatelogyId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), productId, productName, description, information, unitPrice, unitInStock, unitsOnOrder, quatityPerUnits, image, piority, show, showAdvert, productCatelogyId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Four values with explicit names; rows come back as ProjectCatelogys_addResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ProjectCatelogys_add")]
		public ISingleResult<ProjectCatelogys_addResult> ProjectCatelogys_add([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ProjectCatelogyName", DbType="NVarChar(MAX)")] string projectCatelogyName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Description", DbType="NVarChar(MAX)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Priority", DbType="Int")] System.Nullable<int> priority, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Show", DbType="Bit")] System.Nullable<bool> show)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), projectCatelogyName, description, priority, show);
			return ((ISingleResult<ProjectCatelogys_addResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ProjectCatelogys_delete")]
		public int ProjectCatelogys_delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="Int")] System.Nullable<int> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Five values, id first, then the ProjectCatelogys_add fields in order.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ProjectCatelogys_update")]
		public int ProjectCatelogys_update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="Int")] System.Nullable<int> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ProjectCatelogyName", DbType="NVarChar(MAX)")] string projectCatelogyName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Description", DbType="NVarChar(MAX)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Priority", DbType="Int")] System.Nullable<int> priority, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Show", DbType="Bit")] System.Nullable<bool> show)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, projectCatelogyName, description, priority, show);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Fourteen values with explicit names. DateStart and DateEnd are Int, not date types, so
		/// callers pass numbers, while InvestValue and InvesrValueSponsor are text. The last
		/// parameter, ProjectCatelogy, is an Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Projects_add")]
		public ISingleResult<Projects_addResult> Projects_add([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ProjectName", DbType="NVarChar(MAX)")] string projectName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Description", DbType="NVarChar(MAX)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Body", DbType="NVarChar(MAX)")] string body, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Image", DbType="VarChar(MAX)")] string image, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvestValue", DbType="NVarChar(MAX)")] string investValue, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvesrValueSponsor", DbType="NVarChar(MAX)")] string invesrValueSponsor, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateStart", DbType="Int")] System.Nullable<int> dateStart, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateEnd", DbType="Int")] System.Nullable<int> dateEnd, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Sponsor", DbType="NVarChar(MAX)")] string sponsor, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Country", DbType="NVarChar(MAX)")] string country, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Note", DbType="NVarChar(MAX)")] string note, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Priority", DbType="Int")] System.Nullable<int> priority, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Show", DbType="Bit")] System.Nullable<bool> show, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ProjectCatelogy", DbType="Int")] System.Nullable<int> projectCatelogy)
		{
			// Fourteen arguments in declared order; the long run of string parameters means a
			// swapped pair still compiles and only shows up in the stored data.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), projectName, description, body, image, investValue, invesrValueSponsor, dateStart, dateEnd, sponsor, country, note, priority, show, projectCatelogy);
			return ((ISingleResult<Projects_addResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Projects_delete")]
		public int Projects_delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="Int")] System.Nullable<int> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Fifteen values, id first, then the Projects_add fields in the same order and types.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Projects_update")]
		public int Projects_update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="Int")] System.Nullable<int> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ProjectName", DbType="NVarChar(MAX)")] string projectName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Description", DbType="NVarChar(MAX)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Body", DbType="NVarChar(MAX)")] string body, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Image", DbType="VarChar(MAX)")] string image, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvestValue", DbType="NVarChar(MAX)")] string investValue, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvesrValueSponsor", DbType="NVarChar(MAX)")] string invesrValueSponsor, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateStart", DbType="Int")] System.Nullable<int> dateStart, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateEnd", DbType="Int")] System.Nullable<int> dateEnd, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Sponsor", DbType="NVarChar(MAX)")] string sponsor, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Country", DbType="NVarChar(MAX)")] string country, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Note", DbType="NVarChar(MAX)")] string note, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Priority", DbType="Int")] System.Nullable<int> priority, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Show", DbType="Bit")] System.Nullable<bool> show, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ProjectCatelogy", DbType="Int")] System.Nullable<int> projectCatelogy)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, projectName, description, body, image, investValue, invesrValueSponsor, dateStart, dateEnd, sponsor, country, note, priority, show, projectCatelogy);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// One value, sent under the C# name sendmailId; the integer result is the procedure's
		/// RETURN value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SentMails_delete")]
		public int SentMails_delete([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> sendmailId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sendmailId);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Declared void, so the procedure's return value is dropped. Four values; principal_id
		/// keeps its underscore as the SQL parameter name, and definition is passed as a
		/// System.Data.Linq.Binary.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.sysdiagrams_add")]
		public void sysdiagrams_add([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(128)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> principal_id, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> version, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarBinary(1)")] System.Data.Linq.Binary definition)
		{
			this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), name, principal_id, version, definition);
		}
		
		/// <summary>
		/// Void; the single value goes out under the C# name diagram_id.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.sysdiagrams_delete")]
		public void sysdiagrams_delete([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> diagram_id)
		{
			this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), diagram_id);
		}
		
		/// <summary>
		/// Void; five values, with diagram_id third, between principal_id and version, not first.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.sysdiagrams_update")]
		public void sysdiagrams_update([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(128)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> principal_id, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> diagram_id, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> version, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarBinary(1)")] System.Data.Linq.Binary definition)
		{
			this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), name, principal_id, diagram_id, version, definition);
		}
		
		/// <summary>
		/// Same six fields, names and types as Adverts_add with WorksName in place of AdvertName;
		/// rows come back as Works_addResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Works_add")]
		public ISingleResult<Works_addResult> Works_add([global::System.Data.Linq.Mapping.ParameterAttribute(Name="WorksName", DbType="NVarChar(MAX)")] string worksName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Description", DbType="NVarChar(MAX)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Image", DbType="VarChar(MAX)")] string image, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Link", DbType="VarChar(MAX)")] string link, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Priority", DbType="Int")] System.Nullable<int> priority, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Show", DbType="Bit")] System.Nullable<bool> show)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), worksName, description, image, link, priority, show);
			return ((ISingleResult<Works_addResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Works_delete")]
		public int Works_delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="Int")] System.Nullable<int> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591

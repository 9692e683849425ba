#pragma warning disable 1591
// The entity and procedure result classes of ShopOnlineDBDataContext: the other part of its
// designer code. Table names are dbo. plus the context's property names.
namespace ShopOnline.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	[Table(Name="dbo.Adverts")]
	public partial class Advert
	{
		/// <summary>
		/// IsDbGenerated marks an identity column. SQL Server assigns the value on insert, and LINQ
		/// to SQL writes it back after SubmitChanges, so a new Advert reads 0 until then.
		/// DAL_Advert.getAdvertById matches on this key.
		/// </summary>
		[Column(IsPrimaryKey=true, IsDbGenerated=true, DbType="Int NOT NULL IDENTITY")]
		public int Id { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string AdvertName { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string Description { get; set; }
		/// <summary>
		/// VarChar columns hold non-Unicode text, unlike the NVarChar name and description, so
		/// characters outside the database code page are not kept as typed in Image or Link.
		/// </summary>
		[Column(DbType="VarChar(MAX)")]
		public string Image { get; set; }
		[Column(DbType="VarChar(MAX)")]
		public string Link { get; set; }
		/// <summary>
		/// Nullable, and DAL_Advert sorts on it ascending. SQL Server places NULL before every
		/// number in that order, so an advert with no priority comes ahead of one with priority 1.
		/// </summary>
		[Column(DbType="Int")]
		public int? Priority { get; set; }
		/// <summary>
		/// A three-state flag: getTopnAdvert keeps only rows equal to true, so false and NULL both
		/// hide an advert there, while getListAdvert still returns it.
		/// </summary>
		[Column(DbType="Bit")]
		public bool? Show { get; set; }
	}

	[Table(Name="dbo.Works")]
	public partial class Work
	{
		/// <summary>
		/// Identity key looked up by DAL_Work.getWorkById, which returns null when no row matches.
		/// </summary>
		[Column(IsPrimaryKey=true, IsDbGenerated=true, DbType="Int NOT NULL IDENTITY")]
		public int Id { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string WorksName { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string Description { get; set; }
		[Column(DbType="VarChar(MAX)")]
		public string Image { get; set; }
		[Column(DbType="VarChar(MAX)")]
		public string Link { get; set; }
		/// <summary>
		/// getTopNWork sorts on this nullable value before filtering on Show and taking n. With n =
		/// 2, the result is the two shown works with the lowest priorities, and works with NULL
		/// priority come first.
		/// </summary>
		[Column(DbType="Int")]
		public int? Priority { get; set; }
		[Column(DbType="Bit")]
		public bool? Show { get; set; }
	}

	[Table(Name="dbo.AttachCatelogies")]
	public partial class AttachCatelogy
	{
		/// <summary>
		/// AttachFile.attachCatelogyId carries values of this kind, but no association joins the
		/// two classes, so any link between them has to be written in the query.
		/// </summary>
		[Column(IsPrimaryKey=true, IsDbGenerated=true, DbType="Int NOT NULL IDENTITY")]
		public int attachCatelogyId { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string title { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string description { get; set; }
		[Column(DbType="Bit")]
		public bool? show { get; set; }
	}

	[Table(Name="dbo.AttachFiles")]
	public partial class AttachFile
	{
		[Column(IsPrimaryKey=true, IsDbGenerated=true, DbType="Int NOT NULL IDENTITY")]
		public int attachId { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string title { get; set; }
		/// <summary>
		/// With no Name set on the Column attribute, the property name is taken as the column name,
		/// so renaming descrirption changes which column the mapping expects.
		/// </summary>
		[Column(DbType="NVarChar(MAX)")]
		public string descrirption { get; set; }
		/// <summary>
		/// Capped at 200 characters. By default SQL Server rejects a longer value on insert or
		/// update rather than trimming it.
		/// </summary>
		[Column(DbType="NVarChar(200)")]
		public string filePath { get; set; }
		[Column(DbType="Int")]
		public int? attachCatelogyId { get; set; }
		[Column(DbType="Bit")]
		public bool? show { get; set; }
	}

	[Table(Name="dbo.Carts")]
	public partial class Cart
	{
		/// <summary>
		/// recordId, not cartId, is the primary key, so this mapping puts no uniqueness on cartId.
		/// </summary>
		[Column(IsPrimaryKey=true, IsDbGenerated=true, DbType="Int NOT NULL IDENTITY")]
		public int recordId { get; set; }
		[Column(DbType="VarChar(500)")]
		public string cartId { get; set; }
		/// <summary>
		/// An int NOT NULL column, so every Cart row names a product id. This is the ThisKey side
		/// of the Product association below.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int productId { get; set; }
		/// <summary>
		/// Plain int because the column is NOT NULL; a new Cart holds 0 unless count is set before
		/// insert.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int count { get; set; }
		/// <summary>
		/// A DateTime column keeps the time of day, unlike Press.dateCreate, whose Date column
		/// drops it.
		/// </summary>
		[Column(DbType="DateTime")]
		public System.DateTime? dateCreate { get; set; }
		/// <summary>
		/// The Storage setting below points LINQ to SQL at this field, so a loaded Product is
		/// placed here directly, not through the property setter.
		/// </summary>
		private EntityRef<Product> _Product;
		/// <summary>
		/// Matches Cart.productId to Product.productId. IsForeignKey marks Cart as the side that
		/// holds the key, so a Cart refers to at most one Product, and Product gains no collection
		/// from this mapping.
		/// </summary>
		[Association(Name="Product_Cart", Storage="_Product", ThisKey="productId", OtherKey="productId", IsForeignKey=true)]
		public Product Product
		{
			// With deferred loading, the first read queries the matching Product through the data
			// context and then keeps it; it is null when no product has that id.
			get { return this._Product.Entity; }
			// Replaces only the reference held in _Product; productId is left as it was.
			set { this._Product.Entity = value; }
		}
	}

	[Table(Name="dbo.Catelogies")]
	public partial class Catelogy
	{
		[Column(IsPrimaryKey=true, IsDbGenerated=true, DbType="Int NOT NULL IDENTITY")]
		public int catelogyId { get; set; }
		/// <summary>
		/// These are VarChar columns, which are non-Unicode, while ProductCatelogy stores its name
		/// and description as NVarChar.
		/// </summary>
		[Column(DbType="VarChar(500)")]
		public string catelogyName { get; set; }
		[Column(DbType="VarChar(500)")]
		public string description { get; set; }
		[Column(DbType="VarChar(MAX)")]
		public string body { get; set; }
		[Column(DbType="Int")]
		public int? piority { get; set; }
		[Column(DbType="VarChar(500)")]
		public string url { get; set; }
		[Column(DbType="VarChar(500)")]
		public string imagePath { get; set; }
		/// <summary>
		/// curent and show are separate nullable Bit flags, and nothing in the mapping ties one to
		/// the other.
		/// </summary>
		[Column(DbType="Bit")]
		public bool? curent { get; set; }
		[Column(DbType="Bit")]
		public bool? show { get; set; }
		[Column(DbType="Bit")]
		public bool? enableModifyChirldren { get; set; }
		/// <summary>
		/// A nullable int with no association declared, so the class offers no navigation through
		/// it.
		/// </summary>
		[Column(DbType="Int")]
		public int? fartherId { get; set; }
	}

	[Table(Name="dbo.Contacts")]
	public partial class Contact
	{
		[Column(IsPrimaryKey=true, IsDbGenerated=true, DbType="Int NOT NULL IDENTITY")]
		public int contactId { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string companyName { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string abbrev { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string address { get; set; }
		/// <summary>
		/// phone, fax, email and website are capped at 200 characters, while companyName, abbrev
		/// and address are NVarChar(MAX).
		/// </summary>
		[Column(DbType="NVarChar(200)")]
		public string phone { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string fax { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string email { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string website { get; set; }
	}

	[Table(Name="dbo.Counts")]
	public partial class Count
	{
		[Column(IsPrimaryKey=true, IsDbGenerated=true, DbType="Int NOT NULL IDENTITY")]
		public int Id { get; set; }
		/// <summary>
		/// BigInt maps to long?, and NULL stays distinct from 0. In C#, null + 1 on a long? gives
		/// null, so an increment has to handle the empty case itself.
		/// </summary>
		[Column(DbType="BigInt")]
		public long? visited { get; set; }
	}

	[Table(Name="dbo.Devices")]
	public partial class Device
	{
		/// <summary>
		/// Same layout as Advert apart from the Link column; priority and visibility work the same
		/// way.
		/// </summary>
		[Column(IsPrimaryKey=true, IsDbGenerated=true, DbType="Int NOT NULL IDENTITY")]
		public int Id { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string DeviceName { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string Description { get; set; }
		[Column(DbType="VarChar(MAX)")]
		public string Image { get; set; }
		[Column(DbType="Int")]
		public int? Priority { get; set; }
		[Column(DbType="Bit")]
		public bool? Show { get; set; }
	}

	[Table(Name="dbo.LinkWebsites")]
	public partial class LinkWebsite
	{
		/// <summary>
		/// LinkWebsite has no Show column, so getListLinkWebsite returns every row, sorted by
		/// Priority with NULL first.
		/// </summary>
		[Column(IsPrimaryKey=true, IsDbGenerated=true, DbType="Int NOT NULL IDENTITY")]
		public int Id { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string LinkName { get; set; }
		[Column(DbType="VarChar(MAX)")]
		public string Url { get; set; }
		[Column(DbType="Int")]
		public int? Priority { get; set; }
	}

	[Table(Name="dbo.OrderDetails")]
	public partial class OrderDetail
	{
		[Column(IsPrimaryKey=true, IsDbGenerated=true, DbType="Int NOT NULL IDENTITY")]
		public int orderDetailId { get; set; }
		/// <summary>
		/// orderId and productId are nullable and carry no association, so the mapping does not
		/// force a detail row to point at an Order or a Product.
		/// </summary>
		[Column(DbType="Int")]
		public int? orderId { get; set; }
		[Column(DbType="Int")]
		public int? productId { get; set; }
		[Column(DbType="Int")]
		public int? quantity { get; set; }
		/// <summary>
		/// Money maps to decimal. Because quantity and unitPrice are both nullable, multiplying
		/// them in C# gives null if either is missing; for example, 2 times a null price is null.
		/// </summary>
		[Column(DbType="Money")]
		public decimal? unitPrice { get; set; }
	}

	[Table(Name="dbo.Orders")]
	public partial class Order
	{
		[Column(IsPrimaryKey=true, IsDbGenerated=true, DbType="Int NOT NULL IDENTITY")]
		public int orderId { get; set; }
		/// <summary>
		/// DateTime keeps the time of the order and rounds to SQL Server DateTime precision of
		/// about 3 milliseconds.
		/// </summary>
		[Column(DbType="DateTime")]
		public System.DateTime? orderDate { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string firstName { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string lastName { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string address { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string phone { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string email { get; set; }
		/// <summary>
		/// A stored nullable amount; nothing in these classes computes it from the OrderDetail
		/// rows.
		/// </summary>
		[Column(DbType="Money")]
		public decimal? total { get; set; }
	}

	[Table(Name="dbo.Partners")]
	public partial class Partner
	{
		/// <summary>
		/// Same column layout as Advert, with Priority and Show playing the same roles.
		/// </summary>
		[Column(IsPrimaryKey=true, IsDbGenerated=true, DbType="Int NOT NULL IDENTITY")]
		public int Id { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string PartnerName { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string Description { get; set; }
		[Column(DbType="VarChar(MAX)")]
		public string Image { get; set; }
		[Column(DbType="VarChar(MAX)")]
		public string Link { get; set; }
		[Column(DbType="Int")]
		public int? Priority { get; set; }
		[Column(DbType="Bit")]
		public bool? Show { get; set; }
	}

	[Table(Name="dbo.PictureCatelogies")]
	public partial class PictureCatelogy
	{
		[Column(IsPrimaryKey=true, IsDbGenerated=true, DbType="Int NOT NULL IDENTITY")]
		public int pictureCatelogyId { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string title { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string description { get; set; }
		/// <summary>
		/// Capped at 200 characters, like Picture.imagePath and url.
		/// </summary>
		[Column(DbType="NVarChar(200)")]
		public string imagePath { get; set; }
		[Column(DbType="Bit")]
		public bool? show { get; set; }
		[Column(DbType="Bit")]
		public bool? curent { get; set; }
	}

	[Table(Name="dbo.Pictures")]
	public partial class Picture
	{
		[Column(IsPrimaryKey=true, IsDbGenerated=true, DbType="Int NOT NULL IDENTITY")]
		public int pictureId { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string title { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string description { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string body { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string imagePath { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string url { get; set; }
		/// <summary>
		/// A nullable int with no association to PictureCatelogy, so the class offers no navigation
		/// through it.
		/// </summary>
		[Column(DbType="Int")]
		public int? pictureCatelogyId { get; set; }
		[Column(DbType="Bit")]
		public bool? show { get; set; }
		/// <summary>
		/// show and curent are independent nullable flags, each of which may be true, false or
		/// NULL.
		/// </summary>
		[Column(DbType="Bit")]
		public bool? curent { get; set; }
	}

	[Table(Name="dbo.Presses")]
	public partial class Press
	{
		[Column(IsPrimaryKey=true, IsDbGenerated=true, DbType="Int NOT NULL IDENTITY")]
		public int pressId { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string title { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string description { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string body { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string imagePath { get; set; }
		/// <summary>
		/// Nullable, so a NULL count increments to null in C# rather than to 1.
		/// </summary>
		[Column(DbType="Int")]
		public int? viewCount { get; set; }
		/// <summary>
		/// A Date column stores no time, so a value set to 14:30 on a day reads back as midnight of
		/// that day.
		/// </summary>
		[Column(DbType="Date")]
		public System.DateTime? dateCreate { get; set; }
		[Column(DbType="Int")]
		public int? piority { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string userCreate { get; set; }
		[Column(DbType="Bit")]
		public bool? show { get; set; }
		[Column(DbType="Bit")]
		public bool? curent { get; set; }
		/// <summary>
		/// A nullable int with no association declared; MenuItem pairs Press rows with a Catelogy
		/// by holding both.
		/// </summary>
		[Column(DbType="Int")]
		public int? catelogyId { get; set; }
	}

	[Table(Name="dbo.ProductCatelogies")]
	public partial class ProductCatelogy
	{
		/// <summary>
		/// The property name is the same as Catelogy.catelogyId, but each is the identity of its
		/// own table, so one number names rows in two different tables.
		/// </summary>
		[Column(IsPrimaryKey=true, IsDbGenerated=true, DbType="Int NOT NULL IDENTITY")]
		public int catelogyId { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string catelogyName { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string description { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string logo { get; set; }
		[Column(DbType="Int")]
		public int? piority { get; set; }
		[Column(DbType="Bit")]
		public bool? show { get; set; }
	}

	[Table(Name="dbo.Products")]
	public partial class Product
	{
		/// <summary>
		/// Identity key, used as OtherKey by Cart's Product association.
		/// </summary>
		[Column(IsPrimaryKey=true, IsDbGenerated=true, DbType="Int NOT NULL IDENTITY")]
		public int productId { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string productName { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string description { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string information { get; set; }
		/// <summary>
		/// The only money column mapped as NOT NULL, so it is a plain decimal, and a new Product
		/// has price 0 unless one is set.
		/// </summary>
		[Column(DbType="Money NOT NULL")]
		public decimal unitPrice { get; set; }
		[Column(DbType="Int")]
		public int? unitInStock { get; set; }
		/// <summary>
		/// unitInStock and unitsOnOrder are nullable ints, and no constraint in this mapping links
		/// them to each other.
		/// </summary>
		[Column(DbType="Int")]
		public int? unitsOnOrder { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string QuatityPerUnits { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string image { get; set; }
		[Column(DbType="Int")]
		public int? piority { get; set; }
		[Column(DbType="Bit")]
		public bool? show { get; set; }
		/// <summary>
		/// A second nullable flag, separate from show; each one is stored on its own.
		/// </summary>
		[Column(DbType="Bit")]
		public bool? showAdvert { get; set; }
		/// <summary>
		/// A nullable int with no association to ProductCatelogy.
		/// </summary>
		[Column(DbType="Int")]
		public int? productCatelogyId { get; set; }
	}

	[Table(Name="dbo.ProjectCatelogies")]
	public partial class ProjectCatelogy
	{
		[Column(IsPrimaryKey=true, IsDbGenerated=true, DbType="Int NOT NULL IDENTITY")]
		public int Id { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string ProjectCatelogyName { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string Description { get; set; }
		[Column(DbType="Int")]
		public int? Priority { get; set; }
		[Column(DbType="Bit")]
		public bool? Show { get; set; }
	}

	[Table(Name="dbo.Projects")]
	public partial class Project
	{
		[Column(IsPrimaryKey=true, IsDbGenerated=true, DbType="Int NOT NULL IDENTITY")]
		public int Id { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string ProjectName { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string Description { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string Body { get; set; }
		[Column(DbType="VarChar(MAX)")]
		public string Image { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string InvestValue { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string InvesrValueSponsor { get; set; }
		/// <summary>
		/// DateStart and DateEnd are Int columns, not dates, so they arrive as int? values.
		/// </summary>
		[Column(DbType="Int")]
		public int? DateStart { get; set; }
		[Column(DbType="Int")]
		public int? DateEnd { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string Sponsor { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string Country { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string Note { get; set; }
		[Column(DbType="Int")]
		public int? Priority { get; set; }
		[Column(DbType="Bit")]
		public bool? Show { get; set; }
		/// <summary>
		/// Holds an int? column value rather than a ProjectCatelogy object, and no association is
		/// declared on it.
		/// </summary>
		[Column(DbType="Int")]
		public int? ProjectCatelogy { get; set; }
	}

	[Table(Name="dbo.SentMails")]
	public partial class SentMail
	{
		[Column(IsPrimaryKey=true, IsDbGenerated=true, DbType="Int NOT NULL IDENTITY")]
		public int sendmailId { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string title { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string body { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string name { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string email { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string phone { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string address { get; set; }
		/// <summary>
		/// DateTime keeps the time the mail was recorded, to SQL Server DateTime precision.
		/// </summary>
		[Column(DbType="DateTime")]
		public System.DateTime? dateSent { get; set; }
		/// <summary>
		/// Nullable Bit, so true, false and NULL are all possible.
		/// </summary>
		[Column(DbType="Bit")]
		public bool? show { get; set; }
	}

	public partial class Adverts_addResult
	{
		/// <summary>
		/// Without a Table attribute this class is not a mapped table: LINQ to SQL fills it from a
		/// result set by matching column names to properties. Id is not marked as a key or as
		/// generated, so the data context does not track these objects, and edits to them are not
		/// written by SubmitChanges.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int Id { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string AdvertName { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string Description { get; set; }
		[Column(DbType="VarChar(MAX)")]
		public string Image { get; set; }
		[Column(DbType="VarChar(MAX)")]
		public string Link { get; set; }
		[Column(DbType="Int")]
		public int? Priority { get; set; }
		[Column(DbType="Bit")]
		public bool? Show { get; set; }
	}

	public partial class AttachCatelogies_addResult
	{
		/// <summary>
		/// Same columns as AttachCatelogy, without the key and identity markings.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int attachCatelogyId { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string title { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string description { get; set; }
		[Column(DbType="Bit")]
		public bool? show { get; set; }
	}

	public partial class AttachFiles_addResult
	{
		/// <summary>
		/// Keeps the descrirption column name, so result sets must use that spelling to fill it.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int attachId { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string title { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string descrirption { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string filePath { get; set; }
		[Column(DbType="Int")]
		public int? attachCatelogyId { get; set; }
		[Column(DbType="Bit")]
		public bool? show { get; set; }
	}

	public partial class Carts_addResult
	{
		/// <summary>
		/// Same columns as Cart, but with no Product association, so a result row gives only
		/// productId.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int recordId { get; set; }
		[Column(DbType="VarChar(500)")]
		public string cartId { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int productId { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int count { get; set; }
		[Column(DbType="DateTime")]
		public System.DateTime? dateCreate { get; set; }
	}

	public partial class Carts_getResult
	{
		/// <summary>
		/// Same columns as Carts_addResult, so a value can be copied across one property at a time.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int recordId { get; set; }
		[Column(DbType="VarChar(500)")]
		public string cartId { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int productId { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int count { get; set; }
		[Column(DbType="DateTime")]
		public System.DateTime? dateCreate { get; set; }
	}

	public partial class Carts_getallResult
	{
		/// <summary>
		/// Same columns again; count and productId are plain ints, so a NULL in either column
		/// cannot be loaded into them.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int recordId { get; set; }
		[Column(DbType="VarChar(500)")]
		public string cartId { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int productId { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int count { get; set; }
		[Column(DbType="DateTime")]
		public System.DateTime? dateCreate { get; set; }
	}

	public partial class Contacts_addResult
	{
		/// <summary>
		/// Same columns and length limits as Contact.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int contactId { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string companyName { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string abbrev { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string address { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string phone { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string fax { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string email { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string website { get; set; }
	}

	public partial class Counts_addResult
	{
		/// <summary>
		/// visited is long? here too, so NULL is kept as null rather than 0.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int Id { get; set; }
		[Column(DbType="BigInt")]
		public long? visited { get; set; }
	}

	public partial class Devices_addResult
	{
		/// <summary>
		/// Same columns as Device.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int Id { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string DeviceName { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string Description { get; set; }
		[Column(DbType="VarChar(MAX)")]
		public string Image { get; set; }
		[Column(DbType="Int")]
		public int? Priority { get; set; }
		[Column(DbType="Bit")]
		public bool? Show { get; set; }
	}

	public partial class LinkWebsites_addResult
	{
		/// <summary>
		/// Same columns as LinkWebsite, with no Show column.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int Id { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string LinkName { get; set; }
		[Column(DbType="VarChar(MAX)")]
		public string Url { get; set; }
		[Column(DbType="Int")]
		public int? Priority { get; set; }
	}

	public partial class OrderDetail_addResult
	{
		/// <summary>
		/// Every column except orderDetailId is nullable, as in OrderDetail.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int orderDetailId { get; set; }
		[Column(DbType="Int")]
		public int? orderId { get; set; }
		[Column(DbType="Int")]
		public int? productId { get; set; }
		[Column(DbType="Int")]
		public int? quantity { get; set; }
		[Column(DbType="Money")]
		public decimal? unitPrice { get; set; }
	}

	public partial class OrderDetail_getResult
	{
		/// <summary>
		/// Same columns as OrderDetail_addResult.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int orderDetailId { get; set; }
		[Column(DbType="Int")]
		public int? orderId { get; set; }
		[Column(DbType="Int")]
		public int? productId { get; set; }
		[Column(DbType="Int")]
		public int? quantity { get; set; }
		[Column(DbType="Money")]
		public decimal? unitPrice { get; set; }
	}

	public partial class OrderDetail_getallResult
	{
		/// <summary>
		/// Same columns again; unitPrice is decimal? from a Money column.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int orderDetailId { get; set; }
		[Column(DbType="Int")]
		public int? orderId { get; set; }
		[Column(DbType="Int")]
		public int? productId { get; set; }
		[Column(DbType="Int")]
		public int? quantity { get; set; }
		[Column(DbType="Money")]
		public decimal? unitPrice { get; set; }
	}

	public partial class Orders_addResult
	{
		/// <summary>
		/// Same columns as Order; total is a stored nullable amount.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int orderId { get; set; }
		[Column(DbType="DateTime")]
		public System.DateTime? orderDate { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string firstName { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string lastName { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string address { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string phone { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string email { get; set; }
		[Column(DbType="Money")]
		public decimal? total { get; set; }
	}

	public partial class Orders_getResult
	{
		/// <summary>
		/// Same columns as Orders_addResult.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int orderId { get; set; }
		[Column(DbType="DateTime")]
		public System.DateTime? orderDate { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string firstName { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string lastName { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string address { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string phone { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string email { get; set; }
		[Column(DbType="Money")]
		public decimal? total { get; set; }
	}

	public partial class Orders_getallResult
	{
		/// <summary>
		/// Same columns again; orderDate keeps its time part.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int orderId { get; set; }
		[Column(DbType="DateTime")]
		public System.DateTime? orderDate { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string firstName { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string lastName { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string address { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string phone { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string email { get; set; }
		[Column(DbType="Money")]
		public decimal? total { get; set; }
	}

	public partial class Partners_addResult
	{
		/// <summary>
		/// Same columns as Partner.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int Id { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string PartnerName { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string Description { get; set; }
		[Column(DbType="VarChar(MAX)")]
		public string Image { get; set; }
		[Column(DbType="VarChar(MAX)")]
		public string Link { get; set; }
		[Column(DbType="Int")]
		public int? Priority { get; set; }
		[Column(DbType="Bit")]
		public bool? Show { get; set; }
	}

	public partial class PictureCatelogys_addResult
	{
		/// <summary>
		/// Same columns as PictureCatelogy.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int pictureCatelogyId { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string title { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string description { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string imagePath { get; set; }
		[Column(DbType="Bit")]
		public bool? show { get; set; }
		[Column(DbType="Bit")]
		public bool? curent { get; set; }
	}

	public partial class Pictures_addResult
	{
		/// <summary>
		/// Same columns as Picture; pictureCatelogyId is a bare nullable int.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int pictureId { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string title { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string description { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string body { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string imagePath { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string url { get; set; }
		[Column(DbType="Int")]
		public int? pictureCatelogyId { get; set; }
		[Column(DbType="Bit")]
		public bool? show { get; set; }
		[Column(DbType="Bit")]
		public bool? curent { get; set; }
	}

	public partial class Presses_getResult
	{
		/// <summary>
		/// Same columns as Press; dateCreate comes from a Date column, so it has no time part.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int pressId { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string title { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string description { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string body { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string imagePath { get; set; }
		[Column(DbType="Int")]
		public int? viewCount { get; set; }
		[Column(DbType="Date")]
		public System.DateTime? dateCreate { get; set; }
		[Column(DbType="Int")]
		public int? piority { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string userCreate { get; set; }
		[Column(DbType="Bit")]
		public bool? show { get; set; }
		[Column(DbType="Bit")]
		public bool? curent { get; set; }
		[Column(DbType="Int")]
		public int? catelogyId { get; set; }
	}

	public partial class Presses_getallResult
	{
		/// <summary>
		/// Same columns as Presses_getResult.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int pressId { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string title { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string description { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string body { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string imagePath { get; set; }
		[Column(DbType="Int")]
		public int? viewCount { get; set; }
		[Column(DbType="Date")]
		public System.DateTime? dateCreate { get; set; }
		[Column(DbType="Int")]
		public int? piority { get; set; }
		[Column(DbType="NVarChar(200)")]
		public string userCreate { get; set; }
		[Column(DbType="Bit")]
		public bool? show { get; set; }
		[Column(DbType="Bit")]
		public bool? curent { get; set; }
		[Column(DbType="Int")]
		public int? catelogyId { get; set; }
	}

	public partial class ProductCatelogy_addResult
	{
		/// <summary>
		/// Same columns and NVarChar lengths as ProductCatelogy.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int catelogyId { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string catelogyName { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string description { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string logo { get; set; }
		[Column(DbType="Int")]
		public int? piority { get; set; }
		[Column(DbType="Bit")]
		public bool? show { get; set; }
	}

	public partial class ProductCatelogy_getResult
	{
		/// <summary>
		/// Same columns as ProductCatelogy_addResult.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int catelogyId { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string catelogyName { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string description { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string logo { get; set; }
		[Column(DbType="Int")]
		public int? piority { get; set; }
		[Column(DbType="Bit")]
		public bool? show { get; set; }
	}

	public partial class ProductCatelogy_getallResult
	{
		/// <summary>
		/// Same columns again; piority and show are nullable.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int catelogyId { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string catelogyName { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string description { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string logo { get; set; }
		[Column(DbType="Int")]
		public int? piority { get; set; }
		[Column(DbType="Bit")]
		public bool? show { get; set; }
	}

	public partial class Products_addResult
	{
		/// <summary>
		/// unitPrice is a plain decimal, so a NULL in that column of the result set cannot be
		/// loaded and makes reading fail, not yield null.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int productId { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string productName { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string description { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string information { get; set; }
		[Column(DbType="Money NOT NULL")]
		public decimal unitPrice { get; set; }
		[Column(DbType="Int")]
		public int? unitInStock { get; set; }
		[Column(DbType="Int")]
		public int? unitsOnOrder { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string QuatityPerUnits { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string image { get; set; }
		[Column(DbType="Int")]
		public int? piority { get; set; }
		[Column(DbType="Bit")]
		public bool? show { get; set; }
		[Column(DbType="Bit")]
		public bool? showAdvert { get; set; }
		[Column(DbType="Int")]
		public int? productCatelogyId { get; set; }
	}

	public partial class Products_getResult
	{
		/// <summary>
		/// Same columns as Products_addResult, including the non-nullable unitPrice.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int productId { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string productName { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string description { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string information { get; set; }
		[Column(DbType="Money NOT NULL")]
		public decimal unitPrice { get; set; }
		[Column(DbType="Int")]
		public int? unitInStock { get; set; }
		[Column(DbType="Int")]
		public int? unitsOnOrder { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string QuatityPerUnits { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string image { get; set; }
		[Column(DbType="Int")]
		public int? piority { get; set; }
		[Column(DbType="Bit")]
		public bool? show { get; set; }
		[Column(DbType="Bit")]
		public bool? showAdvert { get; set; }
		[Column(DbType="Int")]
		public int? productCatelogyId { get; set; }
	}

	public partial class Products_getallResult
	{
		/// <summary>
		/// Same columns again; productCatelogyId is a bare nullable int.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int productId { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string productName { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string description { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string information { get; set; }
		[Column(DbType="Money NOT NULL")]
		public decimal unitPrice { get; set; }
		[Column(DbType="Int")]
		public int? unitInStock { get; set; }
		[Column(DbType="Int")]
		public int? unitsOnOrder { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string QuatityPerUnits { get; set; }
		[Column(DbType="NVarChar(500)")]
		public string image { get; set; }
		[Column(DbType="Int")]
		public int? piority { get; set; }
		[Column(DbType="Bit")]
		public bool? show { get; set; }
		[Column(DbType="Bit")]
		public bool? showAdvert { get; set; }
		[Column(DbType="Int")]
		public int? productCatelogyId { get; set; }
	}

	public partial class ProjectCatelogys_addResult
	{
		/// <summary>
		/// Same columns as ProjectCatelogy.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int Id { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string ProjectCatelogyName { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string Description { get; set; }
		[Column(DbType="Int")]
		public int? Priority { get; set; }
		[Column(DbType="Bit")]
		public bool? Show { get; set; }
	}

	public partial class Projects_addResult
	{
		/// <summary>
		/// Same columns as Project; DateStart and DateEnd are int? here as well.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int Id { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string ProjectName { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string Description { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string Body { get; set; }
		[Column(DbType="VarChar(MAX)")]
		public string Image { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string InvestValue { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string InvesrValueSponsor { get; set; }
		[Column(DbType="Int")]
		public int? DateStart { get; set; }
		[Column(DbType="Int")]
		public int? DateEnd { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string Sponsor { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string Country { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string Note { get; set; }
		[Column(DbType="Int")]
		public int? Priority { get; set; }
		[Column(DbType="Bit")]
		public bool? Show { get; set; }
		/// <summary>
		/// An int? value here too, not a ProjectCatelogy object.
		/// </summary>
		[Column(DbType="Int")]
		public int? ProjectCatelogy { get; set; }
	}

	public partial class Works_addResult
	{
		/// <summary>
		/// Same columns as Work, so the same ordering by Priority and filtering on Show can be
		/// applied to these rows.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int Id { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string WorksName { get; set; }
		[Column(DbType="NVarChar(MAX)")]
		public string Description { get; set; }
		[Column(DbType="VarChar(MAX)")]
		public string Image { get; set; }
		[Column(DbType="VarChar(MAX)")]
		public string Link { get; set; }
		[Column(DbType="Int")]
		public int? Priority { get; set; }
		[Column(DbType="Bit")]
		public bool? Show { get; set; }
	}
}
#pragma warning restore 1591

/*
 * Exercises the data-access classes and the context's stored-procedure methods against a live
 * database. Each test inserts its own rows and then reads them back through a second path. Two
 * small fakes, a dictionary-backed session and an HttpContextBase with a settable user, let
 * ShoppingCart run outside a web request. The class shares the "Contacts" xUnit collection with
 * the page tests, so xUnit never runs the two classes in parallel. Assertions filter on unique
 * tags or fresh ids instead of assuming empty tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using System.Web;
using ShopOnline.Models;
using ShopOnline.Models.DAL;
using ShopOnline.Models.Utils;
using Xunit;

namespace ShopOnline.Tests
{
    /// <summary>Through the data layer against PostgreSQL behind the SQL Server stand-in.</summary>
    [Collection("Contacts")]
    public class DataTests
    {
        /// <summary>
        /// Only the indexer is overridden; every other session member keeps the base class
        /// behaviour.
        /// </summary>
        class Session : HttpSessionStateBase
        {
            readonly Dictionary<string, object> values = new Dictionary<string, object>();
            public override object this[string name]
            {
                // TryGetValue makes a key that was never set read as null instead of throwing
                // KeyNotFoundException.
                get { object v; return values.TryGetValue(name, out v) ? v : null; }
                set { values[name] = value; }
            }
        }

        /// <summary>
        /// Each instance owns its own session and user, so two contexts behave as two separate
        /// visitors: one anonymous and one signed in, in the cart test.
        /// </summary>
        class Context : HttpContextBase
        {
            readonly Session session = new Session();
            /// <summary>
            /// GenericIdentity with an empty name is not authenticated, so a new context is
            /// anonymous until a test assigns a named principal through the setter.
            /// </summary>
            IPrincipal user = new GenericPrincipal(new GenericIdentity(""), null);
            public override HttpSessionStateBase Session { get { return session; } }
            public override IPrincipal User { get { return user; } set { user = value; } }
        }

        /// <summary>
        /// Fills every column a Press needs and varies only category, title, priority and
        /// visibility; viewCount starts at 0 so the later edit to 5 is observable.
        /// </summary>
        static Press NewPress(int catelogyId, string title, int piority, bool show)
        {
            return new Press { title = title, description = "d", body = "b", catelogyId = catelogyId, piority = piority, show = show, curent = false, viewCount = 0, dateCreate = DateTime.Today, userCreate = "t" };
        }

        [Fact]
        public void PressCreateEditDeleteShowFilterPriorityOrderAndPaging()
        {
            ShopOnlineDBDataContext db = new ShopOnlineDBDataContext();
            // A fresh category makes getListPressByCateIdIsShow see exactly the three presses
            // inserted below; the returned id must be positive.
            int cate = db.Catelogies_add(Site.Unique("cate"), "d", "b", 1, "u", "i", false, true, false, 0);
            Assert.True(cate > 0);
            DAL_Press presses = new DAL_Press();
            string tag = Site.Unique("p");
            // Priorities 2, 1 and 0 are inserted against title order, so only an
            // ascending-priority sort yields a then b. The priority-0 hidden press would come
            // first if either show filter let it through.
            Assert.Equal(1, presses.CreatePress(NewPress(cate, tag + "b", 2, true)));
            Assert.Equal(1, presses.CreatePress(NewPress(cate, tag + "a", 1, true)));
            Assert.Equal(1, presses.CreatePress(NewPress(cate, tag + "hidden", 0, false)));

            // The shown list holds every visible press in the database, so only titles starting
            // with this run's tag are compared.
            List<string> shown = presses.getListPressShow().Where(p => p.title.StartsWith(tag)).Select(p => p.title).ToList();
            Assert.Equal(new[] { tag + "a", tag + "b" }, shown);
            Assert.Equal(new[] { tag + "a", tag + "b" }, new DAL_Catelogy().getListPressByCateIdIsShow(cate).Select(p => p.title));

            // Single throws unless exactly one row has this title, which also catches a duplicate
            // insert.
            Press first = presses.getListPress().Single(p => p.title == tag + "a");
            first.body = "edited";
            first.viewCount = 5;
            // A new DAL_Press per call makes the viewCount of 5 come from a fresh lookup, not from
            // the edited object in hand.
            Assert.Equal(1, new DAL_Press().EditCPress(first));
            Assert.Equal(5, new DAL_Press().getPressById(first.pressId).viewCount);

            // Paging at offset 0 must hold at least this test's two visible presses, sorted by
            // descending id and with no hidden rows. Moving the first argument from 0 to 1 must
            // start at page 0's second element, so that argument is a row offset.
            List<Press> page = presses.get6PressPaging(0, 6);
            Assert.InRange(page.Count, 2, 6);
            Assert.Equal(page.Select(p => p.pressId).OrderByDescending(i => i), page.Select(p => p.pressId));
            Assert.DoesNotContain(page, p => p.show != true);
            Assert.Equal(page.Skip(1).First().pressId, presses.get6PressPaging(1, 6).First().pressId);

            // getPressById is expected to return null, not throw, once the row is gone.
            Assert.Equal(1, new DAL_Press().DeletePress(first));
            Assert.Null(new DAL_Press().getPressById(first.pressId));
        }

        [Fact]
        public void ProductPagingAndCounts()
        {
            ShopOnlineDBDataContext db = new ShopOnlineDBDataContext();
            int cate = db.ProductCatelogy_add(Site.Unique("pc"), "d", "l", 1, true).Single().catelogyId;
            // Eight products p0..p7 get priority equal to their index; ToList drains the rows each
            // call returns.
            for (int i = 0; i < 8; i++)
                db.Products_add("p" + i, "d", "i", 1.5m, 1, 0, "q", "img", i, true, false, cate).ToList();
            DAL_Product products = new DAL_Product();
            // Arguments are (take, skip, category). With eight rows, take 6 skip 0 gives p7 down
            // to p2 and take 6 skip 6 gives p1, p0, so the order is highest priority first.
            List<Product> first = products.get6Product(6, 0, cate);
            List<Product> second = products.get6Product(6, 6, cate);
            Assert.Equal(6, first.Count);
            Assert.Equal(new[] { "p1", "p0" }, second.Select(p => p.productName));
            Assert.Equal("p7", first[0].productName);
            Assert.Equal(8, new DAL_ProductCatelogy().GetListProductByCatelogyId(cate).Count);

            // The edit and the lookup below rely on CreateCount filling count.Id.
            DAL_Count counts = new DAL_Count();
            Count count = new Count { visited = 41 };
            Assert.Equal(1, counts.CreateCount(count));
            count.visited = 42;
            Assert.Equal(1, counts.EditCount(count));
            Assert.Equal(42L, new DAL_Count().getCountById(count.Id).visited);
            // Id -1 matches no row, so EditCount reports 0 changed rows instead of throwing.
            Assert.Equal(0, counts.EditCount(new Count { Id = -1, visited = 1 }));
        }

        [Fact]
        public void StoredProceduresAddUpdateDelete()
        {
            ShopOnlineDBDataContext db = new ShopOnlineDBDataContext();
            string name = Site.Unique("ad");
            // Adverts_add returns the inserted row, which supplies the id for the update and
            // delete.
            Adverts_addResult added = db.Adverts_add(name, "d", "a.png", "http://l", 3, true).Single();
            Assert.Equal(name, added.AdvertName);
            // The update sets Show to false, which is why the top-100 list must not contain this
            // advert afterwards.
            Assert.Equal(1, db.Adverts_update(added.Id, name + "x", "d", "b.png", "http://l", 4, false));
            Advert advert = new DAL_Advert().getAdvertById(added.Id);
            Assert.Equal(name + "x", advert.AdvertName);
            Assert.Equal(false, advert.Show);
            Assert.DoesNotContain(new DAL_Advert().getTopnAdvert(100), a => a.Id == added.Id);
            Assert.Equal(1, db.Adverts_delete(added.Id));
            Assert.Null(new DAL_Advert().getAdvertById(added.Id));

            // Press_add returns the new id directly. After the delete, Presses_get yields an empty
            // set rather than null.
            int press = db.Press_add("t", "d", "b", "i", 0, DateTime.Today, 1, "u", true, false, 0);
            Assert.Equal(1, db.Press_update(press, "t2", "d", "b", "i", 1, DateTime.Today, 1, "u", true, false, 0));
            Assert.Equal("t2", db.Presses_get(press).Single().title);
            Assert.Equal(1, db.Presses_delete(press));
            Assert.Empty(db.Presses_get(press));
        }

        [Fact]
        public void ShoppingCartCountsTotalsOrdersAndMigrates()
        {
            ShopOnlineDBDataContext db = new ShopOnlineDBDataContext();
            // Prices 5.00 and 3.50: two of A and one of B give 2 × 5.00 + 3.50 = 13.50.
            int productA = db.Products_add("a", "d", "i", 5.00m, 1, 0, "q", "img", 1, true, false, 0).Single().productId;
            int productB = db.Products_add("b", "d", "i", 3.50m, 1, 0, "q", "img", 1, true, false, 0).Single().productId;
            DAL_Product products = new DAL_Product();
            Context context = new Context();

            // Each call builds a new ShoppingCart from the same context, so the cart must be found
            // again through that context rather than held in an object.
            ShoppingCart.getCart(context).AddtoCart(products.getProductById(productA));
            ShoppingCart.getCart(context).AddtoCart(products.getProductById(productA));
            ShoppingCart.getCart(context).AddtoCart(products.getProductById(productB));
            ShoppingCart cart = ShoppingCart.getCart(context);
            // Adding A twice merges into one line with count 2, giving two lines whose counts sum
            // to 3.
            Assert.Equal(2, cart.GetCartItems().Count);
            Assert.Equal(2, cart.GetCartItems().Single(c => c.productId == productA).count);
            Assert.Equal(3, cart.GetCount());
            Assert.Equal(13.50m, cart.GetTotal());

            // RemovefromCart takes a line's record id, not a product id; dropping B's line leaves
            // one.
            int recordB = cart.GetCartItems().Single(c => c.productId == productB).recordId;
            ShoppingCart.getCart(context).RemovefromCart(recordB);
            Assert.Single(ShoppingCart.getCart(context).GetCartItems());

            string user = Site.Unique("buyer");
            // A named principal makes this a signed-in buyer whose cart already holds one A before
            // the migration.
            Context signedIn = new Context { User = new GenericPrincipal(new GenericIdentity(user), null) };
            ShoppingCart.getCart(signedIn).AddtoCart(products.getProductById(productA));
            // Migrating the anonymous cart (A × 2) onto the buyer must merge with the buyer's A ×
            // 1 into one line of count 3, not two lines.
            ShoppingCart.getCart(context).MigrateCart(user);
            ShoppingCart userCart = ShoppingCart.getCart(signedIn);
            Assert.Single(userCart.GetCartItems());
            Assert.Equal(3, userCart.GetCount());
            ShoppingCart.getCart(signedIn).AddtoCart(products.getProductById(productA));
            userCart = ShoppingCart.getCart(signedIn);
            Assert.Equal(4, userCart.GetCount());

            // CreateOrder must return the given order id and write one detail row of quantity 4 at
            // A's price 5.00. It then empties the cart, so count and total read 0.
            int orderId = db.Orders_add(DateTime.Now, "f", "l", "a", "p", "e", 0m).Single().orderId;
            Assert.Equal(orderId, userCart.CreateOrder(new Order { orderId = orderId }));
            OrderDetail detail = db.OrderDetails.Single(d => d.orderId == orderId);
            Assert.Equal(4, detail.quantity);
            Assert.Equal(5.00m, detail.unitPrice);
            Assert.Equal(0, ShoppingCart.getCart(signedIn).GetCount());
            Assert.Equal(0m, ShoppingCart.getCart(signedIn).GetTotal());
        }

        [Fact]
        public void DeletesTakeTheRowOfTheGivenIdAndRelatedPressOfAMissingIdIsEmpty()
        {
            // Two contacts are removed through different classes; DAL_Count.DeleteContact must
            // also delete a contact row by its id.
            ShopOnlineDBDataContext db = new ShopOnlineDBDataContext();
            int contact = db.Contacts_add("c", "a", "a", "p", "f", "e", "w").Single().contactId;
            int other = db.Contacts_add("c", "a", "a", "p", "f", "e", "w").Single().contactId;
            int attach = db.AttachFiles_add("t", "d", "f.pdf", null, true).Single().attachId;
            Assert.Equal(1, new DAL_Contact().DeleteContact(new Contact { contactId = contact }));
            Assert.Equal(1, new DAL_Count().DeleteContact(new Contact { contactId = other }));
            Assert.Equal(1, new DAL_AttachFile().DeleteAttachFile(new AttachFile { attachId = attach }));
            Assert.Null(new DAL_Contact().getContactById(contact));
            Assert.Null(new DAL_Contact().getContactById(other));
            Assert.Null(new DAL_AttachFile().getAttachFileById(attach));
            // Id -1 names no press, so the related list is empty; Assert.Empty would fail on null.
            Assert.Empty(new DAL_Press().getlistPreeBypress(-1));
        }
    }
}

/*
 * Keeps a shopping cart as Cart rows that share one cart id, read through LINQ and changed through
 * the Carts_update and Carts_delete procedure methods. getCart must set the id from session first,
 * because every query filters on shoppingCartId. Counts and totals are summed in the database.
 * CreateOrder copies each row into an order detail and then empties the cart, and MigrateCart
 * moves a session cart's rows onto a user name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using ShopOnline.Models.DAL;
namespace ShopOnline.Models.Utils
{
    public class ShoppingCart
    {
        ShopOnlineDBDataContext storeDB = new ShopOnlineDBDataContext();
        public const string CartSessionKey = "CartId";
        /// <summary>
        /// Only getCart sets this; a cart built directly with new starts with it unset.
        /// </summary>
        string shoppingCartId { get; set; }
        public static ShoppingCart getCart(HttpContextBase context)
        {
            var cart = new ShoppingCart();
            cart.shoppingCartId = cart.GetCartId(context);
            return cart;
        }
        public void AddtoCart(Product product)
        {
            // SingleOrDefault throws if the cart holds two rows for one product, so the code
            // relies on one row per cart id and product.
            var cartItem = storeDB.Carts.SingleOrDefault(
                c => c.cartId == shoppingCartId
                && c.productId == product.productId);
            if (cartItem == null)
            {
                cartItem = new Cart()
                {
                    productId = product.productId,
                    cartId = shoppingCartId,
                    dateCreate = DateTime.Now,
                    count = 1
                };

            }
            else
            {
                cartItem.count++;
            }
            // Neither branch calls SubmitChanges, so the new row is never attached. Both branches
            // write through Carts_update with the row's recordId, which for a new row is the int
            // default.
            storeDB.Carts_update(cartItem.recordId, cartItem.cartId, cartItem.productId, cartItem.count, cartItem.dateCreate);
        }
        public void RemovefromCart(int id)
        {
            // Matching on the cart id as well as recordId stops a request from changing another
            // cart's row.
            var cartItem = storeDB.Carts.SingleOrDefault(
                c => c.recordId == id && c.cartId == shoppingCartId);
            if (cartItem != null)
            {
                // A row above count 1 drops by one; the last unit deletes the row.
                if (cartItem.count > 1)
                {
                    cartItem.count--;
                    storeDB.Carts_update(cartItem.recordId, cartItem.cartId, cartItem.productId, cartItem.count, cartItem.dateCreate);
                }
                else
                {
                    storeDB.Carts_delete(id);
                }
            }
        }
        public void EmptyCart()
        {
            var cartItems = storeDB.Carts.Where(c => c.cartId == shoppingCartId).ToList();
            foreach (var cartItem in cartItems)
            {

                // Each row is removed by its own procedure call.
                storeDB.Carts_delete(cartItem.recordId);
            }

        }
        public List<Cart> GetCartItems()
        {
            var cartItems = storeDB.Carts.Where(c => c.cartId == shoppingCartId).ToList();
            return cartItems;
        }
        public int GetCount()
        {
            // The cast to int? makes Sum yield null instead of throwing on an empty cart, and ??
            // turns that into 0. Rows with counts 2 and 3 give 5.
            int? count = (from cartItems in storeDB.Carts
                          where cartItems.cartId == shoppingCartId
                          select (int?)cartItems.count).Sum();
            return count ?? 0;
        }
        public decimal GetTotal()
        {
            // The same nullable cast covers the empty cart. 2 units at 10.00 plus 1 unit at 4.50
            // give 24.50.
            decimal? total = (from cartItems in storeDB.Carts
                              where cartItems.cartId == shoppingCartId
                              select (int?)cartItems.count *
                              cartItems.Product.unitPrice).Sum();
            return total ?? decimal.Zero;
        }
        public int CreateOrder(Order order)
        {
            decimal orderTotal = 0;
            var cartItems = GetCartItems();
            foreach (var item in cartItems)
            {
                // The detail takes order.orderId as it is, so the order needs its id before this
                // call; unitPrice is copied from the product as priced now.
                var orderDetail = new OrderDetail
                {
                    productId=item.productId,
                    orderId=order.orderId,
                    unitPrice=item.Product.unitPrice,
                    quantity=item.count


                };
                storeDB.OrderDetails.InsertOnSubmit(orderDetail);
                // Each detail is submitted separately, so an exception partway leaves the earlier
                // details saved and the cart not emptied.
                storeDB.SubmitChanges();
                orderTotal += (item.count * item.Product.unitPrice);
            }
            // Empty the shopping cart
            EmptyCart();
            return order.orderId;
        }
        public string GetCartId(HttpContextBase context)
        {
            // The first call in a session fixes the id: the user name when logged in, otherwise a
            // new GUID string. Later calls reuse the stored value even after a login.
            if (context.Session[CartSessionKey] == null)
            {
                if (!string.IsNullOrEmpty(context.User.Identity.Name))
                {
                    context.Session[CartSessionKey] =
                        context.User.Identity.Name;
                }
                else
                {
                    //Generate  a new random GUID using Guid class
                    Guid tempCartId = Guid.NewGuid();
                    //sent tempCartid as CartSessionkey
                    context.Session[CartSessionKey] = tempCartId.ToString();
                }
            }
            return context.Session[CartSessionKey].ToString();
        }
        /// <summary>
        /// Rewrites every row of the current cart id to the user name so the cart follows the
        /// login; a product the user's cart already holds adds its count to that row. The session
        /// key itself is left as it was.
        /// </summary>
        public void MigrateCart(string userName)
        {
            var shoppingCart = storeDB.Carts.Where(
                c => c.cartId == shoppingCartId);

            foreach (Cart item in shoppingCart)
            {
                // For example, 2 units here and 3 already in the user's cart leave one user row
                // with 5, and the session row is deleted.
                var userItem = storeDB.Carts.SingleOrDefault(
                    c => c.cartId == userName && c.productId == item.productId);
                if (userItem != null)
                {
                    userItem.count += item.count;
                    storeDB.Carts_update(userItem.recordId, userItem.cartId, userItem.productId, userItem.count, userItem.dateCreate);
                    storeDB.Carts_delete(item.recordId);
                    continue;
                }
                item.cartId = userName;
                storeDB.Carts_update(item.recordId, item.cartId, item.productId, item.count, item.dateCreate);
            }
        }
    }
}

/*
 * Reads and writes Product rows through one data context per instance, returning lists filtered on
 * the show flag and ordered by piority or productId. Create, edit and delete submit at once and
 * return 1 on success, or 0 when anything inside throws. Edit and delete first load the stored row
 * by productId and then act on it, so the passed object supplies only the key and the new values.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace ShopOnline.Models.DAL
{
    public class DAL_Product
    {
        /// <summary>
        /// Edits are written only for rows this same context loaded and tracks, which is why
        /// EditCProduct reloads the row here instead of submitting the passed object.
        /// </summary>
        ShopOnlineDBDataContext SC_DB;
        public DAL_Product()
        {
            SC_DB = new ShopOnlineDBDataContext();
        }
        public List<Product> getListProduct()
        {
            return SC_DB.Products.ToList();
        }
        public List<Product> getListProductShow()
        {
            var listProductShow = SC_DB.Products.Where(c => c.show == true).OrderBy(c => c.piority).ToList();
            return listProductShow;
        }
        public Product getProductById(int ProductId)
        {
            // FirstOrDefault gives null when no row has this id.
            return SC_DB.Products.Where(c => c.productId == ProductId).FirstOrDefault<Product>();
        }
        public int CreateProduct(Product Product)
        {
            int result = 0;
            try
            {
                SC_DB.Products.InsertOnSubmit(Product);
                SC_DB.SubmitChanges();
                result = 1;
            }
            catch { ; }
            return result;
        }
        public int EditCProduct(Product pro)
        {
            int result = 0;
            try
            {
                // When no row matches, data is null and the first assignment throws, so nothing is
                // written and the method returns 0.
                var data = SC_DB.Products.Where(c => c.productId == pro.productId).FirstOrDefault();
                data.description = pro.description;
                data.image = pro.image;
                data.information = pro.information;
                data.piority = pro.piority;
                data.productName = pro.productName;
                data.show = pro.show;
                data.QuatityPerUnits = pro.QuatityPerUnits;
                data.showAdvert = pro.showAdvert;
                data.unitInStock = pro.unitInStock;
                data.unitPrice = pro.unitPrice;
                data.unitsOnOrder = pro.unitsOnOrder;
                SC_DB.SubmitChanges();
                result = 1;
            }
            catch {; }
            return result;
        }
        public int DeleteProduct(Product Pro)
        {
            int result = 0;
            try
            {
                // When no row matches, data is null; any exception from DeleteOnSubmit or
                // SubmitChanges leaves result at 0.
                var data = SC_DB.Products.Where(c => c.productId == Pro.productId).FirstOrDefault();
                SC_DB.Products.DeleteOnSubmit(data);
                SC_DB.SubmitChanges();
                result = 1;
            }
            catch { ; }
            return result;
        }
        public List<Product> getTop2Product()
        {
            // The sort is by piority ascending, with ties going to the higher productId, and only
            // shown rows are kept before the first two are taken. For example, shown rows with
            // piorities 1, 1 and 2 and ids 5, 9 and 3 give ids 9 then 5.
            var listTop2 = SC_DB.Products.OrderBy(pre => pre.piority)
                .ThenByDescending(pre => pre.productId)
                .Where(pre => pre.show == true)
                .Skip(0)
                .Take(2)
                .ToList();
            return listTop2;

        }
        /// <summary>
        /// Pages through one category's shown products, newest id first. With n = 6 and skip = 6 it
        /// returns the seventh to twelfth newest.
        /// </summary>
        public List<Product> get6Product(int n, int skip, int catelogyId)
        {
            var listProduct = SC_DB.Products.OrderByDescending(pre => pre.productId)
                .Where(pre => pre.show == true && pre.productCatelogyId == catelogyId)
                .Skip(skip)
                .Take(n)
                .ToList();
            return listProduct;
        }
        public int getCatelogyIdDefaut()
        {
            // Returns the lowest catelogyId in Catelogies; First throws when that table is empty.
            int idCatelogyTrue = SC_DB.Catelogies.OrderBy(p => p.catelogyId)
                .Select(p => p.catelogyId)
                .First();
            return idCatelogyTrue;
        }
        public List<Product> getListProductByCateId(int cateId)
        {
            // Gives each category's list when getListProductView builds its views.
            var listProductByCateId = SC_DB.Products.Where(p => p.show == true && p.productCatelogyId == cateId).OrderBy(p => p.piority).ToList();
            return listProductByCateId;
        }

    }
}

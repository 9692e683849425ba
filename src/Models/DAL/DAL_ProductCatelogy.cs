/*
 * Manages product category rows with the same pattern as the product class: load by key before
 * editing or deleting, and return 1 or 0. It also owns a DAL_Product whose separate context
 * supplies each category's shown products, ordered by piority, when getListProductView builds one
 * ProductView per category.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using ShopOnline.Models.Entities;
namespace ShopOnline.Models.DAL
{
    public class DAL_ProductCatelogy
    {
        /// <summary>
        /// Category rows are tracked here, while products for the views come through
        /// productRepository's own context, so the two never share tracked objects.
        /// </summary>
        ShopOnlineDBDataContext SC_DB;
        DAL_Product productRepository;
        public DAL_ProductCatelogy()
        {
            SC_DB = new ShopOnlineDBDataContext();
            productRepository = new DAL_Product();
        }
        public List<ProductCatelogy> getListProductCatelogy()
        {
            return SC_DB.ProductCatelogies.ToList();
        }
        public List<ProductCatelogy> getListProductCatelogyIsShow()
        {
            return SC_DB.ProductCatelogies.Where(c => c.show == true).ToList();
        }
        public ProductCatelogy getProductCatelogyById(int catelogyId)
        {
            return SC_DB.ProductCatelogies.Where(c => c.catelogyId == catelogyId).FirstOrDefault();
        }
        public int CreateProductCatlogy(ProductCatelogy cate)
        {
            int result = 0;

            try
            {
                // Any exception from insert or submit is swallowed and the method returns 0.
                SC_DB.ProductCatelogies.InsertOnSubmit(cate);
                SC_DB.SubmitChanges();
                result = 1;
            }
            catch (System.Exception)
            {

                ;
            }
            return result;
        }
        public int EditProductCatlogy(ProductCatelogy cate)
        {
            int result = 0;
            try
            {
                // When no category has this id, data is null and the assignment throws, so the
                // method returns 0 and nothing changes.
                var data = SC_DB.ProductCatelogies.Where(c => c.catelogyId == cate.catelogyId).FirstOrDefault();
                data.description = cate.description;
                data.show = cate.show;
                data.catelogyName = cate.catelogyName;
                data.logo = cate.logo;
                data.piority = cate.piority;
                SC_DB.SubmitChanges();
                result = 1;
            }
            catch (System.Exception)
            {

                ;
            }
            return result;
        }
        public int DeleteProductCatelogy(ProductCatelogy cate)
        {
            int result = 0;
            try
            {
                // When no row matches, data is null; an exception from the delete or the submit
                // leaves result at 0.
                var data = SC_DB.ProductCatelogies.Where(c => c.catelogyId == cate.catelogyId).FirstOrDefault();
                SC_DB.ProductCatelogies.DeleteOnSubmit(data);
                SC_DB.SubmitChanges();
                result = 1;
            }
            catch (System.Exception)
            {

                ;
            }
            return result;
        }
        public List<Product> GetListProductByCatelogyId(int id)
        {

            // Unlike getListProductByCateId, this list keeps only shown products and applies no
            // piority ordering.
            var listProduct = SC_DB.Products.Where(a => a.productCatelogyId == id && a.show == true).ToList();
            return listProduct;
        }

        public List<ProductView> getListProductView()
        {
            List<ProductView> lstProductView = new List<ProductView>();
            // Every category, shown or not, gets a view. Three categories give three ProductView
            // entries, even if one has an empty product list.
            List<ProductCatelogy> lstCate = getListProductCatelogy();
            foreach (var l in lstCate)
            {
                ProductView productView = new ProductView();
                productView.ProductCate = l;
                // This runs one product query per category.
                productView.ListProduct = productRepository.getListProductByCateId(l.catelogyId);
                lstProductView.Add(productView);
            }
            return lstProductView;
        }
    }
}

/*
 * Holds one product category alongside a list of products, as two plain get/set properties with
 * backing fields; nothing links the list to the category.
 */
using System.Collections.Generic;

namespace ShopOnline.Models.Entities
{
   public class ProductView
    {
       private ProductCatelogy productCate;

       public ProductCatelogy ProductCate
       {
           get { return productCate; }
           set { productCate = value; }
       }
       private List<Product> listProduct;

       public List<Product> ListProduct
       {
           get { return listProduct; }
           set { listProduct = value; }
       }
    }
}

/*
 * Builds the LINQ to SQL attribute mapping of ShopOnlineDBDataContext in memory and checks its
 * shape, so no database connection is opened.
 */
using System.Data.Linq.Mapping;
using System.Linq;
using ShopOnline.Models;
using Xunit;

namespace ShopOnline.Tests
{
    public class MappingTests
    {
        [Fact]
        public void EveryTableAndFunctionOfTheContextMapsWithoutADatabase()
        {
            // AttributeMappingSource reads only the mapping attributes on the context and its
            // entity types.
            MetaModel model = new AttributeMappingSource().GetModel(typeof(ShopOnlineDBDataContext));
            // Every mapped table must sit in the dbo schema and have exactly one identity member,
            // and every association must point at a mapped table.
            Assert.Equal(21, model.GetTables().Count());
            foreach (MetaTable table in model.GetTables())
            {
                Assert.StartsWith("dbo.", table.TableName);
                Assert.Single(table.RowType.IdentityMembers);
                foreach (MetaAssociation association in table.RowType.Associations)
                    Assert.NotNull(association.OtherType.Table);
            }
            foreach (MetaFunction function in model.GetFunctions())
            {
                // Each function's result row type must have at least one persistent data member.
                foreach (MetaType resultType in function.ResultRowTypes)
                    Assert.Contains(resultType.DataMembers, m => m.IsPersistent);
            }
            // Cart has exactly one association, keyed on its productId member.
            MetaAssociation product = model.GetMetaType(typeof(Cart)).Associations.Single();
            Assert.Equal("productId", product.ThisKey.Single().Name);
        }
    }
}

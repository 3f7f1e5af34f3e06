/*
 * Tests the product controller for insert, read, update, delete, list and the menu queries. Add
 * fills every field, so the round-trip comparisons cover all columns. It also gives each product a
 * slug ending in a new GUID, so slugs stay unique across runs and a slug lookup can only find this
 * test's row. Top-level products are those added without a ParentId, and children point at them
 * through it.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace Data.Tests
{
	public class ProductTests
	{
		ProductController Controller = new ProductController();

		/// <summary>
		/// By default a product has no parent and a price of 100. The GUID in the "N" format is 32
		/// hex digits with no hyphens, so "list" gets a slug like "list-" followed by those digits.
		/// </summary>
		ProductInfo Add(string Name, int? ParentId = null, int? Price = 100)
		{
			string slug = Name + "-" + Guid.NewGuid().ToString("N");
			ProductInfo info = new ProductInfo { ParentId = ParentId, ImageUrl = "/img/" + slug, Description = "about " + Name, Name = Name, Price = Price,
				SeoTitle = "title " + Name, SeoDescription = "seo " + Name, SeoKeyword = "key " + Name, Code = "C-" + Name,
				DonVi = "hop", TrongLuong = "1,5 kg", Slug = slug, Contain = "contain " + Name };
			info.ProductId = Controller.InsertProduct(info);
			return info;
		}

		[Fact]
		public void InsertGivesIdThatReadsBack()
		{
			ProductInfo parent = Add("parent");
			ProductInfo info = Add("insert", parent.ProductId);
			Assert.Equivalent(info, Controller.GetProduct(info.ProductId));
		}

		[Fact]
		public void UpdateRewritesEveryField()
		{
			ProductInfo info = Add("update");
			ProductInfo other = Add("other");
			// The product "changed" is inserted only to get a complete set of different values,
			// including ParentId and Price 250. Its id is then replaced by the id of "update", so
			// the update rewrites that row with all of those values.
			ProductInfo changed = Add("changed", other.ProductId, 250);
			changed.ProductId = info.ProductId;
			Controller.UpdateProduct(changed);
			Assert.Equivalent(changed, Controller.GetProduct(info.ProductId));
			Assert.Equivalent(other, Controller.GetProduct(other.ProductId));
		}

		[Fact]
		public void DeleteByInfoAndById()
		{
			ProductInfo byInfo = Add("delete-info");
			ProductInfo byId = Add("delete-id");
			Controller.DeleteProduct(byInfo);
			Controller.DeleteProduct(byId.ProductId);
			Assert.Null(Controller.GetProduct(byInfo.ProductId));
			Assert.Null(Controller.GetProduct(byId.ProductId));
		}

		[Fact]
		public void ListAndSelectHoldTheRow()
		{
			ProductInfo info = Add("list");
			Assert.Equivalent(info, Controller.ListProduct().Find(x => x.ProductId == info.ProductId));
			// The filter "ProductId = n" must match a single row, and the Price cell must equal
			// the boxed price.
			DataRow row = Assert.Single(Controller.SelectProduct().Select("ProductId = " + info.ProductId));
			Assert.Equal(info.Slug, row["Slug"]);
			Assert.Equal(info.Price, row["Price"]);
		}

		[Fact]
		public void MenuGivesParentsAndTheirChildren()
		{
			ProductInfo first = Add("first");
			ProductInfo second = Add("second");
			// There are two children under the first parent and one under the second.
			ProductInfo[] children = { Add("child-a", first.ProductId), Add("child-b", first.ProductId) };
			ProductInfo otherChild = Add("child-c", second.ProductId);

			int?[] parents = Controller.ListProductParent().Select(x => x.ProductId).ToArray();
			Assert.Contains(first.ProductId, parents);
			Assert.Contains(second.ProductId, parents);
			// A product with a ParentId must not appear among the menu parents.
			Assert.DoesNotContain(otherChild.ProductId, parents);
			// With strict set, the list must hold exactly these two children, and the child of the
			// second parent must be absent.
			Assert.Equivalent(children, Controller.ListProductByParentId(first.ProductId), strict: true);
			Assert.Equivalent(children, Controller.ListProductByParentSlug(first.Slug), strict: true);
			Assert.Equivalent(otherChild, Controller.GetProductBySlug(otherChild.Slug));
			// Lookup by slug finds top-level products as well as children.
			Assert.Equivalent(first, Controller.GetProductBySlug(first.Slug));
		}
	}
}

/*
 * Checks rules shared by the controllers. Lookups that match nothing give null, or an empty list
 * for the child query. Fields left unset are stored and read back as null. The Navigate links
 * resolve to the site root even from a page in a subfolder.
 */
using System;
using Xunit;

namespace Data.Tests
{
	public class RuleTests
	{
		[Fact]
		public void GetOfMissingIdOrSlugGivesNull()
		{
			// The slug is a new GUID and the id is -1, so that no stored row should match either.
			string slug = Guid.NewGuid().ToString("N");
			Assert.Null(new GaleryController().GetGalery(-1));
			Assert.Null(new ProductController().GetProduct(-1));
			Assert.Null(new ProductController().GetProductBySlug(slug));
			Assert.Empty(new ProductController().ListProductByParentSlug(slug));
			Assert.Null(new StaticPageController().GetStaticPage(-1));
			Assert.Null(new StaticPageController().GetBySlug(slug));
		}

		[Fact]
		public void NullFieldsAreStoredAsNull()
		{
			ProductController controller = new ProductController();
			// Only Name and Slug are set, so Price, ParentId and Code go to the store as null.
			ProductInfo info = new ProductInfo { Name = "no price", Slug = Guid.NewGuid().ToString("N") };
			ProductInfo stored = controller.GetProduct(controller.InsertProduct(info));
			Assert.Null(stored.Price);
			Assert.Null(stored.ParentId);
			Assert.Null(stored.Code);
			Assert.Equal(info.Slug, stored.Slug);
		}

		[Fact]
		public void LinksAreRootedAtTheSiteTop()
		{
			// The page sits in a subfolder, so a link resolved against the page's folder would
			// land under "/tin-tuc/". Only links taken from the site root give the expected
			// results.
			Uri page = new Uri("http://site/tin-tuc/a.aspx");
			Assert.Equal("http://site/Home.aspx", new Uri(page, Navigate.Navigate.Home()).ToString());
			Assert.Equal("http://site/Static_AboutUs.aspx", new Uri(page, Navigate.Navigate.AboutUs()).ToString());
			Assert.Equal("http://site/Contact.aspx", new Uri(page, Navigate.Navigate.Contact()).ToString());
			Assert.Equal("http://site/Service_Detail.aspx?slug=abc", new Uri(page, Navigate.Navigate.ServiceDetail("abc")).ToString());
		}
	}
}

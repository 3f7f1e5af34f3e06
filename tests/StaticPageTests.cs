/*
 * Tests the static-page controller against the live store. Add inserts a page whose slug ends in a
 * new GUID and writes the returned StaticId back onto it. Each test then checks that page by id,
 * through the list, through the SelectStaticPage table, or by slug. Updates are made with the
 * values of another inserted page, so every field changes.
 */
using System;
using System.Data;
using Xunit;

namespace Data.Tests
{
	public class StaticPageTests
	{
		StaticPageController Controller = new StaticPageController();

		StaticPageInfo Add(string Name)
		{
			StaticPageInfo info = new StaticPageInfo { Slug = Name + "-" + Guid.NewGuid().ToString("N"), Detail = "<p>" + Name + "</p>",
				SeoTitle = "title " + Name, SeoDescription = "seo " + Name, SeoKeyword = "key " + Name };
			info.StaticId = Controller.InsertStaticPage(info);
			return info;
		}

		[Fact]
		public void InsertGivesIdThatReadsBack()
		{
			StaticPageInfo info = Add("insert");
			Assert.Equivalent(info, Controller.GetStaticPage(info.StaticId));
		}

		[Fact]
		public void UpdateRewritesEveryField()
		{
			StaticPageInfo info = Add("update");
			StaticPageInfo other = Add("other");
			StaticPageInfo changed = Add("changed");
			// The page "changed" lends its values to the row of "update", and the page "other"
			// must read back untouched.
			changed.StaticId = info.StaticId;
			Controller.UpdateStaticPage(changed);
			Assert.Equivalent(changed, Controller.GetStaticPage(info.StaticId));
			Assert.Equivalent(other, Controller.GetStaticPage(other.StaticId));
		}

		[Fact]
		public void DeleteByInfoAndById()
		{
			StaticPageInfo byInfo = Add("delete-info");
			StaticPageInfo byId = Add("delete-id");
			Controller.DeleteStaticPage(byInfo);
			Controller.DeleteStaticPage(byId.StaticId);
			Assert.Null(Controller.GetStaticPage(byInfo.StaticId));
			Assert.Null(Controller.GetStaticPage(byId.StaticId));
		}

		[Fact]
		public void ListAndSelectHoldTheRow()
		{
			StaticPageInfo info = Add("list");
			Assert.Equivalent(info, Controller.ListStaticPage().Find(x => x.StaticId == info.StaticId));
			DataRow row = Assert.Single(Controller.SelectStaticPage().Select("StaticId = " + info.StaticId));
			// The filter must match one row whose values come in the order StaticId, Slug, Detail,
			// SeoTitle, SeoDescription, SeoKeyword.
			Assert.Equal(new object[] { info.StaticId, info.Slug, info.Detail, info.SeoTitle, info.SeoDescription, info.SeoKeyword }, row.ItemArray);
		}

		[Fact]
		public void GetBySlugGivesThatPage()
		{
			// A second page is inserted first, so GetBySlug has to choose the page by its slug and
			// not simply by its position.
			Add("before");
			StaticPageInfo info = Add("slug");
			Assert.Equivalent(info, Controller.GetBySlug(info.Slug));
		}
	}
}

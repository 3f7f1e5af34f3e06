/*
 * Tests the gallery controller against the live store. Add inserts a fresh row, writes the
 * returned id back, and each test then checks that row through GetGalery, ListGalery or the
 * SelectGalery table, so no test relies on rows left by another.
 */
using System.Data;
using Xunit;

namespace Data.Tests
{
	public class GaleryTests
	{
		GaleryController Controller = new GaleryController();

		GaleryInfo Add(string Title)
		{
			// The title builds every field, so "list" gives the path "/img/list.jpg" and the link
			// "/list".
			GaleryInfo info = new GaleryInfo { Path = "/img/" + Title + ".jpg", Title = Title, Link = "/" + Title };
			info.GaleryId = Controller.InsertGalery(info);
			return info;
		}

		[Fact]
		public void InsertGivesIdThatReadsBack()
		{
			GaleryInfo info = Add("insert");
			Assert.Equivalent(info, Controller.GetGalery(info.GaleryId));
		}

		[Fact]
		public void UpdateRewritesTheRow()
		{
			GaleryInfo info = Add("update");
			GaleryInfo other = Add("other");
			info.Path = "/img/new.jpg";
			info.Title = "new";
			info.Link = "/new";
			Controller.UpdateGalery(info);
			Assert.Equivalent(info, Controller.GetGalery(info.GaleryId));
			// The second row is read back unchanged, so an update rewrites only the row whose id
			// it is given.
			Assert.Equivalent(other, Controller.GetGalery(other.GaleryId));
		}

		[Fact]
		public void DeleteByInfoAndById()
		{
			GaleryInfo byInfo = Add("delete-info");
			GaleryInfo byId = Add("delete-id");
			Controller.DeleteGalery(byInfo);
			Controller.DeleteGalery(byId.GaleryId);
			Assert.Null(Controller.GetGalery(byInfo.GaleryId));
			Assert.Null(Controller.GetGalery(byId.GaleryId));
		}

		[Fact]
		public void ListAndSelectHoldTheRow()
		{
			GaleryInfo info = Add("list");
			Assert.Equivalent(info, Controller.ListGalery().Find(x => x.GaleryId == info.GaleryId));
			// The filter "GaleryId = n" must match exactly one row, and its values must come in
			// the column order GaleryId, Path, Title, Link.
			DataRow row = Assert.Single(Controller.SelectGalery().Select("GaleryId = " + info.GaleryId));
			Assert.Equal(new object[] { info.GaleryId, info.Path, info.Title, info.Link }, row.ItemArray);
		}
	}
}

/*
 * Forwards static page operations to SQL and fills StaticPageInfo objects or lists from the
 * results through CBO; SelectStaticPage builds its DataTable from ListStaticPage.
 */
using System.Data;
using System.Collections.Generic;
namespace Data
{
	public class StaticPageController 
	{		
		/// <summary>
		/// Sends five fields without StaticId, in the order of SQL.InsertStaticPage's parameters,
		/// and returns its int.
		/// </summary>
		public int InsertStaticPage(StaticPageInfo info)
		{
			return SQL.InsertStaticPage(info.Slug, info.Detail, info.SeoTitle, info.SeoDescription, info.SeoKeyword);
		}
		public void UpdateStaticPage(StaticPageInfo info)
		{
			SQL.UpdateStaticPage(info.StaticId, info.Slug, info.Detail, info.SeoTitle, info.SeoDescription, info.SeoKeyword);
		}
		public void DeleteStaticPage(StaticPageInfo info)
		{
			this.DeleteStaticPage(info.StaticId);
		}
		public void DeleteStaticPage(int? StaticId)
		{
			SQL.DeleteStaticPage(StaticId);
		}
		public StaticPageInfo GetStaticPage(int? StaticId)
		{
			return CBO.FillObject<StaticPageInfo>(SQL.GetStaticPage(StaticId));
		}
		public List<StaticPageInfo> ListStaticPage()
		{
			return CBO.FillCollection<StaticPageInfo>(SQL.ListStaticPage());
		}
		public DataTable SelectStaticPage()
		{
			return CBO.ConvertToDataTable(ListStaticPage());
		}

		/// <summary>
		/// Calls the general SQL.GetBySlug, unlike the other methods here, which use
		/// StaticPage-named SQL calls.
		/// </summary>
		public StaticPageInfo GetBySlug(string Slug)
		{
			return CBO.FillObject<StaticPageInfo>(SQL.GetBySlug(Slug));
		}
	}
}

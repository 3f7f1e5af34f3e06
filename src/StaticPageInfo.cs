/*
 * Holds one static page's id, slug, detail text and three SEO strings as get/set properties over
 * private fields, read by StaticPageController when calling SQL.
 */
namespace Data
{
	public class StaticPageInfo 
	{
		
		/// <summary>
		/// Nullable; only update and delete send it, so insert works with it unset.
		/// </summary>
		private int? _StaticId;
		private string _Slug;
		private string _Detail;
		private string _SeoTitle;
		private string _SeoDescription;
		private string _SeoKeyword;

		public int? StaticId {
			get { return _StaticId; }
			set { _StaticId = value; }
		}
		public string Slug {
			get { return _Slug; }
			set { _Slug = value; }
		}
		public string Detail {
			get { return _Detail; }
			set { _Detail = value; }
		}
		public string SeoTitle {
			get { return _SeoTitle; }
			set { _SeoTitle = value; }
		}
		public string SeoDescription {
			get { return _SeoDescription; }
			set { _SeoDescription = value; }
		}
		public string SeoKeyword {
			get { return _SeoKeyword; }
			set { _SeoKeyword = value; }
		}
	}
}

/*
 * Carries one product row between ProductController and SQL as get/set properties over private
 * fields; insert reads every property except ProductId, and update reads all of them.
 */
namespace Data
{
	public class ProductInfo
	{

		/// <summary>
		/// Nullable so an object built for insert can leave the id unset; update and delete pass it
		/// to SQL, while insert does not send it.
		/// </summary>
		private int? _ProductId;
		/// <summary>
		/// Nullable like ProductId and sent as is by insert and update, so a null ParentId reaches
		/// SQL unchanged.
		/// </summary>
		private int? _ParentId;
		private string _ImageUrl;
		private string _Description;
		private string _Name;
		/// <summary>
		/// Price is a nullable int, so no fractional value can be held here.
		/// </summary>
		private int? _Price;
		private string _SeoTitle;
		private string _SeoDescription;
		private string _SeoKeyword;
		private string _Code;
		private string _DonVi;
		private string _TrongLuong;
		private string _Slug;
		private string _Contain;

		public int? ProductId {
			get { return _ProductId; }
			set { _ProductId = value; }
		}
		public int? ParentId {
			get { return _ParentId; }
			set { _ParentId = value; }
		}
		public string ImageUrl {
			get { return _ImageUrl; }
			set { _ImageUrl = value; }
		}
		public string Description {
			get { return _Description; }
			set { _Description = value; }
		}
		public string Name {
			get { return _Name; }
			set { _Name = value; }
		}
		public int? Price {
			get { return _Price; }
			set { _Price = value; }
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
		public string Code {
			get { return _Code; }
			set { _Code = value; }
		}
		public string DonVi {
			get { return _DonVi; }
			set { _DonVi = value; }
		}
		public string TrongLuong {
			get { return _TrongLuong; }
			set { _TrongLuong = value; }
		}
		public string Slug {
			get { return _Slug; }
			set { _Slug = value; }
		}
		public string Contain {
			get { return _Contain; }
			set { _Contain = value; }
		}
	}
}

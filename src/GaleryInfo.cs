/*
 * Holds one gallery record's id, path, title and link as plain get/set properties over private
 * fields, with no checks.
 */
namespace Data
{
	public class GaleryInfo
	{

		private int? _GaleryId;
		private string _Path;
		private string _Title;
		private string _Link;

		public int? GaleryId {
			get { return _GaleryId; }
			set { _GaleryId = value; }
		}
		public string Path {
			get { return _Path; }
			set { _Path = value; }
		}
		public string Title {
			get { return _Title; }
			set { _Title = value; }
		}
		public string Link {
			get { return _Link; }
			set { _Link = value; }
		}
	}
}

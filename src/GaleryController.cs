/*
 * Wraps each gallery operation as a single call into SQL, converting results through CBO;
 * SelectGalery builds its DataTable from ListGalery, and deleting by object reduces to deleting by
 * id.
 */
using System.Data;
using System.Collections.Generic;
namespace Data
{
	public class GaleryController
	{
		public int InsertGalery(GaleryInfo info)
		{
			return SQL.InsertGalery(info.Path, info.Title, info.Link);
		}
		public void UpdateGalery(GaleryInfo info)
		{
			SQL.UpdateGalery(info.GaleryId, info.Path, info.Title, info.Link);
		}
		public void DeleteGalery(GaleryInfo info)
		{
			// Reads info.GaleryId, so a null info throws before SQL is reached.
			this.DeleteGalery(info.GaleryId);
		}
		public void DeleteGalery(int? GaleryId)
		{
			SQL.DeleteGalery(GaleryId);
		}
		public GaleryInfo GetGalery(int? GaleryId)
		{
			return CBO.FillObject<GaleryInfo>(SQL.GetGalery(GaleryId));
		}
		public List<GaleryInfo> ListGalery()
		{
			return CBO.FillCollection<GaleryInfo>(SQL.ListGalery());
		}
		public DataTable SelectGalery()
		{
			return CBO.ConvertToDataTable(ListGalery());
		}
	}
}

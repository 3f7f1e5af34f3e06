/*
 * Maps product operations one-to-one onto SQL calls, turning their results into ProductInfo
 * objects or lists through CBO; SelectProduct reuses ListProduct, and the parent and slug queries
 * return lists or single items the same way.
 */
using System.Data;
using System.Collections.Generic;
namespace Data
{
	public class ProductController
	{
		/// <summary>
		/// Sends thirteen fields and no ProductId; their order must match SQL.InsertProduct's
		/// parameters, and the int it returns is passed back unchanged.
		/// </summary>
		public int InsertProduct(ProductInfo info)
		{
			return SQL.InsertProduct(info.ParentId, info.ImageUrl, info.Description, info.Name, info.Price, info.SeoTitle, info.SeoDescription, info.SeoKeyword, info.Code, info.DonVi, info.TrongLuong, info.Slug, info.Contain);
		}
		/// <summary>
		/// Same fields as insert with ProductId first, so a new ProductInfo property must be added
		/// to both calls.
		/// </summary>
		public void UpdateProduct(ProductInfo info)
		{
			SQL.UpdateProduct(info.ProductId, info.ParentId, info.ImageUrl, info.Description, info.Name, info.Price, info.SeoTitle, info.SeoDescription, info.SeoKeyword, info.Code, info.DonVi, info.TrongLuong, info.Slug, info.Contain);
		}
		public void DeleteProduct(ProductInfo info)
		{
			this.DeleteProduct(info.ProductId);
		}
		public void DeleteProduct(int? ProductId)
		{
			SQL.DeleteProduct(ProductId);
		}
		public ProductInfo GetProduct(int? ProductId)
		{
			return CBO.FillObject<ProductInfo>(SQL.GetProduct(ProductId));
		}
		public List<ProductInfo> ListProduct()
		{
			return CBO.FillCollection<ProductInfo>(SQL.ListProduct());
		}
		public DataTable SelectProduct()
		{
			return CBO.ConvertToDataTable(ListProduct());
		}

		public List<ProductInfo> ListProductParent()
		{
			return CBO.FillCollection<ProductInfo>(SQL.ListProductParent());
		}

		/// <summary>
		/// ParentId is nullable and is passed through as is.
		/// </summary>
		public List<ProductInfo> ListProductByParentId(int? ParentId)
		{
			return CBO.FillCollection<ProductInfo>(SQL.ListProductByParentId(ParentId));
		}

		public List<ProductInfo> ListProductByParentSlug(string Slug)
		{
			return CBO.FillCollection<ProductInfo>(SQL.ListProductByParentSlug(Slug));
		}

		public ProductInfo GetProductBySlug(string Slug)
		{
			return CBO.FillObject<ProductInfo>(SQL.GetProductBySlug(Slug));
		}
	}
}

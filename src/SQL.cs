/*
 * Maps gallery, product, static-page and menu lookups onto named stored procedures, passing each
 * method's arguments straight through after the procedure name. Inserts return the procedure's
 * scalar result converted to int, updates and deletes discard any result, and reads hand back an
 * open IDataReader. Every call resolves the connection string afresh from configuration, so no
 * connection or other state is held between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;

namespace Data
{
    public class SQL
    {
        static string _connectString = string.Empty;
        /// <summary>
        /// Read from configuration on every access; if the SiteDataConnection entry is absent, the
        /// indexer yields null and this getter throws NullReferenceException.
        /// </summary>
        public static string ConnectString
        {
            get
            {
                return ConfigurationManager.ConnectionStrings["SiteDataConnection"].ConnectionString;

            }

        }

        #region Gallery
        /// <summary>
        /// Convert.ToInt32 turns a null scalar into 0 and throws on DBNull, so an insert procedure
        /// that selects nothing yields 0, while a decimal 42 selected by the procedure becomes 42.
        /// </summary>
        public static int InsertGalery(string Path, string Title, string Link)
        {
            return Convert.ToInt32(SqlHelper.ExecuteScalar(ConnectString, "GaleryInsert", Path, Title, Link));
        }
        public static void UpdateGalery(int? GaleryId, string Path, string Title, string Link)
        {
            SqlHelper.ExecuteNonQuery(ConnectString, "GaleryUpdate", GaleryId, Path, Title, Link);
        }
        public static void DeleteGalery(int? GaleryId)
        {
            SqlHelper.ExecuteNonQuery(ConnectString, "GaleryDelete", GaleryId);
        }
        /// <summary>
        /// The caller owns the returned reader and must close or dispose it to release the database
        /// resources behind it; the same holds for every reader returned here.
        /// </summary>
        public static IDataReader GetGalery(int? GaleryId)
        {
            return SqlHelper.ExecuteReader(ConnectString, "GaleryGet", GaleryId);
        }
        public static IDataReader ListGalery()
        {
            return SqlHelper.ExecuteReader(ConnectString, "GaleryList");
        }
        #endregion
        #region Products
        /// <summary>
        /// Arguments follow the procedure name by position, so these thirteen values must stay in
        /// the same order as ProductInsert's parameters; swapping two string arguments such as Code
        /// and Slug still compiles but sends each value to the other's slot.
        /// </summary>
        public static int InsertProduct(int? ParentId, string ImageUrl, string Description, string Name, int? Price, string SeoTitle, string SeoDescription, string SeoKeyword, string Code, string DonVi, string TrongLuong, string Slug, string Contain)
        {
            return Convert.ToInt32(SqlHelper.ExecuteScalar(ConnectString, "ProductInsert", ParentId, ImageUrl, Description, Name, Price, SeoTitle, SeoDescription, SeoKeyword, Code, DonVi, TrongLuong, Slug, Contain));
        }
        /// <summary>
        /// ProductId comes first, followed by the same thirteen fields in the order InsertProduct
        /// uses.
        /// </summary>
        public static void UpdateProduct(int? ProductId, int? ParentId, string ImageUrl, string Description, string Name, int? Price, string SeoTitle, string SeoDescription, string SeoKeyword, string Code, string DonVi, string TrongLuong, string Slug, string Contain)
        {
            SqlHelper.ExecuteNonQuery(ConnectString, "ProductUpdate", ProductId, ParentId, ImageUrl, Description, Name, Price, SeoTitle, SeoDescription, SeoKeyword, Code, DonVi, TrongLuong, Slug, Contain);
        }
        public static void DeleteProduct(int? ProductId)
        {
            SqlHelper.ExecuteNonQuery(ConnectString, "ProductDelete", ProductId);
        }
        public static IDataReader GetProduct(int? ProductId)
        {
            return SqlHelper.ExecuteReader(ConnectString, "ProductGet", ProductId);
        }
        public static IDataReader ListProduct()
        {
            return SqlHelper.ExecuteReader(ConnectString, "ProductList");
        }
        #endregion
        #region StaticPage
        /// <summary>
        /// Returns the procedure's scalar converted to int, with the same null-to-0 and DBNull
        /// rules as InsertGalery.
        /// </summary>
        public static int InsertStaticPage(string Slug, string Detail, string SeoTitle, string SeoDescription, string SeoKeyword)
        {
            // Slug is passed as the first procedure parameter, so the parameter name itself is
            // never sent.
            return Convert.ToInt32(SqlHelper.ExecuteScalar(ConnectString, "StaticPageInsert", Slug, Detail, SeoTitle, SeoDescription, SeoKeyword));
        }
        public static void UpdateStaticPage(int? StaticId, string Slug, string Detail, string SeoTitle, string SeoDescription, string SeoKeyword)
        {
            SqlHelper.ExecuteNonQuery(ConnectString, "StaticPageUpdate", StaticId, Slug, Detail, SeoTitle, SeoDescription, SeoKeyword);
        }
        public static void DeleteStaticPage(int? StaticId)
        {
            SqlHelper.ExecuteNonQuery(ConnectString, "StaticPageDelete", StaticId);
        }
        public static IDataReader GetStaticPage(int? StaticId)
        {
            return SqlHelper.ExecuteReader(ConnectString, "StaticPageGet", StaticId);
        }
        public static IDataReader ListStaticPage()
        {
            return SqlHelper.ExecuteReader(ConnectString, "StaticPageList");
        }
        /// <summary>
        /// Finds a static page by its slug rather than by StaticId.
        /// </summary>
        public static IDataReader GetBySlug(string Slug)
        {
            return SqlHelper.ExecuteReader(ConnectString, "StaticPageGetBySlug",Slug);
        }
        #endregion

        #region SiteMenu

        /// <summary>
        /// These menu reads are product queries: parents first, then children selected either by
        /// parent id or by parent slug, and a single product by its slug.
        /// </summary>
        public static IDataReader ListProductParent()
        {
            return SqlHelper.ExecuteReader(ConnectString, "ProductListParent");
        }
        public static IDataReader ListProductByParentId(int? ParentId)
        {
            return SqlHelper.ExecuteReader(ConnectString, "ProductListByParentId",ParentId);
        }
        public static IDataReader ListProductByParentSlug(string Slug)
        {
            return SqlHelper.ExecuteReader(ConnectString, "ProductListByParentSlug", Slug);
        }
        public static IDataReader GetProductBySlug(string Slug)
        {
            return SqlHelper.ExecuteReader(ConnectString, "ProductGetBySlug", Slug);
        }
        #endregion

    }
}

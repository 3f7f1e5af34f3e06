/*
 * Runs the gallery, product and static-page controllers against the data store and prints what
 * each call gives back. Each id returned by an insert is written back onto its object, so later
 * updates, deletes and child rows can refer to that row. The products form a two-level menu: one
 * parent with no ParentId and two children that point at it. The gallery is printed before and
 * after one item is deleted, so the change shows. At the end it prints the Navigate links, which
 * are paths from the site root.
 */
using System;
using System.Collections.Generic;
using Data;

namespace Example
{
	/// <summary>
	/// Uses the data layer as the site's pages do, printing what each step gives back.
	/// </summary>
	class Program
	{
		static void Main()
		{
			GaleryController galery = new GaleryController();
			GaleryInfo first = new GaleryInfo { Path = "/img/shop.jpg", Title = "Shop", Link = "/Home.aspx" };
			first.GaleryId = galery.InsertGalery(first);
			GaleryInfo second = new GaleryInfo { Path = "/img/tea.jpg", Title = "Tea", Link = "/Contact.aspx" };
			second.GaleryId = galery.InsertGalery(second);
			second.Title = "Green tea";
			galery.UpdateGalery(second);
			PrintGalery(galery.ListGalery());

			ProductController product = new ProductController();
			ProductInfo parent = new ProductInfo { Name = "Tea", Slug = "tea" };
			// The parent has no ParentId, which puts it among the menu entries from
			// ListProductParent; its id becomes the ParentId of both children.
			parent.ProductId = product.InsertProduct(parent);
			product.InsertProduct(new ProductInfo { ParentId = parent.ProductId, Name = "Green tea", Price = 120000, DonVi = "hop", TrongLuong = "500 g", Slug = "green-tea" });
			product.InsertProduct(new ProductInfo { ParentId = parent.ProductId, Name = "Black tea", Price = 90000, DonVi = "hop", TrongLuong = "250 g", Slug = "black-tea" });
			foreach (ProductInfo item in product.ListProductParent())
				Console.WriteLine("Menu: " + item.Name + " (" + item.Slug + ")");
			// Children are found through the parent's slug "tea", not through its id.
			foreach (ProductInfo item in product.ListProductByParentSlug("tea"))
				Console.WriteLine("  " + item.Name + ": " + item.Price + " per " + item.DonVi);
			// GetProductBySlug gives null for a slug with no row, so the next line depends on the
			// insert above.
			ProductInfo green = product.GetProductBySlug("green-tea");
			Console.WriteLine("By slug green-tea: " + green.Name + ", " + green.TrongLuong);

			StaticPageController staticPage = new StaticPageController();
			staticPage.InsertStaticPage(new StaticPageInfo { Slug = "about-us", Detail = "<p>A small tea shop.</p>", SeoTitle = "About us" });
			StaticPageInfo about = staticPage.GetBySlug("about-us");
			Console.WriteLine("Page " + about.StaticId + " " + about.SeoTitle + ": " + about.Detail);

			// The object is passed rather than its id, so the GaleryId set at insert is what picks
			// the row.
			galery.DeleteGalery(first);
			PrintGalery(galery.ListGalery());

			Console.WriteLine("Links: " + Data.Navigate.Navigate.Home() + " " + Data.Navigate.Navigate.AboutUs() + " " + Data.Navigate.Navigate.Contact() + " " + Data.Navigate.Navigate.ServiceDetail("green-tea"));
		}

		/// <summary>
		/// Prints one line per item in the form id, title, path, then "-&gt;" and the link.
		/// </summary>
		static void PrintGalery(List<GaleryInfo> list)
		{
			Console.WriteLine("Gallery:");
			foreach (GaleryInfo item in list)
				Console.WriteLine("  " + item.GaleryId + " " + item.Title + " " + item.Path + " -> " + item.Link);
		}
	}
}

/*
 * Builds site-relative page URLs as fixed strings.
 */
namespace Data.Navigate
{
    public static class Navigate
    {
        /// <summary>
        /// Slug is appended unchanged; a null Slug gives a URL ending in slug= with no value.
        /// </summary>
        public static string ServiceDetail(string Slug)
        {
            return "/Service_Detail.aspx?slug=" + Slug;
        }
        public static string Home()
        {
            return "/Home.aspx";
        }
        public static string AboutUs()
        {
            return "/Static_AboutUs.aspx";
        }
        public static string Contact()
        {
            return "/Contact.aspx";
        }
    }
}

/*
 * Part of Page, adding its integer id, Page_ID.
 */
namespace Data.Models
{
    public partial class Page
    {
        public int Page_ID { get; set; }
    }
}

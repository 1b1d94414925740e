/*
 * Part of Report, adding its integer id, Report_ID.
 */
namespace Data.Models
{
    public partial class Report
    {
        public int Report_ID { get; set; }
    }
}

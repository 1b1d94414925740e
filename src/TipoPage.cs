/*
 * Part of TipoPage, adding its integer id, TipoPage_ID.
 */
namespace Data.Models
{
    public partial class TipoPage
    {
        public int TipoPage_ID { get; set; }
    }
}

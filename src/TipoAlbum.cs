/*
 * Part of TipoAlbum, adding its integer id, TipoAlbum_ID.
 */
namespace Data.Models
{
    public partial class TipoAlbum
    {
        public int TipoAlbum_ID { get; set; }
    }
}

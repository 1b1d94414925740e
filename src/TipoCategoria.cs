/*
 * Part of TipoCategoria, adding its integer id, TipoCategoria_ID.
 */
namespace Data.Models
{
    public partial class TipoCategoria
    {
        public int TipoCategoria_ID { get; set; }
    }
}

/*
 * Part of PedidoItem, adding its integer id, PedidoItem_ID.
 */
namespace Data.Models
{
    public partial class PedidoItem
    {
        public int PedidoItem_ID { get; set; }
    }
}

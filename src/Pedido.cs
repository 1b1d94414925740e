/*
 * Part of Pedido, adding its integer id, Pedido_ID.
 */
namespace Data.Models
{
    public partial class Pedido
    {
        public int Pedido_ID { get; set; }
    }
}

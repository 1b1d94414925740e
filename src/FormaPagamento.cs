/*
 * Part of FormaPagamento, adding its integer id, FormaPagamento_ID.
 */
namespace Data.Models
{
    public partial class FormaPagamento
    {
        public int FormaPagamento_ID { get; set; }
    }
}

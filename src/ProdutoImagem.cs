/*
 * Part of ProdutoImagem, adding its integer id, ProdutoImagem_ID.
 */
namespace Data.Models
{
    public partial class ProdutoImagem
    {
        public int ProdutoImagem_ID { get; set; }
    }
}

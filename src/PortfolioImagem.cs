/*
 * Part of PortfolioImagem, adding its integer id, PortfolioImagem_ID.
 */
namespace Data.Models
{
    public partial class PortfolioImagem
    {
        public int PortfolioImagem_ID { get; set; }
    }
}

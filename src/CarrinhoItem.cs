/*
 * Entity for one line of a Carrinho. It is tied to a Produto by the non-nullable Produto_ID and to
 * its Carrinho by the nullable Carrinho_ID.
 */
namespace Data.Models
{
    using System;
    
    public partial class CarrinhoItem
    {
        public int CarrinhoItem_ID { get; set; }
        public Nullable<int> Carrinho_ID { get; set; }
        public int Produto_ID { get; set; }
        public string SKU { get; set; }
        /// <summary>
        /// Preco, PrecoReal, PrecoTotalCarrinho and ValorCusto are nullable decimals. Lifted
        /// arithmetic such as Preco * Quantidade yields null if either side is null, so totals need
        /// a default for missing values.
        /// </summary>
        public Nullable<decimal> Preco { get; set; }
        public Nullable<decimal> PrecoReal { get; set; }
        public Nullable<int> Quantidade { get; set; }
        public Nullable<System.DateTime> Data_Insercao { get; set; }
        public Nullable<int> QuantidadeCarrinho { get; set; }
        public Nullable<decimal> PrecoTotalCarrinho { get; set; }
        public Nullable<int> ItemId { get; set; }
        public string Imagem { get; set; }
        public string Nome { get; set; }
        public string Url { get; set; }
        public Nullable<decimal> ValorCusto { get; set; }
    
        public virtual Carrinho Carrinho { get; set; }
        public virtual Produto Produto { get; set; }
    }
}

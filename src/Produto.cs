/*
 * Part of Produto: Produto_ID, which Save fills in, and a Categoria_ID that may be null.
 */
namespace Data.Models
{
    using System;
    
    public partial class Produto
    {
        public int Produto_ID { get; set; }
        public Nullable<int> Categoria_ID { get; set; }
    }
}

/*
 * Part of Portfolio: id Portfolio_ID and a Categoria_ID that may be null.
 */
namespace Data.Models
{
    using System;
    
    public partial class Portfolio
    {
        public int Portfolio_ID { get; set; }
        public Nullable<int> Categoria_ID { get; set; }
    }
}

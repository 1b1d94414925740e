/*
 * Part of FAQ: id FAQ_ID and a Categoria_ID that may be null.
 */
namespace Data.Models
{
    using System;
    
    public partial class FAQ
    {
        public int FAQ_ID { get; set; }
        public Nullable<int> Categoria_ID { get; set; }
    }
}

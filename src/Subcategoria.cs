/*
 * Part of Subcategoria: id Subcategoria_ID and a Categoria_ID that may be null.
 */
namespace Data.Models
{
    using System;
    
    public partial class Subcategoria
    {
        public int Subcategoria_ID { get; set; }
        public Nullable<int> Categoria_ID { get; set; }
    }
}

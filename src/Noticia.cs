/*
 * Part of Noticia: id Noticia_ID, plus Autor_ID, Categoria_ID and CategoriaExtra_ID, any of which
 * may be null.
 */
namespace Data.Models
{
    using System;
    
    public partial class Noticia
    {
        public int Noticia_ID { get; set; }
        public Nullable<int> Autor_ID { get; set; }
        public Nullable<int> Categoria_ID { get; set; }
        public Nullable<int> CategoriaExtra_ID { get; set; }
    }
}

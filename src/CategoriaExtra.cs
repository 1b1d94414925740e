/*
 * Entity for a CategoriaExtra row, with Idioma and TipoCategoria navigations and its own set of
 * Noticia entities.
 */
namespace Data.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class CategoriaExtra
    {
        public CategoriaExtra()
        {
            // The empty set lets Noticia items be added to a new instance without a null check.
            this.Noticia = new HashSet<Noticia>();
        }
    
        public int CategoriaExtra_ID { get; set; }
        public Nullable<int> TipoCategoria_ID { get; set; }
        public string Nome { get; set; }
        public string Descricao { get; set; }
        public string Imagem { get; set; }
        public string Url { get; set; }
        /// <summary>
        /// Habilitado is nullable here, unlike the plain bool on Categoria, so null must be handled
        /// in filters.
        /// </summary>
        public Nullable<bool> Habilitado { get; set; }
        public Nullable<bool> Excluido { get; set; }
        public Nullable<int> Idioma_ID { get; set; }
        public string Extra1 { get; set; }
    
        public virtual Idioma Idioma { get; set; }
        public virtual ICollection<Noticia> Noticia { get; set; }
        public virtual TipoCategoria TipoCategoria { get; set; }
    }
}

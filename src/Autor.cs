/*
 * Entity for an Autor row and the Noticia entities related to it.
 */
namespace Data.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class Autor
    {
        public Autor()
        {
            // The empty set lets code add Noticia items to a new Autor before it is saved, without
            // a null check.
            this.Noticia = new HashSet<Noticia>();
        }
    
        public int Autor_ID { get; set; }
        public string Nome { get; set; }
        public string Imagem { get; set; }
        public Nullable<bool> Habilitado { get; set; }
        public Nullable<bool> Excluido { get; set; }
        public string Url { get; set; }
        public string Extra1 { get; set; }
    
        public virtual ICollection<Noticia> Noticia { get; set; }
    }
}

/*
 * Entity for an Equipe member row: text, image and social link columns, an optional Portfolio and
 * Idioma, and the Blog entries tied to this member.
 */
namespace Data.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class Equipe
    {
        public Equipe()
        {
            // The empty set lets Blog entries be attached to a new member before it is saved.
            this.Blog = new HashSet<Blog>();
        }
    
        public int Equipe_ID { get; set; }
        public string Nome { get; set; }
        public string Descricao { get; set; }
        public string Subdescricao { get; set; }
        public string Imagem { get; set; }
        public string Link { get; set; }
        public string Facebook { get; set; }
        public string Instagram { get; set; }
        public string Linkedin { get; set; }
        public string GooglePlus { get; set; }
        public Nullable<bool> Ativo { get; set; }
        public Nullable<bool> Excluido { get; set; }
        public Nullable<int> Idioma_ID { get; set; }
        public string Cargo { get; set; }
        public string Codigo { get; set; }
        /// <summary>
        /// Ordem is a string, so sorting by it compares text: "10" comes before "9".
        /// </summary>
        public string Ordem { get; set; }
        public Nullable<int> Portfolio_ID { get; set; }
        public string Extra2 { get; set; }
        public string Extra3 { get; set; }
        public string Extra1 { get; set; }
    
        public virtual ICollection<Blog> Blog { get; set; }
        public virtual Idioma Idioma { get; set; }
        public virtual Portfolio Portfolio { get; set; }
    }
}

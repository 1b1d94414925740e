/*
 * Entity for a Blog post row, with page title and meta description columns and navigations to its
 * Categoria, Equipe, Idioma and Servico.
 */
namespace Data.Models
{
    using System;
    
    public partial class Blog
    {
        public int Blog_ID { get; set; }
        public Nullable<int> Categoria_ID { get; set; }
        public string Nome { get; set; }
        public string Subtitulo { get; set; }
        public string Descricao { get; set; }
        public string Imagem { get; set; }
        public string Url { get; set; }
        public bool Habilitado { get; set; }
        public Nullable<bool> Excluido { get; set; }
        public Nullable<int> Idioma_ID { get; set; }
        public Nullable<System.DateTime> Data { get; set; }
        public string PageTitle { get; set; }
        public string MetaDescription { get; set; }
        /// <summary>
        /// Destaque is a nullable flag, so a filter on Destaque == true excludes rows where it is
        /// null.
        /// </summary>
        public Nullable<bool> Destaque { get; set; }
        public string Extra1 { get; set; }
        public string Extra2 { get; set; }
        public string Extra3 { get; set; }
        /// <summary>
        /// Servico_ID and Equipe_ID are nullable, so a post may have neither set. Code that reads
        /// the Servico or Equipe navigation must check it for null first.
        /// </summary>
        public Nullable<int> Servico_ID { get; set; }
        public Nullable<int> Equipe_ID { get; set; }
    
        public virtual Categoria Categoria { get; set; }
        public virtual Equipe Equipe { get; set; }
        public virtual Idioma Idioma { get; set; }
        public virtual Servico Servico { get; set; }
    }
}

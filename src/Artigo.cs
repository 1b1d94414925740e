/*
 * Entity for an Artigo row, with its Categoria and Idioma navigations.
 */
namespace Data.Models
{
    using System;
    
    public partial class Artigo
    {
        public int Artigo_ID { get; set; }
        public Nullable<int> Categoria_ID { get; set; }
        public string Nome { get; set; }
        public string Subtitulo { get; set; }
        public string Descricao { get; set; }
        public string Imagem { get; set; }
        public string Url { get; set; }
        /// <summary>
        /// Habilitado is a plain bool and can't be null, unlike Excluido beside it. A new Artigo
        /// starts with false.
        /// </summary>
        public bool Habilitado { get; set; }
        public Nullable<bool> Excluido { get; set; }
        public Nullable<int> Idioma_ID { get; set; }
    
        public virtual Categoria Categoria { get; set; }
        public virtual Idioma Idioma { get; set; }
    }
}

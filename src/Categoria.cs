/*
 * Entity for a Categoria row, which many other entities point to. It holds collections of Arquivo,
 * Artigo, Blog, FAQ, Noticia, Subcategoria, Portfolio, Produto and Servico, and links to other
 * Categoria rows through Categoria1 and Categoria2. It also carries TipoCategoria and Idioma
 * navigations, plus parallel columns with _ES and _EN suffixes for Nome, Url and Descricao.
 */
namespace Data.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class Categoria
    {
        public Categoria()
        {
            // Each collection, including the self-referencing Categoria1, starts as an empty
            // HashSet, so related items can be added to a new Categoria before it is saved.
            this.Arquivo = new HashSet<Arquivo>();
            this.Artigo = new HashSet<Artigo>();
            this.Blog = new HashSet<Blog>();
            this.Categoria1 = new HashSet<Categoria>();
            this.FAQ = new HashSet<FAQ>();
            this.Noticia = new HashSet<Noticia>();
            this.Subcategoria = new HashSet<Subcategoria>();
            this.Portfolio = new HashSet<Portfolio>();
            this.Produto = new HashSet<Produto>();
            this.Servico = new HashSet<Servico>();
        }
    
        public int Categoria_ID { get; set; }
        public Nullable<int> TipoCategoria_ID { get; set; }
        public string Nome { get; set; }
        public string Descricao { get; set; }
        public string Imagem { get; set; }
        public string Url { get; set; }
        public bool Habilitado { get; set; }
        public Nullable<bool> Excluido { get; set; }
        public Nullable<int> Idioma_ID { get; set; }
        public string Extra1 { get; set; }
        public Nullable<int> CategoriaPai_ID { get; set; }
        public string Extra2 { get; set; }
        public string Extra3 { get; set; }
        public string Nome_ES { get; set; }
        public string Url_ES { get; set; }
        public string Descricao_ES { get; set; }
        public string Nome_EN { get; set; }
        public string Url_EN { get; set; }
        public string Descricao_EN { get; set; }
    
        public virtual ICollection<Arquivo> Arquivo { get; set; }
        public virtual ICollection<Artigo> Artigo { get; set; }
        public virtual ICollection<Blog> Blog { get; set; }
        /// <summary>
        /// Categoria1 (a collection) and Categoria2 (a single reference) both point back to
        /// Categoria, relating the table to itself. Walking that chain recursively with lazy
        /// loading issues a query for each navigation it loads.
        /// </summary>
        public virtual ICollection<Categoria> Categoria1 { get; set; }
        public virtual Categoria Categoria2 { get; set; }
        public virtual Idioma Idioma { get; set; }
        public virtual TipoCategoria TipoCategoria { get; set; }
        public virtual ICollection<FAQ> FAQ { get; set; }
        public virtual ICollection<Noticia> Noticia { get; set; }
        public virtual ICollection<Subcategoria> Subcategoria { get; set; }
        public virtual ICollection<Portfolio> Portfolio { get; set; }
        public virtual ICollection<Produto> Produto { get; set; }
        public virtual ICollection<Servico> Servico { get; set; }
    }
}

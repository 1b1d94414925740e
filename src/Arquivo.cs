/*
 * Entity for an Arquivo row, with its columns plus navigations to the Categoria and Idioma
 * entities it refers to.
 */
namespace Data.Models
{
    using System;
    
    public partial class Arquivo
    {
        public int Arquivo_ID { get; set; }
        public string Nome { get; set; }
        public string Descricao { get; set; }
        public string URL { get; set; }
        public string Tamanho { get; set; }
        /// <summary>
        /// Contador is a nullable int, so code that increments it has to handle null first, because
        /// in C# null + 1 stays null.
        /// </summary>
        public Nullable<int> Contador { get; set; }
        public Nullable<bool> Ativo { get; set; }
        public Nullable<bool> Excluido { get; set; }
        public Nullable<int> Idioma_ID { get; set; }
        public Nullable<int> Categoria_ID { get; set; }
        public Nullable<System.DateTime> Data { get; set; }
        public string Extra1 { get; set; }
        public string Extra2 { get; set; }
        public string Extra3 { get; set; }
    
        public virtual Categoria Categoria { get; set; }
        public virtual Idioma Idioma { get; set; }
    }
}

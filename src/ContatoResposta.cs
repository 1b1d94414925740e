/*
 * Entity for a reply to a Contato, with its own Data, Assunto and Descricao, an Arquivo text
 * column and an Idioma.
 */
namespace Data.Models
{
    using System;
    
    public partial class ContatoResposta
    {
        public int ContatoResposta_ID { get; set; }
        /// <summary>
        /// Contato_ID is nullable, so a reply row can exist without a parent Contato.
        /// </summary>
        public Nullable<int> Contato_ID { get; set; }
        public Nullable<System.DateTime> Data { get; set; }
        public string Descricao { get; set; }
        public string Arquivo { get; set; }
        public string Assunto { get; set; }
        public Nullable<int> Idioma_ID { get; set; }
        public Nullable<bool> Ativo { get; set; }
        public Nullable<bool> Excluido { get; set; }
    
        public virtual Contato Contato { get; set; }
        public virtual Idioma Idioma { get; set; }
    }
}

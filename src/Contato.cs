/*
 * Entity for a Contato message row, with flags for whether it was answered and seen, its Idioma,
 * and the ContatoResposta replies linked to it.
 */
namespace Data.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class Contato
    {
        public Contato()
        {
            // The empty set lets replies be added to a new Contato without a null check.
            this.ContatoResposta = new HashSet<ContatoResposta>();
        }
    
        public int Contato_ID { get; set; }
        public string Nome { get; set; }
        public string Email { get; set; }
        public string Telefone { get; set; }
        public Nullable<System.DateTime> Data { get; set; }
        public string Assunto { get; set; }
        public string Mensagem { get; set; }
        /// <summary>
        /// Nothing in this class changes Respondido when a ContatoResposta is added; the two are
        /// set separately.
        /// </summary>
        public Nullable<bool> Respondido { get; set; }
        public Nullable<bool> Visualizado { get; set; }
        public Nullable<bool> Ativo { get; set; }
        public Nullable<bool> Excluido { get; set; }
        public Nullable<int> Idioma_ID { get; set; }
    
        public virtual Idioma Idioma { get; set; }
        public virtual ICollection<ContatoResposta> ContatoResposta { get; set; }
    }
}

/*
 * Entity for a Depoimento row, with text, Imagem and Video columns and an Idioma navigation.
 */
namespace Data.Models
{
    using System;
    
    public partial class Depoimento
    {
        public int Depoimento_ID { get; set; }
        public string Nome { get; set; }
        public string Extra { get; set; }
        public string Descricao { get; set; }
        /// <summary>
        /// Ativo and Excluido are nullable, so filters on == true or == false skip rows that hold
        /// null.
        /// </summary>
        public Nullable<bool> Ativo { get; set; }
        public Nullable<bool> Excluido { get; set; }
        public Nullable<int> Idioma_ID { get; set; }
        public string Imagem { get; set; }
        public string Video { get; set; }
        public string Subdescricao { get; set; }
    
        public virtual Idioma Idioma { get; set; }
    }
}

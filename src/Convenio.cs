/*
 * Entity for a Convenio row with contact columns and an optional ConvenioCategoria, reached
 * through the nullable ConvenioCategoria_ID.
 */
namespace Data.Models
{
    using System;
    
    public partial class Convenio
    {
        public int Convenio_ID { get; set; }
        public string Nome { get; set; }
        public string Imagem { get; set; }
        /// <summary>
        /// Telefone and TelefoneCelular are separate free-text columns, and nothing here checks
        /// their format.
        /// </summary>
        public string Telefone { get; set; }
        public string Email { get; set; }
        public string Endereco { get; set; }
        public string Site { get; set; }
        public string Descricao { get; set; }
        public Nullable<bool> Ativo { get; set; }
        public Nullable<bool> Excluido { get; set; }
        public string Url { get; set; }
        public Nullable<int> ConvenioCategoria_ID { get; set; }
        public string TelefoneCelular { get; set; }
    
        public virtual ConvenioCategoria ConvenioCategoria { get; set; }
    }
}

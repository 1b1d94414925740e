/*
 * Entity for a Cliente row: personal and contact data, address columns, account fields such as
 * Email, Senha and CodigoRecuperacao, and navigations to Especialidade, Idioma and Municipio. It
 * also holds the client's Carrinho, ClienteEvento, EventoCliente and Voucher collections, and two
 * separate VoucherEmitido collections.
 */
namespace Data.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class Cliente
    {
        public Cliente()
        {
            // All six collections start empty, so a new Cliente can collect related rows before it
            // is saved.
            this.Carrinho = new HashSet<Carrinho>();
            this.ClienteEvento = new HashSet<ClienteEvento>();
            this.EventoCliente = new HashSet<EventoCliente>();
            this.Voucher = new HashSet<Voucher>();
            this.VoucherEmitido = new HashSet<VoucherEmitido>();
            this.VoucherEmitido1 = new HashSet<VoucherEmitido>();
        }
    
        public int Cliente_ID { get; set; }
        public string Nome { get; set; }
        public string Descricao { get; set; }
        public string Subdescricao { get; set; }
        public string Imagem { get; set; }
        public string Link { get; set; }
        public Nullable<bool> Ativo { get; set; }
        public Nullable<bool> Habilitado { get; set; }
        public Nullable<int> Idioma_ID { get; set; }
        public string Sexo { get; set; }
        public Nullable<System.DateTime> Data_Nascimento { get; set; }
        public string TelefoneCelular { get; set; }
        public string TelefoneComercial { get; set; }
        public string CPFCNPJ { get; set; }
        public string RG { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// Cadastro_Confirmado, isNewsletter and isRevendedor are nullable, so null is a third
        /// state. A LINQ filter on == false leaves the null rows out.
        /// </summary>
        public Nullable<bool> Cadastro_Confirmado { get; set; }
        public string Senha { get; set; }
        public Nullable<bool> isNewsletter { get; set; }
        public Nullable<System.DateTime> Data_Criacao { get; set; }
        public string UserId { get; set; }
        public Nullable<bool> isRevendedor { get; set; }
        public string Endereco { get; set; }
        public string Numero { get; set; }
        public string Complemento { get; set; }
        public string PontoReferencia { get; set; }
        public string Bairro { get; set; }
        public string Cidade { get; set; }
        public string Estado { get; set; }
        public string CEP { get; set; }
        public Nullable<bool> Excluido { get; set; }
        public Nullable<System.DateTime> Data_UltimoAcesso { get; set; }
        public string CodigoRecuperacao { get; set; }
        /// <summary>
        /// EmRecuperacao and Dental are plain bools that start as false on a new instance, while
        /// the other flags start as null.
        /// </summary>
        public bool EmRecuperacao { get; set; }
        public string CRO { get; set; }
        public bool Dental { get; set; }
        public Nullable<int> Especialidade_ID { get; set; }
        /// <summary>
        /// Municipio_ID sits beside the free-text Cidade and Estado columns, and nothing in this
        /// class keeps the two in step.
        /// </summary>
        public Nullable<int> Municipio_ID { get; set; }
        public string Url { get; set; }
    
        public virtual ICollection<Carrinho> Carrinho { get; set; }
        public virtual Especialidade Especialidade { get; set; }
        public virtual Idioma Idioma { get; set; }
        public virtual Municipio Municipio { get; set; }
        public virtual ICollection<ClienteEvento> ClienteEvento { get; set; }
        public virtual ICollection<EventoCliente> EventoCliente { get; set; }
        public virtual ICollection<Voucher> Voucher { get; set; }
        /// <summary>
        /// VoucherEmitido and VoucherEmitido1 are two distinct relationships from VoucherEmitido
        /// back to Cliente, so an item in one need not appear in the other.
        /// </summary>
        public virtual ICollection<VoucherEmitido> VoucherEmitido { get; set; }
        public virtual ICollection<VoucherEmitido> VoucherEmitido1 { get; set; }
    }
}

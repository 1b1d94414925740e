/*
 * Holds one issued voucher as plain settable properties, with the scalar columns first and then
 * references to the related client, event, voucher and product objects; no logic runs, so keeping
 * IDs and references consistent is left to whoever fills them.
 */
using System;

namespace Data.Models
{
    public class VoucherEmitido
    {
        #region "Propriedades derivadas das tabelas SQL."
        public int VoucherEmitido_ID { get; set; }
        public string Codigo { get; set; }
        public DateTime DataEmissao { get; set; }
        public DateTime DataValidade { get; set; }
        /// <summary>
        /// Nullable, so a record can exist without this date, as with the extension date.
        /// </summary>
        public DateTime? DataUtilizado { get; set; }
        public DateTime? DataEstendido { get; set; }
        public bool Liberar { get; set; }
        public bool Bloquear { get; set; }
        public bool Aberto { get; set; }
        public int ClienteUsuario_ID { get; set; }
        public int ClienteDental_ID { get; set; }
        /// <summary>
        /// Evento_ID is the only nullable integer key; the other keys default to zero.
        /// </summary>
        public int? Evento_ID { get; set; }
        public int Produto_ID { get; set; } 
        public int Voucher_ID { get; set; }
        public bool Ativo { get; set; }
        public bool Confirmado { get; set; }
        public bool VencimentoEstendido { get; set; }
        /// <summary>
        /// The money amounts are nullable decimals, and nothing here links them to one another.
        /// </summary>
        public decimal? Valor { get; set; }
        public decimal? ValorPromocao { get; set; }
        public decimal? Desconto { get; set; }
        public decimal? Credito { get; set; }
        public bool? Pago { get; set; }
        public DateTime? Data_Pago { get; set; }
        #endregion

        #region "Propriedades derivadas das relações com as tabelas."
        public virtual Cliente Cliente { get; set; }
        /// <summary>
        /// Two properties share type Cliente, and nothing in this class pairs either with
        /// ClienteUsuario_ID or ClienteDental_ID.
        /// </summary>
        public virtual Cliente Cliente1 { get; set; }
        public virtual Evento Evento { get; set; }
        public virtual Voucher Voucher { get; set; }
        public virtual Produto Produto { get; set; }
        #endregion
    }
}

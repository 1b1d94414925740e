/*
 * Entity for a Carrinho row: a Guid string, start, expiry and completion dates, a client IP, an
 * optional Cliente and the CarrinhoItem entities that belong to it.
 */
namespace Data.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class Carrinho
    {
        public Carrinho()
        {
            this.CarrinhoItem = new HashSet<CarrinhoItem>();
        }
    
        public int Carrinho_ID { get; set; }
        public string Guid { get; set; }
        public Nullable<System.DateTime> Data_Inicial { get; set; }
        public Nullable<System.DateTime> Data_Expiracao { get; set; }
        public string IP { get; set; }
        /// <summary>
        /// Cliente_ID is nullable, so a Carrinho can exist with no Cliente set.
        /// </summary>
        public Nullable<int> Cliente_ID { get; set; }
        public Nullable<bool> isConcluido { get; set; }
        public Nullable<System.DateTime> Data_Conclusao { get; set; }
        public Nullable<bool> Ativo { get; set; }
    
        public virtual Cliente Cliente { get; set; }
        public virtual ICollection<CarrinhoItem> CarrinhoItem { get; set; }
    }
}

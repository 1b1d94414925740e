/*
 * Part of Servico: id Servico_ID and a Categoria_ID that may be null.
 */
namespace Data.Models
{
    using System;
    
    public partial class Servico
    {
        public int Servico_ID { get; set; }
        public Nullable<int> Categoria_ID { get; set; }
    }
}

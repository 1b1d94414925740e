/*
 * Part of Representante: id Representante_ID and an Estado_ID that may be null.
 */
namespace Data.Models
{
    using System;
    
    public partial class Representante
    {
        public int Representante_ID { get; set; }
        public Nullable<int> Estado_ID { get; set; }
    }
}

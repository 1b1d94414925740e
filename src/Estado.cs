/*
 * Entity for an Estado row, with its Municipio and Representante collections.
 */
namespace Data.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class Estado
    {
        public Estado()
        {
            // Both collections start empty, so related rows can be added to a new Estado before it
            // is saved.
            this.Municipio = new HashSet<Municipio>();
            this.Representante = new HashSet<Representante>();
        }
    
        public int Estado_ID { get; set; }
        public string Nome { get; set; }
        public string Sigla { get; set; }
        public string Url { get; set; }
        public Nullable<bool> Ativo { get; set; }
        public Nullable<bool> Excluido { get; set; }
    
        public virtual ICollection<Municipio> Municipio { get; set; }
        public virtual ICollection<Representante> Representante { get; set; }
    }
}

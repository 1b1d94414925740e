/*
 * Entity for a ConvenioCategoria row that groups Convenio entities.
 */
namespace Data.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class ConvenioCategoria
    {
        public ConvenioCategoria()
        {
            // The empty set lets Convenio items be added to a new category before it is saved,
            // setting the relation from the category side.
            this.Convenio = new HashSet<Convenio>();
        }
    
        public int ConvenioCategoria_ID { get; set; }
        public string Nome { get; set; }
        public string Descricao { get; set; }
        public Nullable<bool> Ativo { get; set; }
        public Nullable<bool> Excluido { get; set; }
        public string Extra1 { get; set; }
        public string Url { get; set; }
        public string Imagem { get; set; }
    
        public virtual ICollection<Convenio> Convenio { get; set; }
    }
}

/*
 * Entity for an Especialidade row and the Cliente entities linked to it. Excluido and Habilitado
 * are plain bools that start as false.
 */
namespace Data.Models
{
    using System.Collections.Generic;
    
    public partial class Especialidade
    {
        public Especialidade()
        {
            this.Cliente = new HashSet<Cliente>();
        }
    
        public int Especialidade_ID { get; set; }
        public string Nome { get; set; }
        public bool Excluido { get; set; }
        public bool Habilitado { get; set; }
    
        public virtual ICollection<Cliente> Cliente { get; set; }
    }
}

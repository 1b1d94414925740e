/*
 * Saves a language, a parent category with two children and an agenda entry through
 * GenericRepository, then reads them back, updates one child and deletes the agenda. Each step
 * opens its own repository. The keys that Save fills in are needed later: the Idioma_ID goes into
 * the parent and the agenda, and the parent's Categoria_ID goes into both children. That fixes the
 * order of the saves.
 */
using Data.Models;
using Data.Repositories;
using System;
using System.Linq;

namespace Example
{
    /// <summary>
    /// A host's part: saves a language, a parent category with two children and an agenda entry,
    /// reads them back, updates one and deletes one, printing what the database returned.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // The tick count is appended to every name, so rows from separate runs can be told
            // apart in a database that keeps them.
            var run = DateTime.Now.Ticks.ToString();
            var idioma = new Idioma();
            using (var idiomas = new GenericRepository<Idioma>()) idiomas.Save(idioma);
            Console.WriteLine("Saved Idioma " + idioma.Idioma_ID);

            var pai = new Categoria { Nome = "Pai " + run, Habilitado = true, Idioma_ID = idioma.Idioma_ID };
            using (var categorias = new GenericRepository<Categoria>())
            {
                categorias.Save(pai);
                // The children can point at the parent only after its Save has filled in
                // pai.Categoria_ID.
                categorias.Save(new Categoria { Nome = "Filho A " + run, CategoriaPai_ID = pai.Categoria_ID });
                categorias.Save(new Categoria { Nome = "Filho B " + run, CategoriaPai_ID = pai.Categoria_ID });
            }
            var agenda = new Agenda { Nome = "Agenda " + run, Cidade = "Recife", Data = DateTime.Today, Idioma_ID = idioma.Idioma_ID };
            using (var agendas = new GenericRepository<Agenda>()) agendas.Save(agenda);
            Console.WriteLine("Saved Categoria " + pai.Categoria_ID + " with two children, Agenda " + agenda.Agenda_ID);

            Categoria filho;
            using (var categorias = new GenericRepository<Categoria>())
            {
                // Single throws unless exactly one row matches. Categoria1 is read while this
                // repository is still open.
                var lida = categorias.FindBy(c => c.Categoria_ID == pai.Categoria_ID).Single();
                Console.WriteLine("FindBy: " + lida.Nome + "; children (Categoria1): "
                    + string.Join(", ", lida.Categoria1.OrderBy(c => c.Nome).Select(c => c.Nome)));
                // Sorted by name descending, "Filho B" comes before "Filho A", so filho is Filho
                // B.
                filho = categorias.SelectAll().Where(c => c.CategoriaPai_ID == pai.Categoria_ID).OrderByDescending(c => c.Nome).First();
                Console.WriteLine("SelectAll Where/OrderByDescending: " + filho.Nome + "; its parent (Categoria2): " + filho.Categoria2.Nome);
            }

            filho.Descricao = "Changed " + run;
            // filho came from a repository that is now disposed, so Update is given an object no
            // open repository tracks.
            using (var categorias = new GenericRepository<Categoria>()) categorias.Update(filho);
            using (var categorias = new GenericRepository<Categoria>())
            {
                Console.WriteLine("Updated: " + categorias.FindBy(c => c.Categoria_ID == filho.Categoria_ID).Single().Descricao);
            }

            using (var agendas = new GenericRepository<Agenda>())
            {
                agendas.Delete(agendas.FindBy(a => a.Agenda_ID == agenda.Agenda_ID).Single());
                // After the Delete, the Any call should print False.
                Console.WriteLine("Deleted Agenda " + agenda.Agenda_ID + "; still there: " + agendas.SelectAll().Any(a => a.Agenda_ID == agenda.Agenda_ID));
            }
        }
    }
}

/*
 * Runs GenericRepository against a live database. Saved stores an object through a short-lived
 * repository and returns it with the key that Save filled in. Unique appends a new Guid to a name
 * so separate runs never collide. Each check reads through a new repository, so the values come
 * from the database. The tests cover the key after Save, LINQ that composes into SQL with paging
 * and LIKE, a whole-row update of a detached object, delete, and a failed save that is retried on
 * the same repository.
 */
using Data.Models;
using Data.Repositories;
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using Xunit;

namespace Data.Tests
{
    /// <summary>
    /// Save, query, update and delete through GenericRepository against the PostgreSQL that
    /// .ci/postgres starts. Every test makes its own rows, with names no other run shares, so none
    /// assumes an empty database.
    /// </summary>
    public class RepositoryTests
    {
        /// <summary>
        /// RelationTests uses this helper too. The object is returned carrying whatever Save set on
        /// it, such as its key.
        /// </summary>
        internal static T Saved<T>(T obj) where T : class
        {
            using (var repository = new GenericRepository<T>()) repository.Save(obj);
            return obj;
        }

        private static string Unique(string name)
        {
            return name + " " + Guid.NewGuid();
        }

        [Fact]
        public void Save_returns_the_key_and_a_fresh_repository_reads_the_row()
        {
            var idioma = Saved(new Idioma());
            var categoria = Saved(new Categoria { Nome = Unique("Save"), Habilitado = true, Idioma_ID = idioma.Idioma_ID });

            Assert.True(idioma.Idioma_ID > 0);
            using (var repository = new GenericRepository<Categoria>())
            {
                var read = repository.FindBy(c => c.Categoria_ID == categoria.Categoria_ID).Single();
                Assert.Equal(categoria.Nome, read.Nome);
                Assert.True(read.Habilitado);
                Assert.Equal(idioma.Idioma_ID, read.Idioma.Idioma_ID);
            }
        }

        [Fact]
        public void Queries_compose_in_the_database_and_follow_navigation_properties()
        {
            var prefix = Unique("Query");
            var pai = Saved(new Categoria { Nome = prefix + " pai" });
            foreach (var nome in new[] { " c", " a", " b" })
            {
                Saved(new Categoria { Nome = prefix + nome, CategoriaPai_ID = pai.Categoria_ID });
            }

            using (var repository = new GenericRepository<Categoria>())
            {
                var children = repository.SelectAll().Where(c => c.Nome.StartsWith(prefix) && c.CategoriaPai_ID != null).OrderBy(c => c.Nome);
                // ToString of the query gives its SQL, so this checks that Take was sent to the
                // database as a LIMIT.
                Assert.Contains("LIMIT", children.Skip(1).Take(1).ToString());
                // Ordered by name, the children are a, b, c. Skipping one and taking one leaves b.
                Assert.Equal(prefix + " b", children.Skip(1).Take(1).Single().Nome);
                Assert.Equal(3, children.Count());
                var missing = prefix + " d";
                // No row was saved with the name missing, so Any must be false.
                Assert.False(repository.SelectAll().Any(c => c.Nome == missing));
                Assert.Contains(repository.GetAll(), c => c.Categoria_ID == pai.Categoria_ID);
                Assert.Equal(new[] { prefix + " a", prefix + " b", prefix + " c" },
                    repository.FindBy(c => c.Categoria2.Nome == pai.Nome).Select(c => c.Nome).OrderBy(n => n));
                // Substring(6) drops "Query " (six characters), leaving the Guid. No saved name
                // holds the Guid followed by a literal " _". If the underscore were read as a LIKE
                // wildcard, "<Guid> a" would match, so an empty result proves it was matched
                // literally.
                var wildcard = prefix.Substring(6) + " _";
                var middle = prefix.Substring(6) + " a";
                Assert.Empty(repository.FindBy(c => c.Nome.Contains(wildcard)));
                // The Guid followed by " a" occurs only in the child "a", not in the parent's "
                // pai" name, and that child has a parent, so exactly one row matches.
                Assert.Single(repository.FindBy(c => c.Nome.Contains(middle) && c.Categoria2 != null));
            }
        }

        [Fact]
        public void Update_of_a_detached_object_writes_the_whole_row_nulls_included()
        {
            var saved = Saved(new Agenda { Nome = Unique("Update"), Cidade = "Recife", Data = new DateTime(2026, 1, 2, 3, 4, 5) });
            Agenda detached;
            using (var repository = new GenericRepository<Agenda>()) detached = repository.FindBy(a => a.Agenda_ID == saved.Agenda_ID).Single();

            // The repository that read detached is disposed. The null Cidade must still reach the
            // row, while Nome and Data keep their saved values.
            detached.Cidade = null;
            detached.Local = "Teatro";
            using (var repository = new GenericRepository<Agenda>()) repository.Update(detached);

            using (var repository = new GenericRepository<Agenda>())
            {
                var read = repository.FindBy(a => a.Agenda_ID == saved.Agenda_ID).Single();
                Assert.Null(read.Cidade);
                Assert.Equal("Teatro", read.Local);
                Assert.Equal(saved.Nome, read.Nome);
                Assert.Equal(saved.Data, read.Data);
            }
        }

        [Fact]
        public void Delete_removes_the_row()
        {
            var saved = Saved(new Agenda { Nome = Unique("Delete") });
            // Delete gets the object that this same repository just read.
            using (var repository = new GenericRepository<Agenda>()) repository.Delete(repository.FindBy(a => a.Agenda_ID == saved.Agenda_ID).Single());

            using (var repository = new GenericRepository<Agenda>()) Assert.False(repository.SelectAll().Any(a => a.Agenda_ID == saved.Agenda_ID));
        }

        [Fact]
        public void A_failed_save_stays_added_and_the_next_save_on_the_repository_stores_it()
        {
            var produto = Saved(new Produto());
            var repository = new GenericRepository<CarrinhoItem>();
            // Adding 1000000 to a real Produto_ID gives an id far above it, so the insert fails
            // unless a Produto with that id exists.
            var item = new CarrinhoItem { Nome = Unique("Retry"), Produto_ID = produto.Produto_ID + 1000000 };

            Assert.Throws<DbUpdateException>(() => repository.Save(item));
            // After the failure the item is still Added in this repository's context. The next
            // Save on the same repository therefore tries the insert again.
            Assert.Equal(EntityState.Added, repository.Context.Entry(item).State);

            item.Produto_ID = produto.Produto_ID;
            repository.Save(item);
            repository.Dispose();
            // Once the repository is disposed, a query through it throws
            // InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => repository.GetAll().ToList());

            // A fresh repository confirms that the retried save stored the row under the key it
            // set on item.
            using (var fresh = new GenericRepository<CarrinhoItem>()) Assert.Equal(item.Nome, fresh.FindBy(i => i.CarrinhoItem_ID == item.CarrinhoItem_ID).Single().Nome);
        }
    }
}

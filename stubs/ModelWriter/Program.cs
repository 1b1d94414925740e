// Stand-in for the designer's .edmx of ePlataformEntities: the library's build runs this program,
// which builds the model of every type in the context's DbSet properties from the classes and writes
// its mapping as Model.csdl, Model.ssdl and Model.msl into the folder it is given. The SSDL names the
// EF6 provider stand-in (stubs/EntityFramework6.Npgsql) under the invariant name Npgsql.
using Data.Models;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace ModelWriter
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var builder = new DbModelBuilder();
            builder.Conventions.Remove<PluralizingTableNameConvention>();
            builder.Conventions.Remove<OneToManyCascadeDeleteConvention>();
            foreach (var set in typeof(ePlataformEntities).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                builder.RegisterEntityType(set.PropertyType.GetGenericArguments()[0]);
            }

            // Keys are <Type>_ID; ClienteEvento.ClienteEventoID is found by convention.
            builder.Properties().Where(p => p.Name == p.DeclaringType.Name + "_ID").Configure(p => p.IsKey());
            builder.Entity<Users>().HasKey(u => u.UserId);

            // The relationships that conventions cannot find.
            builder.Entity<Categoria>().HasOptional(c => c.Categoria2).WithMany(c => c.Categoria1).HasForeignKey(c => c.CategoriaPai_ID);
            builder.Entity<VoucherEmitido>().HasRequired(v => v.Cliente).WithMany(c => c.VoucherEmitido).HasForeignKey(v => v.ClienteUsuario_ID);
            builder.Entity<VoucherEmitido>().HasRequired(v => v.Cliente1).WithMany(c => c.VoucherEmitido1).HasForeignKey(v => v.ClienteDental_ID);
            builder.Entity<ClienteEvento>().HasOptional(e => e.Cliente).WithMany(c => c.ClienteEvento).HasForeignKey(e => e.ClienteID);
            builder.Entity<ClienteEvento>().HasOptional(e => e.Evento).WithMany().HasForeignKey(e => e.EventoID);

            var edmx = new XDocument();
            using (var writer = edmx.CreateWriter())
            {
                EdmxWriter.WriteEdmx(builder.Build(new DbProviderInfo("System.Data.SqlClient", "2008")), writer);
            }

            // Code First's annotations name this program's copy of the classes: the library's own are found by name.
            edmx.Descendants().Attributes().Where(a => a.Name.NamespaceName.EndsWith("/customannotation")).Remove();
            var runtime = edmx.Root.Elements().Single(e => e.Name.LocalName == "Runtime").Elements().ToList();
            var schema = runtime.Single(e => e.Name.LocalName == "StorageModels").Elements().Single();
            schema.SetAttributeValue("Provider", "Npgsql");
            Directory.CreateDirectory(args[0]);
            schema.Save(Path.Combine(args[0], "Model.ssdl"));
            runtime.Single(e => e.Name.LocalName == "ConceptualModels").Elements().Single().Save(Path.Combine(args[0], "Model.csdl"));
            runtime.Single(e => e.Name.LocalName == "Mappings").Elements().Single().Save(Path.Combine(args[0], "Model.msl"));
        }
    }
}

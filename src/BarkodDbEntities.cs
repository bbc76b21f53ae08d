using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Data.SQLite;

namespace TelreMex
{
    public class BarkodDbEntities : DbContext
    {
        static BarkodDbEntities()
        {
            // Tablolar BarkodDb.sql ile kurulur; EF tablo oluşturmaz, değiştirmez.
            Database.SetInitializer<BarkodDbEntities>(null);
        }

        public BarkodDbEntities() : base("name=BarkodDbEntities")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
        }

        public DbSet<IslemOzet> IslemOzet { get; set; }
        public DbSet<Satis> Satis { get; set; }
        public DbSet<Cari> Cari { get; set; }
        public DbSet<Sabit> Sabit { get; set; }
        public DbSet<IndirimOzet> IndirimOzet { get; set; }
    }

    // The netstandard SQLite build gives EF6 no provider factory for its connection.
    public class BarkodDbConfiguration : DbConfiguration, IDbProviderFactoryResolver
    {
        public BarkodDbConfiguration()
        {
            SetProviderFactoryResolver(this);
        }

        public DbProviderFactory ResolveProviderFactory(DbConnection connection)
        {
            return connection is SQLiteConnection ? SQLiteFactory.Instance : DbProviderFactories.GetFactory(connection);
        }
    }
}

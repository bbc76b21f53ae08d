using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Data.SQLite;
using System.Globalization;

namespace TelreMex
{
    public class BarkodDbEntities : DbContext
    {
        static BarkodDbEntities()
        {
            // Tablolar BarkodDb.sql ile kurulur; EF tablo oluşturmaz, değiştirmez.
            Database.SetInitializer<BarkodDbEntities>(null);
            SQLiteFunction.RegisterFunction(typeof(CharIndex));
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

    // EF6's SQLite provider writes Contains as CHARINDEX(aranan, metin) > 0. This one matches an
    // empty text like LIKE '%%' does, and compares letters without case under the current culture.
    [SQLiteFunction(Name = "CHARINDEX", Arguments = 2, FuncType = FunctionType.Scalar)]
    public class CharIndex : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] is DBNull || args[1] is DBNull)
            {
                return null;
            }
            return CultureInfo.CurrentCulture.CompareInfo.IndexOf(Convert.ToString(args[1]), Convert.ToString(args[0]), CompareOptions.IgnoreCase) + 1;
        }
    }
}

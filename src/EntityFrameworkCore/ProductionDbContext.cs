using System.Text.Json;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Data;
using Zalvotia.Ics.Production.PouringOrders;

namespace Zalvotia.Ics.Production.EntityFrameworkCore
{
    /// <summary>
    /// The module's database context. The host registers it with its provider and the connection
    /// string named ProductionDbProperties.ConnectionStringName.
    /// </summary>
    public class ProductionDbContext : DbContext
    {
        /// <summary>
        /// 浇筑命令记录
        /// </summary>
        public DbSet<ProductionPouringOrderRecord> PouringOrderRecords { get; set; }

        public ProductionDbContext(DbContextOptions<ProductionDbContext> options) : base(options)
        {
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            modelBuilder.Entity<ProductionPouringOrderRecord>(b =>
            {
                b.ToTable(ProductionDbProperties.DbTablePrefix + "PouringOrderRecords", ProductionDbProperties.DbSchema);
                // The extra values are kept as one JSON text column.
                b.Property(x => x.ExtraProperties).HasConversion(
                    v => JsonSerializer.Serialize(v, (JsonSerializerOptions)null),
                    v => JsonSerializer.Deserialize<ExtraPropertyDictionary>(v, (JsonSerializerOptions)null));
            });
        }
    }
}

/*
 * Checks on a model built without the application that steel-bar details and images each depend on
 * their record through RecordId.
 */
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Xunit;
using Zalvotia.Ics.Production.Components;
using Zalvotia.Ics.Production.SteelBars;

namespace Zalvotia.Ics.Production.Tests
{
    public class ProductionSteelBarRecordTests
    {
        /// <summary>
        /// Builds the model of a steel-bar record with its details and images; the component is left out.
        /// </summary>
        private sealed class SteelBarDbContext : DbContext
        {
            protected override void OnConfiguring(DbContextOptionsBuilder options)
            {
                // Only the model is read, so this connection is never opened.
                options.UseSqlite("Data Source=:memory:");
            }

            protected override void OnModelCreating(ModelBuilder modelBuilder)
            {
                // Ignoring the component removes it and any key toward it, so Single() sees only
                // the record's key.
                modelBuilder.Ignore<ProductionComponent>();
                modelBuilder.Entity<ProductionSteelBarRecord>();
            }
        }

        [Fact]
        public void Details_and_images_are_tied_to_their_record_by_RecordId()
        {
            using var context = new SteelBarDbContext();
            foreach (var type in new[] { typeof(ProductionSteelBarRecordDetail), typeof(ProductionSteelBarRecordImage) })
            {
                // Single() throws when a type has no foreign key or more than one, which fails the
                // test.
                var foreignKey = context.Model.FindEntityType(type).GetForeignKeys().Single();
                Assert.Equal(typeof(ProductionSteelBarRecord), foreignKey.PrincipalEntityType.ClrType);
                Assert.Equal("RecordId", foreignKey.Properties.Single().Name);
            }
        }
    }
}

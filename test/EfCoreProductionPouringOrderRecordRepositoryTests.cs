/*
 * Checks on a fresh in-memory database per test that new codes number only today's records, and
 * that a record's code and extra values survive a save.
 */
using System;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Data;
using Xunit;
using Zalvotia.Ics.Production.EntityFrameworkCore;
using Zalvotia.Ics.Production.Enums;
using Zalvotia.Ics.Production.PouringOrders;

namespace Zalvotia.Ics.Production.Tests
{
    public class EfCoreProductionPouringOrderRecordRepositoryTests
    {
        /// <summary>
        /// Only the code and the extra values matter to the checks; every other argument is fixed
        /// or new.
        /// </summary>
        private static ProductionPouringOrderRecord NewRecord(string code, ExtraPropertyDictionary extraProperties)
        {
            return new ProductionPouringOrderRecord(Guid.NewGuid(), null, "Pour " + code, code, DateTime.Now,
                Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), "0", "C50", "P1", 12.5,
                ProductionPouringOrderCheckState.NONE, null, ProductionPouringOrderCheckState.NONE, null, null, null,
                ProductionPouringOrderCheckState.NONE, null, null, null, null,
                ProductionPouringOrderCheckState.NONE, null, false, ProductionPouringOrderStep.NONE, extraProperties);
        }

        [Fact]
        public async Task GetNewCodeAsync_numbers_todays_codes_from_0001()
        {
            using var app = new ProductionTestApplication();
            var repository = app.GetRequiredService<IProductionPouringOrderRecordRepository>();
            var today = DateTime.Now.ToString("yyyyMMdd");
            // Yesterday's serial 0007 must not carry over, because the lookup matches only codes
            // that start with today's date.
            await repository.InsertAsync(NewRecord(DateTime.Now.AddDays(-1).ToString("yyyyMMdd") + "0007", new ExtraPropertyDictionary()));

            var first = await repository.GetNewCodeAsync();
            Assert.Equal(today + "0001", first);
            await repository.InsertAsync(NewRecord(first, new ExtraPropertyDictionary()));
            // The highest code for today now ends in 0001, so the serial becomes 1 + 1 = 2.
            Assert.Equal(today + "0002", await repository.GetNewCodeAsync());
        }

        [Fact]
        public async Task InsertAsync_stores_the_code_and_extra_properties()
        {
            using var app = new ProductionTestApplication();
            var extraProperties = new ExtraPropertyDictionary { ["Slab"] = "A1", ["Volume"] = 12.5 };
            var record = await app.GetRequiredService<IProductionPouringOrderRecordRepository>()
                .InsertAsync(NewRecord("202612010003", extraProperties));

            // A second scope gives a context that tracks nothing, so FindAsync reads the row from
            // the database and the extra values pass through the JSON column conversion.
            using var scope = app.Application.ServiceProvider.CreateScope();
            var loaded = await scope.ServiceProvider.GetRequiredService<ProductionDbContext>().PouringOrderRecords.FindAsync(record.Id);
            Assert.Equal("202612010003", loaded.Code);
            // Values read back from JSON are JsonElement rather than string and double, so the two
            // dictionaries are compared as JSON text.
            Assert.Equal(JsonSerializer.Serialize(extraProperties), JsonSerializer.Serialize(loaded.ExtraProperties));
        }
    }
}

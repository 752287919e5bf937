using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.Production.PouringOrders;

namespace Zalvotia.Ics.Production.EntityFrameworkCore
{
    /// <summary>
    /// 浇筑命令记录仓储
    /// </summary>
    public class EfCoreProductionPouringOrderRecordRepository : IProductionPouringOrderRecordRepository, ITransientDependency
    {
        private readonly ProductionDbContext _dbContext;

        public EfCoreProductionPouringOrderRecordRepository(ProductionDbContext dbContext)
        {
            _dbContext = dbContext;
        }

        /// <summary>
        /// Adds the record and saves it.
        /// </summary>
        public async Task<ProductionPouringOrderRecord> InsertAsync(ProductionPouringOrderRecord entity)
        {
            _dbContext.PouringOrderRecords.Add(entity);
            await _dbContext.SaveChangesAsync();
            return entity;
        }

        /// <summary>
        /// Today's local date as yyyyMMdd followed by a four-digit serial, one past the highest
        /// serial of today's stored codes, else 0001. Codes of other days don't count.
        /// </summary>
        public async Task<string> GetNewCodeAsync()
        {
            var prefix = DateTime.Now.ToString("yyyyMMdd");
            var lastCode = await _dbContext.PouringOrderRecords
                .Where(x => x.Code.StartsWith(prefix))
                .OrderByDescending(x => x.Code)
                .Select(x => x.Code)
                .FirstOrDefaultAsync();
            var serial = lastCode == null ? 1 : int.Parse(lastCode.Substring(prefix.Length)) + 1;
            return prefix + serial.ToString("D4");
        }
    }
}

/*
 * Declares the repository for pouring order records, adding an async call that yields a new code
 * string.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.Production.PouringOrders;
/// <summary>
/// 浇筑命令记录
/// </summary>
public interface IProductionPouringOrderRecordRepository : IRepository<ProductionPouringOrderRecord, Guid>
{
    Task<string> GetNewCodeAsync();
}

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Production.Rebounds
{
    /// <summary>
    /// 回弹记录附件
    /// </summary>
    public class ProductionReboundRecordImage : Entity<Guid>, IMultiTenant
    {
        /// <summary>
        /// 租户
        /// </summary>
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 记录
        /// </summary>
        public Guid RecordId { get; set; }

        /// <summary>
        /// 记录
        /// </summary>
        [ForeignKey("RecordId")]
        public ProductionReboundRecord Record { get; set; }

        /// <summary>
        /// 服务器时间
        /// </summary>
        public DateTime ServerTime { get; set; }

        /// <summary>
        /// 序号
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// url
        /// </summary>
        [MaxLength(256)]
        public string Url { get; set; }

        /// <summary>
        /// 实体化
        /// </summary>
        protected ProductionReboundRecordImage()
        {

        }

        /// <summary>
        /// 重写默认构造函数
        /// </summary>
        /// <param name="id"></param>
        /// <param name="tenantId"></param>
        /// <param name="recordId"></param>
        /// <param name="record"></param>
        /// <param name="serverTime"></param>
        /// <param name="index"></param>
        /// <param name="url"></param>
        public ProductionReboundRecordImage(Guid id, Guid? tenantId, Guid recordId, ProductionReboundRecord record,
            DateTime serverTime, int index, string url) : base(id)
        {
            // Index orders the images of one record. Url must fit in 256 characters.
            TenantId = tenantId;
            RecordId = recordId;
            Record = record;
            ServerTime = serverTime;
            Index = index;
            Url = url;
        }
    }
}

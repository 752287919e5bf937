using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Production.SteelBars
{
    /// <summary>
    /// 钢筋图片
    /// </summary>
    public class ProductionSteelBarRecordImage : Entity<Guid>, IMultiTenant
    {
        /// <summary>
        /// 租户
        /// </summary>
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 记录编号
        /// </summary>
        [ForeignKey(nameof(Record))]
        public Guid RecordId { get; set; }
        /// <summary>
        /// 记录
        /// </summary>
        public ProductionSteelBarRecord Record { get; set; }

        /// <summary>
        /// 时间
        /// </summary>
        public DateTime ServerTime { get; set; }

        /// <summary>
        /// 序号
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Url
        /// </summary>
        [MaxLength(256)]
        public string Url { get; set; }

        /// <summary>
        /// 实体化
        /// </summary>
        protected ProductionSteelBarRecordImage()
        {

        }

        /// <summary>
        /// 重写默认构造函数
        /// </summary>
        /// <param name="id"></param>
        /// <param name="tenantId"></param>
        /// <param name="recordId"></param>
        /// <param name="serverTime"></param>
        /// <param name="index"></param>
        /// <param name="url"></param>
        public ProductionSteelBarRecordImage(Guid id, Guid? tenantId, Guid recordId, DateTime serverTime, int index, string url) : base(id)
        {
            // Index gives the order of the images within one record. Url must fit in 256
            // characters.
            TenantId = tenantId;
            RecordId = recordId;
            ServerTime = serverTime;
            Index = index;
            Url = url;
        }
    }
}

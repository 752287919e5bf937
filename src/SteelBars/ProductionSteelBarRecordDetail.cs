using Zalvotia.Ics.Production.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Production.SteelBars
{
    /// <summary>
    /// 钢筋详情
    /// </summary>
    public class ProductionSteelBarRecordDetail : Entity<Guid>, IMultiTenant
    {
        /// <summary>
        /// 租户
        /// </summary>
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 服务器时间
        /// </summary>
        public DateTime ServerTime { get; set; }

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
        /// 钢筋方向
        /// </summary>
        public ProductionSteelBarRecordDetailDirection Direction { get; set; }
        /// <summary>
        /// 桩号
        /// </summary>
        public int No { get; set; }
        /// <summary>
        /// 钢筋直径
        /// </summary>
        public int Diameter { get; set; }
        /// <summary>
        /// 保护层厚度
        /// </summary>
        public int Thickness { get; set; }
        /// <summary>
        /// 是否合格
        /// </summary>
        public bool IsPass { get; set; }

        /// <summary>
        /// 实体化
        /// </summary>
        protected ProductionSteelBarRecordDetail()
        {

        }

        /// <summary>
        /// 重写默认构造函数
        /// </summary>
        /// <param name="id"></param>
        /// <param name="tenantId"></param>
        /// <param name="serverTime"></param>
        /// <param name="recordId"></param>
        /// <param name="direction"></param>
        /// <param name="no"></param>
        /// <param name="diameter"></param>
        /// <param name="thickness"></param>
        /// <param name="isPass"></param>
        public ProductionSteelBarRecordDetail(Guid id, Guid? tenantId, DateTime serverTime, Guid recordId,
            ProductionSteelBarRecordDetailDirection direction, int no, int diameter, int thickness, bool isPass) : base(id)
        {
            // One row per measured point, tied to its parent record by recordId. Passing the point
            // is stored as given and not checked against Thickness here.
            TenantId = tenantId;
            ServerTime = serverTime;
            // The id must belong to an existing steel bar record of the same tenant.
            RecordId = recordId;
            Direction = direction;
            No = no;
            Diameter = diameter;
            Thickness = thickness;
            IsPass = isPass;
        }
    }
}

using Zalvotia.Ics.Production.Components;
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Data;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Production.Orders
{
    /// <summary>
    /// 构件生产订单详情
    /// </summary>
    public class ProductionOrderDetail : FullAuditedEntity<Guid>, IMultiTenant, IHasExtraProperties
    {
        /// <summary>
        /// 租户
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 工单编码
        /// </summary>
        [Required]
        public Guid OrderId { get; set; }
        /// <summary>
        /// 构件类型信息编号
        /// </summary>
        [Required]
        public Guid TypeInfoId { get; set; }
        /// <summary>
        /// 梁棚序号 
        /// </summary>
        [MaxLength(64)]
        public string BeamOrder { get; set; }
        /// <summary>
        /// 跨型
        /// </summary>
        [MaxLength(64)]
        public string StraddleType { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [MaxLength(ProductionDbProperties.MaxLength_Text)]
        public string Remark { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// 扩展字段
        /// </summary>
        public ExtraPropertyDictionary ExtraProperties { get; set; }

        /// <summary>
        /// 构件类型
        /// </summary>
        public ProductionComponentTypeInfo ComponentTypeInfo { get; set; }

        /// <summary>
        /// 实体化
        /// </summary>
        protected ProductionOrderDetail()
        {

        }

        /// <summary>
        /// 重写默认构造函数
        /// </summary>
        /// <param name="id"></param>
        /// <param name="tenantId"></param>
        /// <param name="orderId"></param>
        /// <param name="typeInfoId"></param>
        /// <param name="type"></param>
        /// <param name="beamOrder"></param>
        /// <param name="straddleType"></param>
        /// <param name="count"></param>
        /// <param name="extraProperties"></param>
        /// <param name="componentTypeInfo"></param>
        public ProductionOrderDetail(Guid id, Guid? tenantId, Guid orderId, Guid typeInfoId, string type, string beamOrder,
            string straddleType, int count, ExtraPropertyDictionary extraProperties, ProductionComponentTypeInfo componentTypeInfo) : base(id)
        {
            // The type argument and any remark are not stored by this constructor, so Remark
            // starts null.
            TenantId = tenantId;
            OrderId = orderId;
            TypeInfoId = typeInfoId;
            BeamOrder = beamOrder;
            StraddleType = straddleType;
            // Count is the number of components of this type on the order.
            Count = count;
            ExtraProperties = extraProperties;
            // If componentTypeInfo is non-null, its Id should match typeInfoId.
            ComponentTypeInfo = componentTypeInfo;
        }
    }
}

using Zalvotia.Ics.Production.Components;
using Zalvotia.Ics.Production.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Production.SteelBars
{
    /// <summary>
    /// 钢筋记录
    /// </summary>
    public class ProductionSteelBarRecord : Entity<Guid>,IMultiTenant
    {
        /// <summary>
        /// 租户
        /// </summary>
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 操作员
        /// </summary>
        public Guid? OperatorUserId { get; set; }

        /// <summary>
        /// 构件外键,这里最好存外键，方便后面分组统计数据
        /// </summary>
        public Guid ComponentId { get; set; }

        /// <summary>
        /// 构件
        /// </summary>
        [ForeignKey("ComponentId")]
        public ProductionComponent Component { get; set; }

        /// <summary>
        /// 服务器时间
        /// </summary>
        public DateTime ServerTime { get; set; }

        /// <summary>
        /// 记录时间
        /// </summary>
        public DateTime RecordTime { get; set; }

        /// <summary>
        /// 设备编号
        /// </summary>
        [MaxLength(64)]
        public string DeviceNo { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public ProductionSteelBarRecordType RecordType { get; set; }

        /// <summary>
        /// 钢筋直径
        /// </summary>
        public int Diameter { get; set; }
        /// <summary>
        /// 保护层厚度
        /// </summary>
        public int Thickness { get; set; }
        /// <summary>
        /// 检测点数
        /// </summary>
        public int PointCount { get; set; }
        /// <summary>
        /// 合格点数
        /// </summary>
        public int PassCount { get; set; }
        /// <summary>
        /// 合格率
        /// </summary>
        public double PassRate { get; set; }
        /// <summary>
        /// 总合格率
        /// </summary>
        public double TotalPassRate { get; set; }

        /// <summary>
        /// 详情
        /// </summary>
        public List<ProductionSteelBarRecordDetail> Details { get; set; }
        /// <summary>
        /// 图片
        /// </summary>
        public List<ProductionSteelBarRecordImage> Images { get; set; }

        /// <summary>
        /// 实体化
        /// </summary>
        protected ProductionSteelBarRecord()
        {

        }

        /// <summary>
        /// 重写默认构造函数
        /// </summary>
        /// <param name="id"></param>
        /// <param name="tenantId"></param>
        /// <param name="serverTime"></param>
        /// <param name="recordTime"></param>
        /// <param name="deviceNo"></param>
        /// <param name="operatorUserId"></param>
        /// <param name="componentId"></param>
        /// <param name="component"></param>
        /// <param name="recordType"></param>
        /// <param name="diameter"></param>
        /// <param name="thickness"></param>
        /// <param name="pointCount"></param>
        /// <param name="passCount"></param>
        /// <param name="passRate"></param>
        /// <param name="totalPassRate"></param>
        /// <param name="details"></param>
        /// <param name="images"></param>
        public ProductionSteelBarRecord(Guid id, Guid? tenantId, DateTime serverTime, DateTime recordTime, string deviceNo,
            Guid? operatorUserId, Guid componentId, ProductionComponent component, ProductionSteelBarRecordType recordType, int diameter, int thickness,
            int pointCount, int passCount, double passRate, double totalPassRate, List<ProductionSteelBarRecordDetail> details, List<ProductionSteelBarRecordImage> images) : base(id)
        {
            // Everything is stored exactly as given. PassRate and TotalPassRate are not worked out
            // from PassCount and PointCount here, so the caller keeps them consistent.
            TenantId = tenantId;
            ServerTime = serverTime;
            RecordTime = recordTime;
            DeviceNo = deviceNo;
            OperatorUserId = operatorUserId;
            // Both the key and the navigation are set. If the component passed in is non-null, its
            // Id should match componentId.
            ComponentId = componentId;
            Component = component;
            RecordType = recordType;
            Diameter = diameter;
            Thickness = thickness;
            PointCount = pointCount;
            PassCount = passCount;
            PassRate = passRate;
            TotalPassRate = totalPassRate;
            // The detail and image lists are taken as passed. They may be null, and nothing here
            // fills them.
            Details = details;
            Images = images;
        }
    }
}

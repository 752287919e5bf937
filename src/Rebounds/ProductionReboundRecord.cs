using Zalvotia.Ics.Production.Components;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Production.Rebounds
{
    /// <summary>
    /// 回弹记录
    /// </summary>
    public class ProductionReboundRecord : Entity<Guid>, IMultiTenant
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
        /// 设备编号
        /// </summary>
        [MaxLength(64)]
        public string DeviceNo { get; set; }

        /// <summary>
        /// 操作员
        /// </summary>
        public Guid? OperatorUserId { get; set; }
        /// <summary>
        /// 构件
        /// </summary>
        public Guid ComponentId { get; set; }
        /// <summary>
        /// 构件
        /// </summary>
        [ForeignKey("ComponentId")]
        public ProductionComponent Component { get; set; }

        /// <summary>
        /// 客户端上传记录时间
        /// </summary>
        public DateTime RecordTime { get; set; }

        /// <summary>
        /// 构件测区数
        /// </summary>
        public int AreaCount { get; set; }
        /// <summary>
        /// 混凝土强度等级
        /// </summary>
        [MaxLength(8)]
        public string Strength { get; set; }
        /// <summary>
        /// 检测时碳化深度值
        /// </summary>
        public double CarbonationValue { get; set; }
        /// <summary>
        /// 检测角度
        /// </summary>
        [MaxLength(64)]
        public string DetectionAngle { get; set; }
        /// <summary>
        /// 检测面
        /// </summary>
        [MaxLength(64)]
        public string DetectionSite { get; set; }
        /// <summary>
        /// 回弹法规程编号
        /// </summary>
        [MaxLength(256)]
        public string Basis { get; set; }
        /// <summary>
        /// 抽取方式
        /// </summary>
        [MaxLength(64)]
        public string PumpingMode { get; set; }
        /// <summary>
        /// 回弹方式
        /// </summary>
        [MaxLength(64)]
        public string BounceMode { get; set; }
        /// <summary>
        /// 率定结论
        /// </summary>
        [MaxLength(64)]
        public string CalibrationConclusion { get; set; }
        /// <summary>
        /// 经度
        /// </summary>
        public double Lng { get; set; }
        /// <summary>
        /// 纬度
        /// </summary>
        public double Lat { get; set; }
        /// <summary>
        /// 最低值
        /// </summary>
        public double MinValue { get; set; }
        /// <summary>
        /// 平均值
        /// </summary>
        public double AverageValue { get; set; }
        /// <summary>
        /// 标准偏差
        /// </summary>
        [MaxLength(64)]
        public string StandardDeviation { get; set; }
        /// <summary>
        /// 推定值
        /// </summary>
        public double PresumptiveValue { get; set; }
        /// <summary>
        /// 推定强度结论
        /// </summary>
        [MaxLength(256)]
        public string StrengthConclusion { get; set; }

        /// <summary>
        /// 是否合格
        /// </summary>
        public bool IsQualified { get; set; }
        /// <summary>
        /// 详情
        /// </summary>
        public List<ProductionReboundRecordDetail> Details { get; set; }

        /// <summary>
        /// 实体化
        /// </summary>
        protected ProductionReboundRecord()
        {

        }

        /// <summary>
        /// 重写默认构造函数
        /// </summary>
        /// <param name="id"></param>
        /// <param name="tenantId"></param>
        /// <param name="serverTime"></param>
        /// <param name="deviceNo"></param>
        /// <param name="operatorUserId"></param>
        /// <param name="componentId"></param>
        /// <param name="component"></param>
        /// <param name="recordTime"></param>
        /// <param name="areaCount"></param>
        /// <param name="strength"></param>
        /// <param name="carbonationValue"></param>
        /// <param name="detectionAngle"></param>
        /// <param name="detectionSite"></param>
        /// <param name="basis"></param>
        /// <param name="pumpingMode"></param>
        /// <param name="bounceMode"></param>
        /// <param name="calibrationConclusion"></param>
        /// <param name="lng"></param>
        /// <param name="lat"></param>
        /// <param name="minValue"></param>
        /// <param name="averageValue"></param>
        /// <param name="standardDeviation"></param>
        /// <param name="presumptiveValue"></param>
        /// <param name="strengthConclusion"></param>
        /// <param name="isQualified"></param>
        /// <param name="details"></param>
        public ProductionReboundRecord(Guid id, Guid? tenantId, DateTime serverTime,
            string deviceNo, Guid? operatorUserId,
            Guid componentId, ProductionComponent component, DateTime recordTime, int areaCount, string strength, double carbonationValue, string detectionAngle,
            string detectionSite, string basis, string pumpingMode, string bounceMode, string calibrationConclusion, double lng, double lat, double minValue, double averageValue,
            string standardDeviation, double presumptiveValue, string strengthConclusion, bool isQualified, List<ProductionReboundRecordDetail> details) : base(id)
        {
            // All values are stored as the client sent them. MinValue, AverageValue and
            // PresumptiveValue are not recomputed from Details here.
            TenantId = tenantId;
            ServerTime = serverTime;
            DeviceNo = deviceNo;
            OperatorUserId = operatorUserId;
            ComponentId = componentId;
            // If a component object is passed, its Id should equal componentId.
            Component = component;
            RecordTime = recordTime;
            AreaCount = areaCount;
            Strength = strength;
            CarbonationValue = carbonationValue;
            DetectionAngle = detectionAngle;
            DetectionSite = detectionSite;
            Basis = basis;
            PumpingMode = pumpingMode;
            BounceMode = bounceMode;
            CalibrationConclusion = calibrationConclusion;
            Lng = lng;
            Lat = lat;
            MinValue = minValue;
            AverageValue = averageValue;
            // StandardDeviation is kept as text, not as a number.
            StandardDeviation = standardDeviation;
            PresumptiveValue = presumptiveValue;
            StrengthConclusion = strengthConclusion;
            IsQualified = isQualified;
            // Details are taken as passed and may be null. Images are not part of this
            // constructor.
            Details = details;
        }
    }
}

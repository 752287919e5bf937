using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Production.Rebounds
{
    /// <summary>
    /// 回弹记录详情
    /// </summary>
    public class ProductionReboundRecordDetail : Entity<Guid>, IMultiTenant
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
        /// 序号
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// 回弹值
        /// </summary>
        public string Values { get; set; }
        /// <summary>
        /// 平均值
        /// </summary>
        public double AverageValue { get; set; }
        /// <summary>
        /// 测量区碳化深度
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
        /// 角度修正值
        /// </summary>
        public double AngleCorrectionValue { get; set; }
        /// <summary>
        /// 角度修正后回弹值
        /// </summary>
        public double ReboundValueAfterAngleCorrection { get; set; }
        /// <summary>
        /// 浇筑面修正值
        /// </summary>
        public double CorrectionValueOfPouringSurface { get; set; }
        /// <summary>
        /// 浇筑面修正后回弹值
        /// </summary>
        public double ReboundValueAfterCorrectionOfPouringSurface { get; set; }
        /// <summary>
        /// 换算大值
        /// </summary>
        public double StrengthConversionValueOfSurveyArea { get; set; }

        /// <summary>
        /// 实体化
        /// </summary>
        protected ProductionReboundRecordDetail()
        {

        }

        /// <summary>
        /// 重写默认构造函数
        /// </summary>
        /// <param name="id"></param>
        /// <param name="tenantId"></param>
        /// <param name="recordId"></param>
        /// <param name="record"></param>
        /// <param name="index"></param>
        /// <param name="values"></param>
        /// <param name="averageValue"></param>
        /// <param name="carbonationValue"></param>
        /// <param name="detectionAngle"></param>
        /// <param name="detectionSite"></param>
        /// <param name="angleCorrectionValue"></param>
        /// <param name="reboundValueAfterAngleCorrection"></param>
        /// <param name="correctionValueOfPouringSurface"></param>
        /// <param name="reboundValueAfterCorrectionOfPouringSurface"></param>
        /// <param name="strengthConversionValueOfSurveyArea"></param>
        public ProductionReboundRecordDetail(Guid id, Guid? tenantId, Guid recordId, ProductionReboundRecord record,
            int index, string values, double averageValue, double carbonationValue, string detectionAngle,
            string detectionSite, double angleCorrectionValue, double reboundValueAfterAngleCorrection,
            double correctionValueOfPouringSurface, double reboundValueAfterCorrectionOfPouringSurface,
            double strengthConversionValueOfSurveyArea) : base(id)
        {
            // Values holds the area's raw readings as a single string. The corrected values and
            // the converted strength are stored as given, in the order angle correction first,
            // then pouring surface correction.
            TenantId = tenantId;
            RecordId = recordId;
            // If record is non-null, its Id should equal recordId.
            Record = record;
            Index = index;
            Values = values;
            AverageValue = averageValue;
            CarbonationValue = carbonationValue;
            DetectionAngle = detectionAngle;
            DetectionSite = detectionSite;
            AngleCorrectionValue = angleCorrectionValue;
            ReboundValueAfterAngleCorrection = reboundValueAfterAngleCorrection;
            CorrectionValueOfPouringSurface = correctionValueOfPouringSurface;
            ReboundValueAfterCorrectionOfPouringSurface = reboundValueAfterCorrectionOfPouringSurface;
            StrengthConversionValueOfSurveyArea = strengthConversionValueOfSurveyArea;
        }
    }
}

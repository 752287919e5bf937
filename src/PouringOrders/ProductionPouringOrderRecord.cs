using Zalvotia.Ics.Production.Components;
using Zalvotia.Ics.Production.Enums;
using Zalvotia.Ics.Production.Inspections;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Volo.Abp.Data;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Production.PouringOrders
{
    /// <summary>
    /// 生产计划
    /// </summary>
    public class ProductionPouringOrderRecord : FullAuditedEntity<Guid>, IMultiTenant, IHasExtraProperties
    {
        /// <summary>
        /// 租户
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 名称 
        /// </summary>
        [MaxLength(ProductionDbProperties.MaxLength_Name)]
        public string Name { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [MaxLength(ProductionDbProperties.MaxLength_Code)]
        public string Code { get; set; }
        /// <summary>
        /// 浇筑时间
        /// </summary>
        public DateTime PouringTime { get; set; }
        /// <summary>
        /// 项目编号
        /// </summary>
        [Required]
        public Guid ProjectId { get; set; }
        /// <summary>
        /// 单位工程编号
        /// </summary>
        [Required]
        public Guid? UnitProjectId { get; set; }
        /// <summary>
        /// 分部工程编号
        /// </summary>
        [Required]
        public Guid? PartProjectId { get; set; }
        /// <summary>
        /// 构件编号
        /// </summary>
        public Guid ComponentId { get; set; }
        /// <summary>
        /// 控制位置
        /// </summary>
        [MaxLength(64)]
        public string ConsPos { get; set; }
        /// <summary>
        /// 高度等级
        /// </summary>
        [MaxLength(64)]
        public string BetLev { get; set; }
        /// <summary>
        /// 配方
        /// </summary>
        [MaxLength(64)]
        public string Recipe { get; set; }
        /// <summary>
        /// 生产方量
        /// </summary>
        public double ProdMete { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public ProductionPouringOrderCheckState State { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [MaxLength(ProductionDbProperties.MaxLength_Text)]
        public string Remark { get; set; }
        /// <summary>
        /// 质量部审核状态
        /// </summary>
        public ProductionPouringOrderCheckState QualityState { get; set; }
        /// <summary>
        /// 质量部审核人员
        /// </summary>
        public Guid? QualityUserId { get; set; }
        /// <summary>
        /// 质量部审核时间
        /// </summary>
        public DateTime? QualityTime { get; set; }
        /// <summary>
        /// 质量部审核意见
        /// </summary>
        [MaxLength(ProductionDbProperties.MaxLength_Text)]
        public string QualityRemark { get; set; }
        /// <summary>
        /// 安质部审核状态
        /// </summary>
        public ProductionPouringOrderCheckState SecurityState { get; set; }
        /// <summary>
        /// 安质部审核人员ID
        /// </summary>
        public Guid? SecurityUserId { get; set; }
        /// <summary>
        /// 安质部审核人员名称
        /// </summary>
        public string SecurityUserName { get; set; }
        /// <summary>
        /// 安质部审核时间
        /// </summary>
        public DateTime? SecurityTime { get; set; }
        /// <summary>
        /// 安质部审核意见
        /// </summary>
        [MaxLength(ProductionDbProperties.MaxLength_Text)]
        public string SecurityRemark { get; set; }
        /// <summary>
        /// 拌和质检审核状态
        /// </summary>
        public ProductionPouringOrderCheckState BlendState { get; set; }
        /// <summary>
        /// 拌和质检员名称
        /// </summary>
        [MaxLength(ProductionDbProperties.MaxLength_Name)]
        public string WorkerName { get; set; }
        /// <summary>
        /// 现场验收记录
        /// </summary>
        [MaxLength(ProductionDbProperties.MaxLength_Text)]
        public string Onsite { get; set; }
        /// <summary>
        /// 现场验收记录状态
        /// </summary>
        public ProductionInspectionState? OnsiteState { get; set; }
        /// <summary>
        /// 坍落度
        /// </summary>
        [MaxLength(ProductionDbProperties.MaxLength_Text)]
        public string Slump { get; set; }
        /// <summary>
        /// 坍落度状态
        /// </summary>
        public ProductionInspectionState? SlumpState { get; set; }
        /// <summary>
        /// 已生产
        /// </summary>
        public bool IsProduction { get; set; }
        /// <summary>
        /// 阶段性质检状态（隐藏）
        /// </summary>
        public ProductionPouringOrderStep CurrentStep { get; set; }
        /// <summary>
        /// 扩展字段
        /// </summary>
        public ExtraPropertyDictionary ExtraProperties { get; set; }
        /// <summary>
        /// 实体化
        /// </summary>
        protected ProductionPouringOrderRecord()
        {

        }
        /// <summary>
        /// 重写默认构造函数
        /// </summary>
        /// <param name="id"></param>
        /// <param name="tenantId"></param>
        /// <param name="name"></param>
        /// <param name="code"></param>
        /// <param name="pouringTime"></param>
        /// <param name="projectId"></param>
        /// <param name="unitProjectId"></param>
        /// <param name="partProjectId"></param>
        /// <param name="componentId"></param>
        /// <param name="consPos"></param>
        /// <param name="betLev"></param>
        /// <param name="recipe"></param>
        /// <param name="prodMete"></param>
        /// <param name="state"></param>
        /// <param name="remark"></param>
        /// <param name="qualityState"></param>
        /// <param name="qualityUserId"></param>
        /// <param name="qualityTime"></param>
        /// <param name="qualityRemark"></param>
        /// <param name="securityState"></param>
        /// <param name="securityUserId"></param>
        /// <param name="securityUserName"></param>
        /// <param name="securityTime"></param>
        /// <param name="securityRemark"></param>
        /// <param name="blendState"></param>
        /// <param name="workerName"></param>
        /// <param name="isProduction"></param>
        /// <param name="currentStep"></param>
        /// <param name="extraProperties"></param>
        public ProductionPouringOrderRecord(Guid id, Guid? tenantId, string name, string code, DateTime pouringTime,
            Guid projectId, Guid unitProjectId, Guid partProjectId, Guid componentId, string consPos, string betLev, string recipe, double prodMete, 
            ProductionPouringOrderCheckState state, string remark, ProductionPouringOrderCheckState qualityState, Guid? qualityUserId, DateTime? qualityTime, string qualityRemark, 
            ProductionPouringOrderCheckState securityState, Guid? securityUserId,string securityUserName, DateTime? securityTime, string securityRemark, 
            ProductionPouringOrderCheckState blendState, string workerName, bool isProduction, ProductionPouringOrderStep currentStep, ExtraPropertyDictionary extraProperties) : base(id)
        {
            // Quality, security and blend checks each keep their own state next to the overall
            // State, and CurrentStep marks which stage the order has reached.
            TenantId = tenantId;
            Name = name;
            Code = code;
            PouringTime = pouringTime;
            // The unit and part project ids arrive here as non-null Guids even though the
            // properties are nullable.
            ProjectId = projectId;
            UnitProjectId = unitProjectId;
            PartProjectId = partProjectId;
            ComponentId = componentId;
            ConsPos = consPos;
            BetLev = betLev;
            Recipe = recipe;
            ProdMete = prodMete;
            State = state;
            Remark = remark;
            QualityState = qualityState;
            QualityUserId = qualityUserId;
            QualityTime = qualityTime;
            QualityRemark = qualityRemark;
            SecurityState = securityState;
            SecurityUserId = securityUserId;
            SecurityUserName = securityUserName;
            SecurityTime = securityTime;
            SecurityRemark = securityRemark;
            BlendState = blendState;
            WorkerName = workerName;
            // On-site acceptance and slump always start empty on a new order. They are filled in
            // later, once the inspection results exist.
            Onsite = null;
            OnsiteState = null;
            Slump = null;
            SlumpState = null;
            // Stored as passed, so a null dictionary stays null.
            ExtraProperties = extraProperties;

            // Whether the order has already been produced is taken from the caller, not derived
            // from the approval states.
            IsProduction = isProduction;
            CurrentStep = currentStep;
        }
    }
}

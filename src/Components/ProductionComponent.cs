/*
 * Models one precast component as an ABP full-audited, multi-tenant entity with extra properties.
 * Its progress through production is recorded as groups per stage, each a flag, a time and often a
 * user id. The public constructor copies the identity fields and the planning, pouring order,
 * storage and inspection values from its arguments. It forces the binding, framework, pouring and
 * spray curing groups, the monthly and weekly plan flags, PouringOrderStep and CurrentState to
 * their cleared values. GetCurrentState derives a stage from the flags, checking later stages
 * first, and ResetInit clears every stage field so production can start over. GetCurrentState only
 * returns its result and never assigns CurrentState, so the stored field keeps its last value
 * until a caller copies the derived one into it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Data;
using Volo.Abp.Domain.Entities;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;
using Zalvotia.Ics.Production.Enums;

namespace Zalvotia.Ics.Production.Components
{
    /// <summary>
    /// 组件
    /// </summary>
    public class ProductionComponent : FullAuditedEntity<Guid>, IHasExtraProperties, IMultiTenant
    {
        /// <summary>
        /// Tenant key read by ABP's multi-tenancy data filter to scope queries; a null value
        /// belongs to the host rather than to a tenant.
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 项目
        /// </summary>
        public Guid ProjectId { get; set; }

        /// <summary>
        /// 单位工程
        /// </summary>
        public Guid? UnitProjectId { get; set; }
        /// <summary>
        /// 分部
        /// </summary>
        public Guid? PartProjectId { get; set; }
        /// <summary>
        /// 组合件
        /// </summary>
        public Guid? GroupId { get; set; }
        /// <summary>
        /// 台座
        /// </summary>
        public Guid? PedestalId { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        [Required]
        [MaxLength(64)]
        public string Type { get; set; }//类型组合（构件名+构件型号）
        /// <summary>
        /// 编号
        /// </summary>
        [Required]
        [MaxLength(64)]
        public string No { get; set; }//连续的构件组名
        /// <summary>
        /// 构件序号
        /// </summary>
        [Required]
        [MaxLength(64)]
        public string NoOrder { get; set; }//构件id
        /// <summary>
        /// 梁生产批次
        /// </summary>
        [MaxLength(64)]
        public string BeamOrder { get; set; }//梁生产批次
        /// <summary>
        /// 架类型
        /// </summary>
        [MaxLength(64)]
        public string StraddleType { get; set; }//架类型
        /// <summary>
        /// 长度
        /// </summary>
        public double Length { get; set; }//长度（stringify之后）
        /// <summary>
        /// 用途备注
        /// </summary>
        [MaxLength(ProductionDbProperties.MaxLength_Text)]
        public string Remark { get; set; }//用途备注
        /// <summary>
        /// 墩号
        /// </summary>
        [MaxLength(64)]
        public string Pile { get; set; }//墩号
        /// <summary>
        /// 预制型号
        /// </summary>
        [MaxLength(64)]
        public string YZHP { get; set; }//预制型号
        /// <summary>
        /// 上部结构型号
        /// </summary>
        [MaxLength(64)]
        public string SJJXZH { get; set; }//上部结构型号
        /// <summary>
        /// 上部结构代号
        /// </summary>
        [MaxLength(64)]
        public string SJJDZH { get; set; }//上部结构代号
        /// <summary>
        /// 箱梁具体名称
        /// </summary>
        [MaxLength(64)]
        public string XBJZ { get; set; }//箱梁具体名称
        public ExtraPropertyDictionary ExtraProperties { get; set; }//备用数据
        public bool IsPlan { get; set; }//计划编排-排单
        public DateTime? PlanTime { get; set; }//计划编排-排单时间
        [MaxLength(ProductionDbProperties.MaxLength_Text)]
        public string PlanRemark { get; set; }//排产备注
        /// <summary>
        /// ResetInit clears this planned pedestal but leaves PedestalId untouched, so a reset
        /// component keeps its current pedestal.
        /// </summary>
        public Guid? PlanPedestalId { get; set; }//排产台座(区分当前台座，组件表的台座Id是当前台座)
        public bool IsMonthlyPlan { get; set; }//月计划编排-排单
        public DateTime? MonthlyPlanTime { get; set; }//月计划编排-排单时间
        public bool IsWeeklyPlan { get; set; }//周计划编排-排单
        public DateTime? WeeklyPlanTime { get; set; }//周计划编排-排单时间
        /// <summary>
        /// Copied from the constructor argument; ResetInit sets it back to null and sets
        /// LinePlanIndex to 0.
        /// </summary>
        public Guid? LinePlanId { get; set; }//流水线编排-排单
        public int LinePlanIndex { get; set; }//流水线编排-流水线编排序号
        public bool IsPouringOrder { get; set; }     //钢筋绑扎-绑扎完成
        public DateTime? PouringOrderTime { get; set; }//钢筋绑扎完成时间
        /// <summary>
        /// The constructor always starts this at NONE, whatever isPouringOrder is. GetCurrentState
        /// reads it only when IsPouringOrder is set and no later stage flag is: POURING_START maps
        /// to BEGIN_POURING_ORDER, POURING_END maps to ENDED_POURING_ORDER, and any other value
        /// maps to PLAN_POURING_ORDER.
        /// </summary>
        public ProductionPouringOrderStep PouringOrderStep { get; set; }//钢筋步骤:绑扎完成 混凝土工序:模型选取,脱模前检验,说浇注工序。//质检员： 编写浇筑明细单  （用途至少需要提前三个小时编制，）组长： 下达浇筑命令(当前实际浇筑时间) 1浇筑命令


        /// <summary>
        /// GetCurrentState never reads IsPouring, only IsPouringEnd, so marking pouring as started
        /// without its end leaves the derived state unchanged; the constructor clears this group.
        /// </summary>
        public bool IsPouring { get; set; }
        public DateTime? PouringTime { get; set; }
        public Guid? PouringUserId { get; set; }
        /// <summary>
        /// IsPouringEnd outranks IsPouringOrder in GetCurrentState, so once pouring ends the
        /// pouring order step no longer affects the result.
        /// </summary>
        public bool IsPouringEnd { get; set; }
        public DateTime? PouringEndTime { get; set; }
        public Guid? PouringEndUserId { get; set; }

        /// <summary>
        /// These in-storage values come from constructor arguments, and ResetInit clears every one
        /// of them, setting InStoragePedestalTop back to false.
        /// </summary>
        public bool IsInStorage { get; set; }
        public DateTime? InStorageTime { get; set; }
        [MaxLength(ProductionDbProperties.MaxLength_Text)]
        public string InStorageRemark { get; set; }
        public Guid? InStoragePedestalId { get; set; } //堆放台座
        public bool InStoragePedestalTop { get; set; } //是否堆放在台座顶部
        public Guid? InStorageStorageId { get; set; }  //存梁区堆放区域
        public string InStoragePosition { get; set; } //存梁区堆放地址
        /// <summary>
        /// In GetCurrentState an out-storage plan outranks being in storage, so a component with
        /// both IsInStorage and IsOutStoragePlan set reports OUT_STORAGE_PLAN.
        /// </summary>
        public bool IsOutStoragePlan { get; set; }
        public DateTime? OutStoragePlanTime { get; set; }
        [MaxLength(ProductionDbProperties.MaxLength_Text)]
        public string OutStoragePlanRemark { get; set; }
        public bool IsOutStorage { get; set; }
        public DateTime? OutStorageTime { get; set; }
        [MaxLength(ProductionDbProperties.MaxLength_Text)]
        public string OutStorageRemark { get; set; }

        /// <summary>
        /// Binding, framework, pouring and spray curing each pair a start group with an end group
        /// of flag, time and user id. The constructor clears all of them, and GetCurrentState
        /// checks each end flag before its start flag.
        /// </summary>
        public bool IsBinding { get; set; }
        public DateTime? BindingTime { get; set; }
        public Guid? BindingUserId { get; set; }

        public bool IsBindingEnd { get; set; }
        public DateTime? BindingEndTime { get; set; }
        public Guid? BindingEndUserId { get; set; }

        /// <summary>
        /// GetCurrentState checks the framework flags only after IsPouringOrder, so a component
        /// with IsFrameworkEnd and IsPouringOrder both set reports a pouring order state.
        /// </summary>
        public bool IsFramework { get; set; }
        public DateTime? FrameworkTime { get; set; }//高框架拆模-框架拆模开始
        public Guid? FrameworkUserId { get; set; }

        public bool IsFrameworkEnd { get; set; }
        public DateTime? FrameworkEndTime { get; set; }//高框架拆模-框架拆模完成时间
        public Guid? FrameworkEndUserId { get; set; }

        /// <summary>
        /// Spray curing flags are checked right after the storage flags and ahead of IsPouringEnd,
        /// making them the latest stage tested before storage.
        /// </summary>
        public bool IsSprayCuring { get; set; }          //高压蒸养-蒸养开始
        public DateTime? SprayCuringTime { get; set; }
        public Guid? SprayCuringUserId { get; set; }

        public bool IsSprayCuringEnd { get; set; }        //高压蒸养-蒸养结束
        public DateTime? SprayCuringEndTime { get; set; }
        public Guid? SprayCuringEndUserId { get; set; }

        /// <summary>
        /// Taken from the constructor argument; ResetInit sets it to null rather than to an enum
        /// member.
        /// </summary>
        public ProductionInspectionType? InspectionStep { get; set; } //工序检验工序

        /// <summary>
        /// Copied from the constructor and left unchanged by ResetInit; GetCurrentState does not
        /// read it.
        /// </summary>
        public bool IsXinBang { get; set; }
        /// <summary>
        /// Stored state set to NONE by the constructor and by ResetInit; GetCurrentState computes a
        /// state without assigning it here.
        /// </summary>
        public ProductionComponentCurrentState CurrentState { get; set; }
        /// <summary>
        /// ResetInit keeps this link, as it keeps the identity fields, ExtraProperties and the type
        /// info key.
        /// </summary>
        public Guid OrderDetailId { get; set; }//订单详情id
        /// <summary>
        /// Required key of the type info entity; ResetInit does not change it.
        /// </summary>
        [Required]
        public Guid TypeInfoId { get; set; }//组件详情表
        /// <summary>
        /// Navigation to the type info entity; the constructor takes it and TypeInfoId as separate
        /// arguments, so keeping the two consistent is up to the caller.
        /// </summary>
        public ProductionComponentTypeInfo ComponentTypeInfo { get; set; }//组件详情表

        /// <summary>
        /// For serialization.
        /// </summary>
        protected ProductionComponent()
        {
        }

        /// <summary>
        /// Builds a component for a known id. Beyond copying arguments, it creates an empty
        /// ExtraPropertyDictionary and sets every stage the parameter list does not cover to its
        /// cleared value.
        /// </summary>
        public ProductionComponent(
            Guid id,
            Guid? tenantId,
            Guid projectId,
            Guid? unitProjectId,
            Guid? partProjectId,
            Guid? groupId,
            Guid? pedestalId,
            string type,
            string no,
            string noOrder,
            string beamOrder,
            string straddleType,
            double length,
            string remark,
            string pile,
            string yzhp,
            string sjjxzh,
            string sjjdzh,
            string xbjz,
            bool isPlan,
            DateTime? planTime,
            string planRemark,
            Guid? planPedestalId,
            Guid? linePlanId,
            int linePlanIndex,
            bool isPouringOrder,
            DateTime? pouringOrderTime,
            bool isInStorage,
            DateTime? inStorageTime,
            string inStorageRemark,
            Guid? inStoragePedestalId,
            bool inStoragePedestalTop,
            Guid? inStorageStorageId,
            string inStoragePosition,
            bool isOutStoragePlan,
            DateTime? outStoragePlanTime,
            string outStoragePlanRemark,
            bool isOutStorage,
            DateTime? outStorageTime,
            string outStorageRemark,
            ProductionInspectionType? inspectionStep,//工序检验工序
            bool isXinBang,
            Guid orderDetailId, Guid typeInfoId, ProductionComponentTypeInfo componentTypeInfo) : base(id)
        {
            TenantId = tenantId;
            ProjectId = projectId;
            UnitProjectId = unitProjectId;
            PartProjectId = partProjectId;
            GroupId = groupId;
            PedestalId = pedestalId;
            Type = type;
            No = no;
            NoOrder = noOrder;
            BeamOrder = beamOrder;
            StraddleType = straddleType;
            Length = length;
            Remark = remark;
            Pile = pile;
            YZHP = yzhp;
            SJJXZH = sjjxzh;
            SJJDZH = sjjdzh;
            XBJZ = xbjz;
            // A fresh dictionary here means ExtraProperties is not null after this constructor;
            // the protected constructor does not assign it.
            ExtraProperties = new ExtraPropertyDictionary();

            IsPlan = isPlan;
            PlanTime = planTime;
            PlanRemark = planRemark;
            PlanPedestalId = planPedestalId;


            IsPouringOrder = isPouringOrder;
            // Ignores the isPouringOrder argument: a component created with a pouring order and no
            // later flag starts at step NONE, which GetCurrentState reports as PLAN_POURING_ORDER.
            PouringOrderStep = ProductionPouringOrderStep.NONE;//收到: 绑扎完成;
            PouringOrderTime = pouringOrderTime;

            IsInStorage = isInStorage;
            InStorageTime = inStorageTime;
            InStorageRemark = inStorageRemark;
            InStoragePedestalId = inStoragePedestalId;
            InStoragePedestalTop = inStoragePedestalTop;
            InStorageStorageId = inStorageStorageId;
            InStoragePosition = inStoragePosition;

            IsOutStoragePlan = isOutStoragePlan;
            OutStoragePlanTime = outStoragePlanTime;
            OutStoragePlanRemark = outStoragePlanRemark;

            IsOutStorage = isOutStorage;
            OutStorageTime = outStorageTime;
            OutStorageRemark = outStorageRemark;

            InspectionStep = inspectionStep;//工序检验工序

            // Monthly and weekly plan flags are not constructor parameters and always start
            // cleared.
            IsMonthlyPlan = false;
            MonthlyPlanTime = null;
            IsWeeklyPlan = false;
            WeeklyPlanTime = null;
            LinePlanId = linePlanId;
            LinePlanIndex = linePlanIndex;

            IsBinding = false;
            BindingTime = null;
            BindingUserId = null;

            IsBindingEnd = false;
            BindingEndTime = null;
            BindingEndUserId = null;

            IsFramework = false;
            FrameworkTime = null;
            FrameworkUserId = null;

            IsFrameworkEnd = false;
            FrameworkEndTime = null;
            FrameworkEndUserId = null;

            IsSprayCuring = false;
            SprayCuringTime = null;
            SprayCuringUserId = null;

            IsSprayCuringEnd = false;
            SprayCuringEndTime = null;
            SprayCuringEndUserId = null;

            IsPouring = false;
            PouringTime = null;
            PouringUserId = null;

            IsPouringEnd = false;
            PouringEndTime = null;
            PouringEndUserId = null;

            IsXinBang = isXinBang;

            // CurrentState starts at NONE even when the stage arguments would make GetCurrentState
            // return something else.
            CurrentState = ProductionComponentCurrentState.NONE;

            OrderDetailId = orderDetailId;

            TypeInfoId = typeInfoId;
            ComponentTypeInfo = componentTypeInfo;
        }

        /// <summary>
        /// Returns the furthest stage by testing flags from out of storage back to planning and
        /// stopping at the first one that is set, so earlier flags left true do not matter. For
        /// example, IsPlan, IsBinding and IsBindingEnd all true gives PRODUCE_BINDING_ENDED.
        /// </summary>
        public ProductionComponentCurrentState GetCurrentState()
        {
            if (IsOutStorage)
                return ProductionComponentCurrentState.OUT_STORAGEED;
            else if (IsOutStoragePlan)
                return ProductionComponentCurrentState.OUT_STORAGE_PLAN;
            else if (IsInStorage)
                return ProductionComponentCurrentState.IN_STORAGEED;
            else if (IsSprayCuringEnd)
                return ProductionComponentCurrentState.SPRAY_CURING_ENDED;
            else if (IsSprayCuring)
                return ProductionComponentCurrentState.SPRAY_CURING;
            else if (IsPouringEnd)
                return ProductionComponentCurrentState.POURING_ENDED;
            else if (IsPouringOrder)
            {
                return PouringOrderStep switch
                {
                    ProductionPouringOrderStep.POURING_START => ProductionComponentCurrentState.BEGIN_POURING_ORDER,
                    ProductionPouringOrderStep.POURING_END => ProductionComponentCurrentState.ENDED_POURING_ORDER,
                    _ => ProductionComponentCurrentState.PLAN_POURING_ORDER,
                };
            }
            else if (IsFrameworkEnd)
                return ProductionComponentCurrentState.PRODUCE_CUT_FRAMEWORK_BENT_ENDED;
            else if (IsFramework)
                return ProductionComponentCurrentState.PRODUCE_CUT_FRAMEWORK_BENT;
            else if (IsBindingEnd)
                return ProductionComponentCurrentState.PRODUCE_BINDING_ENDED;
            else if (IsBinding)
                return ProductionComponentCurrentState.PRODUCE_BINDING;
            else if (IsPlan)
                return ProductionComponentCurrentState.PLAN;

            // Reached only when none of the checked flags is set, as for a component built with
            // every flag argument false or after ResetInit.
            return ProductionComponentCurrentState.NONE;
        }
        /// <summary>
        /// 清除生产相关记录
        /// </summary>
        public void ResetInit()
        {
            // Clears every planning and stage field but leaves identity, project, pedestal, order
            // detail, type info, IsXinBang and ExtraProperties as they were. Afterwards
            // GetCurrentState returns NONE, matching the CurrentState set at the end.
            IsPlan = false;
            PlanTime = null;
            PlanRemark = null;
            PlanPedestalId = null;

            IsMonthlyPlan = false;
            MonthlyPlanTime = null;

            IsWeeklyPlan = false;
            WeeklyPlanTime = null;

            LinePlanId = null;
            LinePlanIndex = 0;

            IsBinding = false;
            BindingTime = null;
            BindingUserId = null;

            IsBindingEnd = false;
            BindingEndTime = null;
            BindingEndUserId = null;

            IsFramework = false;
            FrameworkTime = null;
            FrameworkUserId = null;

            IsFrameworkEnd = false;
            FrameworkEndTime = null;
            FrameworkEndUserId = null;


            IsPouringOrder = false;
            PouringOrderTime = null;
            // Resetting the step as well as the flag keeps a later IsPouringOrder from reporting a
            // stale begin or end state.
            PouringOrderStep = ProductionPouringOrderStep.NONE;//收到: 绑扎完成;

            IsPouring = false;
            PouringTime = null;
            PouringUserId = null;

            IsPouringEnd = false;
            PouringEndTime = null;
            PouringEndUserId = null;

            IsSprayCuring = false;
            SprayCuringTime = null;
            SprayCuringUserId = null;

            IsSprayCuringEnd = false;
            SprayCuringEndTime = null;
            SprayCuringEndUserId = null;

            IsInStorage = false;
            InStorageTime = null;
            InStorageRemark = null;
            InStoragePedestalId = null;
            InStoragePedestalTop = false;
            InStorageStorageId = null;
            InStoragePosition = null;
            IsOutStoragePlan = false;
            OutStoragePlanTime = null;
            OutStoragePlanRemark = null;

            IsOutStorage = false;
            OutStorageTime = null;
            OutStorageRemark = null;

            InspectionStep = null;//工序检验工序

            CurrentState = ProductionComponentCurrentState.NONE;
        }
    }
}

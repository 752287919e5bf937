/*
 * Checks, on components built in memory, the stage that GetCurrentState derives from the flags and
 * the pouring-order step, and that ResetInit returns a component to its starting stage.
 */
using System;
using Xunit;
using Zalvotia.Ics.Production.Components;
using Zalvotia.Ics.Production.Enums;

namespace Zalvotia.Ics.Production.Tests
{
    public class ProductionComponentTests
    {
        private static ProductionComponent NewComponent()
        {
            return new ProductionComponent(Guid.NewGuid(), null, Guid.NewGuid(), null, null, null, null,
                "T-30", "B-001", "1", "1", "30m", 30.0, null, "K12+300", null, null, null, null,
                false, null, null, null, Guid.NewGuid(), 3, false, null, false, null, null, null, false, null, null,
                false, null, null, false, null, null, ProductionInspectionType.STEEL_BAR, false, Guid.NewGuid(), Guid.NewGuid(), null);
        }

        [Fact]
        public void GetCurrentState_reports_the_latest_stage_and_NONE_without_flags()
        {
            var component = NewComponent();
            // No flag is set yet, so NONE is expected.
            Assert.Equal(ProductionComponentCurrentState.NONE, component.GetCurrentState());

            component.IsBindingEnd = true;
            // An early flag and the last one are both set, and the expected OUT_STORAGEED shows
            // that the latest stage wins.
            component.IsOutStorage = true;
            Assert.Equal(ProductionComponentCurrentState.OUT_STORAGEED, component.GetCurrentState());
        }

        [Theory]
        [InlineData(ProductionPouringOrderStep.NONE, ProductionComponentCurrentState.PLAN_POURING_ORDER)]
        [InlineData(ProductionPouringOrderStep.POURING_START, ProductionComponentCurrentState.BEGIN_POURING_ORDER)]
        [InlineData(ProductionPouringOrderStep.POURING_END, ProductionComponentCurrentState.ENDED_POURING_ORDER)]
        public void GetCurrentState_follows_the_pouring_order_step(ProductionPouringOrderStep step, ProductionComponentCurrentState expected)
        {
            var component = NewComponent();
            // IsFrameworkEnd is set as well, yet a pouring-order stage is expected, so with
            // IsPouringOrder set the step alone decides among the three.
            component.IsFrameworkEnd = true;
            component.IsPouringOrder = true;
            component.PouringOrderStep = step;
            Assert.Equal(expected, component.GetCurrentState());
        }

        [Fact]
        public void ResetInit_clears_the_production_flags()
        {
            var component = NewComponent();
            component.IsPlan = true;
            component.IsBinding = true;
            component.IsPouringOrder = true;
            component.PouringOrderStep = ProductionPouringOrderStep.POURING_END;
            component.IsInStorage = true;
            component.IsOutStorage = true;
            // CurrentState is stored before the reset, so the last assert shows that ResetInit
            // also resets the stored field, not only the flags GetCurrentState reads.
            component.CurrentState = component.GetCurrentState();

            component.ResetInit();

            Assert.False(component.IsPlan || component.IsBinding || component.IsPouringOrder || component.IsInStorage || component.IsOutStorage);
            Assert.Equal(ProductionPouringOrderStep.NONE, component.PouringOrderStep);
            Assert.Null(component.LinePlanId);
            Assert.Equal(0, component.LinePlanIndex);
            Assert.Null(component.InspectionStep);
            Assert.Equal(ProductionComponentCurrentState.NONE, component.GetCurrentState());
            Assert.Equal(ProductionComponentCurrentState.NONE, component.CurrentState);
        }
    }
}

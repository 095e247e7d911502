/*
 * Tests for Data check that each property setter raises PropertyChanged with its own name and that
 * PropChanged is harmless with no handler. They also check GetData's item labels, its value range,
 * the empty case and the reversed-range case.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HB_Visual_OPC;
using Xunit;

namespace HB_Visual_OPC.Tests
{
    public class DataTests
    {
        [Fact]
        public void EverySetterRaisesItsOwnNameOnEachAssignment()
        {
            var data = new Data();
            var raised = new List<string>();
            data.PropertyChanged += (sender, e) => { Assert.Same(data, sender); raised.Add(e.PropertyName); };

            // Two passes assign the same values again, so the expected list shows every setter
            // raising even when the value is unchanged.
            for (int i = 0; i < 2; i++)
            {
                data.Label = "Item ";
                data.Value = 111;
                data.Value1 = 222;
                data.Value2 = 333;
            }

            Assert.Equal(new[] { "Label", "Value", "Value1", "Value2", "Label", "Value", "Value1", "Value2" }, raised);
            Assert.Equal(("Item ", 111, 222, 333), (data.Label, data.Value, data.Value1, data.Value2));
        }

        [Fact]
        public void PropChangedWithNoSubscriberDoesNothing()
        {
            // Passes as long as no exception escapes with no handler attached.
            new Data().PropChanged("Value");
        }

        [Fact]
        public void GetDataMakesLabelledItemsWithValuesBelowRangeEnd()
        {
            var items = Data.GetData(50, 3, 6);

            Assert.Equal(Enumerable.Range(0, 50).Select(i => "Item " + i), items.Select(d => d.Label));
            // With bounds 3 and 6, each value must land in 3 to 5, so the upper bound is
            // exclusive.
            Assert.All(items.SelectMany(d => new[] { d.Value, d.Value1, d.Value2 }), v => Assert.InRange(v, 3, 5));
        }

        [Fact]
        public void GetDataWithNoPointsIsEmpty()
        {
            Assert.Empty(Data.GetData(0, 0, 10));
        }

        [Fact]
        public void GetDataWithRangeStartAboveRangeEndThrows()
        {
            // A start of 10 above an end of 0 must throw rather than return items.
            Assert.Throws<ArgumentOutOfRangeException>(() => Data.GetData(1, 10, 0));
        }
    }
}

/*
 * Tests stepping through the zoom scales: MoveNext and MovePrevious return the neighbouring step,
 * and at the ends they return MaxScale or MinScale unchanged. ScaleList is static, so the test
 * swaps in a three-step list and puts the saved one back in finally.
 */
using System.Collections.Generic;
using Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Designer;
using Xunit;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Tests
{
    public class ZoomFactorListTests
    {
        [Fact]
        public void MoveNextAndPrevious_StepToTheNeighbourAndClampAtTheBounds()
        {
            List<double> saved = ZoomFactorList.ScaleList;
            ZoomFactorList.ScaleList = new List<double> { 0.5, 1, 2 };
            try
            {
                Assert.Equal(2, ZoomFactorList.MoveNext(1));
                Assert.Equal(0.5, ZoomFactorList.MovePrevious(1));
                // A scale between steps goes to its neighbour and is not left in the list.
                Assert.Equal(2, ZoomFactorList.MoveNext(1.5));
                // Stepping down from 1.5, which lies between 1 and 2, gives 1, the nearest step
                // below it.
                Assert.Equal(1, ZoomFactorList.MovePrevious(1.5));
                Assert.Equal(new List<double> { 0.5, 1, 2 }, ZoomFactorList.ScaleList);
                // At MaxScale, MoveNext returns MaxScale itself, and MovePrevious does the same at
                // MinScale.
                Assert.Equal(ZoomFactorList.MaxScale, ZoomFactorList.MoveNext(ZoomFactorList.MaxScale));
                Assert.Equal(ZoomFactorList.MinScale, ZoomFactorList.MovePrevious(ZoomFactorList.MinScale));
            }
            finally
            {
                // Restoring the list keeps later tests from running against the three-step one.
                ZoomFactorList.ScaleList = saved;
            }
        }
    }
}

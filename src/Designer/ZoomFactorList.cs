/*
 * Steps a zoom scale up or down through a shared list of preset scales, clamped to MinScale and
 * MaxScale. A scale found in the list moves to its neighbouring entry. Any other scale is inserted
 * temporarily, the list is sorted, the neighbour is read and the scale is removed again.
 */
using System.Collections.Generic;
using System;



namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Designer
{
    public class ZoomFactorList
    {
        /// <summary>
        /// Starts empty, so callers fill it before stepping. The neighbour of a listed scale is
        /// read by index without sorting, so the list's own order decides the step.
        /// </summary>
        private static List<Double> scaleList = new List<Double>();
        private static Double maxScale = 30;
        private static Double minScale = 0.25;

        public static List<Double> ScaleList
        {
            get { return scaleList; }
            set { scaleList = value; }
        }

        public static double MaxScale
        {
            get { return maxScale; }
            set { maxScale = value; }
        }

        public static double MinScale
        {
            get { return minScale; }
            set { minScale = value; }
        }

        public static double MoveNext(double currentScale)
        {
            double updateScale = 1;

            if(currentScale >= maxScale)
            {
               updateScale = maxScale;
            }
            else
            {
                int index = scaleList.IndexOf(currentScale);

                if (index != -1)
                {
                    updateScale = scaleList[index+1];
                }
                else
                {
                    // Worked example off the list: with 0.5, 1, 2 and a current scale of 1.5,
                    // sorting gives 0.5, 1, 1.5, 2. Index 2 plus one yields 2, and 1.5 is then
                    // removed, restoring the list.
                    scaleList.Add(currentScale);
                    scaleList.Sort();
                    index = scaleList.IndexOf(currentScale);
                    updateScale = scaleList[index+1];
                    scaleList.Remove(currentScale);
                }

            }

            return updateScale;
        }

        public static double MovePrevious(double currentScale)
        {
            double updateScale = 1;

            if (currentScale <= minScale)
            {
                updateScale = minScale;
            }
            else
            {
                int index = scaleList.IndexOf(currentScale);

                if (index != -1)
                {
                    updateScale = scaleList[index - 1];
                }
                else
                {
                    // Mirror of MoveNext: with the list 0.5, 1, 2 and a current scale of 1.5, the
                    // entry below it, 1, is returned.
                    scaleList.Add(currentScale);
                    scaleList.Sort();
                    index = scaleList.IndexOf(currentScale);
                    updateScale = scaleList[index - 1];
                    scaleList.Remove(currentScale);
                }

            }

            return updateScale;
        } 
    }
}

/*
 * Graph block that makes the Material Instance interpolate its properties between a start and an
 * end material by factor t, echoes the three arguments and publishes the changed instance as
 * result.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Lerp", "UnityEngine/Material", ParentName = "Material Do")]
    [VisualLogicBlockDescription("Material.Lerp()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - start (Material)\r\n - end (Material)\r\n - t (Single)\r\n\r\nOutput parameters:\r\n - start (Material)\r\n - end (Material)\r\n - t (Single)\r\n")]
    public class MaterialLerpDo : LogicBlock
    {
        public Variable MaterialIn;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public Variable startIn;

        public Variable startOut;

        public Variable endIn;

        public Variable endOut;

        /// <summary>
        /// Interpolation factor; with t of 0.25 the instance ends up a quarter of the way from
        /// start to end.
        /// </summary>
        public Variable tIn;

        public Variable tOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.Material material = this.MaterialIn.Value as UnityEngine.Material;
            if (material == null)
            {
                this.errorMessage.Value = "Material Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // tIn must hold a boxed float: a boxed double such as 0.5 throws InvalidCastException
            // before anything is interpolated or echoed.
            material.Lerp((UnityEngine.Material)this.startIn.Value, (UnityEngine.Material)this.endIn.Value, (float)this.tIn.Value);

            this.startOut.Value = this.startIn.Value;
            this.endOut.Value = this.endIn.Value;
            this.tOut.Value = this.tIn.Value;
 
            // The instance is changed in place by Lerp and handed on, not a new material.
            this.result.Value = material;

            this.ActivateTrigger();
        }
    }
}

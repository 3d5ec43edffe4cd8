/*
 * ID-keyed property check: it asks Material.HasProperty about an integer nameID, stores the
 * boolean in result, echoes the ID and branches, using the parameterless trigger for true and
 * FALSE otherwise.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("HasProperty", "UnityEngine/Material", ParentName = "Material Do")]
    [VisualLogicBlockDescription("Material.HasProperty()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - nameID (Int32)\r\n\r\nOutput parameters:\r\n - nameID (Int32)\r\n - result (Boolean)\r\n")]
    public class MaterialHasPropertyDo1 : LogicBlock
    {
        public Variable MaterialIn;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public Variable nameIDIn;

        public Variable nameIDOut;

        [Parameter(VariableType.Output, typeof(Boolean), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // A direct cast, so a value that is not a Material throws InvalidCastException rather
            // than reaching an Error trigger, which this block does not register.
            UnityEngine.Material material = (UnityEngine.Material)this.MaterialIn.Value;

            this.result.Value = material.HasProperty((int)this.nameIDIn.Value);

            this.nameIDOut.Value = this.nameIDIn.Value;
 
            // The branch reads back the result just stored, so result and nameIDOut are both set
            // whichever trigger fires.
            if ((bool)this.result.Value)
            {
            this.ActivateTrigger();
                return;
            }

            this.ActivateTrigger("FALSE");
        }
    }
}

/*
 * Divides a Vector3 input by a float input when triggered and writes the quotient to result. Each
 * component is divided separately, so (2,4,6) divided by 2 gives (1,2,3).
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using UnityEngine;


    using Obvobex.Elrivik.Runtime;

    
    /// <summary>
    /// Custom logic for divide (/) operation between Vector3 and number (Single)
    /// </summary>
    [VisualLogicBlock("Division", "Math/Vector3", ParentName = "Vector3 Do")]
    public class Vector3op_DivisionDo: LogicBlock
    {
        public Variable aIn;
        
        public Variable dIn;
        
        [Parameter(VariableType.Out, typeof(Vector3), Name="result")]
        public Variable result;
        
        
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            Vector3 temp_Vector3=(Vector3)this.aIn.Value;
            // Float division does not throw on zero: dividing by 0 gives infinities, or NaN for
            // components that are themselves zero.
            this.result.Value=(temp_Vector3 / (float)this.dIn.Value);
            this.ActivateTrigger();
        }
    }

}

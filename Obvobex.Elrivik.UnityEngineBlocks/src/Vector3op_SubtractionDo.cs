/*
 * Subtracts the second Vector3 input from the first, component by component, when triggered, and
 * writes a minus b to result before firing Exit.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using UnityEngine;


    using Obvobex.Elrivik.Runtime;

    
    /// <summary>
    /// Custom logic for subtraction (-) operation between two Vector3s
    /// </summary>
    [VisualLogicBlock("Subtraction", "Math/Vector3", ParentName = "Vector3 Do")]
    public class Vector3op_SubtractionDo: LogicBlock
    {
        public Variable aIn;
        
        public Variable bIn;
        
        [Parameter(VariableType.Out, typeof(Vector3), Name="result")]
        public Variable result;

        
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Order matters: with a = (5,5,5) and b = (1,2,3) the result is (4,3,2), while
            // swapping the inputs gives (-4,-3,-2).
            this.result.Value=((Vector3)this.aIn.Value-(Vector3)this.bIn.Value);
            this.ActivateTrigger();
        }
    }

}

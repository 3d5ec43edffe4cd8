/*
 * Negates a Vector3 input when triggered and writes the negated vector to result before firing
 * Exit.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using UnityEngine;


    using Obvobex.Elrivik.Runtime;

    
    /// <summary>
    /// Custom logic for negation (-) operation on a Vector3
    /// </summary>
    [VisualLogicBlock("UnaryNegation", "Math/Vector3", ParentName = "Vector3 Do")]
    public class Vector3op_UnaryNegationDo: LogicBlock
    {
        public Variable aIn;
        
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
            // Multiplying by -1 flips the sign of every component, so (1,-2,0) becomes (-1,2,-0);
            // -0 still equals 0 in comparisons.
            this.result.Value=(temp_Vector3 * ((float)-1));
            this.ActivateTrigger();
        }
    }

}

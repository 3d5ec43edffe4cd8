/*
 * Scales a Vector3 input by a float input when triggered, multiplying each component, and writes
 * the product to result before firing Exit; (1,-2,3) times 2 gives (2,-4,6).
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using System.Reflection;
    using UnityEngine;


    using Obvobex.Elrivik.Runtime;

    
    /// <summary>
    /// Custom logic for multiply (*) operation between Vector3 and Single
    /// </summary>
    [VisualLogicBlock("Multiply", "Math/Vector3", ParentName = "Vector3 Do")]
    public class Vector3op_MultiplyDo: LogicBlock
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
        [Obfuscation(Feature="renaming", Exclude=true)]
        public void In()
        {
            Vector3 temp_Vector3=(Vector3)this.aIn.Value;
            // dIn must hold exactly a boxed float; a boxed int or double fails the unboxing cast
            // even though the number would convert.
            this.result.Value=(temp_Vector3 * (float)this.dIn.Value);
            this.ActivateTrigger();
        }
    }

}

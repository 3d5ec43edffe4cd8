/*
 * Adds two Vector3 inputs component by component when the entry trigger fires, and writes the sum
 * to result before firing Exit; for example (1,2,3) plus (4,5,6) gives (5,7,9).
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using UnityEngine;


    using Obvobex.Elrivik.Runtime;

    
    /// <summary>
    /// Custom logic for addition (+) operation between two Vector3s
    /// </summary>
    [VisualLogicBlock("Addition", "Math/Vector3", ParentName = "Vector3 Do")]
    public class Vector3op_AdditionDo: LogicBlock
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
            // Both inputs must hold boxed Vector3 values, or the casts throw before result is
            // written.
            this.result.Value=((Vector3)this.aIn.Value+(Vector3)this.bIn.Value);
            this.ActivateTrigger();
        }
    }

}

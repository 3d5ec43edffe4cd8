/*
 * Wraps Vector3.Set as a block. On entry it unboxes the vector input and overwrites its three
 * components with new_x, new_y and new_z. It then copies those inputs to their outputs and
 * publishes the changed vector on result.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using UnityEngine;

    using Obvobex.Elrivik.Runtime;

    
    [VisualLogicBlock("Set", "UnityEngine/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription("Vector3.Set()\r\n\r\nInput parameters:\r\n - Vector3 Instance (Vector3)\r\n - new_x (Single)\r\n - new_y (Single)\r\n - new_z (Single)\r\n\r\nOutput parameters:\r\n - new_x (Single)\r\n - new_y (Single)\r\n - new_z (Single)\r\n")]
    public class Vector3SetDo: LogicBlock
    {
        /// <summary>
        /// Variable instance (Vector3) to operate on
        /// </summary>
        public Variable Vector3In;
        
        public Variable new_xIn;
        
        public Variable new_xOut;
        
        public Variable new_yIn;
        
        public Variable new_yOut;
        
        public Variable new_zIn;
        
        public Variable new_zOut;
        
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
           base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // temp_Vector3 is an unboxed copy, so Vector3In is left as it was and only result
            // carries the new components.
            Vector3 temp_Vector3 = (Vector3)this.Vector3In.Value;
            // Each component input must hold a boxed float; a boxed int or double makes the
            // unboxing cast throw InvalidCastException.
            temp_Vector3.Set((float)this.new_xIn.Value, (float)this.new_yIn.Value, (float)this.new_zIn.Value);
            this.new_xOut.Value = this.new_xIn.Value;
            this.new_yOut.Value = this.new_yIn.Value;
            this.new_zOut.Value = this.new_zIn.Value;
            // Set replaces all three components, so result equals (new_x, new_y, new_z) whatever
            // Vector3In held.
            this.result.Value = temp_Vector3;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

    }


}

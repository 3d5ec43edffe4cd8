/*
 * Block that assigns a PhysicMaterial to an input WheelCollider's sharedMaterial and passes the
 * same collider on through its output, so later blocks keep working on the changed component. With
 * no collider on the input, it writes an error message and fires Error without touching the
 * material.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets sharedMaterial (PhysicMaterial) property of WheelCollider")]
    [VisualLogicBlock("sharedMaterial", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Set")]
    public class WheelCollidersharedMaterialSet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
        public Variable WheelColliderIn;
        
        /// <summary>
        /// A null value passes the cast below as a null reference and is assigned unchanged.
        /// </summary>
        [Parameter(VariableType.Input, typeof(UnityEngine.PhysicMaterial), Name = "sharedMaterial")]
        public Variable sharedMaterialIn;
        
        [Parameter(VariableType.Output, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
        public Variable WheelColliderOut;
          
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.WheelCollider tmpWheelCollider = WheelColliderIn.Value as UnityEngine.WheelCollider;
            
            bool isNotNull=null != tmpWheelCollider;

            if(!isNotNull)
            {
                errorMessage.Value="WheelCollider is NULL";
                ActivateTrigger("Error");
                return;
            }

            if(isNotNull == true) 
            {
                // The explicit cast throws InvalidCastException if the value is a non-null object
                // of some other type; in that case the output write and trigger below are skipped.
                tmpWheelCollider.sharedMaterial = (UnityEngine.PhysicMaterial)sharedMaterialIn.Value;
                // Outputs the same collider reference that was just modified, not a copy, so
                // chained blocks see the new material.
                WheelColliderOut.Value=tmpWheelCollider;
                ActivateTrigger();
            }
        }
    }
}

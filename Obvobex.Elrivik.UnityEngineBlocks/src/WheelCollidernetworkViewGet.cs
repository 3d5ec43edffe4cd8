/*
 * Block, marked System.Obsolete, that outputs the networkView value of an input WheelCollider. In
 * either writes that value and fires a trigger, or writes an error message and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of WheelCollider")]
    [VisualLogicBlock("networkView", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get")]
    [System.Obsolete]
    public class WheelCollidernetworkViewGet : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
        public Variable WheelColliderIn;
        
        /// <summary>
        /// Declared with type NetworkView; after a successful run it holds whatever the property
        /// returns, null included.
        /// </summary>
        [Parameter(VariableType.Output, typeof(UnityEngine.NetworkView), Name = "networkView")]
        public Variable networkviewOut;
          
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
            // The input is read anew on each call to In, so a changed input value takes effect on
            // the next run.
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
                networkviewOut.Value=tmpWheelCollider.networkView;
                // Success is signalled after the write, so downstream blocks see this run's
                // networkView.
                ActivateTrigger();
            }
        }
    }
}

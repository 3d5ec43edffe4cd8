/*
 * Reads the hideFlags property of a Joint for a visual logic graph. In casts the input with as and
 * sends a null or destroyed joint to Error with a message. Otherwise it copies the joint's
 * hideFlags into hideflagsOut and fires the no-argument trigger. OnInitializeDefaultData registers
 * the Exit and Error outputs once.
 */
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute]
	[VisualLogicBlockAttribute("hideFlags", "UnityEngine/Joint", ParentName="[Inherited] Joint Get")]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Joint")]
	public class JointhideFlagsGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
	    public Variable JointIn;
	    [Parameter(VariableType.Output, typeof(HideFlags), Name="hideFlags")]
	        public Variable hideflagsOut;
	    [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
	        public Variable errorMessage;
	    
	    public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
              
            // The as-cast turns a value of the wrong type into null, and Unity's == treats a
            // destroyed Joint as null. Either case therefore ends in Error rather than an
            // exception.
            Joint inLink = JointIn.Value as Joint;
            bool isNotNull = inLink != null;
            
            if (isNotNull != true)
            {
             errorMessage.Value = "Joint is NULL";
	         base.ActivateTrigger("Error");
             return;
            }
            if(isNotNull)
            {
            	                  // Reads the current flags at trigger time. The output is a
            	                  // snapshot, so later changes to the joint are not reflected
            	                  // until In runs again.
            	                  hideflagsOut.Value = inLink.hideFlags;
            	   
	            base.ActivateTrigger();
	            return;
	        }
	        else
	        {
	            
	            return;
	        }
        }
        
        public JointhideFlagsGet()
		{
		}
	}
}

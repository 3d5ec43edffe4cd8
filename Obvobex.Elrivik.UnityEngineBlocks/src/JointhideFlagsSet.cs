/*
 * Sets the hideFlags property of a Joint from a visual logic graph. In casts the input with as and
 * reports a null or destroyed joint through errorMessage and the Error trigger. Otherwise it
 * assigns the flags, publishes the joint on JointOut and fires the no-argument trigger. Exit and
 * Error are registered in OnInitializeDefaultData.
 */
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute]
	[VisualLogicBlockAttribute("hideFlags", "UnityEngine/Joint", ParentName="[Inherited] Joint Set")]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Joint")]
	public class JointhideFlagsSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
	    public Variable JointIn;
	    [Parameter(VariableType.Input, typeof(HideFlags), Name="hideFlags")]
	        public Variable hideFlagsIn;
	        /// <summary>
	        /// Has no Parameter attribute, unlike hideFlagsIn and errorMessage. In writes the
	        /// updated joint here after setting its flags.
	        /// </summary>
	        public Variable JointOut;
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
              
            // A wrong-typed or destroyed input becomes null here, so both cases report "Joint is
            // NULL".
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
            	                  // hideFlagsIn must hold a boxed HideFlags value. Unboxing null
            	                  // throws NullReferenceException after the null check has already
            	                  // passed.
            	                  inLink.hideFlags = (UnityEngine.HideFlags) hideFlagsIn.Value;
            	                  // Set after the assignment, so anything reading JointOut sees
            	                  // the joint with its new flags.
            	                  JointOut.Value = inLink;
	            base.ActivateTrigger();
	            return;
	        }
	        else
	        {
	            
	            return;
	        }
        }
        
        public JointhideFlagsSet()
		{
		}
	}
}

/*
 * Sets the hideFlags of a Unity object, then forwards the same object through ObjectOut. A
 * missing, wrongly typed or destroyed object sets the error message and fires "Error" without
 * changing anything.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of UnityEngine.Object")]
	[VisualLogicBlock("hideFlags", "UnityEngine/Object", ParentName="Object Set")]
	public class ObjecthideFlagsSet : LogicBlock
	{
		[EntryTrigger]
		public void In()
		{
            UnityEngine.Object o = this.ObjectIn.Value as UnityEngine.Object;
		    if (o == null)
            {
                this.errorMessage.Value = "Object is NULL";
                ActivateTrigger("Error");
                return;
            }
  	
            // HideFlags is a flags enum, so combined values such as HideInHierarchy together with
            // DontSave are accepted. The input must be a boxed HideFlags, or the unboxing cast
            // throws.
            o.hideFlags = (HideFlags)hideFlagsIn.Value;
		
			// ObjectOut is written only after the flags are applied, so downstream blocks always
			// see the updated object.
			ObjectOut.Value = o;
			
			ActivateTrigger();

		}

        public Variable ObjectIn;
        [Parameter(VariableType.Input, typeof(HideFlags), Name="hideFlags")]
		public Variable hideFlagsIn;
        public Variable ObjectOut;
 		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		
		public override void OnInitializeDefaultData()
		{ 	
			RegisterOutputTrigger("Exit");
			
			RegisterOutputTrigger("Error");
			
		} 
		
	}
}

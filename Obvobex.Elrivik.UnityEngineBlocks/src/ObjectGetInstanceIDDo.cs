/*
 * Reads a Unity object's instance ID into result. A missing, non-Unity or destroyed input instead
 * sets the error message and fires "Error". This is the only Object Do block in this set that
 * registers an Error trigger and does not use custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    [VisualLogicBlock("GetInstanceID", "UnityEngine/Object", ParentName="Object Do")]
    [VisualLogicBlockDescription("Object.GetInstanceID()\r\n"+
"\r\n"+
"Input parameters:\r\n - Object Instance (UnityEngine.Object)\r\n"+
"\r\n"+
"Output parameters:\r\n - result (Int32)\r\n")]
	public class ObjectGetInstanceIDDo : LogicBlock
	{
		[EntryTrigger]
		public void In()
		{
            // Declaring o as UnityEngine.Object makes the null check below use Unity's overloaded
            // ==, which also catches destroyed objects.
            UnityEngine.Object o = this.ObjectIn.Value as UnityEngine.Object;
		    if (o == null)
            {
                this.errorMessage.Value = "Object Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
  	
            // GetInstanceID returns an int that is unique among objects in the running session. It
            // is not stable across sessions, so it should not be saved.
            result.Value = o.GetInstanceID();
		
			ActivateTrigger();

		}
        public Variable ObjectIn;
  		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Output, typeof(int), Name="result")]
		public Variable result;

		
		public override void OnInitializeDefaultData()
		{ 	
			RegisterOutputTrigger("Exit");
			
			RegisterOutputTrigger("Error");
			
		} 
		
	}
}

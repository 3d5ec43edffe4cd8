/*
 * Schedules a Unity object for destruction after a delay in seconds, then copies both inputs to
 * matching outputs and fires the exit and custom triggers. Unity performs the destruction after
 * the current frame's update at the earliest, so the object still exists when In returns.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    [VisualLogicBlock("Destroy", "UnityEngine/Object", ParentName="Object Do")]
	[VisualLogicBlockDescription("Object.Destroy()\r\n"+
"\r\n"+
"Input parameters:\r\n - obj (Object)\r\n - t (Single)\r\n"+
"\r\n"+
"Output parameters:\r\n - obj (UnityEngine.Object)\r\n - t (Single)\r\n")]
	public class ObjectDestroyDo : LogicBlock
	{
		[EntryTrigger]
		public void In()
		{
            // tIn is the delay in seconds. For example, t = 3 destroys the object three seconds
            // later, and t = 0 destroys it at the end of the current frame. tIn must hold a boxed
            // float for the unboxing cast.
            UnityEngine.Object.Destroy((UnityEngine.Object)objIn.Value,(Single)tIn.Value);
            this.objOut.Value = this.objIn.Value;
            this.tOut.Value = this.tIn.Value;
            this.ActivateTrigger();
            // Runs after ActivateTrigger, by which time all outputs are already set.
            this.ActivateCustomTriggers();
		}
        public Variable objIn;
        public Variable objOut;
  		public Variable tIn;
		public Variable tOut;

		
		public override void OnInitializeDefaultData()
		{ 	
			RegisterOutputTrigger("Exit");
			
		} 
		override public System.Boolean GetUseCustomTriggers()
		{ 	
			return true;
			
		} 
		
	}
}

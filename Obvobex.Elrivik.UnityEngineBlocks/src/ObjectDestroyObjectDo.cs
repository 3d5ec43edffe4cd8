/*
 * Passes an object and a delay in seconds to Object.DestroyObject, which takes the same arguments
 * as ObjectDestroyDo. It then echoes both inputs to their outputs and fires the exit and custom
 * triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    [VisualLogicBlockDescription("Object.DestroyObject()\r\n"+
"\r\n"+
"Input parameters:\r\n - obj (Object)\r\n - t (Single)\r\n"+
"\r\n"+
"Output parameters:\r\n - obj (UnityEngine.Object)\r\n - t (Single)\r\n")]
	[VisualLogicBlock("DestroyObject", "UnityEngine/Object", ParentName="Object Do")]
	public class ObjectDestroyObjectDo : LogicBlock
	{
		[EntryTrigger]
		public void In()
		{
            // tIn is unboxed as a float delay. A value of 1.5 defers destruction by one and a half
            // seconds.
            UnityEngine.Object.DestroyObject((UnityEngine.Object)objIn.Value,(Single)tIn.Value);
            this.objOut.Value = this.objIn.Value;
            // The delay is copied out unchanged, so downstream blocks can reuse the same timing.
            this.tOut.Value = this.tIn.Value;
            this.ActivateTrigger();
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

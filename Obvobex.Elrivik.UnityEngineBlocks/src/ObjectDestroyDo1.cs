/*
 * Calls the one-argument Object.Destroy, which removes the object at the end of the current frame.
 * It then forwards the same reference through objOut and fires the exit and custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
	[VisualLogicBlockDescription("Object.Destroy()\r\n"+
"\r\n"+
"Input parameters:\r\n - obj (Object)\r\n"+
"\r\n"+
"Output parameters:\r\n - obj (UnityEngine.Object)\r\n")]
    [VisualLogicBlock("Destroy", "UnityEngine/Object", ParentName="Object Do")]
	public class ObjectDestroyDo1 : LogicBlock
	{
		[EntryTrigger]
		public void In()
		{
            // objIn passes straight into the cast with no check beforehand. Nothing is written to
            // objOut until Destroy returns.
            UnityEngine.Object.Destroy((UnityEngine.Object)this.objIn.Value);
            this.objOut.Value = this.objIn.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
		}
        public Variable objIn;
        public Variable objOut;

		
		public override void OnInitializeDefaultData()
		{ 	
			RegisterOutputTrigger("Exit");
			
		} 
		/// <summary>
		/// Returns true, and In calls ActivateCustomTriggers right after ActivateTrigger.
		/// </summary>
		override public System.Boolean GetUseCustomTriggers()
		{ 	
			return true;
			
		} 
		
	}
}
